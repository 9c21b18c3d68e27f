// Stand-in for Devart's OracleConnection.GetSchema: metadata collections read from the SYS views.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Devart.Data.Oracle
{
    public partial class OracleConnection
    {
        /// <summary>Each collection: its query and the columns its restrictions apply to, in order.</summary>
        private static readonly Dictionary<string, KeyValuePair<string, string[]>> Collections = new Dictionary<string, KeyValuePair<string, string[]>>(StringComparer.OrdinalIgnoreCase)
        {
            { "Users", Def("SELECT USERNAME \"Name\", USER_ID \"Id\", CREATED \"Created\" FROM SYS.ALL_USERS", "USERNAME") },
            { "Tables", Def("SELECT OWNER \"Schema\", TABLE_NAME \"Name\", TABLESPACE_NAME \"Tablespace\", NUM_ROWS \"Rows\", TEMPORARY \"Temporary\", PARTITIONED \"Partitioned\" FROM SYS.ALL_TABLES", "OWNER", "TABLE_NAME") },
            { "Columns", Def("SELECT OWNER \"Schema\", TABLE_NAME \"Table\", COLUMN_NAME \"Name\", COLUMN_ID \"Position\", DATA_TYPE \"DataType\", DATA_LENGTH \"Length\", DATA_PRECISION \"Precision\", DATA_SCALE \"Scale\", NULLABLE \"Nullable\", DATA_DEFAULT \"Default\" FROM SYS.ALL_TAB_COLUMNS", "OWNER", "TABLE_NAME", "COLUMN_NAME") },
            { "Views", Def("SELECT OWNER \"Schema\", VIEW_NAME \"Name\", TEXT \"Text\" FROM SYS.ALL_VIEWS", "OWNER", "VIEW_NAME") },
            { "Indexes", Def("SELECT OWNER \"Schema\", INDEX_NAME \"Name\", TABLE_OWNER \"TableSchema\", TABLE_NAME \"Table\", UNIQUENESS \"Uniqueness\", INDEX_TYPE \"Type\", STATUS \"Status\" FROM SYS.ALL_INDEXES", "OWNER", "INDEX_NAME", "TABLE_OWNER", "TABLE_NAME") },
            { "IndexColumns", Def("SELECT INDEX_OWNER \"Schema\", INDEX_NAME \"Index\", TABLE_OWNER \"TableSchema\", TABLE_NAME \"Table\", COLUMN_NAME \"Name\", COLUMN_POSITION \"Position\", DESCEND \"SortOrder\" FROM SYS.ALL_IND_COLUMNS", "INDEX_OWNER", "INDEX_NAME", "COLUMN_NAME") },
            { "ForeignKeys", Def("SELECT C.OWNER \"Schema\", C.TABLE_NAME \"Table\", C.CONSTRAINT_NAME \"Name\", C.R_OWNER \"PrimarySchema\", P.TABLE_NAME \"PrimaryTable\", C.R_CONSTRAINT_NAME \"PrimaryKey\", C.DELETE_RULE \"DeleteRule\", C.STATUS \"Status\" FROM SYS.ALL_CONSTRAINTS C LEFT JOIN SYS.ALL_CONSTRAINTS P ON P.OWNER = C.R_OWNER AND P.CONSTRAINT_NAME = C.R_CONSTRAINT_NAME WHERE C.CONSTRAINT_TYPE = 'R'", "C.OWNER", "C.TABLE_NAME", "C.CONSTRAINT_NAME") },
            { "ForeignKeyColumns", Def("SELECT K.OWNER \"Schema\", K.TABLE_NAME \"Table\", K.CONSTRAINT_NAME \"Constraint\", K.COLUMN_NAME \"Name\", K.POSITION \"Position\" FROM SYS.ALL_CONS_COLUMNS K JOIN SYS.ALL_CONSTRAINTS C ON C.OWNER = K.OWNER AND C.TABLE_NAME = K.TABLE_NAME AND C.CONSTRAINT_NAME = K.CONSTRAINT_NAME WHERE C.CONSTRAINT_TYPE = 'R'", "K.OWNER", "K.TABLE_NAME", "K.CONSTRAINT_NAME", "K.COLUMN_NAME") },
            { "Synonyms", Def("SELECT OWNER \"Schema\", SYNONYM_NAME \"Name\", TABLE_OWNER \"ObjectSchema\", TABLE_NAME \"Object\", DB_LINK \"DbLink\" FROM SYS.ALL_SYNONYMS", "OWNER", "SYNONYM_NAME") },
            { "Sequences", Def("SELECT SEQUENCE_OWNER \"Schema\", SEQUENCE_NAME \"Name\", MIN_VALUE \"MinValue\", MAX_VALUE \"MaxValue\", INCREMENT_BY \"IncrementBy\", CYCLE_FLAG \"Cycle\", ORDER_FLAG \"Order\", CACHE_SIZE \"CacheSize\", LAST_NUMBER \"LastNumber\" FROM SYS.ALL_SEQUENCES", "SEQUENCE_OWNER", "SEQUENCE_NAME") },
            { "Packages", Objects("PACKAGE") },
            { "PackageBodies", Objects("PACKAGE BODY") },
            { "Functions", Objects("FUNCTION") },
            { "Procedures", Objects("PROCEDURE") },
            { "Arguments", Def("SELECT OWNER \"Schema\", PACKAGE_NAME \"Package\", OBJECT_NAME \"Object\", ARGUMENT_NAME \"Name\", POSITION \"Position\", DATA_TYPE \"DataType\", IN_OUT \"Direction\" FROM SYS.ALL_ARGUMENTS", "OWNER", "OBJECT_NAME", "ARGUMENT_NAME") },
            { "Triggers", Def("SELECT OWNER \"Schema\", TRIGGER_NAME \"Name\", TABLE_OWNER \"TableSchema\", TABLE_NAME \"Table\", TRIGGER_TYPE \"Type\", TRIGGERING_EVENT \"Event\", STATUS \"Status\" FROM SYS.ALL_TRIGGERS", "OWNER", "TRIGGER_NAME", "TABLE_OWNER", "TABLE_NAME") },
            { "ReservedWords", Def("SELECT WORD \"ReservedWord\" FROM information_schema.KEYWORDS") }
        };

        /// <summary>Collections of object kinds the server does not have: always empty.</summary>
        private static readonly string[] EmptyCollections = { "Clusters", "Queues", "QueuePublishers", "QueueTables", "QueueSubscribers" };

        private static KeyValuePair<string, string[]> Def(string sql, params string[] restrictions)
        {
            return new KeyValuePair<string, string[]>(sql, restrictions);
        }

        private static KeyValuePair<string, string[]> Objects(string type)
        {
            return Def("SELECT OWNER \"Schema\", OBJECT_NAME \"Name\", CREATED \"Created\", LAST_DDL_TIME \"LastDdlTime\", STATUS \"Status\" FROM SYS.ALL_OBJECTS WHERE OBJECT_TYPE = '" + type + "'", "OWNER", "OBJECT_NAME");
        }

        public override DataTable GetSchema()
        {
            return this.GetSchema("MetaDataCollections", null);
        }

        public override DataTable GetSchema(string collectionName)
        {
            return this.GetSchema(collectionName, null);
        }

        /// <summary>
        /// A metadata collection (Users, Tables, Columns, Views, Indexes, IndexColumns,
        /// ForeignKeys, ForeignKeyColumns, Synonyms, Sequences, Packages, ...); restrictions are
        /// matched in order, a null one matches everything.
        /// </summary>
        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (string.Equals(collectionName, "MetaDataCollections", StringComparison.OrdinalIgnoreCase))
            {
                DataTable m = new DataTable("MetaDataCollections");
                m.Columns.Add("CollectionName", typeof(string));
                m.Columns.Add("NumberOfRestrictions", typeof(int));
                foreach (KeyValuePair<string, KeyValuePair<string, string[]>> c in Collections) m.Rows.Add(c.Key, c.Value.Value.Length);
                foreach (string c in EmptyCollections) m.Rows.Add(c, 1);
                m.Rows.Add("DataSourceInformation", 0);
                return m;
            }
            if (string.Equals(collectionName, "DataSourceInformation", StringComparison.OrdinalIgnoreCase))
                return DataSourceInformation(this.ServerVersion);
            if (Array.Exists(EmptyCollections, c => string.Equals(c, collectionName, StringComparison.OrdinalIgnoreCase)))
            {
                DataTable e = new DataTable(collectionName);
                e.Columns.Add("Schema", typeof(string));
                e.Columns.Add("Name", typeof(string));
                return e;
            }
            KeyValuePair<string, string[]> def;
            if (!Collections.TryGetValue(collectionName, out def))
                throw new ArgumentException(string.Format("The requested collection ({0}) is not defined.", collectionName));

            StringBuilder sql = new StringBuilder(def.Key);
            bool hasWhere = def.Key.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase) >= 0;
            OracleCommand cmd = new OracleCommand(string.Empty, this);
            for (int i = 0; restrictionValues != null && i < restrictionValues.Length && i < def.Value.Length; i++)
            {
                if (restrictionValues[i] == null) continue;
                sql.Append(hasWhere ? " AND " : " WHERE ").Append(def.Value[i]).Append(" = :r").Append(i);
                hasWhere = true;
                cmd.Parameters.Add("r" + i, restrictionValues[i]);
            }
            sql.Append(" ORDER BY 1, 2");
            cmd.CommandText = sql.ToString();
            DataTable t = new DataTable(collectionName);
            using (OracleDataAdapter da = new OracleDataAdapter(cmd))
                da.Fill(t);
            return t;
        }

        private static DataTable DataSourceInformation(string serverVersion)
        {
            DataTable t = new DataTable("DataSourceInformation");
            t.Columns.Add("CompositeIdentifierSeparatorPattern", typeof(string));
            t.Columns.Add("DataSourceProductName", typeof(string));
            t.Columns.Add("DataSourceProductVersion", typeof(string));
            t.Columns.Add("ParameterMarkerFormat", typeof(string));
            t.Columns.Add("ParameterMarkerPattern", typeof(string));
            t.Columns.Add("ParameterNameMaxLength", typeof(int));
            t.Columns.Add("ParameterNamePattern", typeof(string));
            t.Columns.Add("QuotedIdentifierPattern", typeof(string));
            t.Columns.Add("StatementSeparatorPattern", typeof(string));
            t.Rows.Add("\\.", "Oracle", serverVersion, ":{0}", ":([\\p{Lo}\\p{Lu}\\p{Ll}\\p{Lm}_][\\p{Lo}\\p{Lu}\\p{Ll}\\p{Lm}\\p{Nd}_$#]*)",
                30, "^[\\p{Lo}\\p{Lu}\\p{Ll}\\p{Lm}_][\\p{Lo}\\p{Lu}\\p{Ll}\\p{Lm}\\p{Nd}_$#]*(?=\\s+|$)", "\"(([^\"]|\"\")*)\"", ";");
            return t;
        }
    }
}
