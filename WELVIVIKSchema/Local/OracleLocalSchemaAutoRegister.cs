/*
 * Starts a background query of all non-PUBLIC objects as soon as it is constructed, running on its
 * own copy of the caller's connection. The constructor clones and opens that copy and then
 * launches the worker. The worker reads owner and name from each row. The completion handler
 * closes and disposes the copy, so the caller's connection is never opened or closed here.
 */
using System.ComponentModel;
using Devart.Data.Oracle;
using System.Text;

namespace WELVIVIKSchema.Local
{
    public class OracleLocalSchemaAutoRegister
    {
        private OracleConnection Connection = null;
        private BackgroundWorker backgroundWorkerQuery = new BackgroundWorker();
        
        public OracleLocalSchemaAutoRegister(OracleConnection connection, string server_id)
        {
            // The clone gives the background thread a connection the caller does not share. This
            // object owns it until RunWorkerCompleted.
            this.Connection = connection.Clone();
            Connection.Open();
            backgroundWorkerQuery.WorkerSupportsCancellation = true;
            backgroundWorkerQuery.DoWork += new DoWorkEventHandler(backgroundWorkerQuery_DoWork);
            backgroundWorkerQuery.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerQuery_RunWorkerCompleted);
            backgroundWorkerQuery.RunWorkerAsync();            
        }

        private void backgroundWorkerQuery_DoWork(object sender, DoWorkEventArgs e)
        {
           
            StringBuilder st = new StringBuilder();

            st.AppendLine("SELECT OWNER          ");
            st.AppendLine("      ,OBJECT_NAME    ");
            st.AppendLine("      ,SUBOBJECT_NAME ");
            st.AppendLine("      ,OBJECT_ID      ");
            st.AppendLine("      ,OBJECT_TYPE    ");
            st.AppendLine("      ,OBJECT_TYPE_NO ");
            st.AppendLine("      ,CREATED        ");
            st.AppendLine("      ,LAST_DDL_TIME  ");
            st.AppendLine("      ,STATUS         ");
            st.AppendLine("      ,TEMPORARY      ");
            st.AppendLine("  FROM SYS.ALL_OBJECTS");
            st.AppendLine(" WHERE OWNER <> 'PUBLIC' ");

            // Failures while querying or reading are caught and dropped. The worker therefore
            // finishes normally, and the completion handler still closes the connection.
            try
            {
                using (OracleCommand cmd = new OracleCommand(st.ToString(), Connection))
                {
                    OracleDataReader dr = cmd.ExecuteReader();
                    try
                    {
                        while (dr.Read())
                        {
                            string Owner = dr.GetString(0);
                            string ObjectName = dr.GetString(1);

                           
                        }
                    }
                    catch { }
                    finally
                    {
                        // Closing in finally releases the reader even when reading a row throws.
                        dr.Close();
                        dr.Dispose();
                    }
                }
            }
            catch { }
        }
        private void backgroundWorkerQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Connection.Close();
            Connection.Dispose();
            
        }
    }
}
