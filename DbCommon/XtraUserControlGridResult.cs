/*
 * A WinForms user control that shows a query result in a DevExpress grid, with a toolbar that
 * displays the SQL text, the run time and a result message. SetExecuteSQL binds the "MasterTable"
 * view of a DataSet through bindingSourceResult and turns edit mode off. AddData later merges
 * further fetched rows into the same table. UnlinkDataset detaches the grid and saves the scroll
 * position, which the next SetExecuteSQL restores. Calls made off the UI thread are re-sent
 * through Invoke. EditMode switches navigator buttons, toolbar items and read-only flags together,
 * and find/replace works cell by cell on the focused view.
 */
namespace DbCommon {
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml.Schema;

	using Devart.Common;
	using Devart.Data.SqlTypes;
	using Devart.Data.Oracle;

	using DevExpress.Data;
	using DevExpress.Data.Mask;
	using DevExpress.Utils;
	using DevExpress.Utils.Drawing;
	using DevExpress.Utils.Menu;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Design;
	using DevExpress.XtraGrid.Menu;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Base.ViewInfo;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;

	public partial class XtraUserControlGridResult : DevExpress.XtraEditors.XtraUserControl {

		/// <summary>
		/// Set by SetExecuteSQL and handed to SetUserCustomColumnDisplay when columns are laid out.
		/// </summary>
		private MasterDetailSQL				masterDetailSQL;
		private DevExpress.XtraBars.BarManager barManagerGrid;
		private DevExpress.XtraBars.Bar barGridMenu;
		private DevExpress.XtraBars.BarStaticItem barStaticItemRunTime;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarEditItem barEditItemSQL;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEditSQL;
		private System.Windows.Forms.ImageList imageListColumnPopupMenu;
		private DevExpress.Utils.ImageCollection imageCollectionColumn;
		private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
		private DevExpress.XtraBars.BarSubItem barSubItemExport;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExportHtml;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExportXML;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExportXLS;
		private DevExpress.XtraBars.BarButtonItem barButtonItemExportTXT;
		private DevExpress.XtraBars.BarEditItem barEditItemProgress;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarProgress;
		private DevExpress.XtraBars.BarStaticItem barStaticItemResult;
		private DevExpress.XtraBars.BarButtonItem barButtonItemBestFit;
		private DevExpress.Utils.ImageCollection imageCollectionProgress;
		private DevExpress.XtraBars.BarButtonItem barButtonItemNextData;
		private DevExpress.XtraBars.BarButtonItem barButtonItemGetAll;
		private DevExpress.XtraBars.BarButtonItem barButtonItemAcceptChanges;
		private DevExpress.XtraBars.BarButtonItem barButtonItemRejectChanges;
		private DevExpress.XtraBars.BarButtonItem barButtonItemSetNULL;
		protected internal ImageCollection imageCollectionRowIndicator;
		private BindingSource bindingSourceResult;
		private DevExpress.XtraBars.BarCheckItem barCheckItemAutoWidth;
		private ToolTipController toolTipController;

		private DevExpress.XtraBars.BarCheckItem barCheckItemViewRowNumber;

		private DevExpress.XtraBars.PopupMenu popupMenuRowIndicator;

		private BarButtonItem barButtonItemCopyInsertCommand;
		private BarButtonItem barButtonItemCopyUpdateCommand;
		private BarButtonItem barButtonItemCopyDeleteCommand;
		private BarButtonItem barButtonItemInsetRow;
		private BarButtonItem barButtonItemDeleteRow;
		private BarButtonItem barButtonItemCloneRow;
		private BarButtonItem barButtonItemGotoRow;
		private BarButtonItem barButtonItemAppendRow;
		private PopupMenu popupMenuEmptyRow;
		public GridControl gridControlResult;
		public GridView gridViewMain;
		private RepositoryItemPictureEdit repositoryItemPictureEdit;
		private RepositoryItemMemoEdit repositoryItemMemoEdit;
		private RepositoryItemCalcEdit repositoryItemCalcEdit;
		private RepositoryItemDateEdit repositoryItemDateEdit;
		private RepositoryItemSpinEdit repositoryItemSpinEdit;
		private RepositoryItemTimeEdit repositoryItemTimeEdit;
		private RepositoryItemButtonEdit repositoryItemButtonEditViewBlobToText;
		private RepositoryItemButtonEdit repositoryItemButtonEditDateTime;
		private BarButtonItem barButtonItemCopySelectCommand;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Held true while SetExecuteSQL or AddData rebuilds or merges data, and reset to false
		/// when each of them ends.
		/// </summary>
		private bool IsLoading = false;
		public GridFindReplaceOptions FindReplaceOptions = new GridFindReplaceOptions();
		/// <summary>
		/// Saved by UnlinkDataset before the grid is detached and restored by SetExecuteSQL, so a
		/// re-run query reopens at the same top row.
		/// </summary>
		private int BeforTopRowIndex = 0;
		public GridHitInfo HitInfo { get; private set;}	= null;
		private bool ColumnHangul = false;

