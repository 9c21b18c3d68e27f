/*
 * Dialog that lists the visible columns of a result grid's focused view, filtered by the text in
 * the search box, and moves focus to the chosen column. Typing reloads the list, and the arrow
 * keys in the search box cycle the selection. Enter, OK or a double-click jump to the selected
 * column and close the form. The focused view is read again on each load and on each jump.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DbCommon
{
    public partial class XtraFormGridFindColumn : XtraForm
    {
        XtraUserControlGridResult GridResult;
        public XtraFormGridFindColumn(XtraUserControlGridResult _GridResult)
        {
            InitializeComponent();

            this.GridResult = _GridResult;
        }

        ~XtraFormGridFindColumn()
        {
            this.GridResult = null;
        }

        private void XtraFormGridFindColumn_Load(object sender, EventArgs e)
        {
            LoadItem();
        }

        private void LoadItem()
        {
            String gFilterColumn;

            // The upper-cased filter is compared with the upper-cased caption and field name, so
            // the match ignores case.
            gFilterColumn = ((String)this.buttonEditSearch.EditValue).ToUpper();

            this.listBoxControlColumnList.Items.Clear();
            DevExpress.XtraGrid.Views.Grid.GridView tmpView = (DevExpress.XtraGrid.Views.Grid.GridView)this.GridResult.gridControlResult.FocusedView;
            foreach (GridColumn tmpColumn in tmpView.Columns)
            {
                String tmpCaption, tmpFieldName;

                // Columns with a negative VisibleIndex are skipped, so only shown columns can be
                // picked.
                if (tmpColumn.VisibleIndex < 0)
                    continue;

                FindColumn tmpFindColumn = new FindColumn(tmpColumn);
                tmpCaption = tmpFindColumn.GridColumn.Caption.ToUpper();
                tmpFieldName = tmpFindColumn.GridColumn.FieldName.ToUpper();

                // An empty filter lists every shown column. Otherwise a substring hit in either
                // the caption or the field name is enough, e.g. "AM" matches field "NAME".
                if (gFilterColumn != "")
                {
                    if (tmpCaption.IndexOf(gFilterColumn) >= 0 || tmpFieldName.IndexOf(gFilterColumn) >= 0)
                    {
                        this.listBoxControlColumnList.Items.Add(tmpFindColumn);

                    }

                }
                else
                {
                    this.listBoxControlColumnList.Items.Add(tmpFindColumn);
                }


            }

        }

        private void buttonEditSearch_EditValueChanged(object sender, EventArgs e)
        {
            this.LoadItem();
        }

        private void listBoxControlColumnList_DoubleClick(object sender, EventArgs e)
        {
            this.GotoColumn();
        }

        private void GotoColumn()
        {
            // Does nothing and leaves the form open when no item is selected.
            if (this.listBoxControlColumnList.SelectedIndex < 0)
            {
                return;
            }

            FindColumn tmpFindColumn = (FindColumn)this.listBoxControlColumnList.SelectedItem;

            DevExpress.XtraGrid.Views.Grid.GridView tmpView = (DevExpress.XtraGrid.Views.Grid.GridView)this.GridResult.gridControlResult.FocusedView;

            tmpView.FocusedColumn = tmpFindColumn.GridColumn;
            tmpView.ClearSelection();
            // With no focused row (a negative handle), the cell in row 0 of the chosen column is
            // selected instead.
            if (tmpView.FocusedRowHandle < 0)
                tmpView.SelectCell(0, tmpFindColumn.GridColumn);
            else
                tmpView.SelectCell(tmpView.FocusedRowHandle, tmpFindColumn.GridColumn);

            this.Close();

        }

        private void XtraFormGridFindColumn_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with no modifier keys jumps to the column and Escape closes the form.
            // KeyPreview lets the form see these keys before its child controls do.
            if (!e.Alt && !e.Control && !e.Shift && e.KeyData == Keys.Return)
                this.GotoColumn();
            else if (e.KeyData == Keys.Escape)
                this.Close();
        }

        private void buttonEditSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down wrap around. Up from index 0 goes to the last item and Down from the
            // last goes to 0, so with 5 items Down from 4 gives 0.
            if (!e.Alt && !e.Control && !e.Shift && e.KeyData == Keys.Up)
            {
                if (this.listBoxControlColumnList.ItemCount > 0)
                {
                    if (this.listBoxControlColumnList.SelectedIndex != 0)
                        this.listBoxControlColumnList.SelectedIndex--;
                    else
                        this.listBoxControlColumnList.SelectedIndex = this.listBoxControlColumnList.ItemCount - 1;
                }
            }
            else if (!e.Alt && !e.Control && !e.Shift && e.KeyData == Keys.Down)
            {
                if (this.listBoxControlColumnList.ItemCount > 0)
                {
                    if (this.listBoxControlColumnList.ItemCount - 1 != this.listBoxControlColumnList.SelectedIndex)
                        this.listBoxControlColumnList.SelectedIndex++;
                    else
                        this.listBoxControlColumnList.SelectedIndex = 0;
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.GotoColumn();
        }

    }
}
