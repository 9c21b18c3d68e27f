/*
 * Keeps an on-disk cache of schema data for each server and owner, and rebuilds an entry from the
 * database when it is missing or out of date. Every method builds the same folder path from the
 * configured schema folder, the server id and the upper-cased owner, and creates the folder if it
 * is absent. The object list is saved under one fixed file name, and each table under its
 * upper-cased name. The Get methods read the cache first and fall back to the matching Set method.
 * For tables that method queries through the shared Schema instance; for objects it shows a
 * dialog. The result is then written back to the cache.
 */
using System;
using System.Data;
using Devart.Data.Oracle;
using I4EditLib.Setup;

namespace WELVIVIKSchema.Local
{
    public static class LocalSchema
    {
        /// <summary>
        /// File name for the object list in each server/owner folder, beside the per-table files.
        /// </summary>
        private static readonly string objects_file_name = "AllObjects";

        /// <summary>
        /// One shared instance serves every comment, column, key, date and object-metadata query
        /// made here.
        /// </summary>
        public static OracleSchema Schema { get; private set; } = new OracleSchema();

        public static Objects GetObjects(OracleConnection Connection, string server_id, string owner)
        {
            // With a schema folder of C:\S\, server id "db1" and owner "scott", this gives
            // C:\S\db1\SCOTT\, so any casing of the owner maps to one folder.
            string folder = string.Format(@"{0}{1}\{2}\", Common.Setup.Folder.CherrySchemaFolder, server_id, owner.ToUpper());
            if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);

            Objects os = ClassFile.OpenClass(folder, objects_file_name) as Objects;

            // An empty saved list is treated like a missing file, so the user is asked to register
            // the objects again.
            if (os == null || os.Count == 0)
            {
                os = SetObjects(Connection, server_id, owner);
            }
            return os;
        }

        public static Objects SetObjects(OracleConnection Connection, string server_id, string owner)
        {
            string folder = string.Format(@"{0}{1}\{2}\", Common.Setup.Folder.CherrySchemaFolder, server_id, owner.ToUpper());
            if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);

            Objects os = null;
            using (XtraFormOracleLocalSchemaRegister frm = new XtraFormOracleLocalSchemaRegister(Connection, server_id, owner))
            {
                // The cache is replaced only on an OK result with a non-null list. On cancel the
                // method returns null and leaves any existing file as it was.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frm.objects != null) os = frm.objects;
                }
            }
            if(os != null) ClassFile.SaveClass(folder, objects_file_name, os);
            return os;
        }

        public static Table GetTable(OracleConnection Connection, string server_id, string owner, string table_name)
        {
            // Passes make_table as true, so a missing cache is built from the database.
            return GetTable(Connection, server_id, owner, table_name, true);
        }
        public static Table GetTable(OracleConnection Connection, string server_id, string owner, string table_name, bool make_table)
        {
            string folder = string.Format(@"{0}{1}\{2}\", Common.Setup.Folder.CherrySchemaFolder, server_id, owner.ToUpper());
            if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);

            Table t = ClassFile.OpenClass(folder, table_name.ToUpper()) as Table;

            if (t == null)
            {
                // With make_table false, a missing cache yields null and the database is not
                // queried.
                if (make_table) t = SetTable(Connection, server_id, owner, table_name);
                else return null;
            }
            else
            {
                DBObjectData o = Schema.GetObject(Connection, owner, table_name);
                // A table cached before the object's last DDL change is rebuilt, so added or
                // altered columns are picked up. An equal or later stamp keeps the cached copy.
                if(t.CreateDateTime < o.Last_Ddl_Time)
                {
                    t = SetTable(Connection, server_id, owner, table_name);
                }
            }
            return t;
        }
        
        public static Table SetTable(OracleConnection Connection, string server_id, string owner, string table_name)
        {
            string folder = string.Format(@"{0}{1}\{2}\", Common.Setup.Folder.CherrySchemaFolder, server_id, owner.ToUpper());
            if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);

            string TableComment = Schema.GetTableComment(Connection, owner.ToUpper(), table_name.ToUpper());
            // The stamp is taken through the connection, the same source as the DDL time that
            // GetTable later compares it with.
            DateTime SysDate = Schema.GetSystemDateTime(Connection);

            Table t = new Table(table_name, TableComment, SysDate);
            using (DataTable dt = new DataTable())
            {
                Schema.GetTableColumn2DataTable(Connection, owner.ToUpper(), table_name.ToUpper(), dt);
                foreach (DataRow row in dt.Rows)
                {
                    string Name = row["NAME"] as string;
                    decimal Column_Id = (decimal)row["COLUMN_ID"];
                    // Text fields that come back as DBNull become null through the as cast. The
                    // size fields below use 0 instead.
                    string Histogram = row["HISTOGRAM"] as string;
                    string Char_Used = row["CHAR_USED"] as string;
                    string Data_Type_Mod = row["DATA_TYPE_MOD"] as string;
                    string Comments = row["COMMENTS"] as string;
                    string Data_Default = row["DATA_DEFAULT"] as string;
                    decimal Dlength = row["DLENGTH"] == DBNull.Value ? 0 : (decimal)row["DLENGTH"];
                    decimal Scale = row["SCALE"] == DBNull.Value ? 0 : (decimal)row["SCALE"];
                    decimal Precision = row["PRECISION"] == DBNull.Value ? 0 : (decimal)row["PRECISION"];
                    decimal Length = row["LENGTH"] == DBNull.Value ? 0 : (decimal)row["LENGTH"];
                    decimal Nchar_Length = row["NCHAR_LENGTH"] == DBNull.Value ? 0 : (decimal)row["NCHAR_LENGTH"];
                    string Type = row["TYPE"] as string;
                    string Nullable = row["NULLABLE"] as string;
                    t.Add(Name, Column_Id, Histogram, Char_Used, Data_Type_Mod, Comments, Data_Default, Dlength, Scale, Precision, Length, Nchar_Length, Type, Nullable);
                }
                // Key positions are looked up only when at least one column was found.
                if (t.Count > 0)
                {
                    using (DataTable dtp = new DataTable())
                    {
                        Schema.GetTablePKColumn2DataTable(Connection, owner.ToUpper(), table_name.ToUpper(), dtp);
                        foreach (DataRow drp in dtp.Rows)
                        {
                            string pk_name = drp["COLUMN_NAME"] as string;
                            decimal position = (decimal)drp["POSITION"];
                            // The key column name must equal the upper-cased name that the Column
                            // constructor stored, because that is the index key.
                            t[pk_name].PKPosition = position;
                        }
                    }
                }
            }
            // A table with no columns is neither saved nor returned, so a later GetTable call
            // queries the database again.
            if (t.Count > 0)
            {
                ClassFile.SaveClass(folder, table_name.ToUpper(), t);
                return t;
            }
            return null;
        }      
    }
}
