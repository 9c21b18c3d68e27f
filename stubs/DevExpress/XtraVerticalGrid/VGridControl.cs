// Stand-in for DevExpress XtraVerticalGrid: VGridControl, a grid with a row per field and a column per record.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>How records are laid out: one at a time or side by side.</summary>
    public enum LayoutViewStyle { BandsView, SingleRecordView, MultiRecordView }

    /// <summary>The part of a vertical grid under a point.</summary>
    public enum HitInfoTypeEnum { None, HeaderCell, ValueCell, Empty }

    /// <summary>What lies under a point of a vertical grid.</summary>
    public class VGridHitInfo
    {
        internal VGridHitInfo(HitInfoTypeEnum type, BaseRow row, int recordIndex)
        {
            HitInfoType = type;
            Row = row;
            RecordIndex = recordIndex;
        }

        public HitInfoTypeEnum HitInfoType { get; private set; }

        public BaseRow Row { get; private set; }

        public int RecordIndex { get; private set; }
    }

    public class VGridOptionsBehavior
    {
        public VGridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }
    }

    /// <summary>
    /// Shows the records of DataSource with a row per field (made from the fields when the grid
    /// has no rows) and a value column per record (only FocusedRecord in SingleRecordView). A click
    /// on a value cell focuses its row and opens the row's editor; the value is written back to
    /// the record.
    /// </summary>
    public class VGridControl : Control, ISupportInitialize
    {
        private const int HeaderWidth = 130;
        private const int RecordWidth = 160;
        private object dataSource;
        private IList list;
        private BaseRow focusedRow;
        private int focusedRecord;
        private BaseEdit activeEditor;
        private BaseRow editRow;
        private int editRecord;
        private bool editCancelled;
        private int topRow;

        public VGridControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Rows = new VGridRows(this);
            OptionsBehavior = new VGridOptionsBehavior();
            LayoutStyle = LayoutViewStyle.BandsView;
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;

        public VGridRows Rows { get; private set; }

        public VGridOptionsBehavior OptionsBehavior { get; private set; }

        public LayoutViewStyle LayoutStyle { get; set; }

        /// <summary>The cell of a multi-editor row being edited; rows here have one cell.</summary>
        public int FocusedRecordCellIndex { get { return 0; } set { } }

        public int FocusedRecord
        {
            get { return focusedRecord; }
            set { CloseEditor(); focusedRecord = Math.Max(0, Math.Min(value, RecordCount - 1)); Invalidate(); }
        }

        public int RecordCount { get { return list == null ? 0 : list.Count; } }

        /// <summary>A DataTable, DataView, BindingSource or other list of records.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                CloseEditor();
                IBindingList old = list as IBindingList;
                if (old != null) old.ListChanged -= List_ListChanged;
                dataSource = value;
                list = value == null ? null : ListBindingHelper.GetList(value) as IList;
                IBindingList bl = list as IBindingList;
                if (bl != null) bl.ListChanged += List_ListChanged;
                if (list != null && Rows.Count == 0)
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list))
                    {
                        EditorRow row = new EditorRow(pd.Name);
                        row.Name = "row" + pd.Name;
                        Rows.Add(row);
                    }
                focusedRecord = 0;
                if (focusedRow == null && Rows.Count > 0) FocusedRow = Rows[0];
                Invalidate();
            }
        }

        public BaseRow FocusedRow
        {
            get { return focusedRow; }
            set
            {
                if (focusedRow == value) return;
                CloseEditor();
                BaseRow old = focusedRow;
                focusedRow = value;
                MakeRowVisible(value);
                Invalidate();
                if (FocusedRowChanged != null) FocusedRowChanged(this, new FocusedRowChangedEventArgs(value, old));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public object GetCellValue(BaseRow row, int recordIndex)
        {
            if (row == null || list == null || recordIndex < 0 || recordIndex >= list.Count) return null;
            PropertyDescriptor pd = GetProperty(row.Properties.FieldName);
            return pd == null ? null : pd.GetValue(list[recordIndex]);
        }

        /// <summary>Writes a value into a record's field, converted to the field's type.</summary>
        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            if (row == null || list == null || recordIndex < 0 || recordIndex >= list.Count) return;
            PropertyDescriptor pd = GetProperty(row.Properties.FieldName);
            if (pd == null || pd.IsReadOnly) return;
            if (value == null || (value is string && ((string)value).Length == 0 && pd.PropertyType != typeof(string))) value = DBNull.Value;
            else if (!(value is DBNull))
            {
                Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (t != typeof(object) && !t.IsInstanceOfType(value)) value = Convert.ChangeType(value, t);
            }
            pd.SetValue(list[recordIndex], value);
            // An editor open on the cell shows the new value, so that closing it keeps it.
            if (activeEditor != null && editRow == row && editRecord == recordIndex) activeEditor.EditValue = value;
            DataRowView drv = list[recordIndex] as DataRowView;
            if (drv != null) drv.EndEdit();
            Invalidate();
        }

        /// <summary>What lies under a point in client coordinates.</summary>
        public VGridHitInfo CalcHitInfo(Point pt)
        {
            int i = pt.Y / RowHeight + topRow;
            List<BaseRow> shown = ShownRows();
            if (pt.Y < 0 || i < 0 || i >= shown.Count) return new VGridHitInfo(HitInfoTypeEnum.Empty, null, -1);
            if (pt.X < HeaderWidth) return new VGridHitInfo(HitInfoTypeEnum.HeaderCell, shown[i], -1);
            int[] records = ShownRecords();
            int c = (pt.X - HeaderWidth) / CellWidth;
            if (c >= records.Length) return new VGridHitInfo(HitInfoTypeEnum.Empty, shown[i], -1);
            return new VGridHitInfo(HitInfoTypeEnum.ValueCell, shown[i], records[c]);
        }

        internal PropertyDescriptor GetProperty(string fieldName)
        {
            if (list == null || string.IsNullOrEmpty(fieldName)) return null;
            return ListBindingHelper.GetListItemProperties(list).Find(fieldName, true);
        }

        internal void OnRowsChanged()
        {
            if (focusedRow != null && Rows.IndexOf(focusedRow) < 0) { CloseEditor(); focusedRow = null; }
            topRow = 0;
            Invalidate();
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (focusedRecord >= RecordCount) focusedRecord = Math.Max(0, RecordCount - 1);
            Invalidate();
        }

        #region Layout and painting

        private int RowHeight { get { return Math.Max(19, Font.Height + 5); } }

        private int CellWidth
        {
            get
            {
                int[] records = ShownRecords();
                return LayoutStyle == LayoutViewStyle.SingleRecordView || records.Length <= 1
                    ? Math.Max(RecordWidth, ClientSize.Width - HeaderWidth) : RecordWidth;
            }
        }

        private List<BaseRow> ShownRows()
        {
            List<BaseRow> shown = new List<BaseRow>();
            foreach (BaseRow r in Rows)
                if (r.Visible) shown.Add(r);
            return shown;
        }

        private int[] ShownRecords()
        {
            if (RecordCount == 0) return new int[0];
            if (LayoutStyle == LayoutViewStyle.SingleRecordView) return new[] { focusedRecord };
            int[] all = new int[RecordCount];
            for (int i = 0; i < all.Length; i++) all[i] = i;
            return all;
        }

        private void MakeRowVisible(BaseRow row)
        {
            int i = ShownRows().IndexOf(row);
            if (i < 0) return;
            int fit = Math.Max(1, ClientSize.Height / RowHeight);
            if (i < topRow) topRow = i;
            else if (i >= topRow + fit) topRow = i - fit + 1;
        }

        private string GetDisplayText(BaseRow row, object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (!string.IsNullOrEmpty(row.Properties.Format.FormatString)) return row.Properties.Format.GetDisplayText(value);
            if (row.Properties.RowEdit != null) return row.Properties.RowEdit.GetDisplayText(value);
            return Convert.ToString(value);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            List<BaseRow> shown = ShownRows();
            int[] records = ShownRecords();
            int rh = RowHeight, cw = CellWidth;
            for (int i = topRow; i < shown.Count; i++)
            {
                int y = (i - topRow) * rh;
                if (y > ClientSize.Height) break;
                BaseRow row = shown[i];
                bool focused = row == focusedRow;
                Rectangle header = new Rectangle(0, y, HeaderWidth, rh);
                g.FillRectangle(focused ? SystemBrushes.Highlight : SystemBrushes.Control, header);
                TextRenderer.DrawText(g, row.Properties.Caption, Font, new Rectangle(header.X + 4, y, header.Width - 6, rh),
                    focused ? SystemColors.HighlightText : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                g.DrawRectangle(SystemPens.ControlDark, header.X, header.Y, header.Width - 1, header.Height - 1);
                for (int c = 0; c < records.Length; c++)
                {
                    Rectangle cell = new Rectangle(HeaderWidth + c * cw, y, cw, rh);
                    if (cell.X > ClientSize.Width) break;
                    object value = GetCellValue(row, records[c]);
                    AppearanceObject app = new AppearanceObject();
                    app.Font = Font;
                    app.ForeColor = ForeColor;
                    app.BackColor = focused && records[c] == focusedRecord ? SystemColors.GradientInactiveCaption : BackColor;
                    CustomDrawRowValueCellEventArgs ce = new CustomDrawRowValueCellEventArgs(row, records[c], value == null ? DBNull.Value : value, GetDisplayText(row, value), app);
                    if (CustomDrawRowValueCell != null) CustomDrawRowValueCell(this, ce);
                    if (!ce.Handled)
                    {
                        using (SolidBrush b = new SolidBrush(app.BackColor)) g.FillRectangle(b, cell);
                        TextRenderer.DrawText(g, ce.CellText, app.Font, new Rectangle(cell.X + 3, y, cell.Width - 5, rh), app.ForeColor,
                            TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                    }
                    g.DrawRectangle(SystemPens.ControlLight, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                }
            }
        }

        #endregion

        #region Mouse, keys and editing

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            VGridHitInfo hit = CalcHitInfo(e.Location);
            if (hit.Row == null) return;
            FocusedRow = hit.Row;
            if (hit.HitInfoType == HitInfoTypeEnum.ValueCell)
            {
                focusedRecord = hit.RecordIndex;
                if (e.Button == MouseButtons.Left) ShowEditor();
            }
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            CloseEditor();
            topRow = Math.Max(0, Math.Min(topRow - Math.Sign(e.Delta), ShownRows().Count - 1));
            Invalidate();
            base.OnMouseWheel(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Enter: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            List<BaseRow> shown = ShownRows();
            int i = shown.IndexOf(focusedRow);
            switch (e.KeyCode)
            {
                case Keys.Up: if (i > 0) FocusedRow = shown[i - 1]; e.Handled = true; break;
                case Keys.Down: if (i < shown.Count - 1) FocusedRow = shown[i + 1]; e.Handled = true; break;
                case Keys.Left: FocusedRecord = focusedRecord - 1; e.Handled = true; break;
                case Keys.Right: FocusedRecord = focusedRecord + 1; e.Handled = true; break;
                case Keys.Enter: case Keys.F2: ShowEditor(); e.Handled = true; break;
            }
        }

        /// <summary>Opens the focused row's editor on the focused record.</summary>
        public void ShowEditor()
        {
            CloseEditor();
            if (focusedRow == null || !OptionsBehavior.Editable || focusedRow.Properties.ReadOnly) return;
            if (focusedRecord < 0 || focusedRecord >= RecordCount) return;
            int i = ShownRows().IndexOf(focusedRow);
            int c = Array.IndexOf(ShownRecords(), focusedRecord);
            if (i < topRow || c < 0) return;
            RepositoryItem item = focusedRow.Properties.RowEdit ?? new RepositoryItemTextEdit();
            if (item.ReadOnly) return;
            editRow = focusedRow;
            editRecord = focusedRecord;
            editCancelled = false;
            activeEditor = item.CreateEditor();
            activeEditor.EditValue = GetCellValue(editRow, editRecord);
            activeEditor.Bounds = new Rectangle(HeaderWidth + c * CellWidth, (i - topRow) * RowHeight, CellWidth, RowHeight);
            activeEditor.KeyDown += Editor_KeyDown;
            activeEditor.Leave += Editor_Leave;
            Controls.Add(activeEditor);
            activeEditor.Focus();
        }

        /// <summary>Closes the open editor, writing its value into the record.</summary>
        public void CloseEditor()
        {
            BaseEdit editor = activeEditor;
            if (editor == null) return;
            activeEditor = null;
            if (!editCancelled)
            {
                try { SetCellValue(editRow, editRecord, editor.EditValue); }
                catch (Exception) { /* a value the field cannot hold leaves the cell as it was */ }
            }
            editor.KeyDown -= Editor_KeyDown;
            editor.Leave -= Editor_Leave;
            bool hadFocus = editor.ContainsFocus;
            Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus) Focus();
            Invalidate();
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { CloseEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape) { editCancelled = true; CloseEditor(); e.Handled = true; }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            CloseEditor();
        }

        #endregion
    }
}