		public bool is_editing = false;

		public bool IsGridViewCodeColumn	{ get; set; }
		public string SqlText				{ get; private set; }

		/// <summary>
		/// The navigator's Edit button visibility is the only stored edit state: the getter reads
		/// it back, and the setter writes it first.
		/// </summary>
		public bool EditMode {
			get {
				return gridControlResult.EmbeddedNavigator.Buttons.Edit.Visible;
			}

			set {
				// With no views yet there is nothing to switch, so neither buttons nor read-only
				// flags change.
				if(gridControlResult.Views.Count == 0) return;
				gridControlResult.EmbeddedNavigator.Buttons.Edit.Visible = value;
				gridControlResult.EmbeddedNavigator.Buttons.CancelEdit.Visible = value;
				gridControlResult.EmbeddedNavigator.Buttons.EndEdit.Visible = value;
				gridControlResult.EmbeddedNavigator.Buttons.Append.Visible = value;
				gridControlResult.EmbeddedNavigator.Buttons.Remove.Visible = value;

				// Toolbar row actions follow the same flag as the navigator buttons, so they are
				// only usable while editing.
				barButtonItemRejectChanges.Enabled = barButtonItemAcceptChanges.Enabled = barButtonItemSetNULL.Enabled = value;
				barButtonItemAppendRow.Enabled = value;
				barButtonItemInsetRow.Enabled = value;
				barButtonItemCloneRow.Enabled = value;
				barButtonItemDeleteRow.Enabled = value;
				foreach(BaseView view in gridControlResult.Views) {
					GridView gv = view as GridView;
					if(gv == null) continue;
					DataView dv = null;
					// A view's data may come either through a BindingSource wrapping a DataView or
					// straight from a DataView; both shapes are handled.
					BindingSource bs = gv.DataSource as BindingSource;
					if(bs != null) dv = bs.DataSource as DataView;
					else dv = gv.DataSource as DataView;

					// A view without a DataView source is skipped.
					if(dv == null) continue;
					// The table is expected to be an OracleDataTable whose SchemaTable rows line
					// up by index with its columns.
					OracleDataTable dt = dv.Table as OracleDataTable;
					// EditMode here calls the getter, which already returns the new value because
					// the Edit button was set above. Column flags are therefore only rewritten
					// when turning editing on. Example: with value true, a schema row whose
					// IsExpression is true keeps its column read-only, and all other columns
					// become writable.
					bool expression = EditMode && dt.SchemaTable != null;
					if(expression) {
						for(int i = 0; i < dt.SchemaTable.Rows.Count; i++) {
							bool is_expression = (bool)dt.SchemaTable.Rows[i]["IsExpression"];
							if(is_expression) dt.Columns[i].ReadOnly = true;
							else dt.Columns[i].ReadOnly = !value;
						}
					}
					// Read-only is set at three levels (data column, view, grid column), and all
					// three must allow writes for a cell to be editable.
					gv.OptionsBehavior.ReadOnly = !value;
					foreach(GridColumn gc in gv.Columns) {
						gc.OptionsColumn.ReadOnly = !value;
					}
				}
			}
		}

