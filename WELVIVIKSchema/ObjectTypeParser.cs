/*
 * Resolves an Oracle object name into a chain of DBObjectData entries by querying the data
 * dictionary in tiers: the login user's view, then the DBA view, then the ALL view. A tier is
 * skipped when the owner and read level rule it out, and control moves to the next tier when a
 * query fails with error 942 or, for object lookups, finds no row. A constructor runs the whole
 * lookup: it finds the named object and follows synonyms to their targets one hop at a time, and
 * the four-argument constructor also finds the table an index belongs to. Found objects and most
 * failures are appended to ObjectCollection in lookup order, and ObjectInfo reads the latest one.
 * SetDataTable flattens the chain into parent-linked rows, and Dispose closes a connection only
 * when this instance built it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;
using Devart.Data.Oracle;
using WELVIVIKSchema.Properties;

namespace WELVIVIKSchema
{
    public class ObjectTypeParser : IDisposable
    {
        /// <summary>
        /// True only after the four-argument constructor met an index or index partition. The
        /// table's entry then follows the index entry in ObjectCollection.
        /// </summary>
        public bool IsIndexQuery
        {
            get
            {
                return IndexObject != null;
            }
        }

        /// <summary>
        /// Returns the entry the collection reports as last. The constructors read it after each
        /// step to decide whether to follow a synonym or an index.
        /// </summary>
        public DBObjectData ObjectInfo
        {
            get
            {
                return ObjectCollection.LastObjectInformation;
            }
        }

        /// <summary>
        /// Holds one entry per object found or per failed lookup, in lookup order. SetDataTable
        /// relies on that order to link each row to the one before it.
        /// </summary>
        public ObjectInformationCollection ObjectCollection = new ObjectInformationCollection();

        /// <summary>
        /// Opened by the first lookup that finds it closed. The first constructor swaps in the
        /// caller's connection; the others set a connection string on this instance, which Dispose
        /// later closes.
        /// </summary>
        public OracleConnection Connection = new OracleConnection();

        /// <summary>
        /// Keeps the index entry once the lookup has moved on, because ObjectInfo then points at
        /// the index's table.
        /// </summary>
        public DBObjectData IndexObject = null;

        /// <summary>
        /// Looks up the bare name starting in the login user's scope and follows a synonym result
        /// to its final target. A connection that was closed is opened here and stays open for the
        /// caller.
        /// </summary>
        public ObjectTypeParser(string object_name, OracleConnection connection)
        {
            Connection = connection;
            if (this.GetDBObjects(object_name) && !this.ObjectInfo.HasError
                && this.ObjectInfo.Object_Type == OracleObjectType.SYNONYM)
            {
                // Resolution starts from the synonym's own owner, name and read level, so the
                // target search begins in the view that found the synonym.
                this.GetObjectFromSynonym(this.ObjectInfo.Owner, this.ObjectInfo.Object_Name, this.ObjectInfo.ReadTable);
            }
            // Clearing the reference keeps Dispose from closing or disposing the connection the
            // caller passed in.
            Connection = null;
        }

        /// <summary>
        /// Same flow as the caller-connection constructor, but this instance owns the connection,
        /// so Dispose closes it.
        /// </summary>
        public ObjectTypeParser(string object_name, string connection_string)
        {
            Connection.ConnectionString = connection_string;
            // A failed lookup or an error entry ends construction; the message stays readable
            // through ObjectInfo.
            if (!this.GetDBObjects(object_name)) return;
            if (this.ObjectInfo.HasError) return;

            if (this.ObjectInfo.Object_Type == OracleObjectType.SYNONYM)
            {
                this.GetObjectFromSynonym(this.ObjectInfo.Owner, this.ObjectInfo.Object_Name, this.ObjectInfo.ReadTable);
            }
        }

        /// <summary>
        /// Starts from a known owner, name and type without querying for the object itself.
        /// Synonyms are followed and indexes lead on to their table.
        /// </summary>
        public ObjectTypeParser(string object_owner, string object_name, OracleObjectType otype, string connection_string)
        {
            Connection.ConnectionString = connection_string;

            // Only these four types get an icon index here; every other type keeps whatever
            // ImageIndex DBObjectData starts with.
            DBObjectData oi = new DBObjectData();
            switch (otype)
            {
                case OracleObjectType.TABLE:
                    oi.ImageIndex = 1;
                    break;
                case OracleObjectType.VIEW:
                    oi.ImageIndex = 2;
                    break;
                case OracleObjectType.SEQUENCE:
                    oi.ImageIndex = 3;
                    break;
                case OracleObjectType.INDEX:
                    oi.ImageIndex = 4;
                    break;
            }
            oi.Owner = object_owner;
            oi.Object_Name = object_name;
            oi.Object_Type = otype;

            // The seeded entry's ReadTable is not set from a query, so later steps start from
            // whatever read level DBObjectData defaults to.
            this.ObjectCollection.Add(oi);

            // Synonym resolution runs before the index check, so a synonym that points at an index
            // is handled as an index.
            if (otype == OracleObjectType.SYNONYM)
            {
                this.GetObjectFromSynonym(this.ObjectInfo.Owner, this.ObjectInfo.Object_Name, this.ObjectInfo.ReadTable);
            }

            // Tests ObjectInfo rather than otype, so the check applies to the synonym's final
            // target.
            if (this.ObjectInfo.Object_Type == OracleObjectType.INDEX || this.ObjectInfo.Object_Type == OracleObjectType.INDEX_PARTITION)
            {
                // Saved before the table lookup appends a new entry and moves ObjectInfo on to the
                // table.
                this.IndexObject = this.ObjectInfo;
                DBObjectData iti = this.GetIndexTableInfo(this.ObjectInfo.Owner, this.ObjectInfo.Object_Name, this.ObjectInfo.ReadTable);
                // Appends the owning table's entry, searched from the read level at which the
                // index was found.
                this.GetDBObjects(iti.Owner, iti.Object_Name, iti.ReadTable);
            }
        }

        /// <summary>
        /// Finds the table an index belongs to, trying the user, DBA and ALL index views in that
        /// order. The result is added to ObjectCollection only when it carries an error; a found
        /// table is returned without being added. For example, an index owned by the login user
        /// with read_table USER is answered by the user-view query alone, and the result gets
        /// ReadTable USER.
        /// </summary>
        public DBObjectData GetIndexTableInfo(string index_owner, string index_name, ObjectReadTable read_table)
        {
            DBObjectData table = new DBObjectData();
            // An open failure is recorded as an error entry instead of being thrown.
            if (this.Connection.State == ConnectionState.Closed) { try { this.Connection.Open(); } catch (Exception ex) { table.ErrorMessage = ex.Message; this.ObjectCollection.Add(table); return table; } }

            //現在のスキーマ名を取得
            string login_user_owner = ObjectTypeParser.GetLoginUserID(this.Connection);
            string command_string = string.Empty;
            //インデックスの所有者が指定されていない場合、またはスキーマ名がログインID、かつ、読込テーブルがUSER以下のときはUser_Indexesから
            if (index_owner == null || (index_owner == login_user_owner && read_table <= ObjectReadTable.USER))
            {
                // The user-tier query binds only the index name, because the login implies the
                // owner. This tier returns whether or not a row was found. Only Oracle error 942,
                // table or view does not exist, lets control fall through to the DBA tier.
                try
                {
                    command_string = Resources.SQL_SCHEMA_90;
                    using (OracleCommand myCommand = new OracleCommand(command_string, this.Connection))
                    {
                        myCommand.Parameters.Add("index_name", index_name);
                        using (OracleDataReader dr = myCommand.ExecuteReader())
                        {
                            // Read moves to the first row, and HasRows then tells whether one
                            // existed. Only that first row is used.
                            dr.Read();
                            if (dr.HasRows)
                            {
                                table.Owner = dr.GetString(0);
                                table.Object_Name = dr.GetString(1);
                                table.Object_Type = ObjectTypeParser.StringToOracleObjectType(dr.GetString(2));
                                table.ReadTable = ObjectReadTable.USER;
                            }
                            dr.Close();
                            return table;
                        }
                    }
                }
                catch (OracleException oex)
                {
                    // Error 942 means this login cannot see the dictionary view, so the next view
                    // is tried.
                    if (oex.Code != 942)
                    {
                        table.ErrorMessage = oex.Message;
                        this.ObjectCollection.Add(table);
                        return table;
                    }
                }
                catch (Exception ex)
                {
                    table.ErrorMessage = ex.Message;
                    this.ObjectCollection.Add(table);
                    return table;
                }
            }

            //次がDBA_Indexesを優先
            if (read_table <= ObjectReadTable.DBA)
            {
                // Reached when the user tier was skipped or hit error 942. This query binds both
                // index name and owner, and it also returns whether or not a row was found.
                try
                {
                    command_string = Resources.SQL_SCHEMA_91;
                    using (OracleCommand myCommand = new OracleCommand(command_string, this.Connection))
                    {
                        myCommand.Parameters.Add("index_name", index_name);
                        myCommand.Parameters.Add("owner", index_owner);
                        using (OracleDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                table.Owner = dr.GetString(0);
                                table.Object_Name = dr.GetString(1);
                                table.Object_Type = ObjectTypeParser.StringToOracleObjectType(dr.GetString(2));
                                table.ReadTable = ObjectReadTable.DBA;
                            }
                            dr.Close();
                            return table;
                        }
                    }
                }
                catch (OracleException oex)
                {
                    if (oex.Code != 942)
                    {
                        table.ErrorMessage = oex.Message;
                        this.ObjectCollection.Add(table);
                        return table;
                    }
                }
                catch (Exception ex)
                {
                    table.ErrorMessage = ex.Message;
                    this.ObjectCollection.Add(table);
                    return table;
                }
            }

            //最後はAll_Indexesから調べる
            try
            {
                // Last resort. Unlike the earlier tiers, a miss here becomes an error entry with a
                // not-found message.
                command_string = Resources.SQL_SCHEMA_92;
                using (OracleCommand myCommand = new OracleCommand(command_string, this.Connection))
                {
                    myCommand.Parameters.Add("index_name", index_name);
                    myCommand.Parameters.Add("owner", index_owner);
                    using (OracleDataReader dr = myCommand.ExecuteReader())
                    {
                        dr.Read();
                        if (dr.HasRows)
                        {
                            table.Owner = dr.GetString(0);
                            table.Object_Name = dr.GetString(1);
                            table.Object_Type = ObjectTypeParser.StringToOracleObjectType(dr.GetString(2));
                            table.ReadTable = ObjectReadTable.ALL;
                        }
                        else
                        {
                            table.ErrorMessage = string.Format("Can not found {0}.{1} index.", index_owner, index_name);
                            this.ObjectCollection.Add(table);
                        }
                        dr.Close();
                        return table;
                    }
                }
            }
            catch (Exception ex)
            {
                table.ErrorMessage = ex.Message;
                this.ObjectCollection.Add(table);
                return table;
            }
        }

        /// <summary>
        /// An empty owner makes the full overload start from the login user's objects.
        /// </summary>
        private bool GetDBObjects(string object_name)
        {
            return this.GetDBObjects(string.Empty, object_name, ObjectReadTable.NOREAD);
        }

        /// <summary>
        /// オブジェクトを検索し、見つかった情報をObjectCollectionに追加します。
        /// </summary>
        /// <returns></returns>
        private bool GetDBObjects(string object_owner, string object_name, ObjectReadTable read_table)
        {
            // Records whether the caller named an owner. The flag is bound as non_public for the
            // DBA and ALL queries and selects the format of the not-found message.
            bool isNonPublic = false;
            DBObjectData table = new DBObjectData();

            // Every return from this method appends exactly one entry, either found or failed, so
            // ObjectInfo always shows where the lookup stopped.
            if (this.Connection.State == ConnectionState.Closed) { try { this.Connection.Open(); } catch (Exception ex) { table.ErrorMessage = ex.Message; this.ObjectCollection.Add(table); return false; } }

            if (object_owner != string.Empty)
            {
                isNonPublic = true;
            }
            string login_user_owner = ObjectTypeParser.GetLoginUserID(this.Connection);

            if (object_owner == string.Empty || (object_owner == login_user_owner && read_table <= ObjectReadTable.USER))
            {
                // An empty owner is replaced by the login user here. The DBA and ALL queries below
                // therefore receive that user as owner, while non_public stays false.
                if (object_owner == string.Empty) object_owner = login_user_owner;
                // Unlike the DBA tier, this tier ends the lookup with an error on any exception,
                // including 942. A query with no row falls through to the DBA tier.
                try
                {
                    using (OracleCommand myCommand = new OracleCommand(Resources.SQL_SCHEMA_01, this.Connection))
                    {
                        myCommand.Parameters.Add("owner", object_owner);
                        myCommand.Parameters.Add("object_name", object_name);
                        using (OracleDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            // Columns are read by position: icon index, owner, type, name,
                            // comment, DB link, created, last DDL time, status, temporary,
                            // generated, secondary, and the name of the answering view, which
                            // becomes ReadTable. All three object queries must keep this column
                            // order.
                            if (dr.HasRows)
                            {
                                table.ImageIndex = dr.GetInt16(0);
                                table.Owner = dr.GetString(1);
                                table.Object_Type = ObjectTypeParser.StringToOracleObjectType(dr.GetString(2));
                                table.Object_Name = dr.GetString(3);
                                table.Comment = dr.GetString(4);
                                table.DbLink = dr.GetString(5);
                                table.Created = dr.GetDateTime(6);
                                table.Last_Ddl_Time = dr.GetDateTime(7);
                                table.Status = dr.GetString(8);
                                table.Temporary = dr.GetString(9);
                                table.Generated = dr.GetString(10);
                                table.Secondary = dr.GetString(11);
                                table.ReadTable = ObjectTypeParser.StringToObjectReadTable(dr.GetString(12));
                                this.ObjectCollection.Add(table);
                                dr.Close();
                                return true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    table.ErrorMessage = ex.Message;
                    this.ObjectCollection.Add(table);
                    return false;
                }
            }

            //次がDBA_Objects
            if (read_table <= ObjectReadTable.DBA)
            {
                // Reached when the user tier was skipped or returned no row. Error 942 here falls
                // through to the ALL tier.
                try
                {
                    using (OracleCommand myCommand = new OracleCommand(Resources.SQL_SCHEMA_02, this.Connection))
                    {
                        myCommand.Parameters.Add("owner", object_owner);
                        myCommand.Parameters.Add("object_name", object_name);
                        myCommand.Parameters.Add("non_public", isNonPublic);
                        using (OracleDataReader dr = myCommand.ExecuteReader())
                        {
                            dr.Read();
                            if (dr.HasRows)
                            {
                                table.ImageIndex = dr.GetInt16(0);
                                table.Owner = dr.GetString(1);
                                table.Object_Type = ObjectTypeParser.StringToOracleObjectType(dr.GetString(2));
                                table.Object_Name = dr.GetString(3);
                                table.Comment = dr.GetString(4);
                                table.DbLink = dr.GetString(5);
                                table.Created = dr.GetDateTime(6);
                                table.Last_Ddl_Time = dr.GetDateTime(7);
                                table.Status = dr.GetString(8);
                                table.Temporary = dr.GetString(9);
                                table.Generated = dr.GetString(10);
                                table.Secondary = dr.GetString(11);
                                table.ReadTable = ObjectTypeParser.StringToObjectReadTable(dr.GetString(12));
                                this.ObjectCollection.Add(table);
                                dr.Close();
                                return true;
                            }
                        }
                    }
                }
                catch (OracleException oex)
                {
                    if (oex.Code != 942)
                    {
                        table.ErrorMessage = oex.Message;
                        this.ObjectCollection.Add(table);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    table.ErrorMessage = ex.Message;
                    this.ObjectCollection.Add(table);
                    return false;
                }
            }

            //最後はAll_Objects
            try
            {
                // Final query: a miss here leads to the not-found entry below, and any exception
                // ends the lookup with its message.
                using (OracleCommand myCommand = new OracleCommand(Resources.SQL_SCHEMA_03, this.Connection))
                {
                    myCommand.Parameters.Add("owner", object_owner);
                    myCommand.Parameters.Add("object_name", object_name);
                    myCommand.Parameters.Add("non_public", isNonPublic);
                    using (OracleDataReader dr = myCommand.ExecuteReader())
                    {
                        dr.Read();
                        if (dr.HasRows)
                        {
                            table.ImageIndex = dr.GetInt16(0);
                            table.Owner = dr.GetString(1);
                            table.Object_Type = ObjectTypeParser.StringToOracleObjectType(dr.GetString(2));
                            table.Object_Name = dr.GetString(3);
                            table.Comment = dr.GetString(4);
                            table.DbLink = dr.GetString(5);
                            table.Created = dr.GetDateTime(6);
                            table.Last_Ddl_Time = dr.GetDateTime(7);
                            table.Status = dr.GetString(8);
                            table.Temporary = dr.GetString(9);
                            table.Generated = dr.GetString(10);
                            table.Secondary = dr.GetString(11);
                            table.ReadTable = ObjectTypeParser.StringToObjectReadTable(dr.GetString(12));
                            this.ObjectCollection.Add(table);
                            dr.Close();
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                table.ErrorMessage = ex.Message;
                this.ObjectCollection.Add(table);
                return false;
            }

            // For example, a bare name ORDERS with no match gives "Can not found ORDERS", while
            // owner APP gives "Can not found APP.ORDERS".
            if (isNonPublic)
            {
                table.ErrorMessage = string.Format("Can not found {0}.{1}", object_owner, object_name);
            }
            else
            {
                table.ErrorMessage = string.Format("Can not found {0}", object_name);
            }
            this.ObjectCollection.Add(table);
            return false;
        }

        /// <summary>
        /// Follows a synonym one hop per call. It looks up the target, appends the target's entry,
        /// and recurses while that entry is another synonym. For example, synonym A pointing at
        /// synonym B, which points at table T, leaves entries A, B, T in that order. Recursion ends
        /// when a non-synonym is reached or a lookup fails.
        /// </summary>
        private bool GetObjectFromSynonym(string object_owner, string object_name, ObjectReadTable read_table)
        {
            DBObjectData synonym = this.GetDBSynonyms(object_owner, object_name, read_table);
            if (synonym.HasError)
            {
                // The synonym's own entry, still the last one, takes the error, so ObjectInfo
                // reports the failure without a new entry.
                this.ObjectCollection.LastObjectInformation.ErrorMessage = synonym.ErrorMessage;
                return false;
            }
            // GetDBObjects has already appended an error entry on failure, so nothing more is
            // recorded here.
            if (!this.GetDBObjects(synonym.Owner, synonym.Object_Name, synonym.ReadTable)) return false;

            if (this.ObjectCollection.LastObjectInformation.Object_Type == OracleObjectType.SYNONYM)
            {
                return this.GetObjectFromSynonym(this.ObjectCollection.LastObjectInformation.Owner,
                    this.ObjectCollection.LastObjectInformation.Object_Name, this.ObjectCollection.LastObjectInformation.ReadTable);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// シノニムの参照先を取得します。
        /// </summary>
        /// <returns></returns>
        private DBObjectData GetDBSynonyms(string object_owner, string object_name, ObjectReadTable read_table)
        {
            // Expects Connection to be open already, because this method never opens it. It runs
            // one dictionary query chosen by owner and read level instead of falling through
            // tiers.
            DBObjectData outTable = new DBObjectData();
            try
            {
                //自分のシノニムならユーザーから
                string command_string = string.Empty;
                string login_user_owner = ObjectTypeParser.GetLoginUserID(this.Connection);
                // These comparisons depend on the declared order of ObjectReadTable. A level at or
                // below USER allows the user view for the login's own synonyms, a level at or
                // below DBA the DBA view, and a level at or below ALL the ALL view.
                if (object_owner == login_user_owner && read_table <= ObjectReadTable.USER)
                    command_string = Resources.SQL_SCHEMA_04;
                else if (read_table <= ObjectReadTable.DBA)
                    command_string = Resources.SQL_SCHEMA_05;
                else if (read_table <= ObjectReadTable.ALL)
                    command_string = Resources.SQL_SCHEMA_06;
                //CommandObjectの作成
                using (OracleCommand myCommand = new OracleCommand(command_string, this.Connection))
                {
                    // The owner parameter is left off only for the login user's own synonyms read
                    // at USER level, whose query binds just the name.
                    if (object_owner != login_user_owner || read_table != ObjectReadTable.USER)
                        myCommand.Parameters.Add("owner", object_owner);
                    myCommand.Parameters.Add("object_name", object_name);

                    using (OracleDataReader dr = myCommand.ExecuteReader())
                    {
                        dr.Read();

                        // The first row gives the target's owner, name and DB link, plus the
                        // answering view, whose name prefix sets the target's ReadTable.
                        if (dr.HasRows)
                        {
                            outTable.Owner = dr.GetString(0);
                            outTable.Object_Name = dr.GetString(1);
                            outTable.DbLink = dr.GetString(2);
                            outTable.ReadTable = ObjectTypeParser.StringToObjectReadTable(dr.GetString(3));
                            dr.Close();
                            return outTable;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                outTable.ErrorMessage = ex.Message;
            }
            // A miss ends with this not-found message, which GetObjectFromSynonym copies onto the
            // synonym's entry.
            outTable.ErrorMessage = string.Format("Can not found synonym {0}.{1}.", object_owner, object_name);
            return outTable;
        }

        /// <summary>
        /// Appends one row per entry, in collection order; data_table must already have every
        /// column named below. PNO points at the previous row's NO, which turns the chain into a
        /// parent-child list. For example, entries synonym, synonym, table give NO 0, 1, 2 and PNO
        /// -1, 0, 1.
        /// </summary>
        public void SetDataTable(DataTable data_table)
        {
            for (int l = 0; l < this.ObjectCollection.Count; l++)
            {
                DataRow NewRow = data_table.NewRow();
                NewRow["NO"] = l;
                NewRow["PNO"] = l - 1;
                NewRow["IMAGE_INDEX"] = this.ObjectCollection[l].ImageIndex;
                NewRow["OWNER"] = this.ObjectCollection[l].Owner;
                NewRow["TYPE"] = this.ObjectCollection[l].Object_Type;
                // An error entry shows its message in the NAME column in place of an object name.
                if (this.ObjectCollection[l].HasError)
                    NewRow["NAME"] = this.ObjectCollection[l].ErrorMessage;
                else
                    NewRow["NAME"] = this.ObjectCollection[l].Object_Name;
                NewRow["COMMENTS"] = this.ObjectCollection[l].Comment;
                NewRow["CREATED"] = this.ObjectCollection[l].Created;
                NewRow["LASTDDL"] = this.ObjectCollection[l].Last_Ddl_Time;
                NewRow["STATUS"] = this.ObjectCollection[l].Status;
                NewRow["TEMPORARY"] = this.ObjectCollection[l].Temporary;
                NewRow["GENERATED"] = this.ObjectCollection[l].Generated;
                NewRow["SECONDARY"] = this.ObjectCollection[l].Secondary;
                NewRow["READTABLE"] = this.ObjectCollection[l].ReadTable;
                data_table.Rows.Add(NewRow);
            }
        }

        /// <summary>
        /// Takes the user from the connection string, not from the session, and uppercases it so it
        /// can be compared with dictionary owner names. Oracle stores unquoted identifiers in
        /// uppercase. For example, User Id=app_owner yields APP_OWNER.
        /// </summary>
        public static string GetLoginUserID(OracleConnection connection)
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
            csb.ConnectionString = connection.ConnectionString;
            string result = csb["USER ID"] as string;
            // A missing or non-string value becomes empty, so the result is never null.
            if (result == null) result = string.Empty;
            return result.ToUpper();
        }

        /// <summary>
        /// Matches by prefix, so a view name such as DBA_OBJECTS maps to DBA. Text with none of the
        /// three prefixes gives NOREAD.
        /// </summary>
        public static ObjectReadTable StringToObjectReadTable(string read_table)
        {
            if (read_table.StartsWith("USER"))
                return ObjectReadTable.USER;
            else if (read_table.StartsWith("DBA"))
                return ObjectReadTable.DBA;
            else if (read_table.StartsWith("ALL"))
                return ObjectReadTable.ALL;
            else
                return ObjectReadTable.NOREAD;
        }

        /// <summary>
        /// Uses an exact, case-sensitive match on the type text. Both INDEX and INDEX (UNIQUE)
        /// become INDEX, and any text not listed, including a lowercase spelling, becomes
        /// UNDEFINED.
        /// </summary>
        public static OracleObjectType StringToOracleObjectType(string otype)
        {
            OracleObjectType iotype = OracleObjectType.UNDEFINED;
            switch (otype)
            {
                case "TABLE":
                    iotype = OracleObjectType.TABLE;
                    break;
                case "INDEX":
                    iotype = OracleObjectType.INDEX;
                    break;
                case "INDEX (UNIQUE)":
                    iotype = OracleObjectType.INDEX;
                    break;
                case "VIEW":
                    iotype = OracleObjectType.VIEW;
                    break;
                case "SYNONYM":
                    iotype = OracleObjectType.SYNONYM;
                    break;
                case "SEQUENCE":
                    iotype = OracleObjectType.SEQUENCE;
                    break;
                case "CLUSTER":
                    iotype = OracleObjectType.CLUSTER;
                    break;
                case "PROCEDURE":
                    iotype = OracleObjectType.PROCEDURE;
                    break;
                case "FUNCTION":
                    iotype = OracleObjectType.FUNCTION;
                    break;
                case "PACKAGE":
                    iotype = OracleObjectType.PACKAGE;
                    break;
                case "PACKAGE BODY":
                    iotype = OracleObjectType.PACKAGE_BODY;
                    break;
                case "TRIGGER":
                    iotype = OracleObjectType.TRIGGER;
                    break;
                case "TABLE PARTITION":
                    iotype = OracleObjectType.TABLE_PARTITION;
                    break;
                case "INDEX PARTITION":
                    iotype = OracleObjectType.INDEX_PARTITION;
                    break;
                case "JAVA CLASS":
                    iotype = OracleObjectType.JAVA_CLASS;
                    break;
                case "JAVA RESOURCE":
                    iotype = OracleObjectType.JAVA_RESOURCE;
                    break;
                case "WINDOW":
                    iotype = OracleObjectType.WINDOW;
                    break;
                case "SCHEDULE":
                    iotype = OracleObjectType.SCHEDULE;
                    break;
                case "LIBRARY":
                    iotype = OracleObjectType.LIBRARY;
                    break;
                case "PROGRAM":
                    iotype = OracleObjectType.PROGRAM;
                    break;
                case "XML SCHEMA":
                    iotype = OracleObjectType.XML_SCHEMA;
                    break;
                default:
                    iotype = OracleObjectType.UNDEFINED;
                    break;
            }
            return iotype;
        }

        public void Dispose()
        {
            // The connection is closed only when open and then dropped. It is null here when a
            // caller-owned connection was used.
            if (this.Connection != null)
            {
                if (this.Connection.State == ConnectionState.Open) this.Connection.Close();
                this.Connection.Dispose();
                this.Connection = null;
            }
            // Drops only the index entry reference; ObjectCollection keeps its entries.
            if (this.IndexObject != null) this.IndexObject = null;
        }
    }
}
