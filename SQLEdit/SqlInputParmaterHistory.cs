/*
 * Remembers one named SQL input parameter's input kind, editor kind and last value, and maps that
 * input kind to the .NET type used for the value.
 */
using System;

namespace SQLEdit
{
    [Serializable]
    public class SqlInputParmaterHistory
    {
        public InputType InputType { get; set; }
        public CellEditorType EditorType { get; set; }
        public object Value { get; set; }

        /// <summary>
        /// Set only by the constructor, so the name stays fixed once created.
        /// </summary>
        public string Name { get; private set; }

        public SqlInputParmaterHistory(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Text displays of this object show the parameter name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public Type SystemDataType
        {
            get 
            {
                // Any input kind other than Date, LOB or Number falls back to string.
                switch (this.InputType)
                {
                    case SQLEdit.InputType.Date:                        
                        return typeof(DateTime);
                    case SQLEdit.InputType.LOB:
                        return typeof(byte[]);
                    case SQLEdit.InputType.Number:
                        return typeof(double);
                    default:
                        return typeof(string);
                }                
            }
        }
    }
}