		/// <summary>
		/// Reports whether the current DataSet holds unsaved changes, and false when there is no
		/// DataSet.
		/// </summary>
		public bool Modified {
			get {
				GridView forcusView = gridControlResult.FocusedView as GridView;
				if(forcusView != null) {
					// Commits the edit still pending in the focused row, so HasChanges also sees a
					// value the user has typed but not yet left.
					forcusView.UpdateCurrentRow();
				}

				if(CurrentDataSet != null) return CurrentDataSet.HasChanges();
				else return false;
			}
		}

		public XtraUserControlGridResult() {
			InitializeComponent();
		}

		/// <summary>
		/// The order matters: setup is applied before the auto-width check item copies the view's
		/// ColumnAutoWidth, and data is bound last.
		/// </summary>
		public XtraUserControlGridResult(DataSet dataset, string sql, bool mode_rows, MasterDetailSQL mds, ErrorMessage error_message) {
			InitializeComponent();
			GridInit(SetupFile.Setup);
			barCheckItemAutoWidth.Checked = gridViewMain.OptionsView.ColumnAutoWidth;
			SetExecuteSQL(dataset, sql, mode_rows, mds, error_message);
		}

		~XtraUserControlGridResult() {
			this.FindReplaceOptions = null;
		}

		#region GridInit

		public void GridInit(DbCommon.Grid.Setup GridSet) {
			// Forces the grid to create its views, so the Views collection is filled before each
			// one is styled.
			gridControlResult.ForceInitialize();

			foreach(GridView gv in gridControlResult.Views) {
				GridInit(gv, GridSet);
			}

		}

