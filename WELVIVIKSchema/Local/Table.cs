/*
 * Ordered list of a table's columns, plus a name index for lookups by column name. Every insertion
 * goes through OnInsert, which refuses null, non-Column and duplicate-name items. The Complete
 * hooks keep the name hashtable in step with the list on insert, remove and clear. LocalSchema
 * fills the table from the database, sets key positions through the string indexer, and caches it
 * with its creation stamp.
 */
using System;
using System.Collections;

namespace WELVIVIKSchema.Local
{
    [Serializable()]
    public class Table : CollectionBase
    {
        /// <summary>
        /// Keyed by Column.ToString, the upper-cased column name. Hashtable compares keys
        /// case-sensitively, so lookups must use upper case.
        /// </summary>
        private Hashtable names;

        public string TableName { get; private set; } 
        public string TableComment { get; private set; } 
        /// <summary>
        /// The constructor replaces this initial value with SysDate. GetTable compares the stamp
        /// with the object's last DDL time.
        /// </summary>
        public DateTime CreateDateTime { get; private set; } = new DateTime();

        public Table(string TableName, string TableComment, DateTime SysDate)
        {
            names = new Hashtable();
            this.TableName = TableName.ToUpper();
            this.TableComment = TableComment;
            CreateDateTime = SysDate;
        }

        public Column this[int index]
        {
            get
            {
                return List[index] as Column;
            }
        }
        /// <summary>
        /// A column added as "emp_id" is keyed "EMP_ID". this["EMP_ID"] finds it, this["emp_id"]
        /// returns null, and a null name throws from the Hashtable.
        /// </summary>
        public Column this[string name]
        {
            get
            {
                return names[name] as Column;
            }
        }

        /// <summary>
        /// An unknown name gives a null column, and IndexOf then returns -1, because OnInsert keeps
        /// nulls out of the list.
        /// </summary>
        public int IndexOf(string name)
        {
            return IndexOf(this[name]);
        }
        public int IndexOf(Column column)
        {
            return List.IndexOf(column);
        }
        
        protected Hashtable Names
        {
            get
            {
                return names;
            }
        }

        public virtual Column Add(string Name,
                                  decimal Column_Id,
                                  string Histogram,
                                  string Char_Used,
                                  string Data_Type_Mod,
                                  string Comments,
                                  string Data_Default,
                                  decimal Dlength,
                                  decimal Scale,
                                  decimal Precision,
                                  decimal Length,
                                  decimal Nchar_Length,
                                  string Type,
                                  string Nullable)
        {
            Column r = new Column(Name,
                                  Column_Id,
                                  Histogram,
                                  Char_Used,
                                  Data_Type_Mod,
                                  Comments,
                                  Data_Default,
                                  Dlength,
                                  Scale,
                                  Precision,
                                  Length,
                                  Nchar_Length,
                                  Type,
                                  Nullable);

            Add(r);
            return r;
        }

        public virtual void AddRange(Column[] columns)
        {
            foreach (Column column in columns)
                Add(column);
        }

        public virtual int Add(Column column)
        {
            return List.Add(column);
        }

        public virtual void Insert(int position, Column column)
        {
            List.Insert(position, column);
        }
        
        public virtual void Remove(Column column)
        {
            List.Remove(column);
        }

        protected override void OnInsert(int position, object item)
        {
            Column relation = item as Column;
            if (relation == null)
                throw new ArgumentException("Relations can't be null");
            // Checked before insertion, so a duplicate name leaves both the list and the index
            // unchanged.
            if (Names[relation.ToString()] != null)
                throw new ArgumentException("Relations should be unique");
        }

        /// <summary>
        /// The index entry is added only after the list insert succeeds, so a failed insert leaves
        /// no stale key.
        /// </summary>
        protected override void OnInsertComplete(int position, object item)
        {
            Column relation = item as Column;
            Names[relation.ToString()] = relation;
        }
        /// <summary>
        /// Dropping the key keeps the string indexer from returning a column that is no longer in
        /// the list.
        /// </summary>
        protected override void OnRemoveComplete(int position, object item)
        {
            Column relation = item as Column;
            Names.Remove(relation.ToString());
        }
        protected override void OnClearComplete()
        {
            Names.Clear();
        }

        public override string ToString()
        {
            return TableName;
        }
    }
}
