/*
 * Event handlers for a form that browses Oracle schema objects and can act as a picker for a user,
 * table, index or column. Grid and list focus changes and double-clicks all feed SetSelectObject,
 * which reads the control in lastFocusedObject. When accepting, it raises SelectedColumn and
 * SelectedTable and then closes the form with OK. Other handlers load up to 100 preview rows of a
 * table or view, load a constraint's columns, and filter the user list. Closing and disposing
 * release the preview tables, and release oracleConnection only when mustbe_close is set.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Devart.Data.Oracle;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

#endregion

namespace WELVIVIKSchema.ObjectBrowser
{
	/// <summary>
	/// Db객체 트리
	/// </summary>
	public partial class XtraFormObjectBrowser : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Labels the object focused in lastFocusedObject, and when select is true tries to accept
		/// it; must lets the update run even while IsLoading. Checks run in order owner, table,
		/// then column (column only if allowSelectColumn). For example, a double-click on user
		/// SCOTT fills owner but leaves table_name empty, so the "Table" message appears and a user
		/// alone is never accepted.
		/// </summary>
		private void SetSelectObject(bool select, bool must)
		{
			if (!IsSelectMode) return;
			if (IsLoading && !must) return;
            string owner = string.Empty;
            string type = string.Empty;
            string table_name = string.Empty;
            string column_name = string.Empty;

			bool hasselect = false;

			// With no focused control recorded, the label is left as it was.
			if (lastFocusedObject == null) return;
			if (lastFocusedObject.Equals(listBoxControlUser))
			{
                System.Data.DataRow dataRow = (listBoxControlUser.SelectedItem as DataRowView)?.Row;
                if (dataRow != null)
                {
                    hasselect = true;
					labelControlSelect.Text = dataRow["USERNAME"] as string;
                    owner = dataRow["USERNAME"] as string;
                }
                else labelControlSelect.Text = "None";
			}
			else if (lastFocusedObject.Equals(gridViewTables))
			{
				DataRow dataRow = gridViewTables.GetFocusedDataRow() as DataRow;
				if (dataRow != null)
				{
					hasselect = true;
					labelControlSelect.Text = string.Format("{0}.{1}", dataRow["OWNER"], dataRow["TABLE_NAME"]);
					owner = dataRow["OWNER"].ToString();
					type = "TABLE";
					table_name = dataRow["TABLE_NAME"].ToString();
				}
				else labelControlSelect.Text = "None";
			}
			else if (lastFocusedObject.Equals(gridViewIndex))
			{
				// For an index, table_name carries the index name and type is "INDEX".
				DataRow dataRow = gridViewIndex.GetFocusedDataRow() as DataRow;
				if (dataRow != null)
				{
					hasselect = true;
					labelControlSelect.Text = string.Format("{0}.{1}", dataRow["OWNER"], dataRow["INDEX_NAME"]);
					owner = dataRow["OWNER"].ToString();
					type = "INDEX";
					table_name = dataRow["INDEX_NAME"].ToString();
				}
				else labelControlSelect.Text = "None";
			}
			else if (lastFocusedObject.Equals(gridViewIndexColumn))
			{
				DataRow dataRow = gridViewIndexColumn.GetFocusedDataRow() as DataRow;
				if (dataRow != null)
				{
					hasselect = true;
					// TABLE_OWNER may be DBNull in these rows, so OWNER stands in for it.
					owner = (dataRow["TABLE_OWNER"] == DBNull.Value ? dataRow["OWNER"] : dataRow["TABLE_OWNER"]).ToString();
					type = "TABLE";
					table_name = dataRow["TABLE_NAME"].ToString();
					column_name = dataRow["COLUMN_NAME"].ToString();
					labelControlSelect.Text = string.Format("{0}.{1}.{2}", owner, dataRow["TABLE_NAME"], dataRow["COLUMN_NAME"]);
				}
				else labelControlSelect.Text = "None";
			}
			else if (lastFocusedObject.Equals(gridViewColumn))
			{
				DataRow dataRow = gridViewColumn.GetFocusedDataRow() as DataRow;
				if (dataRow != null)
				{
					hasselect = true;
					owner = dataRow["TABLE_OWNER"].ToString();
					type = "TABLE";
					table_name = dataRow["TABLE_NAME"].ToString();
					column_name = dataRow["NAME"].ToString();
					labelControlSelect.Text = string.Format("{0}.{1}.{2}", dataRow["TABLE_OWNER"], dataRow["TABLE_NAME"], dataRow["NAME"]);
				}
				else labelControlSelect.Text = "None";
			}
			else
			{
				labelControlSelect.Text = "None";
			}

			// A focused control without a row only shows "None"; no message appears and the form
			// stays open.
			if (select && hasselect)
			{
				if (owner == string.Empty)
				{
					XtraMessageBox.Show(this, "User를 선택하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				else if (table_name == string.Empty)
				{
					XtraMessageBox.Show(this, "Table을 선택하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				else if (allowSelectColumn && column_name == string.Empty)
				{
					XtraMessageBox.Show(this, "Column을 선택하세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				else
				{
					// Both events fire if each has subscribers; SelectedTable receives the column
					// table as the dataset holds it now.
					if (SelectedColumn != null) SelectedColumn(owner, type, table_name, column_name);
                    if (SelectedTable != null) SelectedTable(owner, type, table_name, dataSetObjects.DataTableColumns);

					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

		private void gridViewIndexColumn_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			SetSelectObject();
		}

		private void gridViewColumn_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			SetSelectObject();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			SetSelectObject(true);
		}

		private void gridViewObjects_DoubleClick(object sender, EventArgs e)
		{
			SetSelectObject(true);
		}

		private void listBoxControlUser_DoubleClick(object sender, EventArgs e)
		{
			SetSelectObject(true);
		}

		private void gridViewIndex_DoubleClick(object sender, EventArgs e)
		{
			SetSelectObject(true);
		}

		private void gridViewIndexColumn_DoubleClick(object sender, EventArgs e)
		{
			SetSelectObject(true);
		}

		private void gridViewColumn_DoubleClick(object sender, EventArgs e)
		{
			SetSelectObject(true);
		}

		/// <summary>
		/// Wraps a name in double quotes and doubles any embedded quote, so My"Tab becomes
		/// "My""Tab" and the name cannot break out of the SQL text.
		/// </summary>
		private static string QuoteIdentifier(object value)
		{
			return "\"" + Convert.ToString(value).Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// 테이블에 대한 샘플 데이타를 가져온다.
		/// </summary>
		/// <returns>성공여부</returns>
		private bool GetPreviewData()
		{
			// Reads the tables grid directly, whatever control last had focus.
			DataRow dataRow = gridViewTables.GetFocusedDataRow() as DataRow;
			if (dataRow == null) return false;

			// Unbinding and clearing the grid columns lets the rebind in finally build columns for
			// the new table's shape.
			gridControlDataPreview.DataSource = null;
			gridViewDataPreview.Columns.Clear();

			DataPreviewDataTable.BeginLoadData();
			DataPreviewDataTable.Rows.Clear();
			DataPreviewDataTable.Columns.Clear();
			try
			{
				// ROWNUM <= 100 caps the preview at 100 rows.
				using (OracleDataAdapter oracleDataAdapter = new OracleDataAdapter(string.Format("SELECT * FROM {0}.{1} WHERE ROWNUM <= 100"
					, QuoteIdentifier(dataRow["OWNER"]), QuoteIdentifier(dataRow["TABLE_NAME"]))
					, oracleConnection))
					oracleDataAdapter.Fill(DataPreviewDataTable);

				return true;
			}
			catch
			{
				// Any failure yields false, but finally still rebinds, so the grid shows whatever
				// was filled, which may be nothing.
				return false;
			}
			finally
			{
				DataPreviewDataTable.EndLoadData();
				gridControlDataPreview.DataSource = DataPreviewDataTable;
				gridViewDataPreview.BestFitColumns();
			}
		}

		private void listBoxControlViewName_SelectedIndexChanged(object sender, EventArgs e)
		{
			GetViewPreviewData();
		}

		/// <summary>
		/// 뷰에 대한 샘플 데이타를 가져온다.
		/// </summary>
		/// <returns>성공여부</returns>
		private bool GetViewPreviewData()
		{
			// Same flow as GetPreviewData, using the OWNER and VIEW_NAME of the selected view
			// item.
			object obj = listBoxControlViewName.GetItem(listBoxControlViewName.SelectedIndex);

			DataRowView dataRowView = obj as DataRowView;

			if (dataRowView == null) return false;

			gridControlViewDataPreView.DataSource = null;
			gridViewViewDataPreView.Columns.Clear();

			ViewDataPreviewDataTable.BeginLoadData();
			ViewDataPreviewDataTable.Rows.Clear();
			ViewDataPreviewDataTable.Columns.Clear();
			try
			{
				using (OracleDataAdapter oracleDataAdapter = new OracleDataAdapter(
					string.Format("SELECT * FROM {0}.{1} WHERE ROWNUM <= 100", QuoteIdentifier(dataRowView["OWNER"]), QuoteIdentifier(dataRowView["VIEW_NAME"])), oracleConnection))
					oracleDataAdapter.Fill(ViewDataPreviewDataTable);

				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				ViewDataPreviewDataTable.EndLoadData();
				gridControlViewDataPreView.DataSource = ViewDataPreviewDataTable;
				gridViewViewDataPreView.BestFitColumns();
			}
		}


		private void gridViewConstraints_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Loads the columns of the focused constraint into DataTableConsColumns; a failure
			// leaves the schema helper's error text in the status bar.
			DataRow dataRow = gridViewConstraints.GetFocusedDataRow() as DataRow;
			if (dataRow == null) return;

			StatusText("Ready");

			if (!oracleSchema.GetConsColumns2DataTable(oracleConnection,
				dataRow["OWNER"].ToString(),
				dataRow["TABLE_NAME"].ToString(),
				dataRow["CONSTRAINT_NAME"].ToString(),
				dataSetObjects.DataTableConsColumns))
				StatusText(oracleSchema.ErrorMessage);
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void XtraFormObjectBrowser_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Clearing the events drops every subscriber, so no caller is invoked after the form
            // closes.
            SelectedColumn = null;
            SelectedTable = null;

			if (oracleSchema != null)
				oracleSchema = null;

			// The connection is closed and disposed only when mustbe_close marks it as the form's
			// own; an error from Close is ignored and Dispose still runs.
			if (mustbe_close && oracleConnection != null)
			{
				if (oracleConnection.State == ConnectionState.Open)
				{
					try
					{
                        oracleConnection.Close();
					}
					catch
					{
					}
				}
				oracleConnection.Dispose();
				oracleConnection = null;
			}

			// The preview tables are disposed and set to null here, so Dispose later skips them.
			if (DataPreviewDataTable != null)
			{
				DataPreviewDataTable.Dispose();
				DataPreviewDataTable = null;
			}

			if (ViewDataPreviewDataTable != null)
			{
				ViewDataPreviewDataTable.Dispose();
				ViewDataPreviewDataTable = null;
			}
		}

		/// <summary>
		/// Doubles single quotes so the text stays inside a filter string literal, and treats null
		/// as empty: O'B becomes O''B.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			return (value ?? string.Empty).Replace("'", "''");
		}

		private void buttonEditFilter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Prefix match on user names: "SC" gives USERNAME LIKE 'SC%', and empty text gives
			// LIKE '%'.
			dataTableUsersBindingSource.Filter = string.Format("USERNAME LIKE '{0}%'", EscapeFilterValue(buttonEditFilter.Text));
		}

		private void buttonEditFilter_EditValueChanged(object sender, EventArgs e)
		{
			// The same filter is reapplied on every edit, so the list narrows as the user types.
			dataTableUsersBindingSource.Filter = string.Format("USERNAME LIKE '{0}%'", EscapeFilterValue(buttonEditFilter.Text));
		}

		private void tabbedControlGroupObjects_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
		{
			// Changing the object tab reloads the objects for the current user.
			getObjects();
		}

		private void tabbedControlGroupTableDetail_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
		{
			// Changing the table-detail tab reloads the details for that page.
			getTableObjects();
		}

		private void listBoxControlUser_SelectedValueChanged(object sender, EventArgs e)
		{
			// Choosing another user reloads the object lists.
			getObjects();
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit Dispose; the cleanup below runs
			// in either case.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			// Dispose also releases the preview tables, and the connection when mustbe_close says
			// it is the form's own; each field is set to null so that a second pass skips the work
			// already done.
			if (oracleSchema != null)
			{
				oracleSchema.Dispose();
				oracleSchema = null;
			}

			if (mustbe_close && oracleConnection != null)
			{
				if (oracleConnection.State == ConnectionState.Open)
				{
					oracleConnection.Close();
				}
				oracleConnection.Dispose();
				oracleConnection = null;
			}

			if (DataPreviewDataTable != null)
			{
				DataPreviewDataTable.Dispose();
				DataPreviewDataTable = null;
			}

			if (ViewDataPreviewDataTable != null)
			{
				ViewDataPreviewDataTable.Dispose();
				ViewDataPreviewDataTable = null;
			}

			// The base form is disposed last, after the fields this form owns have been released.
			base.Dispose(disposing);
		}
	}
}
