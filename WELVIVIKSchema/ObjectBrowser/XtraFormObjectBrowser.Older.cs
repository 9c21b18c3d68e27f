// The older handlers of XtraFormObjectBrowser, moved unchanged out of XtraFormObjectBrowser.Designer.cs;
// not built: XtraFormObjectBrowser.cs and XtraFormObjectBrowser.Handlers.cs hold the handlers that are built.
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;

using Devart.Data.Oracle;

using Common;

namespace WELVIVIKSchema.ObjectBrowser
{
    public partial class XtraFormObjectBrowser : XtraForm
    {
        /// <summary>
        /// All nine views get the default look. Only five of them also get the read-only and
        /// odd/even formatting rules.
        /// </summary>
        private void SetGridDefaultLookAndFeel()
        {
            setGridViewDefaultLookAndFeel(gridViewColumn);
            setGridViewDefaultLookAndFeel(gridViewTables);
            setGridViewDefaultLookAndFeel(gridViewIndex);
            setGridViewDefaultLookAndFeel(gridViewIndexColumn);
            setGridViewDefaultLookAndFeel(gridViewConstraints);
            setGridViewDefaultLookAndFeel(gridViewDbLinks);
            setGridViewDefaultLookAndFeel(gridViewDataPreview);
            setGridViewDefaultLookAndFeel(gridViewViewDataPreView);
            setGridViewDefaultLookAndFeel(gridViewPartitions);

            setReadOnlyConditionFormatRule(gridViewColumn);
            setReadOnlyConditionFormatRule(gridViewTables);
            setReadOnlyConditionFormatRule(gridViewDataPreview);
            setReadOnlyConditionFormatRule(gridViewViewDataPreView);
            setReadOnlyConditionFormatRule(gridViewPartitions);

            SetOddEvenConditionFormatRule(gridViewColumn);
            SetOddEvenConditionFormatRule(gridViewTables);
            SetOddEvenConditionFormatRule(gridViewDataPreview);
            SetOddEvenConditionFormatRule(gridViewViewDataPreView);
            SetOddEvenConditionFormatRule(gridViewPartitions);
        }

        #region Event Methods

