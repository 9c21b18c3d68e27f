using System;
using System.Drawing;

using Common.Define;

namespace DbCommon.Login
{
    /// <summary>
    /// The logon history file: every server and user logged on with, with the last logon time,
    /// privilege and colour.
    /// </summary>
    public class DbLoginHistoryFile
    {
        static readonly string fileName = "LogonHistory";

        public DbLoginHistoryCollection Logons { get; private set; }

        /// <summary>
        /// Reads the file; a missing file gives an empty history.
        /// </summary>
        public DbLoginHistoryFile()
        {
            Logons = I4EditLib.Setup.ClassFile.OpenClass(fileName) as DbLoginHistoryCollection;
            if (Logons == null) Logons = new DbLoginHistoryCollection();
        }

        /// <summary>
        /// Records a logon now and writes the file.
        /// </summary>
        public void AppendLogon(string server_id, string db_user_id, DBUserConnectionType dba, Color color)
        {
            DbLoginHistory logon = Logons[server_id, db_user_id];
            if (logon == null) logon = Logons.Add(server_id, db_user_id, null, dba, color);
            logon.Dba = dba;
            logon.Color = color;
            logon.LastLoginDate = DateTime.Now;
            I4EditLib.Setup.ClassFile.SaveClass(fileName, Logons);
        }
    }
}
