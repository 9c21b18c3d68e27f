using System;
using System.Collections;

namespace DbCommon
{
    /// <summary>
    /// The execution batches of a session, oldest first. BeginExecute opens a batch record and
    /// EndExecute fills in its counters once the batch has run.
    /// </summary>
    public class SQLExecuteHistoryCollection : CollectionBase
    {
        public SQLExecuteHistory this[int index]
        {
            get { return List[index] as SQLExecuteHistory; }
        }

        public SQLExecuteHistory BeginExecute(SQLCommandType type, string proc_dtm, string user_id, string server_id, int seq,
                                              string aprv_cl_cd, string req_dtm, string aprv_req_user_id)
        {
            SQLExecuteHistory history = new SQLExecuteHistory();
            history.SQLCommandType = type;
            history.proc_dtm = proc_dtm;
            history.user_id = user_id;
            history.server_id = server_id;
            history.seq = seq;
            history.aprv_cl_cd = aprv_cl_cd;
            history.req_dtm = req_dtm;
            history.aprv_req_user_id = aprv_req_user_id;
            List.Add(history);
            return history;
        }

        public void EndExecute(SQLExecuteHistory history, long proc_cnt, long norm_cnt, long erro_cnt, long exec_time, string save_point_nm)
        {
            history.proc_cnt = proc_cnt;
            history.norm_cnt = norm_cnt;
            history.erro_cnt = erro_cnt;
            history.exec_time = exec_time;
            history.save_point_nm = save_point_nm;
        }
    }
}
