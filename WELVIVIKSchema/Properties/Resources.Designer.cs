#pragma warning disable 1591

namespace WELVIVIKSchema.Properties {
    
    
    /// <summary>
    ///   Provides strongly typed access to resource lookup: the dictionary SQL in Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Gets the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WELVIVIKSchema.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a name among the login user's objects (USER_OBJECTS); binds owner and object_name.
        /// </summary>
        internal static string SQL_SCHEMA_01 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_01", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a name in DBA_OBJECTS, with PUBLIC synonyms when non_public is false; binds owner, object_name and non_public.
        /// </summary>
        internal static string SQL_SCHEMA_02 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_02", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a name in ALL_OBJECTS, with PUBLIC synonyms when non_public is false; binds owner, object_name and non_public.
        /// </summary>
        internal static string SQL_SCHEMA_03 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_03", resourceCulture);
            }
        }

        /// <summary>
        ///   Reads the target of the login user's synonym (USER_SYNONYMS); binds object_name.
        /// </summary>
        internal static string SQL_SCHEMA_04 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_04", resourceCulture);
            }
        }

        /// <summary>
        ///   Reads the target of a synonym from DBA_SYNONYMS; binds owner and object_name.
        /// </summary>
        internal static string SQL_SCHEMA_05 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_05", resourceCulture);
            }
        }

        /// <summary>
        ///   Reads the target of a synonym from ALL_SYNONYMS; binds owner and object_name.
        /// </summary>
        internal static string SQL_SCHEMA_06 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_06", resourceCulture);
            }
        }

        /// <summary>
        ///   Reads the table of the login user's index (USER_INDEXES); binds index_name.
        /// </summary>
        internal static string SQL_SCHEMA_90 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_90", resourceCulture);
            }
        }

        /// <summary>
        ///   Reads the table of an index from DBA_INDEXES; binds index_name and owner.
        /// </summary>
        internal static string SQL_SCHEMA_91 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_91", resourceCulture);
            }
        }

        /// <summary>
        ///   Reads the table of an index from ALL_INDEXES; binds index_name and owner.
        /// </summary>
        internal static string SQL_SCHEMA_92 {
            get {
                return ResourceManager.GetString("SQL_SCHEMA_92", resourceCulture);
            }
        }

        /// <summary>
        ///   Lists the columns of a table in COLUMN_ID order with their comments; binds owner and table_name.
        /// </summary>
        internal static string SQL_DML_01 {
            get {
                return ResourceManager.GetString("SQL_DML_01", resourceCulture);
            }
        }

        /// <summary>
        ///   Lists the primary key columns of a table in key order; binds owner and table_name.
        /// </summary>
        internal static string SQL_DML_02 {
            get {
                return ResourceManager.GetString("SQL_DML_02", resourceCulture);
            }
        }

        /// <summary>
        ///   Gives the length of the longest column name of a table; binds owner and table_name.
        /// </summary>
        internal static string SQL_DML_03 {
            get {
                return ResourceManager.GetString("SQL_DML_03", resourceCulture);
            }
        }

        /// <summary>
        ///   Gives the length of the longest primary key column name of a table; binds owner and table_name.
        /// </summary>
        internal static string SQL_DML_04 {
            get {
                return ResourceManager.GetString("SQL_DML_04", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