		/// <summary>
		/// Applies the stored grid setup to one view: first appearances, then behaviour, print and
		/// selection options.
		/// </summary>
		public void GridInit(GridView view, DbCommon.Grid.Setup GridSet) {

			// A non-empty scheme name loads a named appearance scheme from an XML file in the
			// system folder. The XAppearances object is created on first use and then kept in
			// GridViewScheme.
			if(GridSet.StyleSchemeName != null && GridSet.StyleSchemeName != string.Empty) {
				if(GridViewScheme == null) {
					string file_name = string.Format("{0}\\DevExpress.XtraGrid.Appearances.xml", Environment.GetFolderPath(Environment.SpecialFolder.System));
					GridViewScheme = new XAppearances(file_name);
				}
				GridViewScheme.LoadScheme(GridSet.StyleSchemeName, view);
				// The scheme's colours for even, odd and plain rows are cleared before the setup's
				// row appearances are loaded. The header, line, group, preview and fixed-line
				// appearances are loaded over the scheme without clearing.
				view.Appearance.EvenRow.BackColor = Color.Empty;
				view.Appearance.EvenRow.BackColor2 = Color.Empty;
				view.Appearance.EvenRow.BorderColor = Color.Empty;
				GridSet.EvenRow.LoadGridAppearance(view.Appearance.EvenRow);

				view.Appearance.OddRow.BackColor = Color.Empty;
				view.Appearance.OddRow.BackColor2 = Color.Empty;
				view.Appearance.OddRow.BorderColor = Color.Empty;
				GridSet.OddRow.LoadGridAppearance(view.Appearance.OddRow);

				view.Appearance.Row.BackColor = Color.Empty;
				view.Appearance.Row.BackColor2 = Color.Empty;
				view.Appearance.Row.BorderColor = Color.Empty;
				GridSet.Row.LoadGridAppearance(view.Appearance.Row);

				GridSet.HeaderPanel.LoadGridAppearance(view.Appearance.HeaderPanel);
				GridSet.HorzLine.LoadGridAppearance(view.Appearance.HorzLine);
				GridSet.VertLine.LoadGridAppearance(view.Appearance.VertLine);

				GridSet.GroupPanel.LoadGridAppearance(view.Appearance.GroupPanel);
				GridSet.GroupRow.LoadGridAppearance(view.Appearance.GroupRow);
				GridSet.GroupFooter.LoadGridAppearance(view.Appearance.GroupFooter);
				GridSet.Preview.LoadGridAppearance(view.Appearance.Preview);
				GridSet.FixedLine.LoadGridAppearance(view.Appearance.FixedLine);
			}
			else {
				// Without a scheme, each appearance is set directly from the setup.
				GridSet.EvenRow.SetGridAppearance(view.Appearance.EvenRow);
				GridSet.OddRow.SetGridAppearance(view.Appearance.OddRow);
				GridSet.Row.SetGridAppearance(view.Appearance.Row);

				GridSet.HeaderPanel.SetGridAppearance(view.Appearance.HeaderPanel);
				GridSet.HorzLine.SetGridAppearance(view.Appearance.HorzLine);
				GridSet.VertLine.SetGridAppearance(view.Appearance.VertLine);

				GridSet.GroupPanel.SetGridAppearance(view.Appearance.GroupPanel);
				GridSet.GroupRow.SetGridAppearance(view.Appearance.GroupRow);
				GridSet.GroupFooter.SetGridAppearance(view.Appearance.GroupFooter);
				GridSet.Preview.SetGridAppearance(view.Appearance.Preview);
				GridSet.FixedLine.SetGridAppearance(view.Appearance.FixedLine);
			}
			// These options are copied whether or not a scheme was used.
			view.BestFitMaxRowCount = GridSet.BestFitMaxRowCount;
			view.BorderStyle = GridSet.BorderStyle;
			view.FocusRectStyle = GridSet.FocusRectStyle;
			view.OptionsBehavior.AllowIncrementalSearch = GridSet.AllowIncrementalSearch;
			view.OptionsBehavior.CacheValuesOnRowUpdating = GridSet.CacheValuesOnRowUpdating;
			view.OptionsBehavior.CopyToClipboardWithColumnHeaders = GridSet.CopyToClipboardWithColumnHeaders;
			view.OptionsCustomization.AllowRowSizing = GridSet.AllowRowSizing;
			view.OptionsDetail.EnableDetailToolTip = GridSet.EnableDetailToolTip;
			view.OptionsDetail.SmartDetailExpandButtonMode = GridSet.SmartDetailExpandButtonMode;
			view.OptionsNavigation.AutoFocusNewRow = GridSet.AutoFocusNewRow;
			view.OptionsPrint.AutoWidth = GridSet.AutoWidth;
			view.OptionsPrint.ExpandAllDetails = GridSet.ExpandAllDetails;
			view.OptionsPrint.PrintDetails = GridSet.PrintDetails;
			view.OptionsPrint.PrintFilterInfo = GridSet.PrintFilterInfo;
			view.OptionsPrint.PrintPreview = GridSet.PrintPreview;
			view.OptionsPrint.SplitCellPreviewAcrossPages = GridSet.SplitCellPreviewAcrossPages;
			view.OptionsSelection.MultiSelect = GridSet.MultiSelect;
			view.OptionsSelection.MultiSelectMode = GridSet.MultiSelectMode;
			view.OptionsView.ColumnAutoWidth = GridSet.ColumnAutoWidth;
			view.OptionsView.EnableAppearanceEvenRow = GridSet.EnableAppearanceEvenRow;
			view.OptionsView.EnableAppearanceOddRow = GridSet.EnableAppearanceOddRow;
			view.OptionsView.ShowGroupPanel = GridSet.ShowGroupPanel;
		}
		#endregion GridInit

		/// <summary>
		/// Returns the provider schema of the focused view's table, or null unless the table is an
		/// OracleDataTable whose SchemaTable has a "BaseOwner" column. The focused view is expected
		/// to be a GridView bound to a DataView, directly or through a BindingSource.
		/// </summary>
		public DataTable SchemaTable {
			get {
				GridView view = gridControlResult.FocusedView as GridView;
				BindingSource bs = view.DataSource as BindingSource;
				DataView dv = null;
				if(bs != null) dv	= bs.DataSource as DataView;
				else dv = view.DataSource as DataView;
				OracleDataTable dt = dv.Table as OracleDataTable;
				if(dt == null || dt.SchemaTable == null || dt.SchemaTable.Columns["BaseOwner"] == null) return null;
				else return dt.SchemaTable;
			}
		}

		public bool IsHideDisplayColumn {
			get {
				// Always true; no state is consulted.
				return true;
			}
		}

