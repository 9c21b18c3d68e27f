using System;

namespace SQLEdit
{
    /// <summary>
    /// The cell editors of the input-parameter and result grids. The values index
    /// imageListEditor of XtraUserControlSQLInput, so the order must match it.
    /// </summary>
    [Serializable]
    public enum CellEditorType
    {
        None, Memo, Calc, Spin, DateTime, Date, Time, Text, Picture, File
    }
}
