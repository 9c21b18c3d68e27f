// Stand-in for DevExpress XtraVerticalGrid.Events: the focused row and custom draw events of a vertical grid.
using System;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>The row that got the focus and the one that had it.</summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(BaseRow row, BaseRow oldRow)
        {
            Row = row;
            OldRow = oldRow;
        }

        public BaseRow Row { get; private set; }

        public BaseRow OldRow { get; private set; }
    }

    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);

    /// <summary>A value cell about to be drawn; the handler may change CellText or Appearance.</summary>
    public class CustomDrawRowValueCellEventArgs : EventArgs
    {
        public CustomDrawRowValueCellEventArgs(BaseRow row, int recordIndex, object cellValue, string cellText, AppearanceObject appearance)
        {
            Row = row;
            RecordIndex = recordIndex;
            CellValue = cellValue;
            CellText = cellText;
            Appearance = appearance;
        }

        public BaseRow Row { get; private set; }

        public int RecordIndex { get; private set; }

        public object CellValue { get; private set; }

        public string CellText { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public bool Handled { get; set; }
    }
}