        /// <summary>
        /// Hides OK and Cancel, styles the grids, then puts every table into load mode. Any
        /// exception is reported rather than letting the form fail to open.
        /// </summary>
        private void XtraFormObjectBrowser_Load(object sender, EventArgs e)
        {
            try
            {
                // With these buttons hidden, the dialog is closed with OK by a double-click and
                // otherwise through buttonClose.
                this.buttonOK.Visible = this.buttonCancel.Visible = false;

                this.SetGridDefaultLookAndFeel();


                // BeginLoadData turns off notifications, index upkeep and constraint checks while
                // rows are filled. Every table started here is ended in FormClosing, so the two
                // lists must stay in step.
                this.dataSetObjects.DataTableUsers.BeginLoadData();
                this.dataSetObjects.DataTableTables.BeginLoadData();
                this.dataSetObjects.DataTableColumns.BeginLoadData();
                this.dataSetObjects.DataTableDbLinks.BeginLoadData();
                this.dataSetObjects.DataTableIndexs.BeginLoadData();
                this.dataSetObjects.DataTableIndexColumns.BeginLoadData();
                this.dataSetObjects.DataTableViews.BeginLoadData();

                this.dataSetObjects.DataTableConstranints.BeginLoadData();
                this.dataSetObjects.DataTableConsColumns.BeginLoadData();
                this.dataSetObjects.DataTablePartitions.BeginLoadData();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        private void XtraFormObjectBrowser_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the load mode begun in Load. Constraints are checked again here, so a load that
            // broke them fails at close time.
            this.dataSetObjects.DataTableUsers.EndLoadData();
            this.dataSetObjects.DataTableTables.EndLoadData();
            this.dataSetObjects.DataTableColumns.EndLoadData();
            this.dataSetObjects.DataTableDbLinks.EndLoadData();
            this.dataSetObjects.DataTableIndexs.EndLoadData();
            this.dataSetObjects.DataTableIndexColumns.EndLoadData();
            this.dataSetObjects.DataTableViews.EndLoadData();

            this.dataSetObjects.DataTableConstranints.EndLoadData();
            this.dataSetObjects.DataTableConsColumns.EndLoadData();
            this.dataSetObjects.DataTablePartitions.EndLoadData();
        }

        /// <summary>
        /// Entering the list box re-runs the owner filter. This way the grids match the current
        /// user even when the selection itself has not changed.
        /// </summary>
        private void listBoxControlUser_Enter(object sender, EventArgs e)
        {
            this.listBoxControlUser_SelectedValueChanged(listBoxControlUser, new EventArgs());
        }

        /// <summary>
        /// Filters tables, DB links, views and sequences down to the selected user's objects. With
        /// no selection the filters are removed, so every owner's objects show.
        /// </summary>
        private void listBoxControlUser_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (listBoxControlUser.SelectedValue != null)
                {
                    DataSetObjects.DataTableUsersRow drV = ((DataRowView)(dataTableUsersBindingSource.Current)).Row as DataSetObjects.DataTableUsersRow;

                    if (drV != null)
                    {
                        // Uses DataView row-filter syntax. For example, USERNAME SCOTT gives
                        // "OWNER = 'SCOTT'".
                        string filter = string.Format("OWNER = '{0}'", drV.USERNAME);

                        this.dataTableTablesBindingSource.Filter = filter;
                        this.dataTableDbLinksBindingSource.Filter = filter;
                        this.dataTableViewsBindingSource.Filter = filter;
                        this.dataTableSequncesBindingSource.Filter = filter;
                    }
                }
                else
                {
                    this.dataTableTablesBindingSource.RemoveFilter();
                    this.dataTableDbLinksBindingSource.RemoveFilter();
                    this.dataTableViewsBindingSource.RemoveFilter();
                    this.dataTableSequncesBindingSource.RemoveFilter();
                }
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        }

