using System;

namespace SQLEdit
{
    /// <summary>
    /// The data type of a bind variable in the input-parameter dialog. The dialog finds it by
    /// name through Type.GetType("SQLEdit.InputType") and offers the names in this order.
    /// </summary>
    [Serializable]
    public enum InputType
    {
        String, Number, Date, LOB, Object, TimeStamp, Bool, Integer
    }
}
