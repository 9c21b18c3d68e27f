/*
 * Works out which schema owns each table named in a parsed SQL statement and loads that table's
 * column names from the Oracle data dictionary, going through a database link when the table has
 * one. It tries the login user as owner first, then a synonym owned by that user or by PUBLIC, and
 * the column lookup uses whatever owner and name result. All queries run in sequence on the
 * caller's open connection, one reader at a time.
 */
using System;
using System.Text;
using Devart.Data.Oracle;
using DbCommon;

namespace GarbeLio
{
    public static class OracleTableSchema
    {
        public static void GetTableOwner(SQLStatement sqlStatement, OracleConnection Connection)
        {
            foreach (SQLSelectStruct sqlSelect in sqlStatement.SelectStatements)
            {
                foreach (SQLTableStruct tableStruct in sqlSelect.Tables)
                {
                    // Entries not flagged as table objects are skipped and get no owner or
                    // columns.
                    if (tableStruct.IsTableObject == false)
                        continue;

                    GetTableOwner(tableStruct, Connection);
                }
            }
        }

        public static void GetTableOwner(SQLTableStruct TableStruct, OracleConnection Connection)
        {
            // 나의 테이블 인지 확인
            OracleConnectionStringBuilder cb = new OracleConnectionStringBuilder(Connection.ConnectionString);
            // The login user from the connection string is the owner tested first, compared in
            // upper case as the dictionary stores it.
            string str_user = cb.UserId == null ? null : cb.UserId.ToUpperInvariant();
            string str_chkcmd = "";

            // The link name is written into the SQL text because it cannot be a bind variable, and
            // ROWNUM = 1 is enough since only whether a row exists matters.
            if (TableStruct.DBLink != null )
                str_chkcmd = string.Format("SELECT 'Y' FROM SYS.ALL_TAB_COLUMNS@{0} WHERE TABLE_NAME = :table_name AND OWNER = :owner AND ROWNUM = 1"
                    , TableStruct.DBLink);
            else
                str_chkcmd = "SELECT 'Y' FROM SYS.ALL_TAB_COLUMNS WHERE TABLE_NAME = :table_name AND OWNER = :owner AND ROWNUM = 1";

            OracleCommand com = new OracleCommand(str_chkcmd, Connection);
            com.Parameters.AddWithValue("table_name", (object)TableStruct.TableName ?? DBNull.Value);
            com.Parameters.AddWithValue("owner", (object)str_user ?? DBNull.Value);
            OracleDataReader reader = com.ExecuteReader();
            if (reader.Read())
            {
                // TableOwner changes only on a hit, so a value it already held stays in place when
                // the query finds nothing.
                TableStruct.TableOwner = str_user;
            }
            reader.Close();

            // The synonym search runs only when no owner has been set, either before this call or
            // by the check above.
            if (TableStruct.TableOwner == null || TableStruct.TableOwner == "")
            {
                // 시노님이 있는지 확인
                string stmt = "";
                if (TableStruct.DBLink != null)
                    stmt = string.Format("SELECT TABLE_OWNER, TABLE_NAME, OWNER FROM SYS.ALL_SYNONYMS@{0} WHERE OWNER IN (:owner, 'PUBLIC') AND SYNONYM_NAME = :synonym_name"
                        , TableStruct.DBLink);
               else 
                   stmt = "SELECT TABLE_OWNER, TABLE_NAME, OWNER FROM SYS.ALL_SYNONYMS WHERE OWNER IN (:owner, 'PUBLIC') AND SYNONYM_NAME = :synonym_name";

                com = new OracleCommand(stmt, Connection);
                com.Parameters.AddWithValue("owner", (object)str_user ?? DBNull.Value);
                com.Parameters.AddWithValue("synonym_name", (object)TableStruct.TableName ?? DBNull.Value);
                reader = com.ExecuteReader();

                // The rows come in no set order: a synonym owned by the login user wins and ends
                // the loop, while each PUBLIC row overwrites the Org fields, so the last one read
                // is kept.
                while (reader.Read())
                {
                    // Compares the synonym owner with the login
                    // user.
                    if (reader.GetString(2) == str_user)
                    {
                        TableStruct.TableOwner = reader.GetString(0);
                        TableStruct.TableName = reader.GetString(1);

                        // 오리지날 테이블도 같은 테이블로
                        TableStruct.OrgTableOwner = reader.GetString(0);
                        TableStruct.OrgTableName = reader.GetString(1);
                        break;
                    }
                    TableStruct.OrgTableOwner = reader.GetString(0);
                    TableStruct.OrgTableName = reader.GetString(1);
                    
                }
                reader.Close();

                // For example, user SCOTT, table EMP and only a PUBLIC synonym EMP for
                // HR.EMPLOYEES give owner HR and name EMPLOYEES here.
                if (TableStruct.TableOwner == null || TableStruct.TableOwner == "")
                {
                    //나의 Table Synonym이 없을 경우에도 자신을 가리킬수 있다.
                    if (TableStruct.OrgTableOwner != null && TableStruct.OrgTableOwner != "")
                        TableStruct.TableOwner = TableStruct.OrgTableOwner;
                    if (TableStruct.OrgTableName != null && TableStruct.OrgTableName != "")
                        TableStruct.TableName = TableStruct.OrgTableName;
                }
            }

            // Columns are loaded even when no owner was found; a null owner then binds as NULL,
            // which matches no row, so the list stays empty.
            GetColumnFromSysTable(TableStruct, Connection);
        }

        public static void GetColumnFromSysTable(SQLTableStruct TableStruct, OracleConnection Connection)
        {
            // Columns are loaded only into an empty list, so calling this again does not add them
            // twice.
            if (TableStruct.TableColumns.Count == 0)
            {
                string stmt = "";
                if (TableStruct.DBLink != null)
                    stmt = string.Format("Select column_id, column_name FROM SYS.ALL_TAB_COLUMNS@{0} WHERE table_name = :table_name and owner = :owner order by owner, column_id"
                        , TableStruct.DBLink);
                else
                    stmt = "Select column_id, column_name FROM SYS.ALL_TAB_COLUMNS WHERE table_name = :table_name and owner = :owner order by owner, column_id";

                OracleCommand com = new OracleCommand(stmt, Connection);
                com.Parameters.AddWithValue("table_name", (object)TableStruct.TableName ?? DBNull.Value);
                com.Parameters.AddWithValue("owner", (object)TableStruct.TableOwner ?? DBNull.Value);
                OracleDataReader reader = com.ExecuteReader();

                while (reader.Read())
                {
                    string lcol_name = reader.GetString(1);

                    SQLColumnStruct NewColumnStruct = new SQLColumnStruct();
                    NewColumnStruct.ColumnName = lcol_name;
                    // The display text starts out the same as the dictionary column name.
                    NewColumnStruct.ColumnText = lcol_name;
                    // Each column keeps a reference back to the table it came from.
                    NewColumnStruct.InTable = TableStruct;
                    TableStruct.TableColumns.Add(NewColumnStruct);
                }
                reader.Close();
            }
        }
    }
}
