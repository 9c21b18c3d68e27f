/*
 * Keeps, for one named input parameter, its InputType and a list of previously entered values,
 * each wrapped in SqlInputValueHistory. Both classes are Serializable, so the history can be
 * stored with the rest of the serialized data.
 */
using System;
using System.Collections.Generic;

namespace SQLEdit
{
    [Serializable]
    public class SqlInputParmaterHistory
    {
        public InputType InputType { get; set; }
        private string name;
        public string Name { get { return name; } private set { name = value; } }
        public List<SqlInputValueHistory> Values { get; set; }
        /// <summary>
        /// Returns 0 when Values is null, as it is after the parameterless constructor.
        /// </summary>
        public int ValueCount
        {
            get
            {
                return (Values == null) ? 0 : Values.Count;
            }
        }
        public SqlInputParmaterHistory() { }

        public SqlInputParmaterHistory(string name)
        {
            this.Name = name;
            Values = new List<SqlInputValueHistory>();
        }

        public void AddValue(object value)
        {
            SqlInputValueHistory v = new SqlInputValueHistory();
            v.Value = value;
            Values.Add(v);
        }

        /// <summary>
        /// RemoveAt throws ArgumentOutOfRangeException when index is negative or not less than
        /// ValueCount.
        /// </summary>
        public void DeleteValue(int index)
        {
            Values.RemoveAt(index);
        }
    }

    /// <summary>
    /// This type is Serializable, as it sits in the Values list of a
    /// Serializable class.
    /// </summary>
    [Serializable]
    public class SqlInputValueHistory
    {
        public object Value { get; set; }
        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
