/*
 * Describes database objects and keeps them in a typed list. DBObjectData carries one object's
 * catalog attributes, comment, error text and display image index. ObjectInformationCollection
 * wraps CollectionBase with a typed indexer, IndexOf and Add, and remembers the item most recently
 * added.
 */
using System;
using System.Collections.Generic;

namespace WELVIVIKSchema
{
    public class DBObjectData
    {
        public string Owner { get; set; }
        public string Object_Name { get; set; }
        public string Subobject_Name { get; set; }
        public long Object_Id { get; set; }
        public OracleObjectType Object_Type { get; set; }
        public long Object_Type_No { get; set; }
        public DateTime Created { get; set; }
        public DateTime Last_Ddl_Time { get; set; }
        public string Status { get; set; }
        public string Temporary { get; set; }
        public string DbLink { get; set; }
        public string Generated { get; set; }
        public string Secondary { get; set; }
        public string Comment { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// False only for a null or empty ErrorMessage; whitespace alone counts as an error.
        /// </summary>
        public bool HasError
        {
            get
            {
                if ( ErrorMessage  == null || ErrorMessage == string.Empty)
                    return false;
                return true;
            }
        }
        public ObjectReadTable ReadTable { get; set; }
        public int ImageIndex { get; set; }
    }

    public class ObjectInformationCollection : System.Collections.CollectionBase
    {
        #region "Indexer"
        /// <summary>
        /// Uses as, so an item that is not a DBObjectData, added through the IList interface, reads
        /// back as null.
        /// </summary>
        public DBObjectData this[int index]
            {
            get
                {
                return List[index] as DBObjectData;
                }
            }
        public int IndexOf(DBObjectData objinfo)
        {
            // Returns -1 when absent; DBObjectData does not override Equals, so the match is by
            // reference.
            return List.IndexOf(objinfo);
        }
        public virtual int Add(DBObjectData objinfo)
        {
            LastObjectInformation = objinfo;
            return (List.Add(objinfo));
        }

        #endregion

        #region "Public Property"

        /// <summary>
        /// Set only by Add; removing or clearing items leaves it unchanged.
        /// </summary>
        public DBObjectData LastObjectInformation { get; private set; }
            
        #endregion
    }
}