        /// <summary>
        /// Only closes with OK when a user row is current. Double-clicking an empty list does
        /// nothing.
        /// </summary>
        private void listBoxControlUser_DoubleClick(object sender, EventArgs e)
        {
            if (dataTableUsersBindingSource.Current != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The tab decides which binding source must have a current row. If it has none, nothing is
        /// saved and the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            switch (this.tabbedControlGroupObjects.SelectedTabPageIndex)
            {
                case 0:
                    if (this.dataTableTablesBindingSource.Current != null)
                    {
                        this.Save();

                        this.DialogResult = DialogResult.OK;
                    }
                    break;

                case 1:
                    if (this.dataTableDbLinksBindingSource.Current != null)
                    {
                        this.Save();

                        this.DialogResult = DialogResult.OK;
                    }
                    break;

                case 2:
                    if (this.dataTableViewsBindingSource.Current != null)
                    {
                        this.Save();

                        this.DialogResult = DialogResult.OK;
                    }
                    break;

                case 3:
                    if (this.dataTableSequncesBindingSource.Current != null)
                    {
                        this.Save();

                        this.DialogResult = DialogResult.OK;
                    }
                    break;

                // Tabs with no case here never produce an OK result from this button.
                default:
                    break;
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Receiving focus re-applies the user filter, the same as entering the user list.
        /// </summary>
        private void gridViewObjects_GotFocus(object sender, EventArgs e)
        {
            this.listBoxControlUser_SelectedValueChanged(listBoxControlUser, new EventArgs());
        }

        /// <summary>
        /// Points the column, index, constraint and partition sources at the focused table. If no
        /// table is current, the detail tabs are disabled instead.
        /// </summary>
        private void gridViewTables_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (dataTableTablesBindingSource.Current != null)
            {
                DataSetObjects.DataTableTablesRow drV = ((System.Data.DataRowView)(dataTableTablesBindingSource.Current)).Row as DataSetObjects.DataTableTablesRow;

                if (drV != null)
                {
                    this.tabbedControlGroupTableDetail.EnableTabs = true;

                    // A row with an empty name enables the tabs but leaves the previous table's
                    // filters in place.
                    if (drV.TABLE_NAME != string.Empty)
                    {
                        string filter = String.Format("(OWNER = '{0}') AND (TABLE_NAME = '{1}')", drV.OWNER, drV.TABLE_NAME);

                        this.dataTableColumnsBindingSource.Filter = filter;
                        this.dataTableIndexsBindingSource.Filter = filter;
                        this.dataTableConstranintsBindingSource.Filter = filter;
                        this.dataTablePartitionsBindingSource.Filter = filter;
                    }
                }
            }
            else
            {
                this.tabbedControlGroupTableDetail.EnableTabs = false;
            }
        }

        private void gridViewTables_RowCountChanged(object sender, EventArgs e)
        {
            this.DisplayNavigatorButtons(gridViewTables.RowCount);
        }

        #region gridViewColumn

        /// <summary>
        /// Data preview follows the table of the focused column row.
        /// </summary>
        private void gridViewColumn_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (dataTableColumnsBindingSource.Current != null)
            {
                DataSetObjects.DataTableColumnsRow drV = ((System.Data.DataRowView)(dataTableColumnsBindingSource.Current)).Row as DataSetObjects.DataTableColumnsRow;

                if (drV != null)
                {
                    string filter = String.Format("(OWNER = '{0}') AND (TABLE_NAME = '{1}')", drV.OWNER, drV.TABLE_NAME);
                    this.dataTableDataPreviewBindingSource.Filter = filter;
                }
            }
        }

        /// <summary>
        /// Only a double-click on a row or cell accepts. Clicks on headers or empty space are
        /// ignored.
        /// </summary>
        private void gridViewColumn_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridControlColumn.PointToClient(Control.MousePosition);

            GridHitInfo info = gridViewColumn.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion gridViewColumn

        #region gridViewIndex 
        private void gridViewIndex_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (dataTableIndexsBindingSource.Current != null)
            {
                DataSetObjects.DataTableIndexsRow drV = ((System.Data.DataRowView)(dataTableIndexsBindingSource.Current)).Row as DataSetObjects.DataTableIndexsRow;

                if (drV != null)
                {
                    // Index-column rows are matched through INDEX_OWNER, which holds the owner of
                    // the index row.
                    string filter = String.Format("(INDEX_OWNER = '{0}') AND (INDEX_NAME = '{1}')", drV.OWNER, drV.INDEX_NAME);
                    this.dataTableIndexColumnsBindingSource.Filter = filter;
                }
            }
        }

        private void gridViewIndex_RowCountChanged(object sender, EventArgs e)
        {
            this.DisplayNavigatorButtons(gridViewIndex.RowCount);
        }

        private void gridViewIndex_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridControlIndex.PointToClient(Control.MousePosition);

            GridHitInfo info = gridViewIndex.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion gridViewIndex

        #region gridViewIndexColumn
        private void gridViewIndexColumn_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (dataTableIndexColumnsBindingSource.Current != null)
            {
                DataSetObjects.DataTableIndexColumnsRow drV = ((System.Data.DataRowView)(dataTableIndexColumnsBindingSource.Current)).Row as DataSetObjects.DataTableIndexColumnsRow;

                if (drV != null)
                {
                    // Index-column rows carry TABLE_OWNER, and that value is matched against the
                    // preview's OWNER.
                    string filter = String.Format("(OWNER = '{0}') AND (TABLE_NAME = '{1}')", drV.TABLE_OWNER, drV.TABLE_NAME);
                    this.dataTableDataPreviewBindingSource.Filter = filter;
                }
            }
        }

