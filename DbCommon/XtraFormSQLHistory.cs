/*
 * Dialog that lists the shared SQL history table in a grouped grid, filters it by command text,
 * and passes a chosen row's CommandText to SetSQLText subscribers. Enter in the grid, a
 * double-click on a row cell and Apply all go through SetSQLHistoryText with the "Append new tab"
 * state. When that returns true the dialog closes with OK. The Preview checkbox toggles the grid's
 * preview line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DbCommon
{
    public partial class XtraFormSQLHistory : DevExpress.XtraEditors.XtraForm
    {
        public delegate void SetSQLTextEventHandler(bool newtab, string SQLText);
        public event SetSQLTextEventHandler SetSQLText;

        public XtraFormSQLHistory()
        {
            InitializeComponent();

            // The grid is bound to the static table itself, so every instance of this dialog shows
            // the same rows.
            this.gridControlHistory.DataSource = SQLHistory.SQLHistoryDataTable;
            // Syncs the checkbox with the designer setting; if this raises CheckedChanged, it only
            // writes the same value back.
            this.checkEditPreview.Checked = this.gridViewHistory.OptionsView.ShowPreview;
        }

        /// <summary>
        /// Returns false for negative handles, which this grouped view uses for group rows, or when
        /// no data row exists. It returns true even with no subscriber, so callers still close the
        /// dialog.
        /// </summary>
        private bool SetSQLHistoryText(bool newtab, int RowHandle)
        {
            if (RowHandle < 0) return false;

            DataRow row = this.gridViewHistory.GetDataRow(RowHandle);
            if (row == null) return false;

            if (this.SetSQLText != null) this.SetSQLText(newtab, row["CommandText"] as string);
            return true;
        }

        private void checkEditPreview_CheckedChanged(object sender, EventArgs e)
        {
            this.gridViewHistory.OptionsView.ShowPreview = this.checkEditPreview.Checked;
        }

        private void simpleButtonFilter_Click(object sender, EventArgs e)
        {
            // Empty text returns early, so the last filter stays applied.
            if (this.textEditFilter.Text == null || this.textEditFilter.Text == string.Empty) return;

            // Single quotes are doubled for the criteria string, e.g. it's becomes [CommandText]
            // LIKE '%it''s%'.
            this.gridViewHistory.Columns["CommandText"].FilterInfo = new ColumnFilterInfo(String.Format("[CommandText] LIKE '%{0}%'", this.textEditFilter.Text.Replace("'", "''")));
        }

        private void textEditFilter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Control && !e.Alt && !e.Shift)
            {
                this.simpleButtonFilter_Click(sender, null);
            }
        }

        private void gridViewHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Control && !e.Alt && !e.Shift)
            {
                if (this.gridViewHistory.FocusedRowHandle < 0) return;

                if (this.SetSQLHistoryText(this.checkEditNewTab.Checked, this.gridViewHistory.FocusedRowHandle))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void gridControlHistory_DoubleClick(object sender, EventArgs e)
        {
            // Only mouse-raised double-clicks carry a location; others are ignored.
            MouseEventArgs m = e as MouseEventArgs;
            if (m == null) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = this.gridViewHistory.CalcHitInfo(m.Location);
            // Clicks on group rows, headers or empty space do nothing.
            if (!hInfo.InRowCell || hInfo.RowHandle < 0) return;

            if (this.SetSQLHistoryText(this.checkEditNewTab.Checked, hInfo.RowHandle))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (this.gridViewHistory.FocusedRowHandle < 0) return;

            if (this.SetSQLHistoryText(this.checkEditNewTab.Checked, this.gridViewHistory.FocusedRowHandle))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }

}
