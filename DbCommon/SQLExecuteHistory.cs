/*
 * Plain data records for SQL execution: SQLExecuteHistory carries one run's identifiers and
 * processed, normal and error counters, and SQLProcStatus carries one statement's outcome.
 * SQLProcStatusList is an ArrayList with typed access. Its Add builds each status with flag
 * cleared. SetFlag then marks every entry present at that moment.
 */
using System;
using System.Collections;

namespace DbCommon
{
    public class SQLExecuteHistory
    {
        public SQLCommandType SQLCommandType;
        public String proc_dtm;
        public String user_id;
        public String server_id;
        public Int32 seq;
        public String aprv_cl_cd;
        public String req_dtm;
        public String aprv_req_user_id;
        public String save_point_nm;

        public Int64 proc_cnt = 0;
        public Int64 norm_cnt = 0;
        public Int64 erro_cnt = 0;
        public Int64 exec_time = 0;
    }

    public class SQLProcStatusList : ArrayList
    {
        /// <summary>
        /// The indexer is read-only and uses "as", so an item of another type stored through the
        /// base ArrayList reads back as null instead of throwing.
        /// </summary>
        public new SQLProcStatus this[int index]
        {
            get
            {
                return base[index] as SQLProcStatus;
            }
        }

        public int IndexOf(SQLProcStatus proc_status)
        {
            return base.IndexOf(proc_status);
        }

        /// <summary>
        /// Builds the entry from the arguments, appends it and returns the same instance so the
        /// caller can keep adjusting it.
        /// </summary>
        public virtual SQLProcStatus Add(Boolean commit, int source_input_seq, int execute_input_seq, int sql_seq, String sql_type, int sqlcode, String sqlmesg, Int64 data_proc_cnt, String run_time) 
        {
            SQLProcStatus status = new SQLProcStatus();
            status.Commit = commit;
            status.SourceInputSeq = source_input_seq;
            status.ExecuteInputSeq = execute_input_seq;
            status.SqlSeq = sql_seq;
            status.SqlType = sql_type;
            status.Sqlcode = sqlcode;
            status.Sqlmesg = sqlmesg;
            status.DataProcCnt = data_proc_cnt;
            status.RunTime = run_time;
            status.flag = false;

            base.Add(status);
            return status;
        }
        
        /// <summary>
        /// Entries added after this call start with flag false, so flag separates them from those
        /// present at the last call; a non-SQLProcStatus item makes the cast throw.
        /// </summary>
        public void SetFlag()
        {
            for (int i = 0; i < this.Count; i++)
            {
                ((SQLProcStatus)base[i]).flag = true;
            }
        }

        /// <summary>
        /// ArrayList.Remove drops only the first equal item and does nothing if it is absent;
        /// SQLProcStatus does not override Equals, so matching is by reference.
        /// </summary>
        public virtual void Remove(SQLProcStatus proc_status)
        {
            base.Remove(proc_status);
        }
    }

    public class SQLProcStatus
    {
        public Boolean Commit { get; set; }
        public int SourceInputSeq { get; set; }
        public int ExecuteInputSeq { get; set; }
        public int SqlSeq { get; set; }
        public String SqlType { get; set; }
        public int Sqlcode { get; set; }
        public String Sqlmesg { get; set; }
        public Int64 DataProcCnt { get; set; }
        public String RunTime { get; set; }
        public bool flag { get; set; }
    }
}
