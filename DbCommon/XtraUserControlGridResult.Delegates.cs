namespace DbCommon {
	using System;
	using System.Data;

	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Design;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;

	/// <summary>
	/// The control's delegates, progress kinds, column-menu tag and the built-in grid menu.
	/// </summary>
	public partial class XtraUserControlGridResult {

		#region Delegates
		public delegate void SetExecuteSQLCallback(DataSet dataset, string sql, bool mode_rows, MasterDetailSQL mds, ErrorMessage error_message);
		public delegate void AddDataTableHandler(DataSet ds, DataTable dt_next, bool mode_rows);
		public delegate void UnlinkDatasetHandler();
		public delegate void ShowMessageCallback(ErrorMessage em);
		public delegate void ShowGridMessageCallback(string msg);
		public delegate void SetMaximumCallback(ProgressType index, int Maximum);
		public delegate void SetPositionCallback(int Position);

		public delegate void GetNextDataEventHandler();
		public delegate void GetAllDataEventHandler();
		public delegate void UpdateGridHandler();
		public delegate void ColumnDataEditingEventHandler(bool is_editing);
		public delegate void ShowGridColumnPopupMenuHandler(object sender, GridHitInfo hitInfo);
		#endregion Delegates

		/// <summary>
		/// What the progress bar counts; the value is the index of its image in
		/// imageCollectionProgress.
		/// </summary>
		public enum ProgressType { Update = 0, Export = 1 }

		/// <summary>
		/// Tag of a column-fix menu item: the column and the side it is fixed to.
		/// </summary>
		public class MenuInfo {
			public MenuInfo(GridColumn column, FixedStyle style) {
				this.Column = column;
				this.Style = style;
			}
			public GridColumn Column { get; private set; }
			public FixedStyle Style { get; private set; }
		}

		/// <summary>
		/// The style schemes file, loaded when a view first gets a scheme.
		/// </summary>
		private XAppearances GridViewScheme = null;

		/// <summary>
		/// The grid's own menus are not shown; gridControlResult_MouseUp shows this control's menus
		/// instead.
		/// </summary>
		private void ShowGridMenu(object sender, GridMenuEventArgs e) {
			e.Allow = false;
		}
	}
}