		/// <summary>
		/// Shows a new result set. Called from a worker thread, it re-sends itself through Invoke
		/// and runs again on the UI thread. The DataSet must contain a table named "MasterTable".
		/// </summary>
		public void SetExecuteSQL(DataSet dataset, string sql, bool mode_rows, MasterDetailSQL mds, ErrorMessage error_message) {
			if(this.InvokeRequired || gridControlResult.InvokeRequired) {
				SetExecuteSQLCallback d = new SetExecuteSQLCallback(this.SetExecuteSQL);
				this.Invoke(d, new object[] { dataset, sql, mode_rows, mds, error_message });          
			}
			else {
				IsLoading						= true;
				masterDetailSQL					= mds;
				// The next-data and get-all buttons are enabled only when mode_rows is true.
				barButtonItemNextData.Enabled	= barButtonItemGetAll.Enabled = mode_rows;
				barEditItemSQL.EditValue		= SqlText = sql;
				ShowMessage(error_message);

				// Old columns and group summaries are cleared before rebinding, so the columns are
				// rebuilt from the new table's schema.
				gridViewMain.Columns.Clear();
				gridViewMain.GroupSummary.Clear();
				bindingSourceResult.DataSource = dataset.Tables["MasterTable"].DefaultView;
				// Edit mode is turned off after binding, so the newly created columns also get the
				// read-only flags.
				EditMode						= false;
				gridViewMain.TopRowIndex		= BeforTopRowIndex;
				
				// Custom column display runs before BestFitColumns, so widths are fitted to the
				// final column layout.
				SetUserCustomColumnDisplay(gridViewMain, mds);
				gridViewMain.BestFitColumns();
				IsLoading						= false;
			}
		}

		/// <summary>
		/// Picks the table named table_name out of ds_next and merges it into ds through the
		/// overload below.
		/// </summary>
		public void AddData(DataSet ds, DataSet ds_next, string table_name, bool mode_rows) {
			AddData(ds, ds_next.Tables[table_name], mode_rows);
		}

		/// <summary>
		/// Appends further fetched rows to the table already shown, re-sending itself through
		/// Invoke when called off the UI thread.
		/// </summary>
		public void AddData(DataSet ds, DataTable dt_next, bool mode_rows) {
			if(gridControlResult.InvokeRequired) {
				AddDataTableHandler d = new AddDataTableHandler(this.AddData);
				gridControlResult.Invoke(d, new object[] { ds, dt_next, mode_rows });
			}
			else {
				IsLoading = true;
				gridViewMain.BeginDataUpdate();
				// The target table is looked up by dt_next.TableName, so both tables must share a
				// name. Merge with preserveChanges true keeps edits the user already made to
				// existing rows. BeginDataUpdate and EndDataUpdate hold off grid refresh while the
				// rows arrive.
				ds.Tables[dt_next.TableName].Merge(dt_next, true);
				gridViewMain.EndDataUpdate();
				barButtonItemNextData.Enabled = barButtonItemGetAll.Enabled = mode_rows;
				IsLoading = false;
			}
		}

		/// <summary>
		/// Detaches the data from the grid, re-sending itself through Invoke when called off the UI
		/// thread.
		/// </summary>
		public void UnlinkDataset() {
			if(gridControlResult.InvokeRequired) {
				UnlinkDatasetHandler d = new UnlinkDatasetHandler(this.UnlinkDataset);
				gridControlResult.Invoke(d);
			}
			else {
				gridControlResult.BeginUpdate();
				// The top row is read while the grid still has data, because after the DataSource
				// is cleared there is no row index left to save.
				BeforTopRowIndex	= gridViewMain.TopRowIndex;
				gridControlResult.DataSource = null;
				gridControlResult.DataMember = "";
			}
		}

		#region GridMenu

		/// <summary>
		/// The menu item starts checked when the column is already fixed to this style. Its Tag
		/// carries the column and the style for OnFixedClick.
		/// </summary>
		private DXMenuCheckItem CreateCheckItem(string caption, GridColumn column, FixedStyle style, Image image) {
			DXMenuCheckItem item = new DXMenuCheckItem(caption, column.Fixed == style, image, new EventHandler(this.OnFixedClick));
			item.Tag = new MenuInfo(column, style);
			return item;
		}

