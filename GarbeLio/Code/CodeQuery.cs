/*
 * Stores each table's CodeTable in two folders under the SQL root, a server-specific one and a
 * shared Public one, each named by the upper-cased owner, with the upper-cased table name as the
 * file key. GetQuery merges both on load, and SetQuery splits entries by IsPublic on save. Folders
 * are created if absent, even when only reading.
 */
using System;
using I4EditLib.Setup;
using System.Windows.Forms;
using Common.Setup;

namespace GarbeLio.Code
{
    public static class CodeQuery
    {
        public static CodeTable GetQuery(string server_id, string owner, string table_name)
        {
            string Path = string.Format("{0}{1}\\{2}\\", Common.Setup.Folder.CherryCodeSQLFolder, server_id, owner.ToUpper());             

            if (System.IO.Directory.Exists(Path) == false)
                System.IO.Directory.CreateDirectory(Path);

            var c = I4EditLib.Setup.ClassFile.OpenClass(Path, table_name.ToUpper()) as CodeTable;
             
            Path = string.Format("{0}{1}\\{2}\\", Common.Setup.Folder.CherryCodeSQLFolder, "Public", owner.ToUpper());            

            if (System.IO.Directory.Exists(Path) == false)
                System.IO.Directory.CreateDirectory(Path);

            var d = I4EditLib.Setup.ClassFile.OpenClass(Path, table_name.ToUpper()) as CodeTable;

            if (d != null)
            {
               // Server entries are added only when the public table has no entry with the same
               // ToString key, so public entries win on clashes: public {A} with server {A, B}
               // gives A from public plus B.
               if(c!=null) for (int i=0; i < c.Count; i++) if (d[c[i].ToString()] == null) d.Add(c[i]);
               return d;
            }
            else return c;
        }

        public static CodeTable SetQuery(string server_id, string owner, string table_name, CodeTable rqs)
        {
            CodeTable cP = new CodeTable(rqs.TableName);
            CodeTable cQ = new CodeTable(rqs.TableName);

            for (int i = 0; i < rqs.Count; i++)
            {
                if (rqs[i].IsPublic)
                    cP.Add(rqs[i]);
                else
                    cQ.Add(rqs[i]);
            }

            string Path = string.Format("{0}{1}\\{2}\\", Common.Setup.Folder.CherryCodeSQLFolder, "Public", owner.ToUpper());            

            if (System.IO.Directory.Exists(Path) == false)
                System.IO.Directory.CreateDirectory(Path);

            I4EditLib.Setup.ClassFile.SaveClass(Path, table_name.ToUpper(), cP);

            Path = string.Format("{0}{1}\\{2}\\", Common.Setup.Folder.CherryCodeSQLFolder, server_id, owner.ToUpper());

            if (System.IO.Directory.Exists(Path) == false)
                System.IO.Directory.CreateDirectory(Path);

            I4EditLib.Setup.ClassFile.SaveClass(Path, table_name.ToUpper(), cQ);

            // Returns the input table itself, not the saved halves.
            return rqs;
        } 
    }
}
