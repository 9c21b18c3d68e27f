/*
 * Opens a non-pooled Unicode Devart Oracle connection from separate address parts, returning it
 * open or, on any failure, null with the error written into the caller's ErrorMessage.
 */
using System;

namespace GarbeLio
{
    public static class OracleConnectionBuilder
    {
        public static Devart.Data.Oracle.OracleConnection NewConnection(string host, decimal port, string protocol, string service_name, string user_id, string password, DbCommon.ErrorMessage message)
        {
            Devart.Data.Oracle.OracleConnectionStringBuilder sb = new Devart.Data.Oracle.OracleConnectionStringBuilder();
            sb.UserId = user_id;
            sb.Password = password;
            // The address parts are packed into a full connect descriptor, e.g. TCP, db1, 1521,
            // ORCL gives
            // (DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=db1)(PORT=1521))(CONNECT_DATA=(SERVICE_NAME=ORCL))).
            sb.Server = System.String.Format("(DESCRIPTION=(ADDRESS=(PROTOCOL={0})(HOST={1})(PORT={2}))(CONNECT_DATA=(SERVICE_NAME={3})))",
                protocol, host, port, service_name);
            sb.Pooling = false;
            sb.Unicode = true;

            Devart.Data.Oracle.OracleConnection connection = new Devart.Data.Oracle.OracleConnection(sb.ConnectionString);
            // With AutoCommit off, callers must commit their changes themselves.
            connection.AutoCommit = false;
            connection.Unicode = true;
            connection.ConnectMode = Devart.Data.Oracle.OracleConnectMode.Default;
           
            try
            {
                connection.Open();

                return connection;
            }
            catch (Devart.Data.Oracle.OracleException oe)
            {
                // The message argument must be non-null, since both failure paths write to it.
                message.Code = oe.Code;
                message.Message = oe.Message;
                message.Disconnected = true;
            }
            catch (System.Exception e)
            {
                // Failures that are not Oracle errors get code -1.
                message.Code = -1;
                message.Message = e.Message;
                message.Disconnected = true;
            }
            finally
            {
            }

            // Reached only when Open threw.
            return null;
        }
    }




}