		/// <summary>
		/// Applies the style stored in the clicked item's Tag to its column; an item without a
		/// MenuInfo tag does nothing.
		/// </summary>
		private void OnFixedClick(object sender, EventArgs e) {
			DXMenuItem item			= sender as DXMenuItem;
			MenuInfo info			= item.Tag as MenuInfo;
			if(info == null) return;
			info.Column.Fixed		= info.Style;
		}

		/// <summary>
		/// Gives None, and ignores writes, when the focused view is not a GridView or has no
		/// focused column.
		/// </summary>
		public FixedStyle FocusedColumnFixed {
			get {
				GridView view		= gridControlResult.FocusedView as GridView;
				if(view == null || view.FocusedColumn == null) return FixedStyle.None;
				return view.FocusedColumn.Fixed;
			}
			set {
				GridView view		= gridControlResult.FocusedView as GridView;
				if(view == null || view.FocusedColumn == null) return;
				view.FocusedColumn.Fixed	= value;
			}
		}

		/// <summary>
		/// The menu item's Tag holds the hit info of the header that was clicked, and its column's
		/// FieldName is copied.
		/// </summary>
		private void OnCopyHeaderClick(object sender, EventArgs e) {
			DXMenuItem item			= sender as DXMenuItem;
			GridHitInfo hit			= item.Tag as GridHitInfo;
			if(hit == null) return;
			Clipboard.SetText(hit.Column.FieldName);
		}

		/// <summary>
		/// Copies the column comment found by the column's absolute index. A null or empty comment
		/// copies nothing, so the clipboard keeps its old content.
		/// </summary>
		private void OnCopyHeaderCommentClick(object sender, EventArgs e) {
			DXMenuItem item			= sender as DXMenuItem;
			GridHitInfo hit			= item.Tag as GridHitInfo;
			if(hit == null) return;
			GridView view			= gridControlResult.FocusedView as GridView;
			if(view == null) return;
			string comment			= GetColumnComment(view, hit.Column.AbsoluteIndex);
			if(comment != null && comment != string.Empty) {
				Clipboard.SetText(comment);
			}
		}
		#endregion GridMenu

