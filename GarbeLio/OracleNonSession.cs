/*
 * Builds and opens an Oracle connection from separate host, port, protocol and service name
 * values, and shows any failure to open in a message box owned by the given form instead of
 * throwing.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Devart.Data.Oracle;

namespace GarbeLio
{
    public static class OracleNonSession
    {
        public static OracleConnection NewConnection(Form parent, string host, decimal port, string protocol, string service_name, string user_id, string password)
        {
            OracleConnectionStringBuilder conString = new OracleConnectionStringBuilder();
            conString.UserId = user_id;
            conString.Password = password;
            // The whole connect descriptor goes into Server, e.g. protocol TCP, host db1 and port
            // 1521 give (ADDRESS=(PROTOCOL=TCP)(HOST=db1)(PORT=1521)).
            conString.Server = string.Format("(DESCRIPTION=(ADDRESS=(PROTOCOL={0})(HOST={1})(PORT={2}))(CONNECT_DATA=(SERVICE_NAME={3})))", protocol, host, port, service_name);
            conString.Pooling = false;
            conString.Unicode = true;

            OracleConnection cn = new OracleConnection(conString.ConnectionString);
            // With AutoCommit off, callers must commit or roll back work on this connection
            // themselves.
            cn.AutoCommit = false;
            cn.Unicode = true;
            cn.ConnectMode = OracleConnectMode.Default;

            try
            {
                cn.Open();
                return cn;
            }
            catch (OracleException e)
            {
                // parent supplies both the owner and the caption, so it must not be null.
                XtraMessageBox.Show(parent, e.Message, parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A null result means the open failed and the error was already shown, so callers
                // must check for null.
                return null;
            }
            catch (System.Exception e)
            {
                XtraMessageBox.Show(parent, e.Message, parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            finally
            {
 
            }
        }
    }
}
