/*
 * Lets the user edit values for named SQL input parameters. The values live in one DataTable that
 * is bound to both a single-record vertical grid and a multi-row grid that lie on top of each
 * other, and MuiltInputMode chooses which one is visible. SetParmaters or LodFromDataTable rebuild
 * that table, give each column an editor from the two ColumnEditors instances and fill the
 * data-type and editor pickers. Focus changes update the pickers, and picker or popup-menu choices
 * go through SetColumnType and SetInputEditor. EndEdit copies the table back into InputParmaters
 * and the saved history. The shared loading flag makes focus and picker handlers return early, so
 * changes made by code do not start a column rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Data.Common;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid;

namespace SQLEdit
{
    public partial class XtraUserControlSQLInput : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Editor repository for the multi-row grid; GetRepositoryItem hands back items whose Tag
        /// holds the CellEditorType, which ShowColumnType and EndEdit read back.
        /// </summary>
        private ColumnEditors GridEditors;
        /// <summary>
        /// Editor repository for the vertical grid, kept apart from GridEditors because the two
        /// views take editors from their own ColumnEditors instance.
        /// </summary>
        private ColumnEditors vGridEditors;
        /// <summary>
        /// History per parameter name (input type, editor type, last value), read from its file in
        /// the constructor and written back by EndEdit.
        /// </summary>
        private SqlInputParmaterHistoryCollection InputHistory;
        /// <summary>
        /// Parameters given to SetParmaters; EndEdit writes the edited values into them, and
        /// SetColumnType and SetInputEditor record type and editor changes on them when they are
        /// set.
        /// </summary>
        public SqlInputParmaterCollection InputParmaters { get; private set; }
        
        /// <summary>
        /// Set while code loads data or resets the pickers; the focus and picker handlers check it
        /// and return, so a picker change made by code does not rebuild a column or swap an editor.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// The one table behind both grids: one column per parameter, one row per set of input
        /// values.
        /// </summary>
        private DataTable DataTableSQLInput = new DataTable("DataTableSQLInput");
        /// <summary>
        /// When false, LOB is left out of the data-type list and the Picture, Text and File editors
        /// are swapped for None when editors are restored.
        /// </summary>
        private bool canUseLobType = true;

        /// <summary>
        /// Lets SetEditable marshal itself onto the UI thread through Invoke.
        /// </summary>
        private delegate void SetEditableCallback(bool allow);

        /// <summary>
        /// Both grids are docked to fill the same area, so only their Visible flags decide which
        /// view shows; the vertical grid is the starting view.
        /// </summary>
        public XtraUserControlSQLInput()
        {
            InitializeComponent();
            this.gridControlInput.Visible = false;
            this.gridControlInput.Dock = DockStyle.Fill;
            this.vGridControlInput.Visible = true;
            this.vGridControlInput.Dock = DockStyle.Fill;
            this.barButtonItemInputMode.Caption = "Multi Input";

            // Each view gets its own ColumnEditors, built from its own control.
            this.GridEditors = new ColumnEditors(this.gridControlInput);
            this.vGridEditors = new ColumnEditors(this.vGridControlInput);
            // The check items start from the grid's current options, so their CheckedChanged
            // handlers and the view stay in step.
            this.barCheckItemAutoWidth.Checked = this.gridViewInput.OptionsView.ColumnAutoWidth;
            this.barCheckItemAutoHeight.Checked = this.gridViewInput.OptionsView.RowAutoHeight;

            // Loads the saved history; when nothing comes back, an empty collection is used so
            // later lookups by name can go ahead.
            object obj = I4EditLib.Setup.ClassFile.OpenClass(SqlInputParmaterHistoryCollection.FileName);
            if (obj == null) InputHistory = new SqlInputParmaterHistoryCollection();
            else InputHistory = obj as SqlInputParmaterHistoryCollection;
        }

        /// <summary>
        /// LOB형의 전달 인자 설정/해제
        /// </summary>
        public bool CanUseLobType
        {
            // Read by SetComboBox and SetParmaters; SetComboBox fills the type list only once, so
            // a change made after the first fill does not alter that list.
            get { return canUseLobType; }
            set { canUseLobType = value; }
        }

        /// <summary>
        /// Flips the view; switching to single input can ask for confirmation, and if the user
        /// cancels, the mode stays as it was.
        /// </summary>
        private void barButtonItemInputMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.MuiltInputMode = !this.MuiltInputMode;
        }

        /// <summary>
        /// Rebuilds the table and both views from the parameters. With AutoTypeSet, parameters that
        /// have no values take their type, editor and one value from history, and editors come from
        /// history; without it, editors come from each parameter's EditorType.
        /// </summary>
        public void SetParmaters(SqlInputParmaterCollection parmaters, bool AutoTypeSet)
        {
            // Raised first so focus changes caused by rebinding and clearing do not reach
            // SetColumnType or ShowColumnType.
            this.loading = true;
            this.InputParmaters = parmaters;
            SetComboBox();
            
            // Both controls are unbound before the table is emptied, so neither view reacts while
            // columns and rows are taken away.
            this.gridControlInput.DataSource = null;
            this.vGridControlInput.DataSource = null;
            this.DataTableSQLInput.Rows.Clear();
            this.DataTableSQLInput.Columns.Clear();
            this.DataTableSQLInput.Clear();
            this.DataTableSQLInput.BeginInit();
            this.gridViewInput.Columns.Clear();
            this.vGridControlInput.Rows.Clear();

            // With no parameters, the control is left unbound with an empty table.
            if (parmaters == null) return;

            // Only the first parameter with a given name gets a column; a later duplicate name is
            // skipped.
            foreach (SqlInputParmater column in parmaters)
            {
                if (this.DataTableSQLInput.Columns[column.Name] == null)
                {
                    // History fills in only parameters that arrive with no values, so values the
                    // caller supplies are kept.
                    if (AutoTypeSet && column.Values.Count <= 0)
                    {
                        SqlInputParmaterHistory history = this.InputHistory[column.Name];
                        if (history != null)
                        {
                            SqlInputValue value = new SqlInputValue();
                            // A LOB entry in history cannot be used while LOB is off, so the
                            // parameter falls back to String with no editor and a null value.
                            if (!canUseLobType && history.InputType == InputType.LOB)
                            {
                                column.InputType = InputType.String;
                                column.EditorType = CellEditorType.None;
                                value.Value = DBNull.Value;
                            }
                            else
                            {
                                column.InputType = history.InputType;
                                column.EditorType = history.EditorType;
                                value.Value = history.Value;
                            }
                            column.Values.Add(value);
                        }
                    }
                    // The column's CLR type comes from the parameter's SystemDataType, and
                    // ShowColumnType later reads that type back to show the data type.
                    DataColumn dataColumn = new DataColumn(column.Name, column.SystemDataType);
                    this.DataTableSQLInput.Columns.Add(dataColumn);
                }
            }
            this.DataTableSQLInput.EndInit();
            this.DataTableSQLInput.BeginLoadData();

            if (this.DataTableSQLInput.Columns.Count > 0)
            {
                // The row count comes from the first parameter. Example: A has 3 values and B has
                // 2, so 3 rows are made, and B's third cell stays DBNull because the failed lookup
                // is caught.
                int rowCount = parmaters[0].ValueCount;
                for (int r = 0; r < rowCount; r++)
                {
                    DataRow dr = this.DataTableSQLInput.NewRow();
                    for (int c = 0; c < this.DataTableSQLInput.Columns.Count; c++)
                    {
                        string columnName = this.DataTableSQLInput.Columns[c].ColumnName;
                        // A missing value or one that cannot be stored in the column's type leaves
                        // that cell at its default.
                        try
                        {
                            dr[c] = parmaters[columnName].Values[r].Value;
                        }
                        catch
                        { }
                    }
                    this.DataTableSQLInput.Rows.Add(dr);
                }
            }
            this.DataTableSQLInput.EndLoadData();

            // Binding makes the grid columns and vertical-grid rows from the table's columns; the
            // editor loops below walk those generated columns and rows.
            this.gridControlInput.DataSource = this.DataTableSQLInput;
            this.vGridControlInput.DataSource = this.DataTableSQLInput;

            // In this branch the DateTime display format is set only for columns that have
            // history; the other branch sets it for every DateTime column.
            if (AutoTypeSet)
            {
                // define editors for grid
                for (int intColumn = 0; intColumn < this.gridViewInput.Columns.Count; intColumn++)
                {
                    string field_name = this.gridViewInput.Columns[intColumn].FieldName;
                    SqlInputParmaterHistory history = this.InputHistory[field_name];
                    if (history != null)
                    {
                        // Picture, Text and File editors need LOB data, so they become None while
                        // LOB is off.
                        if (!this.canUseLobType && (history.EditorType == CellEditorType.Picture || history.EditorType == CellEditorType.Text ||
                            history.EditorType == CellEditorType.File))
                            this.gridViewInput.Columns[intColumn].ColumnEdit = this.GridEditors.GetRepositoryItem(CellEditorType.None);
                        else
                            this.gridViewInput.Columns[intColumn].ColumnEdit = this.GridEditors.GetRepositoryItem(history.EditorType);
                        // DateTime columns are displayed with the format from SetupFile.Setup.
                        if (this.gridViewInput.Columns[intColumn].ColumnType.Equals(typeof(DateTime)))
                        {
                            this.gridViewInput.Columns[intColumn].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                            this.gridViewInput.Columns[intColumn].DisplayFormat.FormatString = SetupFile.Setup.DateTimeFormatString;
                        }
                    }
                }
                // define editors for gridview
                for (int intRow = 0; intRow < this.vGridControlInput.Rows.Count; intRow++)
                {
                    // Vertical-grid rows are matched to history by the field name they are bound
                    // to.
                    string field_name = this.vGridControlInput.Rows[intRow].Properties.FieldName;
                    SqlInputParmaterHistory history = this.InputHistory[field_name];
                    if (history != null)
                    {
                        if (!this.canUseLobType && (history.EditorType == CellEditorType.Picture || history.EditorType == CellEditorType.Text ||
                            history.EditorType == CellEditorType.File))
                            this.vGridControlInput.Rows[intRow].Properties.RowEdit = this.vGridEditors.GetRepositoryItem(CellEditorType.None);
                        else
                            this.vGridControlInput.Rows[intRow].Properties.RowEdit = this.vGridEditors.GetRepositoryItem(history.EditorType);
                        if (this.vGridControlInput.Rows[intRow].Properties.RowType.Equals(typeof(DateTime)))
                        {
                            this.vGridControlInput.Rows[intRow].Properties.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
                            this.vGridControlInput.Rows[intRow].Properties.Format.FormatString = SetupFile.Setup.DateTimeFormatString;
                        }
                    }
                }
            }
            else
            {
                // define editors for grid
                for (int intColumn = 0; intColumn < this.gridViewInput.Columns.Count; intColumn++)
                {
                    string field_name = this.gridViewInput.Columns[intColumn].FieldName;
                    // Uses the parameter collection's name lookup; a column with no matching
                    // parameter keeps its default editor.
                    SqlInputParmater column = parmaters[field_name];
                    if (column != null)
                    {
                        if (!this.canUseLobType && (column.EditorType == CellEditorType.Picture || column.EditorType == CellEditorType.Text ||
                            column.EditorType == CellEditorType.File))
                            this.gridViewInput.Columns[intColumn].ColumnEdit = this.GridEditors.GetRepositoryItem(CellEditorType.None);
                        else
                            this.gridViewInput.Columns[intColumn].ColumnEdit = this.GridEditors.GetRepositoryItem(column.EditorType);
                    }
                    if (this.gridViewInput.Columns[intColumn].ColumnType.Equals(typeof(DateTime)))
                    {
                        this.gridViewInput.Columns[intColumn].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        this.gridViewInput.Columns[intColumn].DisplayFormat.FormatString = SetupFile.Setup.DateTimeFormatString;
                    }
                }
                // define editors for gridview
                for (int intRow = 0; intRow < this.vGridControlInput.Rows.Count; intRow++)
                {
                    string field_name = this.vGridControlInput.Rows[intRow].Properties.FieldName;
                    SqlInputParmater column = parmaters[field_name];
                    if (column != null)
                    {
                        if (!this.canUseLobType && (column.EditorType == CellEditorType.Picture || column.EditorType == CellEditorType.Text ||
                            column.EditorType == CellEditorType.File))
                            this.vGridControlInput.Rows[intRow].Properties.RowEdit = this.vGridEditors.GetRepositoryItem(CellEditorType.None);
                        else
                            this.vGridControlInput.Rows[intRow].Properties.RowEdit = this.vGridEditors.GetRepositoryItem(column.EditorType);
                    }
                    if (this.vGridControlInput.Rows[intRow].Properties.RowType.Equals(typeof(DateTime)))
                    {
                        this.vGridControlInput.Rows[intRow].Properties.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
                        this.vGridControlInput.Rows[intRow].Properties.Format.FormatString = SetupFile.Setup.DateTimeFormatString;
                    }
                }
            }

            // More than one row opens the multi-row grid. Otherwise the single view opens, and
            // with zero rows the MuiltInputMode setter adds one blank row so there is a record to
            // edit.
            if (this.DataTableSQLInput.Rows.Count > 1)
            {
                this.MuiltInputMode = true;
                this.gridViewInput.Focus();
                this.gridViewInput.BestFitColumns();
                // Fills the pickers for the focused column, because focus events are ignored while
                // loading is set.
                ShowColumnType(this.gridViewInput.FocusedColumn);
            }
            else
            {
                this.MuiltInputMode = false;
                this.vGridControlInput.Focus();
                ShowColumnType(this.vGridControlInput.FocusedRow);
            }
            // Cleared last, so user-driven focus and picker changes are handled again from here
            // on.
            this.loading = false;
        }

        /// <summary>
        /// Fills the data-type list, the data-type popup and the editor popup once each; the count
        /// checks stop repeat calls from adding duplicates.
        /// </summary>
        private void SetComboBox()
        {
            // Data Type ComboBox Editor Properties 설정
            if (this.imageComboBoxEditDataType.Properties.Items.Count == 0)
            {
                // Goes through the InputType names by reflection; each name becomes a picker item
                // and a popup button whose caption DataType_ItemClick parses back into the enum.
                Type tInputType = Type.GetType("SQLEdit.InputType");
                string[] inputTypes = Enum.GetNames(tInputType);
                foreach (string tName in inputTypes)
                {
                    object e = Enum.Parse(tInputType, tName);
                    // Object and TimeStamp are never offered as choices.
                    if ((InputType)e == InputType.Object || (InputType)e == InputType.TimeStamp) continue;
                    if (!this.canUseLobType && (InputType)e == InputType.LOB) continue;
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(tName, e);
                    this.imageComboBoxEditDataType.Properties.Items.Add(item);
                    DevExpress.XtraBars.BarButtonItem barButtonItem = new DevExpress.XtraBars.BarButtonItem();
                    barButtonItem.Caption = tName;
                    barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DataType_ItemClick);
                    this.barManagerInput.Items.Add(barButtonItem);
                    this.popupMenuDataType.ItemLinks.Add(barButtonItem);
                }
            }
            // Editor를 관리할 수 있는 BarItem 생성& PopupMenuEditor 추가
            if (this.popupMenuEditor.ItemLinks.Count == 0)
            {
                // The true argument makes GetType throw if the editor enum type cannot be found.
                Type tCellEditorType = Type.GetType("SQLEdit.CellEditorType", true);
                string[] cellEditorTypes = Enum.GetNames(tCellEditorType);
                foreach (string tName in cellEditorTypes)
                {
                    object e = Enum.Parse(tCellEditorType, tName);
                    DevExpress.XtraBars.BarButtonItem barButtonItem = new DevExpress.XtraBars.BarButtonItem();
                    barButtonItem.Caption = tName;
                    // The glyph is taken by the enum's numeric value, so the order of
                    // imageListEditor must match CellEditorType values 0 to 9.
                    barButtonItem.Glyph = this.imageListEditor.Images[Convert.ToInt16(e)];
                    barButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(CellEditorType_ItemClick);
                    this.barManagerInput.Items.Add(barButtonItem);
                    this.popupMenuEditor.ItemLinks.Add(barButtonItem);
                }
            }
        }

        /// <summary>
        /// Counts the rows of the grid's bound table; 0 when nothing is bound or the source is not
        /// a DataTable.
        /// </summary>
        public int InputCount
        {
            get
            {
                DataTable temp = this.gridControlInput.DataSource as DataTable;
                if (temp == null) return 0;
                return temp.Rows.Count;
            }
        }

        /// <summary>
        /// Parses an InputType by name; Enum.Parse throws on an unknown name.
        /// </summary>
        public static InputType GetInputType(string type)
        {
            Type tInputType = Type.GetType("SQLEdit.InputType");
            return (InputType)Enum.Parse(tInputType, type);
        }

        /// <summary>
        /// Parses a CellEditorType by name; Enum.Parse throws on an unknown name.
        /// </summary>
        public static CellEditorType GetCellEditorType(string type)
        {
            Type tCellEditorType = Type.GetType("SQLEdit.CellEditorType", true);
            return (CellEditorType)Enum.Parse(tCellEditorType, type);
        }

        /// <summary>
        /// Rebuilds the table from two tables: paramater_datatable has one row per parameter
        /// (input_var, input_type, editor_type), and input_datatable has one row per value
        /// (input_var, 1-based seq, input_val).
        /// </summary>
        public void LodFromDataTable(DataTable paramater_datatable, DataTable input_datatable)
        {
            // As in SetParmaters, loading keeps the focus and combo handlers from applying a type
            // or an editor while the table is loaded.
            this.loading = true;
            this.SetComboBox();

            this.gridControlInput.DataSource = null;
            this.vGridControlInput.DataSource = null;
            // Only rows and columns are cleared here; unlike SetParmaters, InputParmaters is not
            // replaced.
            this.DataTableSQLInput.Clear();
            this.DataTableSQLInput.Columns.Clear();
            this.DataTableSQLInput.BeginLoadData();
            this.gridViewInput.Columns.Clear();
            this.vGridControlInput.Rows.Clear();

            Type tInputType = Type.GetType("SQLEdit.InputType");
            Type tCellEditorType = Type.GetType("SQLEdit.CellEditorType", true);

            // Columns come first and the table is bound next, so the grid columns and
            // vertical-grid rows exist before editors are assigned by name.
            foreach (DataRow export_dr in paramater_datatable.Rows)
            {
                string column = (string)export_dr["input_var"];
                InputType inputtype = (InputType)Enum.Parse(tInputType, export_dr["input_type"].ToString());
                this.DataTableSQLInput.Columns.Add(column, SqlInputParmater.GetSystemDataType(inputtype));
            }
            this.gridControlInput.DataSource = this.DataTableSQLInput;
            this.vGridControlInput.DataSource = this.DataTableSQLInput;
            for (int i = 0; i < paramater_datatable.Rows.Count; i++)
            {
                DataRow export_dr = paramater_datatable.Rows[i];
                string column_name = (string)export_dr["input_var"];
                CellEditorType editor = (CellEditorType)Enum.Parse(tCellEditorType, export_dr["editor_type"].ToString());
                this.gridViewInput.Columns[column_name].ColumnEdit = this.GridEditors.GetRepositoryItem(editor);
                // Vertical-grid rows are looked up as "row" plus the field name, the name this
                // code relies on for rows made from the bound table.
                this.vGridControlInput.Rows["row" + column_name].Properties.RowEdit = this.vGridEditors.GetRepositoryItem(editor);
            }
            // A row is added when seq goes past the current count, and only one at a time, so each
            // seq may be at most one more than the rows so far. Example: seq 1,1,2,2 for two
            // variables gives two rows.
            foreach (DataRow export_dr in input_datatable.Rows)
            {
                string column = (string)export_dr["input_var"];
                int seq = Convert.ToInt32(export_dr["seq"]);
                object input_val = export_dr["input_val"];
                if (seq > this.DataTableSQLInput.Rows.Count)
                {
                    DataRow dr = this.DataTableSQLInput.NewRow();
                    this.DataTableSQLInput.Rows.Add(dr);
                }
                // Null, missing and empty-string values are all stored as DBNull.
                if (input_val == DBNull.Value || input_val == null || input_val.ToString() == String.Empty)
                {
                    this.DataTableSQLInput.Rows[seq - 1][column] = DBNull.Value;
                }
                else if (SqlInputParmater.GetInputType(this.DataTableSQLInput.Columns[column].DataType) == InputType.Date)
                {
                    // Date values are stored as yyyyMMddHHmmss text and parsed back with that
                    // pattern, so 20240131235959 becomes 31 Jan 23:59:59.
                    this.DataTableSQLInput.Rows[seq - 1][column] = Common.Util.ConvertString2DateTime(input_val.ToString(), "yyyyMMddHHmmss");
                }
                else if (SqlInputParmater.GetInputType(this.DataTableSQLInput.Columns[column].DataType) == InputType.Number)
                {
                    this.DataTableSQLInput.Rows[seq - 1][column] = Convert.ToDouble(input_val);
                }
                else
                {
                    this.DataTableSQLInput.Rows[seq - 1][column] = input_val;
                }
            }
            this.DataTableSQLInput.EndLoadData();
            // DateTime columns and rows get the configured display format after the data is
            // loaded.
            for (int intColumn = 0; intColumn < this.gridViewInput.Columns.Count; intColumn++)
            {
                if (this.gridViewInput.Columns[intColumn].ColumnType.Equals(typeof(DateTime)))
                {
                    this.gridViewInput.Columns[intColumn].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    this.gridViewInput.Columns[intColumn].DisplayFormat.FormatString = SetupFile.Setup.DateTimeFormatString;
                }
            }
            for (int intRow = 0; intRow < this.vGridControlInput.Rows.Count; intRow++)
            {
                if (this.vGridControlInput.Rows[intRow].Properties.RowType.Equals(typeof(DateTime)))
                {
                    this.vGridControlInput.Rows[intRow].Properties.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
                    this.vGridControlInput.Rows[intRow].Properties.Format.FormatString = SetupFile.Setup.DateTimeFormatString;
                }
            }
            // Exactly one row opens the single view. Zero rows opens the multi-row grid, which
            // differs from SetParmaters, where zero rows opens the single view.
            if (this.DataTableSQLInput.Rows.Count == 1)
            {
                this.MuiltInputMode = false;
                this.vGridControlInput.Focus();
                ShowColumnType(this.vGridControlInput.FocusedRow);
            }
            else
            {
                this.MuiltInputMode = true;
                this.gridViewInput.Focus();
                this.gridViewInput.BestFitColumns();
                ShowColumnType(this.gridViewInput.FocusedColumn);
            }
            this.loading = false;
        }

        /// <summary>
        /// Binds both views to a source given by the caller without changing DataTableSQLInput.
        /// </summary>
        public object DataSource
        {
            set
            {
                this.gridControlInput.DataSource = value;
                this.vGridControlInput.DataSource = value;
            }
        }

        /// <summary>
        /// A name is valid when the edited table has a column for it.
        /// </summary>
        public bool IsValidateParamaterName(string name)
        {
            return this.DataTableSQLInput.Columns[name] != null;
        }

        /// <summary>
        /// Writes the table back: each parameter's values are replaced by that column's cells in
        /// row order, and the history records the visible view's editor, the input type and the
        /// last row's value. Example: rows 1, 2, 3 store 3. The whole history is then saved to its
        /// file.
        /// </summary>
        public void EndEdit()
        {
            foreach (DataColumn column in this.DataTableSQLInput.Columns)
            {
                // Each column name is expected to exist in InputParmaters, since the lookup result
                // is used without a check.
                this.InputParmaters[column.ColumnName].Values.Clear();
                foreach (DataRow dr in this.DataTableSQLInput.Rows)
                    this.InputParmaters[column.ColumnName].AddValue(dr[column.ColumnName]);

                // A history entry is made on first use so the assignments below have a target.
                if (this.InputHistory[column.ColumnName] == null) this.InputHistory.Add(column.ColumnName);
                // Only the visible view is read, because SetInputEditor changes the editor of the
                // visible view alone.
                if (this.MuiltInputMode)
                {
                    if (this.gridViewInput.Columns[column.ColumnName].ColumnEdit == null)
                        this.InputHistory[column.ColumnName].EditorType = CellEditorType.None;
                    else this.InputHistory[column.ColumnName].EditorType = (CellEditorType)this.gridViewInput.Columns[column.ColumnName].ColumnEdit.Tag;
                }
                else
                {
                    if (this.vGridControlInput.Rows["row" + column.ColumnName].Properties.RowEdit == null)
                        this.InputHistory[column.ColumnName].EditorType = CellEditorType.None;
                    else
                        this.InputHistory[column.ColumnName].EditorType = (CellEditorType)this.vGridControlInput.Rows["row" + column.ColumnName].Properties.RowEdit.Tag;
                }
                this.InputHistory[column.ColumnName].InputType = this.InputParmaters[column.ColumnName].InputType;
                // With no rows, the history value becomes DBNull.
                if (this.InputParmaters[column.ColumnName].ValueCount > 0)
                    this.InputHistory[column.ColumnName].Value = this.InputParmaters[column.ColumnName].Values[this.InputParmaters[column.ColumnName].ValueCount - 1].Value;
                else
                    this.InputHistory[column.ColumnName].Value = DBNull.Value;
            }
            I4EditLib.Setup.ClassFile.SaveClass(SqlInputParmaterHistoryCollection.FileName, this.InputHistory);
        }

        /// <summary>
        /// The mode is simply whether the multi-row grid is visible; there is no separate flag.
        /// </summary>
        public bool MuiltInputMode
        {
            get { return this.gridControlInput.Visible; }
            set
            {
                if (value)
                {
                    this.gridControlInput.Visible = true;
                    this.vGridControlInput.Visible = false;
                    this.barButtonItemInputMode.Caption = "Single입력";
                    this.barButtonItemInputMode.ImageIndex = 1;
                    // Best Fit and the auto-size toggles act only on the multi-row grid, so they
                    // show only in multi mode.
                    this.barButtonItemBestFit.Visibility = this.barCheckItemAutoWidth.Visibility = this.barCheckItemAutoHeight.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    if (this.gridControlInput.DataSource != null)
                    {
                        DataTable dt = (DataTable)this.gridControlInput.DataSource;
                        // Keeping more than one row needs an OK; Cancel returns before anything
                        // changes, so the mode stays multi and the caller can check the result.
                        if (this.gridViewInput.RowCount > 1)
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, "입력값이 한건 이상 존재합니다.\nSingle입력으로 변경 시 최초 한건만 남습니다.\n\n변경하시겠습니까?",
                                "질문", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                                return;
                            this.gridViewInput.BeginDataUpdate();
                            // Rows are removed from the end down to index 1, so removing one does
                            // not shift the rows still to be removed, and row 0 remains.
                            for (int i = dt.Rows.Count - 1; i > 0; i--)
                            {
                                dt.Rows.RemoveAt(i);
                            }
                            this.gridViewInput.EndDataUpdate();
                        }
                        else if (this.gridViewInput.RowCount == 0)
                        {
                            this.gridViewInput.BeginDataUpdate();
                            DataRow dr = dt.NewRow();
                            dt.Rows.Add(dr);
                            this.gridViewInput.EndDataUpdate();
                        }
                    }

                    this.gridControlInput.Visible = false;
                    this.vGridControlInput.Visible = true;
                    this.barButtonItemInputMode.Caption = "Multi입력";
                    this.barButtonItemInputMode.ImageIndex = 0;
                    this.barButtonItemBestFit.Visibility = this.barCheckItemAutoWidth.Visibility = this.barCheckItemAutoHeight.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    // In single mode, the mode, wizard and load buttons follow AllowInputEdit.
                    this.barButtonItemInputMode.Enabled = this.barButtonItemInputLoader.Enabled = this.barButtonItemLoad.Enabled = this.barButtonItemLoadLastInput.Enabled = this.AllowInputEdit;
                }
            }
        }

        /// <summary>
        /// Switches editing on or off in both views and shows or hides the buttons and pickers that
        /// change input; when called off the UI thread, it runs itself again through Invoke.
        /// </summary>
        private void SetEditable(bool allow)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired)
            {
                SetEditableCallback d = new SetEditableCallback(SetEditable);
                this.Invoke(d, new object[] { allow });
            }
            else
            {
                this.vGridControlInput.OptionsBehavior.Editable = allow;
                this.gridViewInput.OptionsBehavior.Editable = allow;
                // The grid's embedded navigator, which adds and removes rows, is shown only while
                // editing is allowed.
                this.gridControlInput.UseEmbeddedNavigator = allow;

                if (allow)
                {
                    this.barButtonItemInputMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.barButtonItemInputLoader.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.imageComboBoxEditDataType.Enabled = this.imageComboBoxEditEditor.Enabled = this.barButtonItemLoad.Enabled = this.barButtonItemLoadLastInput.Enabled = true;
                }
                else
                {
                    this.barButtonItemInputMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.barButtonItemInputLoader.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.imageComboBoxEditDataType.Enabled = this.imageComboBoxEditEditor.Enabled = this.barButtonItemLoad.Enabled = this.barButtonItemLoadLastInput.Enabled = false;
                }
            }
        }
        
        /// <summary>
        /// Read from the multi-row grid's Editable option, which SetEditable sets together with the
        /// vertical grid's.
        /// </summary>
        public bool AllowInputEdit
        {
            get
            {
                return this.gridViewInput.OptionsBehavior.Editable;
            }
            set
            {
                this.SetEditable(value);
            }
        }

        /// <summary>
        /// Unbinds both views while the wizard works on the table directly, then binds again
        /// whatever the dialog result was; any result but Cancel opens the multi-row grid.
        /// </summary>
        private void barButtonItemInputLoader_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridControlInput.DataSource = null;
            this.vGridControlInput.DataSource = null;
            using (XtraFormInputLoaderWizard form = new XtraFormInputLoaderWizard(this.DataTableSQLInput))
            {
                if (form.ShowDialog(this) != DialogResult.Cancel)
                {
                    if (!this.MuiltInputMode) this.MuiltInputMode = true;
                }
            }
            this.gridControlInput.DataSource = this.DataTableSQLInput;
            this.vGridControlInput.DataSource = this.DataTableSQLInput;
        }

        private void barButtonItemBestFit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gridViewInput.BestFitColumns();
        }

        /// <summary>
        /// Keeps the grid's column auto-width in step with the check item.
        /// </summary>
        private void barCheckItemAutoWidth_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewInput.OptionsView.ColumnAutoWidth = barCheckItemAutoWidth.Checked;
        }

        /// <summary>
        /// Keeps the grid's row auto-height in step with the check item.
        /// </summary>
        private void barCheckItemAutoHeight_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gridViewInput.OptionsView.RowAutoHeight = barCheckItemAutoHeight.Checked;
        }

        /// <summary>
        /// Refills the editor picker with the editors allowed for the type; each item's image index
        /// is the enum's numeric value, the same mapping SetComboBox uses for glyphs.
        /// </summary>
        private void SetPossibleInputEditor(InputType type)
        {
            this.imageComboBoxEditEditor.Properties.Items.Clear();
            foreach (CellEditorType t in ColumnEditors.GetPossibleInputEditor(type))
            {
                DevExpress.XtraEditors.Controls.ImageComboBoxItem item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(t.ToString(), t, Convert.ToInt16(t));
                this.imageComboBoxEditEditor.Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// Sets loading around the update so the picker changes in ShowColumnType do not fire
        /// SetColumnType, which would rebuild the focused column.
        /// </summary>
        private void gridViewInput_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (this.Disposing || loading) return;
            this.loading = true;
            ShowColumnType(e.FocusedColumn);
            this.loading = false;
        }

        /// <summary>
        /// Shows the data type and editor of a grid column in the two pickers. The CLR type decides
        /// the data type: DateTime is Date, byte[] is LOB, double is Number and anything else is
        /// String. With no column, both pickers are cleared.
        /// </summary>
        private void ShowColumnType(GridColumn FocusedColumn)
        {
            if (FocusedColumn == null)
            {
                this.imageComboBoxEditDataType.SelectedIndex = -1;
                this.imageComboBoxEditEditor.SelectedIndex = -1;
            }
            else
            {
                if (FocusedColumn.ColumnType == typeof(DateTime)) this.imageComboBoxEditDataType.EditValue = InputType.Date;
                else if (FocusedColumn.ColumnType == typeof(byte[])) this.imageComboBoxEditDataType.EditValue = InputType.LOB;
                else if (FocusedColumn.ColumnType == typeof(double)) this.imageComboBoxEditDataType.EditValue = InputType.Number;
                else this.imageComboBoxEditDataType.EditValue = InputType.String;

                // The editor comes from the repository item's Tag, or None when the column uses
                // the default editor.
                if (FocusedColumn.ColumnEdit == null) this.imageComboBoxEditEditor.EditValue = CellEditorType.None;
                else this.imageComboBoxEditEditor.EditValue = (CellEditorType)FocusedColumn.ColumnEdit.Tag;

                // This clears and refills the editor list for the type, so the editor value is set
                // again below against the new items.
                this.SetPossibleInputEditor((InputType)this.imageComboBoxEditDataType.EditValue);

                if (FocusedColumn.ColumnEdit == null || FocusedColumn.ColumnEdit.Tag == null) this.imageComboBoxEditEditor.EditValue = CellEditorType.None;
                else this.imageComboBoxEditEditor.EditValue = (CellEditorType)FocusedColumn.ColumnEdit.Tag;
            }
        }

        /// <summary>
        /// Uses the same loading guard as the grid's focus handler, for the same reason.
        /// </summary>
        private void vGridControlInput_FocusedRowChanged(object sender, DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventArgs e)
        {
            if (this.Disposing || loading) return;
            this.loading = true;
            ShowColumnType(e.Row);
            this.loading = false;
        }

        /// <summary>
        /// Vertical-grid version of ShowColumnType, using the row's bound type and RowEdit with the
        /// same type mapping.
        /// </summary>
        private void ShowColumnType(DevExpress.XtraVerticalGrid.Rows.BaseRow FocusedRow)
        {
            if (FocusedRow == null)
            {
                this.imageComboBoxEditDataType.SelectedIndex = -1;
                this.imageComboBoxEditEditor.SelectedIndex = -1;
            }
            else
            {
                if (FocusedRow.Properties.RowType == typeof(DateTime))
                {
                    this.imageComboBoxEditDataType.EditValue = InputType.Date;
                }
                else if (FocusedRow.Properties.RowType == typeof(byte[]))
                {
                    this.imageComboBoxEditDataType.EditValue = InputType.LOB;
                }
                else if (FocusedRow.Properties.RowType == typeof(double))
                {
                    this.imageComboBoxEditDataType.EditValue = InputType.Number;
                }
                else
                {
                    this.imageComboBoxEditDataType.EditValue = InputType.String;
                }
                SetPossibleInputEditor((InputType)this.imageComboBoxEditDataType.EditValue);
                if (FocusedRow.Properties.RowEdit == null || FocusedRow.Properties.RowEdit.Tag == null) this.imageComboBoxEditEditor.EditValue = CellEditorType.None;
                else this.imageComboBoxEditEditor.EditValue = (CellEditorType)FocusedRow.Properties.RowEdit.Tag;
            }
        }

        /// <summary>
        /// Hit information saved on mouse down and read on mouse up to choose a popup; null until
        /// the first press.
        /// </summary>
        private DevExpress.XtraVerticalGrid.VGridHitInfo vgrid_hitInfo = null;
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo grid_hitInfo = null;

        private void vGridControlInput_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking a header or value cell focuses that row first, so the focus handler updates
            // the pickers before any popup opens.
            vgrid_hitInfo = this.vGridControlInput.CalcHitInfo(new Point(e.X, e.Y));
            if (vgrid_hitInfo.HitInfoType == DevExpress.XtraVerticalGrid.HitInfoTypeEnum.HeaderCell ||
                vgrid_hitInfo.HitInfoType == DevExpress.XtraVerticalGrid.HitInfoTypeEnum.ValueCell)
                this.vGridControlInput.FocusedRow = vgrid_hitInfo.Row;
        }

        private void vGridControlInput_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release opens a menu, and only while the pointer is still inside
            // the control.
            if (e.Button != MouseButtons.Right) return;
            if (vgrid_hitInfo == null) return;
            if (this.vGridControlInput.ClientRectangle.Contains(e.X, e.Y))
            {
                // A header cell opens the data-type menu and a value cell opens the editor menu,
                // at the screen position of the mouse.
                if (vgrid_hitInfo.HitInfoType == DevExpress.XtraVerticalGrid.HitInfoTypeEnum.HeaderCell)
                    this.popupMenuDataType.ShowPopup(MousePosition);
                else if (vgrid_hitInfo.HitInfoType == DevExpress.XtraVerticalGrid.HitInfoTypeEnum.ValueCell)
                    this.popupMenuEditor.ShowPopup(MousePosition);
            }
        }

        private void gridControlInput_MouseDown(object sender, MouseEventArgs e)
        {
            // A column header or a cell focuses its column, which updates the pickers through the
            // focus handler.
            grid_hitInfo = this.gridViewInput.CalcHitInfo(new Point(e.X, e.Y));
            if (grid_hitInfo.InColumn || grid_hitInfo.InRowCell)
                this.gridViewInput.FocusedColumn = grid_hitInfo.Column;
        }

        private void gridControlInput_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            if (grid_hitInfo == null) return;
            if (this.gridControlInput.ClientRectangle.Contains(e.X, e.Y))
            {
                // As in the vertical grid, a header opens the data-type menu and a cell opens the
                // editor menu.
                if (grid_hitInfo.InColumn)
                    this.popupMenuDataType.ShowPopup(MousePosition);
                else if (grid_hitInfo.InRowCell)
                    this.popupMenuEditor.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// A user's data-type choice rebuilds the focused column; it is skipped while loading or
        /// disposing.
        /// </summary>
        private void imageComboBoxEditDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Disposing || loading) return;
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item = this.imageComboBoxEditDataType.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            if (item == null) return;
            InputType type = (InputType)item.Value;
            SetColumnType(type);
        }

        /// <summary>
        /// Parses the menu caption as an InputType and puts it into the picker, so a changed type
        /// reaches SetColumnType through the picker's handler.
        /// </summary>
        private void DataType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.Disposing || loading) return;
            Type tInputType = Type.GetType("SQLEdit.InputType");
            InputType type = (InputType)Enum.Parse(tInputType, e.Item.Caption);
            this.imageComboBoxEditDataType.EditValue = type;
        }

        /// <summary>
        /// Changes the focused column's type. The values are copied out, the column is dropped and
        /// made again with the new type at the same position, and the values are converted back,
        /// because a DataColumn's type cannot be changed once the table holds data.
        /// </summary>
        private void SetColumnType(InputType type)
        {
            string column_name = string.Empty;
            if (this.MuiltInputMode)
            {
                // With nothing focused there is no column to change.
                if (this.gridViewInput.FocusedColumn == null) return;
                column_name = this.gridViewInput.FocusedColumn.FieldName;
            }
            else
            {
                if (this.vGridControlInput.FocusedRow == null) return;
                column_name = this.vGridControlInput.FocusedRow.Properties.FieldName;
            }
            if (this.InputParmaters != null) this.InputParmaters[column_name].InputType = type;
            int index = this.DataTableSQLInput.Columns.IndexOf(column_name);

            List<object> oldValues = new List<object>();
            for (int i = 0; i < this.DataTableSQLInput.Rows.Count; i++)
            {
                oldValues.Add(this.DataTableSQLInput.Rows[i][column_name]);
            }
            // Init and load-data mode cover the removal and re-adding, so the table does not check
            // or signal each step on its own.
            this.DataTableSQLInput.BeginInit();
            this.DataTableSQLInput.BeginLoadData();
            DataColumn oldDataColumn = this.DataTableSQLInput.Columns[index];
            this.DataTableSQLInput.Columns.RemoveAt(index);
            oldDataColumn.Dispose();
            DataColumn newDataColumn = new DataColumn(column_name, SqlInputParmater.GetSystemDataType(type));
            this.DataTableSQLInput.Columns.Add(newDataColumn);
            // SetOrdinal puts the new column back at its old position, which keeps the index used
            // below and the view order the same.
            newDataColumn.SetOrdinal(index);
            // Focus goes back to the column or row at the same index, now bound to the new column.
            if (this.MuiltInputMode) this.gridViewInput.FocusedColumn = this.gridViewInput.Columns[index];
            else this.vGridControlInput.FocusedRow = this.vGridControlInput.Rows[index];

            for (int i = 0; i < oldValues.Count; i++)
            {
                // A value that will not convert stays DBNull in the new column. Example: "12.5"
                // becomes 12.5 for Number, while "abc" or DBNull throws and leaves DBNull.
                try
                {
                    switch (type)
                    {
                        case InputType.Date:
                            this.DataTableSQLInput.Rows[i][index] = Convert.ToDateTime(oldValues[i]);
                            break;
                        case InputType.LOB:
                            // Text becomes bytes through Encoding.Default; a DBNull cell has empty
                            // text, so it becomes an empty array.
                            this.DataTableSQLInput.Rows[i][index] = Encoding.Default.GetBytes(oldValues[i].ToString().ToCharArray());
                            break;
                        case InputType.Number:
                            this.DataTableSQLInput.Rows[i][index] = Convert.ToDouble(oldValues[i]);
                            break;
                        default:
                            // Binary data is not turned into text, so LOB cells become DBNull, and
                            // Convert.ToString turns a DBNull cell into an empty string.
                            if (oldValues[i].GetType() == typeof(byte[])) this.DataTableSQLInput.Rows[i][index] = DBNull.Value;
                            else this.DataTableSQLInput.Rows[i][index] = Convert.ToString(oldValues[i]);
                            break;
                    }
                }
                catch
                {}
            }
            oldValues.Clear();
            this.DataTableSQLInput.EndLoadData();
            this.DataTableSQLInput.EndInit();
            // Set before the refresh and the editor picker change, so that change does not go
            // through the picker handler; SetInputEditor is called directly below.
            this.loading = true;
            this.gridViewInput.RefreshData();
            this.vGridControlInput.Refresh();

            this.SetPossibleInputEditor(type);
            // A type change resets the column to the type's default editor.
            CellEditorType defaultEditor = ColumnEditors.GetDefaultEditor(type);
            this.imageComboBoxEditEditor.EditValue = defaultEditor;
            this.SetInputEditor(defaultEditor);
            this.loading = false;
        }

        /// <summary>
        /// Applies a user's editor choice to the focused column or row, unless loading or
        /// disposing.
        /// </summary>
        private void imageComboBoxEditEditor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Disposing || loading) return;
            CellEditorType type = (CellEditorType)this.imageComboBoxEditEditor.EditValue;
            SetInputEditor(type);
        }
        /// <summary>
        /// Parses the menu caption as a CellEditorType and puts it into the editor picker, whose
        /// handler applies it.
        /// </summary>
        private void CellEditorType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Type tCellEditorType = Type.GetType("SQLEdit.CellEditorType", true);
            CellEditorType type = (CellEditorType)Enum.Parse(tCellEditorType, e.Item.Caption);
            this.imageComboBoxEditEditor.EditValue = type;
        }

        /// <summary>
        /// Sets the editor only in the visible view, and records it on the parameter when
        /// parameters are set.
        /// </summary>
        private void SetInputEditor(CellEditorType type)
        {
            string column_name = string.Empty;
            if (this.MuiltInputMode)
            {
                if (this.gridViewInput.FocusedColumn == null) return;
                // Only the visible view gets the new editor; the other keeps its own until it is
                // set there.
                this.gridViewInput.FocusedColumn.ColumnEdit = this.GridEditors.GetRepositoryItem(type);
                column_name = this.gridViewInput.FocusedColumn.FieldName;
            }
            else
            {
                this.vGridControlInput.FocusedRow.Properties.RowEdit = this.vGridEditors.GetRepositoryItem(type);
                column_name = this.vGridControlInput.FocusedRow.Properties.FieldName;
            }
            if (this.InputParmaters != null) this.InputParmaters[column_name].EditorType = type;
        }

        /// <summary>
        /// Shows only the editor items allowed for the data type now in the picker, which the
        /// mouse-down focus change has just updated; items are matched by caption, which
        /// SetComboBox sets to the enum name.
        /// </summary>
        private void popupMenuEditor_BeforePopup(object sender, CancelEventArgs e)
        {
            InputType inputType = (InputType)this.imageComboBoxEditDataType.EditValue;
            // Hide all menu items
            for (int i = 0; i < this.popupMenuEditor.ItemLinks.Count; i++)
                this.popupMenuEditor.ItemLinks[i].Visible = false;
            // Find & Show menu items
            foreach (CellEditorType t in ColumnEditors.GetPossibleInputEditor(inputType))
            {
                for (int i = 0; i < this.popupMenuEditor.ItemLinks.Count; i++)
                {
                    if (t.ToString() == this.popupMenuEditor.ItemLinks[i].Item.Caption)
                    {
                        this.popupMenuEditor.ItemLinks[i].Visible = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes only the table's rows to XML, with no schema, so a later Load needs a table that
        /// already has matching columns.
        /// </summary>
        private void barButtonItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.DefaultExt = "*.xml";
                saveFileDialog.InitialDirectory = I4EditLib.EditOptions.LastOpenFolder;
                saveFileDialog.Filter = "XML Files (*.xml)|*.xml";
                if (saveFileDialog.ShowDialog(this) == DialogResult.Cancel) return;
                this.DataTableSQLInput.WriteXml(saveFileDialog.FileName, XmlWriteMode.IgnoreSchema);

                // The chosen file path is stored as the folder setting for the next dialog.
                I4EditLib.EditOptions.LastOpenFolder = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Clears the rows and reads rows from an XML file into the current columns; a
        /// FormatException, as when a value does not match a column's type, is shown, and other
        /// read errors are passed over silently.
        /// </summary>
        private void barButtonItemLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.DefaultExt = "*.xml";
                openFileDialog.Filter = "XML Files (*.xml)|*.xml";
                openFileDialog.Multiselect = false;
                openFileDialog.InitialDirectory = I4EditLib.EditOptions.LastOpenFolder;

                if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.FileName.Length > 0)
                {
                    this.DataTableSQLInput.Clear();
                    try
                    {
                        XmlReaderSettings settings = new XmlReaderSettings();
                        // DTD processing is turned off and no resolver is set, so the reader does
                        // not follow DTDs or external references.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        settings.XmlResolver = null;
                        using (XmlReader reader = XmlReader.Create(openFileDialog.FileName, settings))
                        {
                            this.DataTableSQLInput.ReadXml(reader);
                        }
                    }
                    catch (FormatException error)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, error.Message,
                            this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch { }
                    I4EditLib.EditOptions.LastOpenFolder = openFileDialog.FileName;
                    // More than one loaded row opens the multi-row grid; otherwise the current
                    // mode stays.
                    if (this.DataTableSQLInput.Rows.Count > 1) this.MuiltInputMode = true;
                }
            }
        }

        /// <summary>
        /// Replaces the rows with one row of the last values saved in history.
        /// </summary>
        private void barButtonItemLoadLastInput_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Switching to single mode can be cancelled at the prompt, so the check below goes on
            // only if the view really is single now.
            this.MuiltInputMode = false;
            if (!this.MuiltInputMode)
            {
                this.DataTableSQLInput.Rows.Clear();
                DataRow dr = this.DataTableSQLInput.NewRow();
                foreach (DataColumn column in this.DataTableSQLInput.Columns)
                {
                    SqlInputParmaterHistory history = this.InputHistory[column.ColumnName];
                    if (history != null)
                    {
                        try
                        {
                            // A history value that does not fit the column's current type leaves
                            // that cell DBNull.
                            dr[column.ColumnName] = history.Value;
                        }
                        catch
                        { }
                    }
                }
                this.DataTableSQLInput.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Shows the configured null text for DBNull and the configured LOB text in place of raw
        /// bytes.
        /// </summary>
        private void gridViewInput_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Value == DBNull.Value)
            {
                e.DisplayText = SetupFile.Setup.NullString;
            }
            else if (e.Column.ColumnType.Equals(typeof(byte[])))
            {
                e.DisplayText = SetupFile.Setup.LobString;
            }
        }

        private void gridViewInput_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            GridView myview = (GridView)sender;
            if (e.RowHandle >= 0)
            {
                DataRowView drView = myview.GetRow(e.RowHandle) as DataRowView;
                if (drView == null) return;
                if (!myview.IsCellSelected(e.RowHandle, e.Column) && myview.GetRowCellValue(e.RowHandle, e.Column).Equals(System.DBNull.Value))
                {
                }
                else if (e.Column.ColumnType.ToString() == "System.Byte[]")
                {
                }
            }
        }

        /// <summary>
        /// Vertical-grid version of the grid's display text rule: the null text for DBNull and the
        /// LOB text for byte[] rows.
        /// </summary>
        private void vGridControlInput_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            if (e.CellValue == DBNull.Value)
            {
                e.CellText = SetupFile.Setup.NullString;
            }
            else if (e.Row.Properties.RowType.Equals(typeof(byte[])))
            {
                e.CellText = SetupFile.Setup.LobString;
            }
        }

        /// <summary>
        /// The data-type menu does not open while input editing is off.
        /// </summary>
        private void popupMenuDataType_BeforePopup(object sender, CancelEventArgs e)
        {
            if (!this.AllowInputEdit) e.Cancel = true;
        }

        /// <summary>
        /// Cleanup runs only when disposing with a component container: the components are
        /// released, references dropped, the history emptied, and the table emptied and disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                this.GridEditors = null;
                this.vGridEditors = null;
                this.InputParmaters = null;
                this.InputHistory.Clear();
                this.InputHistory = null;

                if (this.DataTableSQLInput != null)
                {
                    this.DataTableSQLInput.Rows.Clear();
                    this.DataTableSQLInput.Columns.Clear();
                    this.DataTableSQLInput.Dispose();
                    this.DataTableSQLInput = null;
                }
            }
            base.Dispose(disposing);
        }

    }
}