		/// <summary>
		/// Shows the outcome of a run in the status items, re-sending itself through Invoke when
		/// called off the UI thread.
		/// </summary>
		public void ShowMessage(ErrorMessage em) {
			if(this.InvokeRequired) {
				ShowMessageCallback d = new ShowMessageCallback(this.ShowMessage);
				this.Invoke(d, new object[] { em });
			}
			else {
				// A non-zero Code selects image 2 and zero selects image 3.
				if(em.Code != 0) barStaticItemResult.ImageIndex = 2;
				else barStaticItemResult.ImageIndex = 3;
				barStaticItemRunTime.Caption		= Common.Util.ConvertSec2String(Convert.ToDecimal(em.RunTime));
				// A disconnected result shows "Connection closed" instead of the error text.
				if(em.Disconnected) barStaticItemResult.Caption = "Connection closed";
				else barStaticItemResult.Caption	= em.Message;
			}
		}
		/// <summary>
		/// Replaces every match and returns how many replacements were made. BeginLoadData on each
		/// table of the bound DataSet holds back notifications and constraint checks until
		/// EndLoadData at the end.
		/// </summary>
		public int ReplaceAll() {
			GridView			view				= (GridView)gridControlResult.FocusedView;
			BindingSource		bs					= gridControlResult.DataSource as BindingSource;
			DataView			dv					= bs.DataSource as DataView;
			DataSet				GridSet				= dv.Table.DataSet;
			for(int i = 0; i < GridSet.Tables.Count; i++) {
				GridSet.Tables[i].BeginLoadData();
			}

			int				replace_counter			= 0;
			// When nothing matches at the start, the tables are taken out of load mode and 0 is
			// returned.
			if(!FindNext()) {
				for(int i = 0; i < GridSet.Tables.Count; i++) {
					GridSet.Tables[i].EndLoadData();
				}
				return 0;
			}
			// The first match's row handle and column visible index are kept as the stop marker
			// for the loop.
			int				FirstRow				= view.FocusedRowHandle;
			int				FirstColumnVisibleIndex	= view.FocusedColumn.VisibleIndex;
			// The loop stops when a replace fails, when no further match is found, when the view
			// reports column errors, or when focus lands back on the first matched cell. The last
			// check keeps a search that comes around again from looping forever. Example: three
			// matching cells give a return value of 3.
			while(true) {
				if(!Replace()) break;
				replace_counter++;
				if(!FindNext(false) || view.HasColumnErrors) {
					break;
				}
				if(FirstRow == view.FocusedRowHandle && FirstColumnVisibleIndex == view.FocusedColumn.VisibleIndex) {
					break;
				}
			}
			// Constraints are checked again when load mode ends. A violation is shown in a message
			// box, and the count is still returned.
			try {
				for(int i = 0; i < GridSet.Tables.Count; i++) {
					GridSet.Tables[i].EndLoadData();
				}
			}
			catch(ConstraintException ex) {
				DevExpress.XtraEditors.XtraMessageBox.Show(ParentForm, ex.Message, ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return replace_counter;
		}

		/// <summary>
		/// Replaces the text in the focused cell and returns false when the value read back differs
		/// from what was written, which ends ReplaceAll.
		/// </summary>
		public bool Replace() {
			GridView			view				= (GridView)gridControlResult.FocusedView;
			// Binary columns are skipped but still report success, so ReplaceAll counts them and
			// moves on.
			if(view.FocusedColumn.ColumnType.ToString() == "System.Byte[]") {
				return true;
			}
			if(!FindReplaceOptions.ReplaceDBNull) {
				string			tStr				= string.Empty;
				// DateTime cells are turned into text with the setup's date format, so matching
				// works on the same text the user sees. A null date becomes empty text.
				if(view.FocusedColumn.ColumnType.ToString() != "System.DateTime") {
					tStr						= System.Convert.ToString(view.FocusedValue);
				}
				else {
					if(view.FocusedValue != null && view.FocusedValue != DBNull.Value) {
						tStr					= ((DateTime)view.FocusedValue).ToString(SetupFile.Setup.DateTimeFormatString);
					}
				}

				// With FindDBNull set, the whole value becomes ReplaceText; otherwise every
				// occurrence of FindText inside the text is replaced.
				if(!FindReplaceOptions.FindDBNull) tStr = tStr.Replace(FindReplaceOptions.FindText, FindReplaceOptions.ReplaceText);
				else tStr = FindReplaceOptions.ReplaceText;

				view.SetFocusedRowCellValue(view.FocusedColumn, tStr);
				// The stored value is read back and formatted the same way, to check that the
				// column kept the text as written.
				string tStr2				= string.Empty;
				if(view.FocusedColumn.ColumnType.ToString() != "System.DateTime") {
					tStr2					= System.Convert.ToString(view.FocusedValue);
				}
				else {
					if(view.FocusedValue != null && view.FocusedValue != DBNull.Value) {
						tStr2				= ((DateTime)view.FocusedValue).ToString(SetupFile.Setup.DateTimeFormatString);
					}	
				}
				if(tStr != tStr2) return false;
			}
			else {
				// With ReplaceDBNull set, the cell is cleared to DBNull and success depends on the
				// value reading back as DBNull.
				view.SetFocusedRowCellValue(view.FocusedColumn, DBNull.Value);
				if((view.FocusedValue != DBNull.Value)) return false;
			}
			return true;
		}

		/// <summary>
		/// Clears the focused cell to DBNull; nothing happens when the focused view is not a
		/// GridView.
		/// </summary>
		public void SetDBNull() {
			GridView view			= gridControlResult.FocusedView as GridView;
			if(view != null) view.SetFocusedRowCellValue(view.FocusedColumn, DBNull.Value);
		}

		#region Find Methods
		/// <summary>
		/// Delegates to FindNext(true). ReplaceAll uses this form for its first search and passes
		/// false for the later ones.
		/// </summary>
		public bool FindNext() {
			return FindNext(true);
		}
		#endregion Find Methods

		public event GetNextDataEventHandler GetNextData;

		public event GetAllDataEventHandler GetAllData;

		public event UpdateGridHandler UpdateGrid;

		public event ColumnDataEditingEventHandler ColumnDataEditing;

		public event FocusedColumnChangedEventHandler FocusedColumnChanged;

		public event EventHandler ViewDataSourceChanged;

		public event ViewOperationEventHandler ViewRegistered;
	}

}
