/*
 * Wraps a grid column so that a list box shows it by text: the field name alone, or the field name
 * followed by the caption in brackets.
 */
using System;
using DevExpress.XtraGrid.Columns;

namespace DbCommon
{
    public class FindColumn
    {
        public GridColumn GridColumn;

        public FindColumn(GridColumn _GridColumn)
        {
            this.GridColumn = _GridColumn;
        }

        public override string ToString()
        {
            // Compares without case, so field "Qty" with caption "QTY" shows "Qty", while caption
            // "Amount" shows "Qty [Amount]".
            if (String.IsNullOrEmpty(this.GridColumn.Caption) || this.GridColumn.Caption.ToUpper() == this.GridColumn.FieldName.ToUpper())
                return this.GridColumn.FieldName;
            else
                return string.Format("{0} [{1}]", this.GridColumn.FieldName, this.GridColumn.Caption);
        }
    }
}
