/*
 * Holds the input parameters of a query in an ordered list with a name lookup, plus a separate
 * store of past values per parameter name. Each parameter has a type and a list of values that
 * carry their input index. Both collections build on CollectionBase: OnInsert checks an item
 * before it enters the list, then OnInsertComplete writes it into the names Hashtable and raises
 * CollectionChange. Removal and clearing go through matching hooks, so the list and the names
 * table change together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using I4EditLib;
using Common;

namespace SQLEdit
{
    /// <summary>
    /// Ordered list of query parameters with a name lookup. When SequenceBase is true, duplicate
    /// names are allowed and the names table keeps the last one added.
    /// </summary>
    public class SqlInputParmaterCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Maps each Name to a parameter. A Hashtable indexer returns null for a missing key, and
        /// both the string indexer and OnInsert rely on that.
        /// </summary>
        System.Collections.Hashtable names;
        public event CollectionChangeEventHandler CollectionChange;
        /// <summary>
        /// Set only by the constructor, so the duplicate-name rule is fixed for the life of the
        /// collection.
        /// </summary>
        private bool SequenceBaseInput = false;
        /// <summary>
        /// A public field that defaults to OLEDB; the members below do not consult it.
        /// </summary>
        public Common.Define.DbServerType DbType = Common.Define.DbServerType.OLEDB;

        public SqlInputParmaterCollection(bool SequenceBase)
        {
            SequenceBaseInput = SequenceBase;
            this.names = new System.Collections.Hashtable();
        }
        public SqlInputParmater this[int index]
        {
            get
            {
                return this.List[index] as SqlInputParmater;
            }
        }

        /// <summary>
        /// Returns null for an unknown name. When duplicate names exist in sequence-based mode, it
        /// returns the instance that was added last.
        /// </summary>
        public SqlInputParmater this[string name]
        {
            get
            {
                return this.Names[name] as SqlInputParmater;
            }
        }

        /// <summary>
        /// For an unknown name, this[name] is null, and List.IndexOf(null) gives -1 because
        /// OnInsert never lets null into the list. When one instance sits at several positions,
        /// this returns the first one.
        /// </summary>
        public int IndexOf(string name)
        {
            return this.IndexOf(this[name]);
        }

        public int IndexOf(SqlInputParmater parmater)
        {
            return this.List.IndexOf(parmater);
        }

        /// <summary>
        /// In sequence-based mode, asking for an existing name appends that same instance again, so
        /// one object can appear at several positions in the list.
        /// </summary>
        public virtual SqlInputParmater Add(string name)
        {
            SqlInputParmater sql_input_parmater = null;
            // Outside sequence-based mode a new object is always built, so a name that already
            // exists makes the Add call below throw from OnInsert.
            if (SequenceBaseInput)
            {
                sql_input_parmater = this[name];
            }
            if (sql_input_parmater == null)
            {
                sql_input_parmater = new SqlInputParmater(name);
            }
            // Goes through List.Add so that the OnInsert and OnInsertComplete hooks run. For
            // example, in sequence-based mode Add("a") twice gives Count 2 with the same instance
            // at positions 0 and 1, and one Names entry.
            this.Add(sql_input_parmater);
            return sql_input_parmater;
        }

        public virtual void AddRange(SqlInputParmater[] sql_input_parmaters)
        {
            // Items are added one at a time, so if one is rejected, the items before it stay in
            // the collection.
            foreach (SqlInputParmater SqlInputParmaters in sql_input_parmaters)
                this.Add(SqlInputParmaters);
        }

        public virtual int Add(SqlInputParmater sql_input_parmater)
        {
            return this.List.Add(sql_input_parmater);
        }

        public virtual void Insert(int position, SqlInputParmater sql_input_parmater)
        {
            // The names table has no positions, so inserting only changes the list order and the
            // name entry.
            this.List.Insert(position, sql_input_parmater);
        }

        public virtual void Remove(SqlInputParmater sql_input_parmater)
        {
            // List.Remove takes out only the first position that holds this instance.
            this.List.Remove(sql_input_parmater);
        }
        public virtual void ClearValue()
        {
            // Empties each parameter's values but keeps the parameters and their names. An
            // instance that appears twice is cleared twice, which has no further effect.
            for (int index = 0; index < this.Count; index++)
            {
                SqlInputParmater sql_input_parmater = this.List[index] as SqlInputParmater;
                sql_input_parmater.Values.Clear();
            }
        }
        public System.Collections.Hashtable Names
        {
            get
            {
                return this.names;
            }
        }

        /// <summary>
        /// Rejects anything that is not a SqlInputParmater, including null. Names must be unique
        /// except in sequence-based mode.
        /// </summary>
        protected override void OnInsert(int position, Object item)
        {
            if (!(item is SqlInputParmater))
                throw new ArgumentException("SqlInputParmater can't be null");
            SqlInputParmater sql_input_parmater = item as SqlInputParmater;
            // A parameter built with the parameterless constructor has a null Name, and looking up
            // a null key in a Hashtable throws ArgumentNullException here.
            if (!SequenceBaseInput && (this.Names[sql_input_parmater.Name] != null))
                throw new ArgumentException("SqlInputParmater 'Name' should be unique");
        }

        protected override void OnInsertComplete(int position, object item)
        {
            SqlInputParmater sql_input_parmater = item as SqlInputParmater;
            // Plain assignment overwrites an existing key, where Hashtable.Add would throw. This
            // is how the last duplicate added wins.
            this.Names[sql_input_parmater.Name] = sql_input_parmater;
            // Listeners are notified only after the item is in both the list and the names table.
            this.OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, sql_input_parmater));
        }

        /// <summary>
        /// Clears the removed parameter's values and drops its name, even when the same instance or
        /// name still appears at another position in sequence-based mode.
        /// </summary>
        protected override void OnRemoveComplete(int position, object item)
        {
            SqlInputParmater sql_input_parmater = item as SqlInputParmater;
            sql_input_parmater.Values.Clear();
            // Example in sequence-based mode: with "a" at positions 0 and 1, removing one leaves
            // "a" at position 0, but this["a"] becomes null and IndexOf("a") becomes -1.
            this.Names.Remove(sql_input_parmater.Name);
            this.OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, sql_input_parmater));
        }

        /// <summary>
        /// Values are cleared before the base clear, while the items are still in the list; the
        /// names are cleared afterwards in OnClearComplete.
        /// </summary>
        protected override void OnClear()
        {
            for (int index = 0; index < this.Count; index++)
            {
                SqlInputParmater sql_input_parmater = this.List[index] as SqlInputParmater;
                sql_input_parmater.Values.Clear();
            }
            base.OnClear();
        }

        protected override void OnClearComplete()
        {
            // Clear raises no CollectionChange event, unlike add and remove.
            this.Names.Clear();
        }

        protected virtual void OnChanged(CollectionChangeEventArgs e)
        {
            // With no handlers attached, changes happen silently.
            if (this.CollectionChange != null)
                this.CollectionChange(this, e);
        }
    }

    /// <summary>
    /// A single named query parameter with its input type, editor type and an ordered list of
    /// values.
    /// </summary>
    public class SqlInputParmater
    {
        public InputType InputType { get; set; }
        public CellEditorType EditorType { get; set; }
        /// <summary>
        /// Both constructors assign this and the setter is private, so it is non-null after
        /// construction.
        /// </summary>
        public System.Collections.ObjectModel.Collection<SqlInputValue> Values { get; private set; }

        /// <summary>
        /// Leaves Name null, and a null Name cannot be added to either collection.
        /// </summary>
        public SqlInputParmater()
        {
            Values = new System.Collections.ObjectModel.Collection<SqlInputValue>();
        }

        public SqlInputParmater(string name)
        {
            Values = new System.Collections.ObjectModel.Collection<SqlInputValue>();
            this.Name = name;

        }

        /// <summary>
        /// InputIndex becomes the 1-based count after adding; for example, the third value added
        /// gets 3.
        /// </summary>
        public void AddValue(object value)
        {
            SqlInputValue v = new SqlInputValue();
            v.Value = value;
            Values.Add(v);
            v.InputIndex = Values.Count;
        }

        /// <summary>
        /// The caller supplies the index, and it is not checked against existing values.
        /// </summary>
        public void AddValue(int input_index, object value)
        {
            SqlInputValue v = new SqlInputValue();
            v.InputIndex = input_index;
            v.Value = value;
            Values.Add(v);
        }

        public void DeleteValue(int Index)
        {
            // Later values keep their InputIndex. Example: values 1,2,3, then deleting index 0
            // leaves 2,3, and a following AddValue(object) assigns 3 again, because Count is then
            // 3.
            Values.RemoveAt(Index);
        }

        public int ValueCount
        {
            get
            {
                return (Values == null) ? 0 : Values.Count;
            }
        }

        /// <summary>
        /// Set only in the constructor, so the key held in the names table stays in step with the
        /// object.
        /// </summary>
        public string Name { get; private set; }
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Maps Date to DateTime, LOB to byte[], Number to double, and anything else to string.
        /// GetInputType is the inverse of this mapping.
        /// </summary>
        public Type SystemDataType
        {
            get
            {
                if (this.InputType == InputType.Date) return typeof(DateTime);
                else if (this.InputType == InputType.LOB) return typeof(byte[]);
                else if (this.InputType == InputType.Number) return typeof(double);
                else return typeof(string);

            }
        }

        /// <summary>
        /// Only exactly double counts as Number. int, decimal and similar types map to String.
        /// </summary>
        public static InputType GetInputType(System.Type type)
        {
            // type must not be null, because Equals is called on it. Matching is exact, so derived
            // or nullable types fall through to String.
            if (type.Equals(typeof(double))) return InputType.Number;
            else if (type.Equals(typeof(DateTime))) return InputType.Date;
            else if (type.Equals(typeof(byte[]))) return InputType.LOB;
            else return InputType.String;

        }

        /// <summary>
        /// The same mapping as SystemDataType, but usable without an instance. Example:
        /// GetSystemDataType(GetInputType(typeof(int))) returns string, not int.
        /// </summary>
        public static System.Type GetSystemDataType(InputType type)
        {
            if (type == InputType.Date) return typeof(DateTime);
            else if (type == InputType.LOB) return typeof(byte[]);
            else if (type == InputType.Number) return typeof(double);
            else return typeof(string);

        }
    }

    /// <summary>
    /// Pairs a value with the input index set by SqlInputParmater.AddValue.
    /// </summary>
    public class SqlInputValue
    {
        public object Value { get; set; }
        public int InputIndex { get; set; }

        /// <summary>
        /// Throws when Value is null.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }

        public SqlInputValue() { }
    }

    /// <summary>
    /// Name-unique store of past parameter values. Unlike the input collection, duplicate names are
    /// always rejected.
    /// </summary>
    [Serializable]
    public class SqlInputParmaterHistoryCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Same role as in the input collection: Name to entry, with a null result for a missing
        /// key.
        /// </summary>
        System.Collections.Hashtable names;
        public event CollectionChangeEventHandler CollectionChange;

        public SqlInputParmaterHistoryCollection()
        {
            this.names = new System.Collections.Hashtable();
        }
        public SqlInputParmaterHistory this[int index]
        {
            get
            {
                return this.List[index] as SqlInputParmaterHistory;
            }
        }

        public SqlInputParmaterHistory this[string name]
        {
            get
            {
                return this.Names[name] as SqlInputParmaterHistory;
            }
        }

        public int IndexOf(string name)
        {
            return this.IndexOf(this[name]);
        }

        public int IndexOf(SqlInputParmaterHistory parmater)
        {
            return this.List.IndexOf(parmater);
        }

        public virtual SqlInputParmaterHistory Add(string name)
        {
            // The new entry starts with an empty Values list. An existing name makes the Add below
            // throw from OnInsert.
            SqlInputParmaterHistory sql_input_parmater = new SqlInputParmaterHistory(name);
            this.Add(sql_input_parmater);
            return sql_input_parmater;
        }

        public virtual void AddRange(SqlInputParmaterHistory[] sql_input_parmaters)
        {
            foreach (SqlInputParmaterHistory SqlInputParmaters in sql_input_parmaters)
                this.Add(SqlInputParmaters);
        }

        public virtual int Add(SqlInputParmaterHistory sql_input_parmater)
        {
            return this.List.Add(sql_input_parmater);
        }

        public virtual void Insert(int position, SqlInputParmaterHistory sql_input_parmater)
        {
            this.List.Insert(position, sql_input_parmater);
        }

        public virtual void Remove(SqlInputParmaterHistory sql_input_parmater)
        {
            this.List.Remove(sql_input_parmater);
        }

        public System.Collections.Hashtable Names
        {
            get
            {
                return this.names;
            }
        }

        protected override void OnInsert(int position, Object item)
        {
            if (!(item is SqlInputParmaterHistory))
                throw new ArgumentException("SqlInputParmaterHistory can't be null");
            SqlInputParmaterHistory sql_input_parmater = item as SqlInputParmaterHistory;
            // A null Name, left by the parameterless history constructor, throws
            // ArgumentNullException from the Hashtable lookup.
            if ((this.Names[sql_input_parmater.Name] != null))
                throw new ArgumentException("SqlInputParmaterHistory 'Name' should be unique");
        }

        protected override void OnInsertComplete(int position, object item)
        {
            SqlInputParmaterHistory sql_input_parmater = item as SqlInputParmaterHistory;
            // Runs after OnInsert has confirmed the name is absent, so this always adds a new key.
            this.Names[sql_input_parmater.Name] = sql_input_parmater;
            this.OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Add, sql_input_parmater));
        }

        /// <summary>
        /// Removing or clearing entries does not clear their value lists.
        /// </summary>
        protected override void OnRemoveComplete(int position, object item)
        {
            SqlInputParmaterHistory sql_input_parmater = item as SqlInputParmaterHistory;
            // The entry's values stay with the removed object, so a caller holding it still sees
            // them.
            this.Names.Remove(sql_input_parmater.Name);
            this.OnChanged(new CollectionChangeEventArgs(CollectionChangeAction.Remove, sql_input_parmater));
        }

        protected override void OnClearComplete()
        {
            this.Names.Clear();
        }

        protected virtual void OnChanged(CollectionChangeEventArgs e)
        {
            if (this.CollectionChange != null)
                this.CollectionChange(this, e);
        }
        /// <summary>
        /// Static, so one value is shared by all instances and can be read without one.
        /// </summary>
        public static string FileName = "SqlInputHistory";
    }
}
