/*
 * Shows a read-only grid of SQL execution history. The constructor copies each SQLExecuteHistory
 * into a new row of the form's typed DataTable, which the designer binds to the grid through a
 * BindingSource. Only some of the copied fields have grid columns: user_id, server_id, seq,
 * req_dtm and aprv_req_user_id are stored but not shown.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Common;
using Common.Message;
using Common.Define;
using Common.Compare;



namespace DbCommon.SqlProcHistory
{
    public partial class XtraFormSQLProcHistory : DevExpress.XtraEditors.XtraForm
    {

        public XtraFormSQLProcHistory(SQLExecuteHistoryCollection SQLExecuteHistorys)
        {
            // Must run first, because it creates the data set that the loop writes into.
            InitializeComponent();

            // Between BeginLoadData and EndLoadData, notifications, index upkeep and constraint
            // checks are turned off until the end of the load. An empty collection leaves the grid
            // empty.
            this.dataSetSQLProcHistory.DataTableSQLProcHistory.BeginLoadData();
            foreach (SQLExecuteHistory history in SQLExecuteHistorys)
            {
                DataRow row = this.dataSetSQLProcHistory.DataTableSQLProcHistory.NewRow();
                row["proc_dtm"] = history.proc_dtm;                     
                row["user_id"] = history.user_id;                       
                row["server_id"] = history.server_id;                   
                row["seq"] = history.seq;                               
                row["aprv_cl_cd"] = history.aprv_cl_cd;                 
                row["req_dtm"] = history.req_dtm;                       
                row["aprv_req_user_id"] = history.aprv_req_user_id;     
                row["proc_cnt"] = history.proc_cnt;                     
                row["norm_cnt"] = history.norm_cnt;                     
                row["erro_cnt"] = history.erro_cnt;                     
                row["exec_time"] = history.exec_time;                   
                row["save_point_nm"] = history.save_point_nm;          
                this.dataSetSQLProcHistory.DataTableSQLProcHistory.Rows.Add(row);
            }
            this.dataSetSQLProcHistory.DataTableSQLProcHistory.EndLoadData();
        }

      
    }
}
