using System;
using System.Data;
using System.IO;

namespace DbCommon
{
    /// <summary>
    /// The statements run successfully, newest run time kept once per statement, shared by all
    /// sessions and kept in the history file (Common.Setup.File.CherrySQLHistoryFileName).
    /// </summary>
    public static class SQLHistory
    {
        private static DataTable sqlHistoryDataTable = null;
        private static readonly object lockHistory = new object();

        /// <summary>
        /// The history rows (ProcDatetime, CommandText, CommandType, HashCode), read from the file
        /// on first use.
        /// </summary>
        public static DataTable SQLHistoryDataTable
        {
            get
            {
                lock (lockHistory)
                {
                    if (sqlHistoryDataTable == null) sqlHistoryDataTable = Load();
                    return sqlHistoryDataTable;
                }
            }
        }

        /// <summary>
        /// Records a statement that ran. A statement already in the history (same hash and text)
        /// only gets the new run time. The file is written at once.
        /// </summary>
        public static void AddSQL(SQLCommandType type, long hash, string script)
        {
            if (script == null || script.Trim().Length == 0) return;

            DataTable dt = SQLHistoryDataTable;
            lock (lockHistory)
            {
                DataRow found = null;
                foreach (DataRow r in dt.Rows)
                {
                    if (Convert.ToInt64(r["HashCode"]) == hash && (r["CommandText"] as string) == script)
                    {
                        found = r;
                        break;
                    }
                }
                if (found == null)
                {
                    found = dt.NewRow();
                    found["CommandText"] = script;
                    found["HashCode"] = hash;
                    dt.Rows.Add(found);
                }
                found["ProcDatetime"] = DateTime.Now;
                found["CommandType"] = type.ToString();
                dt.AcceptChanges();

                using (FileStream stream = new FileStream(Common.Setup.File.CherrySQLHistoryFileName, FileMode.Create, FileAccess.Write))
                {
                    dt.WriteXml(stream, XmlWriteMode.WriteSchema);
                }
            }
        }

        private static DataTable CreateTable()
        {
            DataTable dt = new DataTable("SQLHistory");
            dt.Columns.Add("ProcDatetime", typeof(DateTime));
            dt.Columns.Add("CommandText", typeof(string));
            dt.Columns.Add("CommandType", typeof(string));
            dt.Columns.Add("HashCode", typeof(long));
            return dt;
        }

        private static DataTable Load()
        {
            DataTable dt = CreateTable();
            string fileName = Common.Setup.File.CherrySQLHistoryFileName;
            if (File.Exists(fileName))
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    dt.ReadXml(stream);
                }
                dt.AcceptChanges();
            }
            return dt;
        }
    }
}
