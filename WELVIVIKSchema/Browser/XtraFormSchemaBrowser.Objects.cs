/*
 * Loads lists of Oracle schema objects into DevExpress grids, one grid per object kind, by calling
 * Connection.GetSchema with a collection name and a single restriction set to OwnerName. Each
 * loader uses its layout group's Tag as a one-entry cache: the Tag holds the owner name last
 * loaded, so a repeat call for the same owner returns at once and a different owner triggers a new
 * query. A loader that fails shows the error in a message box and returns false rather than
 * throwing. The same partial form also shows the source text of the focused view, draws the
 * current user's row in red in the users grid, and closes and disposes the connection when the
 * form closes.
 */
namespace WELVIVIKSchema.Browser
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;

    using Devart.Data.Oracle;

    /// <summary>
    /// Provides a Form for Oracle Schema Browsing.
    /// </summary>
    public partial class XtraFormSchemaBrowser : XtraForm
    {
        /// <summary>
        /// Runs when the focus moves in the views grid and copies the focused row's Text column
        /// into the text editor, so the editor always matches the selected view.
        /// </summary>
        private void gridViewViews_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow row = gridViewViews.GetFocusedDataRow();
            // With no focused row, as when the grid is empty, the editor is cleared instead of
            // keeping the previous view's text. The as-cast gives null when the column holds
            // DBNull.
            if (row == null)
                xtraUserControlCherryEditViewText.Text = String.Empty;
            else
                xtraUserControlCherryEditViewText.Text = row["Text"] as String;
        }
        /// <summary>
        /// Show the Synonyms gird.
        /// </summary>
        /// <returns></returns>
        private Boolean GetSynonyms()
        {
            // The whole load sits in one try block, so an error in the query, the merge or the
            // grid setup all end in the same message box and a false result.
            try
            {
                // The Tag is the cache key. Example: after owner HR is loaded the Tag is HR, so a
                // second call while OwnerName is still HR returns true without a query. Once
                // OwnerName becomes SCOTT, the comparison fails and the list is reloaded.
                if (layoutControlGroupSynonyms.Tag != null
                    && layoutControlGroupSynonyms.Tag.Equals(this.OwnerName))
                    return true;

                // A restriction array with one element filters only the first restriction of the
                // collection, which here is the owner. Any later restrictions are left open.
                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Synonyms", restrictions);

                // When the checkbox is ticked, a second query fetches the synonyms owned by PUBLIC
                // and adds them to the owner's own list.
                if (checkEditIncludePublic.Checked)
                {
                    String[] restrictions2 = new String[] { "PUBLIC" };
                    DataTable table2 = Connection.GetSchema("Synonyms", restrictions2);
                    // DataTable.Merge adds the rows of the PUBLIC result into the first table, so
                    // one table with both sets is bound to the grid.
                    table.Merge(table2);
                }

                gridControlSynonyms.DataSource = table;
                gridViewSynonyms.BestFitColumns();
                // The Tag is written last, only after the grid is bound. A query that throws
                // therefore leaves the old marker in place, and the next call tries the load
                // again.
                layoutControlGroupSynonyms.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                // The form is passed as the owner of the message box and its caption as the title.
                // A false return tells the caller that the grid was not refreshed.
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Reloads the List of Synonyms, including or excluding those with Owner="PUBLIC".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkEditIncludePublic_CheckedChanged(object sender, EventArgs e)
        {
            // The cache key is only the owner name, not the checkbox state. Without clearing the
            // Tag, GetSynonyms would return early and keep showing the list from before the
            // checkbox changed.
            layoutControlGroupSynonyms.Tag = null;
            this.GetSynonyms();
        }
        /// <summary>
        /// Show the Sequences grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetSequences()
        {
            // Same cached pattern as the synonyms loader, applied to the Sequences collection, but
            // without a second PUBLIC query.
            try
            {
                if (layoutControlGroupSequences.Tag != null
                    && layoutControlGroupSequences.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Sequences", restrictions);
                gridControlSequences.DataSource = table;
                // Every row was filtered to OwnerName, so the Schema column would repeat one
                // value. Hiding it before BestFitColumns leaves that width out of the layout.
                gridViewSequences.Columns["Schema"].Visible = false;
                // BestFitColumns sizes each column to the loaded content, so it must run after the
                // DataSource is set.
                gridViewSequences.BestFitColumns();
                layoutControlGroupSequences.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Packages grid
        /// </summary>
        /// <returns></returns>
        private Boolean GetPackages()
        {
            // Loads the Packages collection for OwnerName with the same Tag cache and error
            // handling.
            try
            {
                if (layoutControlGroupPackages.Tag != null
                    && layoutControlGroupPackages.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Packages", restrictions);
                gridControlPackages.DataSource = table;
                // As with sequences, the Schema column is hidden because the restriction makes it
                // the same on every row.
                gridViewPackages.Columns["Schema"].Visible = false;
                gridViewPackages.BestFitColumns();
                layoutControlGroupPackages.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Package Bodies grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetPackageBodies()
        {
            // Loads the PackageBodies collection, which is cached in its own layout group's Tag
            // separately from the package specifications.
            try
            {
                if (layoutControlGroupPackageBodies.Tag != null
                    && layoutControlGroupPackageBodies.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("PackageBodies", restrictions);
                gridControlPackageBodies.DataSource = table;
                gridViewPackageBodies.Columns["Schema"].Visible = false;
                gridViewPackageBodies.BestFitColumns();
                layoutControlGroupPackageBodies.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Functions grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetFunctions()
        {
            // Loads the Functions collection for OwnerName, hides its Schema column and caches by
            // owner.
            try
            {
                if (layoutControlGroupFunctions.Tag != null
                    && layoutControlGroupFunctions.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Functions", restrictions);
                gridControlFunctions.DataSource = table;
                gridViewFunctions.Columns["Schema"].Visible = false;
                gridViewFunctions.BestFitColumns();
                layoutControlGroupFunctions.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Procedures grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetProcedures()
        {
            // Loads the Procedures collection in the same way as functions, with its own Tag
            // cache.
            try
            {
                if (layoutControlGroupProcedures.Tag != null
                    && layoutControlGroupProcedures.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Procedures", restrictions);
                gridControlProcedures.DataSource = table;
                gridViewProcedures.Columns["Schema"].Visible = false;
                gridViewProcedures.BestFitColumns();
                layoutControlGroupProcedures.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Arguments grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetArguments()
        {
            // Loads the Arguments collection, restricted by owner only, so it lists arguments for
            // all of that owner's routines at once.
            try
            {
                if (layoutControlGroupArguments.Tag != null
                    && layoutControlGroupArguments.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Arguments", restrictions);
                gridControlArguments.DataSource = table;
                gridViewArguments.Columns["Schema"].Visible = false;
                gridViewArguments.BestFitColumns();
                layoutControlGroupArguments.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Triggers grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetTriggers()
        {
            // Loads the Triggers collection for OwnerName with the Schema column hidden.
            try
            {
                if (layoutControlGroupTriggers.Tag != null
                    && layoutControlGroupTriggers.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Triggers", restrictions);
                gridControlTriggers.DataSource = table;
                gridViewTriggers.Columns["Schema"].Visible = false;
                gridViewTriggers.BestFitColumns();
                layoutControlGroupTriggers.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Clusters grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetClusters()
        {
            // Loads the Clusters collection for OwnerName with the Schema column hidden.
            try
            {
                if (layoutControlGroupClusters.Tag != null
                    && layoutControlGroupClusters.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Clusters", restrictions);
                gridControlClusters.DataSource = table;
                gridViewClusters.Columns["Schema"].Visible = false;
                gridViewClusters.BestFitColumns();
                layoutControlGroupClusters.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Queues grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetQueues()
        {
            // Loads the Queues collection. Unlike the loaders above, this one leaves every
            // returned column visible.
            try
            {
                if (layoutControlGroupQueues.Tag != null
                    && layoutControlGroupQueues.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("Queues", restrictions);
                gridControlQueues.DataSource = table;
                gridViewQueues.BestFitColumns();
                layoutControlGroupQueues.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Queue Publishers grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetQueuePublishers()
        {
            // Loads the QueuePublishers collection by owner. All columns stay visible and the
            // result is cached in its own group's Tag.
            try
            {
                if (layoutControlGroupQueuePublishers.Tag != null
                    && layoutControlGroupQueuePublishers.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("QueuePublishers", restrictions);
                gridControlQueuePublishers.DataSource = table;
                gridViewQueuePublishers.BestFitColumns();
                layoutControlGroupQueuePublishers.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Queue Tables grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetQueueTables()
        {
            // Loads the QueueTables collection by owner, with no columns hidden.
            try
            {
                if (layoutControlGroupQueueTables.Tag != null
                    && layoutControlGroupQueueTables.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("QueueTables", restrictions);
                gridControlQueueTables.DataSource = table;
                gridViewQueueTables.BestFitColumns();
                layoutControlGroupQueueTables.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Show the Queue Subscribers grid.
        /// </summary>
        /// <returns></returns>
        private Boolean GetQueueSubscribers()
        {
            // Loads the QueueSubscribers collection by owner, with no columns hidden, using the
            // same cache and error path as the other loaders.
            try
            {
                if (layoutControlGroupQueueSubscribers.Tag != null
                    && layoutControlGroupQueueSubscribers.Tag.Equals(this.OwnerName))
                    return true;

                String[] restrictions = new String[] { this.OwnerName };
                DataTable table = Connection.GetSchema("QueueSubscribers", restrictions);
                gridControlQueueSubscribers.DataSource = table;
                gridViewQueueSubscribers.BestFitColumns();
                layoutControlGroupQueueSubscribers.Tag = this.OwnerName;
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        } 

        private void XtraFormSchemaBrowser_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Close is called only when the connection is open, and Dispose is then called in
            // every case. Setting the field to null afterwards means the form keeps no reference
            // to the disposed connection.
            if (Connection.State == ConnectionState.Open)
                Connection.Close();
            Connection.Dispose();
            Connection = null;
        }

        /// <summary>
        /// Colours the user name of the current login red in the users grid while cells are drawn.
        /// </summary>
        private void gridViewUsers_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles belong to rows that are not data rows, such as group rows, so
            // there is no DataRow to read and they are drawn normally.
            if (e.RowHandle < 0)
                return;

            DataRow row = gridViewUsers.GetDataRow(e.RowHandle);
            if (row == null)
                return;

            // The as-cast yields null for DBNull. The string == comparison is ordinal and
            // case-sensitive, so UserId scott does not match a Name of SCOTT.
            String userName = row["Name"] as String;
            if (UserId == userName)
                e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not from a
            // finalizer. The base class then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
