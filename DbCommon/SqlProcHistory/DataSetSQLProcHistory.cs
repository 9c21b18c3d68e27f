using System;
using System.Data;

namespace DbCommon.SqlProcHistory
{
    /// <summary>
    /// Typed data set of the proc history dialog: one row per execution batch of the session.
    /// </summary>
    public class DataSetSQLProcHistory : DataSet
    {
        private DataTable tableDataTableSQLProcHistory;

        public DataSetSQLProcHistory()
        {
            this.DataSetName = "DataSetSQLProcHistory";
            this.tableDataTableSQLProcHistory = new DataTable("DataTableSQLProcHistory");
            this.tableDataTableSQLProcHistory.Columns.Add("proc_dtm", typeof(string));
            this.tableDataTableSQLProcHistory.Columns.Add("user_id", typeof(string));
            this.tableDataTableSQLProcHistory.Columns.Add("server_id", typeof(string));
            this.tableDataTableSQLProcHistory.Columns.Add("seq", typeof(Int32));
            this.tableDataTableSQLProcHistory.Columns.Add("aprv_cl_cd", typeof(string));
            this.tableDataTableSQLProcHistory.Columns.Add("req_dtm", typeof(string));
            this.tableDataTableSQLProcHistory.Columns.Add("aprv_req_user_id", typeof(string));
            this.tableDataTableSQLProcHistory.Columns.Add("proc_cnt", typeof(Int64));
            this.tableDataTableSQLProcHistory.Columns.Add("norm_cnt", typeof(Int64));
            this.tableDataTableSQLProcHistory.Columns.Add("erro_cnt", typeof(Int64));
            this.tableDataTableSQLProcHistory.Columns.Add("exec_time", typeof(Int64));
            this.tableDataTableSQLProcHistory.Columns.Add("save_point_nm", typeof(string));
            this.Tables.Add(this.tableDataTableSQLProcHistory);
        }

        public DataTable DataTableSQLProcHistory
        {
            get { return this.tableDataTableSQLProcHistory; }
        }
    }
}