        private void gridViewIndexColumn_DoubleClick(object sender, EventArgs e)
        {
            Point pt = gridControlIndexColumn.PointToClient(Control.MousePosition);

            GridHitInfo info = gridViewIndexColumn.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                this.DialogResult = DialogResult.OK;
            }

        }

        /// <summary>
        /// Refreshes the column list from the index grid's focused row whenever the column grid
        /// gains focus. The same handle is passed as both the previous and the new row.
        /// </summary>
        private void gridViewIndexColumn_GotFocus(object sender, EventArgs e)
        {
            this.gridViewIndex_FocusedRowChanged(this.gridControlIndexColumn, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridViewIndex.FocusedRowHandle, gridViewIndex.FocusedRowHandle));
        }
        #endregion gridViewIndexColumn

        #region gridViewConstraints

        private void gridViewConstraints_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (dataTableConstranintsBindingSource.Current != null)
            {
                DataSetObjects.DataTableConstranintsRow drV = ((System.Data.DataRowView)(dataTableConstranintsBindingSource.Current)).Row as DataSetObjects.DataTableConstranintsRow;
                if (drV != null)
                {
                    // The constraint name is included so that only that constraint's columns are
                    // listed.
                    string filter = String.Format("(OWNER = '{0}') AND (TABLE_NAME = '{1}') AND CONSTRAINT_NAME = '{2}'", drV.OWNER, drV.TABLE_NAME, drV.CONSTRAINT_NAME);
                    this.dataTableConsColumnsBindingSource.Filter = filter;
                }
            }
        }
        #endregion gridViewConstraints

        #region gridViewDataPreview

        #endregion gridViewDataPreview

        #region gridViewViewDataPreView
        /// <summary>
        /// Shared by the object grids. Any double-click, even on a header, sets OK.
        /// </summary>
        private void gridViewObjects_DoubleClick(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        #endregion gridViewViewDataPreView

        /// <summary>
        /// A view's preview rows are keyed by TABLE_NAME, which is matched to VIEW_NAME. If the
        /// current item is not a view row, the preview filter is cleared and the detail tabs are
        /// disabled.
        /// </summary>
        private void listBoxControlViewName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dataTableViewsBindingSource.Current != null)
            {
                DataSetObjects.DataTableViewsRow drV = ((System.Data.DataRowView)(dataTableViewsBindingSource.Current)).Row as DataSetObjects.DataTableViewsRow;

                if (drV != null)
                {
                    string filter = String.Format("(OWNER = '{0}') AND (TABLE_NAME = '{1}')", drV.OWNER, drV.VIEW_NAME);
                    this.dataTableViewsDataPreviewBindingSource.Filter = filter;

                    this.tabbedControlGroupTableDetail.EnableTabs = true;
                }
                else
                {
                    this.dataTableViewsDataPreviewBindingSource.RemoveFilter();
                    this.tabbedControlGroupTableDetail.EnableTabs = false;
                }
            }
        }

        #region gridViewPartitions

        #endregion gridViewPartitions

        #endregion Event Methods

        /// <summary>
        /// A detail tab page does not refresh its filter when it is shown. Selecting a page re-runs
        /// its parent grid's focused-row logic. Pages 2 and 4 have no refresh and keep whatever
        /// filter they already had.
        /// </summary>
        private void tabbedControlGroupTableDetail_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            switch (tabbedControlGroupTableDetail.SelectedTabPageIndex)
            {
                case 0:
                    this.gridViewColumn_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridViewColumn.FocusedRowHandle, gridViewColumn.FocusedRowHandle));
                    break;

                case 1:
                    this.gridViewIndex_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridViewIndex.FocusedRowHandle, gridViewIndex.FocusedRowHandle));
                    break;

                case 3:
                    this.gridViewConstraints_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(gridViewConstraints.FocusedRowHandle, gridViewConstraints.FocusedRowHandle));                    
                    
                    break;

                default:
                    break;
            }
        }

        private void gridViewSynonyms_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
    }
}
