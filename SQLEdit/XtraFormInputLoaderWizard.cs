/*
 * Runs a three-page wizard that fills a caller's input DataTable from a text file, split either by
 * one delimiter character or into fixed character ranges. The constructor builds a mapping table
 * with one row per input column, plus an empty preview table with the same column names and types.
 * The first page picks the file and options and shows the raw lines; Next on it reads the file's
 * first line to offer file columns or guess fixed ranges. SetPreview and Loading apply the same
 * parsing rules, to at most 100 lines for the preview grid and to the whole file for
 * DataTableTemp. Finish then copies DataTableTemp's rows into the caller's table, replacing its
 * existing rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Mask;
using System.IO;
using I4EditLib;

namespace SQLEdit
{
    public partial class XtraFormInputLoaderWizard : DevExpress.XtraEditors.XtraForm
    {
        #region 생성자 - XtraFormInputLoaderWizard(DataTable _DataTableSQLInput)
        /// <summary>
        /// 생성자
        /// </summary>
        public XtraFormInputLoaderWizard(DataTable _DataTableSQLInput)
        {
            InitializeComponent();
            // The caller's table is kept by reference; Finish clears and refills this same object.
            DataTableSQLInput = _DataTableSQLInput;

            // Item values "S" and "F" are what NextClick compares through EditValue, while
            // SetScreen, SetPreview, Loading and ValidateRow test SelectedIndex 0 for delimiter
            // mode, so item order and values must stay in step.
            DevExpress.XtraEditors.Controls.ImageComboBoxItem item1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("구분자", "S", 0);
            imageComboBoxEditInputType.Properties.Items.Add(item1);

            item1 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem("고정길이", "F", 1);
            imageComboBoxEditInputType.Properties.Items.Add(item1);
            imageComboBoxEditInputType.SelectedIndex = 0;

            // Mapping columns, bound to the grid by field name: file_column is a zero-based index
            // into the split line, begin and end are a zero-based start and an exclusive end
            // character position for fixed-length input, and format is a DateTime.ParseExact
            // pattern.
            DataColumn colInputVar = new DataColumn("input_var", typeof(System.String));
            DataColumn colType = new DataColumn("type", typeof(System.String));
            DataColumn colFileColumn = new DataColumn("file_column", typeof(System.Int32));
            DataColumn colFileBegin = new DataColumn("begin", typeof(System.Int32));
            DataColumn colFileEnd = new DataColumn("end", typeof(System.Int32));
            DataColumn colFormat = new DataColumn("format", typeof(System.String));

            DataTableInputLoader = new DataTable("InputLoader");
            DataTableInputLoader.Columns.AddRange(new DataColumn[] { colInputVar, colType, colFileColumn, colFileBegin, colFileEnd, colFormat });

            DataTablePreview = new DataTable("Preview");

            // Each input column gets one mapping row in column order and a preview column with the
            // same name and type; SetPreview and Loading later find target columns by these names.
            foreach (DataColumn clm in DataTableSQLInput.Columns)
            {
                DataRow row = DataTableInputLoader.NewRow();
                row["input_var"] = clm.ColumnName;
                row["type"] = SqlInputParmater.GetInputType(clm.DataType).ToString();
                // Only DateTime variables get a default date pattern; other rows leave format as
                // DBNull, which the later 'as string' reads turn into null.
                if (clm.DataType.Equals(typeof(System.DateTime))) row["format"] = SetupFile.Setup.DateTimeFormatString;

                DataTableInputLoader.Rows.Add(row);

                DataColumn col = new DataColumn(clm.ColumnName, clm.DataType);
                DataTablePreview.Columns.Add(col);
            }

            gridControlMapping.DataSource = DataTableInputLoader;
            gridControlPreview.DataSource = DataTablePreview;

            // With no input variables there is nothing to map, so file selection is disabled and
            // the wizard can only be cancelled.
            if (DataTableSQLInput.Columns.Count == 0)
            {
                welcomeWizardPageSelectFile.IntroductionText = "입력변수가 없습니다. 진행 할 수 없습니다.";
                welcomeWizardPageSelectFile.ProceedText = "To continue, click Cancel";
                buttonEditInputFile.Enabled = false;
            }

            // Starts with the options and Next disabled until LoaderSample finds an existing file.
            SetScreen(false);
        }
        #endregion

        #region 소멸자 - ~XtraFormInputLoaderWizard()
        /// <summary>
        /// Only drops references to the tables; disposing them happens in Dispose.
        /// </summary>
        ~XtraFormInputLoaderWizard()
        {
            DataTableSQLInput = null;
            DataTableInputLoader = null;
            DataTablePreview = null;
            DataTableTemp = null;
        }
        #endregion

        #region 화면 Enable 설정 - SetScreen(bool enable)
        /// <summary>
        /// Enables the first-page options as one group and ties Next to the same flag, so Next is
        /// allowed only while a file that exists is selected.
        /// </summary>
        private void SetScreen(bool enable)
        {
            imageComboBoxEditInputType.Enabled = enable;
            checkEditFirstRowHeader.Enabled = enable;
            checkEditTrim.Enabled = enable;
            welcomeWizardPageSelectFile.AllowNext = enable;

            if (enable)
            {
                // The delimiter radio group is enabled only in delimiter mode (index 0), and the
                // delimiter text box only when that group is set to Other ("O") rather than Tab
                // ("T").
                if (imageComboBoxEditInputType.SelectedIndex == 0)
                {
                    radioGroupSplit.Enabled = true;
                    if ((string)radioGroupSplit.EditValue == "T") textEditSplit.Enabled = false;
                    else textEditSplit.Enabled = true;
                }
                else
                {
                    radioGroupSplit.Enabled = false;
                    textEditSplit.Enabled = false;
                }
            }
            else
            {
                radioGroupSplit.Enabled = false;
                textEditSplit.Enabled = false;
            }
        }
        #endregion

        #region 입출력File SELECT 후 로드 처리 - LoaderSample()
        /// <summary>
        /// 입출력File SELECT 후 작동
        /// </summary>
        private void LoaderSample()
        {
            // A cleared file box clears the raw preview, shows an error icon on the box and
            // disables the options and Next again.
            if (buttonEditInputFile.EditValue == null)
            {
                dxErrorProviderLoader.SetError(buttonEditInputFile, "입력파일을 선택 또는 입력하세요.");
                memoEditPreviewData.EditValue = null;
                SetScreen(false);
                return;
            }

            string inputFile = (string)buttonEditInputFile.EditValue;

            // A path that does not exist is handled the same way as an empty one.
            if (!System.IO.File.Exists(inputFile))
            {
                dxErrorProviderLoader.SetError(buttonEditInputFile, "입력파일을 찾을 수 없습니다.");
                memoEditPreviewData.EditValue = null;
                SetScreen(false);
                return;
            }


            dxErrorProviderLoader.ClearErrors();
            SetScreen(true);

            // Every read of the file in this form uses Encoding.Default, so the raw preview, the
            // column guesses, the preview grid and the load all decode it the same way.
            using (System.IO.StreamReader sr = new System.IO.StreamReader(inputFile, Encoding.Default))
            {
                int i = 0;
                StringBuilder sb = new StringBuilder();
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    if (++i > 100)
                    {
                        break;
                    }

                    sb.AppendLine(line);
                }
                sr.Close();
                memoEditPreviewData.EditValue = sb.ToString();
            }
        }
        #endregion

        #region Data Button Click - buttonEditInputFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        private void buttonEditInputFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = EditOptions.LastOpenFolder;
            ofd.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is one-based, so 2 preselects the All files entry.
            ofd.FilterIndex = 2;
            ofd.Multiselect = false;
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                buttonEditInputFile.EditValue = ofd.FileName;
                LoaderSample();
            }
        }
        #endregion

        #region NEXT Button Click - wizardControlLoader_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        /// <summary>
        /// Next from the first page checks the delimiter and prepares the mapping grid from the
        /// first line; Next from the mapping page parses the whole file and fills the summary page.
        /// Setting e.Handled keeps the wizard on the current page.
        /// </summary>
        private void wizardControlLoader_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == welcomeWizardPageSelectFile)
            {
                // In delimiter mode with Other selected, an empty delimiter box blocks moving on,
                // because the delimiter is taken as the first character of that text.
                if ((string)imageComboBoxEditInputType.EditValue == "S" && (string)radioGroupSplit.EditValue != "T" && textEditSplit.Text.Length == 0)
                {
                    dxErrorProviderLoader.SetError(textEditSplit, "구분자를 입력하세요.");
                    textEditSplit.Focus();
                    e.Handled = true;
                    return;
                }

                dxErrorProviderLoader.ClearErrors();
                // The file column choices are rebuilt on every pass so they reflect the current
                // file and options; file_column indexes already chosen in mapping rows are kept.
                repositoryItemImageComboBoxFileColumn.Items.Clear();

                string inputFile = (string)buttonEditInputFile.EditValue;

                if ((string)imageComboBoxEditInputType.EditValue == "S")
                {
                    colFileColumn.Visible = true;
                    colBegin.Visible = false;
                    colEnd.Visible = false;

                    using (System.IO.StreamReader sr = new System.IO.StreamReader(inputFile, Encoding.Default))
                    {
                        string line;
                        if ((line = sr.ReadLine()) != null)
                        {
                            // Each combo item shows a first-line field (trimmed if that option is
                            // set) and stores its zero-based index as the value written to
                            // file_column. For "a, b" split on ',' with trim on, the items are a=0
                            // and b=1.
                            string s = "\t";
                            if ((string)radioGroupSplit.EditValue != "T") s = (string)textEditSplit.EditValue;

                            string[] arrValue = line.Split(s[0]);

                            for (int i = 0; i < arrValue.Length; i++)
                            {
                                string col = checkEditTrim.Checked ? arrValue[i].Trim() : arrValue[i];

                                DevExpress.XtraEditors.Controls.ImageComboBoxItem item2 = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(col, i, i);
                                repositoryItemImageComboBoxFileColumn.Items.Add(item2);
                            }
                        }
                        sr.Close();
                    }
                }
                else
                {
                    colFileColumn.Visible = false;
                    colBegin.Visible = true;
                    colEnd.Visible = true;

                    using (System.IO.StreamReader sr = new System.IO.StreamReader(inputFile, Encoding.Default))
                    {
                        string line;
                        if ((line = sr.ReadLine()) != null)
                        {
                            // Guesses begin and end for each variable in order, reading the first
                            // line as tokens separated by spaces or tabs: skip blanks to find
                            // begin, then advance end to the next blank. For "AB CD E" and two
                            // variables this gives 0..2 (AB) and 3..5 (CD).
                            int st = 0, en = 0;

                            for (int i = 0; i < DataTableInputLoader.Rows.Count; i++)
                            {
                                while (true)
                                {
                                    // An empty line leaves begin at 0; the length test before ++st
                                    // keeps st inside the string.
                                    if (line.Length == 0 || (line[st] != ' ' && line[st] != Convert.ToChar(9))) break;    // 공백이나 Tab은 건너뛴다.
                                    if (line.Length > (st + 1)) ++st;   // Length가 입력문자보다 작으면 예외가 발생하기 때문에 먼저 확인
                                    else break;
                                }

                                // end starts one past begin when the line is long enough, so each
                                // guessed range covers at least one character.
                                if (line.Length > (st + 1)) en = st + 1;
                                else en = st;


                                DataTableInputLoader.Rows[i]["begin"] = st;

                                while (true)
                                {
                                    // Stops when en+1 reaches the line length, or at the first
                                    // space or tab.
                                    if (line.Length <= (en + 1)) break;     // Length가 입력문자보다 작으면 예외가 발생하기 때문에 먼저 확인
                                    if (line[en] == ' ' || line[en] == Convert.ToChar(9)) break;    // 공백이나 Tab앞에 까지만 List String을 잘라낸다.
                                    ++en;
                                }

                                DataTableInputLoader.Rows[i]["end"] = en;
                                // The next variable's search starts at this end, so variables take
                                // successive tokens.
                                st = en;
                            }
                        }
                        sr.Close();
                    }
                }

                // 첫줄이 해더이면 FileColumn에 매칭 시킨다.
                if (checkEditFirstRowHeader.Checked)
                {
                    // With a header row the combo items hold header names, so each variable whose
                    // name matches one, ignoring case, is mapped to that column; in fixed-length
                    // mode the item list is empty, so nothing is matched here.
                    for (int i = 0; i < DataTableInputLoader.Rows.Count; i++)
                    {
                        DataRow row = DataTableInputLoader.Rows[i];
                        foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in repositoryItemImageComboBoxFileColumn.Items)
                        {
                            string s = (string)row["input_var"];
                            if (s.ToUpper() == item.Description.ToUpper()) row["file_column"] = (int)item.Value;
                        }
                    }
                }

                // Fills the preview grid with the current mappings before the mapping page is
                // shown.
                SetPreview();
            }
            else if (e.Page == wizardPageMapping)
            {
                // Loading replaces DataTableTemp with a fresh parse of the whole file, which the
                // counts, the error grid and Finish then use.
                Loading();

                textEditFile.EditValue = buttonEditInputFile.EditValue;
                // Text gives the item's caption rather than its S or F value.
                textEditInputType.EditValue = imageComboBoxEditInputType.Text;
                if ((string)imageComboBoxEditInputType.EditValue == "S")
                {
                    if ((string)radioGroupSplit.EditValue == "T") textEditSplit2.EditValue = "Tab";
                    else textEditSplit2.EditValue = textEditSplit.EditValue;

                    labelControlSprit.Visible = true;
                    textEditSplit2.Visible = true;
                }
                else
                {
                    labelControlSprit.Visible = false;
                    textEditSplit2.Visible = false;
                }
                textEditFirstRowHeader.EditValue = checkEditFirstRowHeader.Checked ? "예" : "아니오";
                textEditTrim.EditValue = checkEditTrim.Checked ? "예" : "아니오";
                // The load count includes rows with parse errors; GetErrors returns rows on which
                // SetColumnError was called, so the error count counts rows, not bad cells.
                textEditLoadCnt.EditValue = DataTableTemp.Rows.Count;
                DataRow[] ros = DataTableTemp.GetErrors();
                textEditErrCnt.EditValue = ros.Length;
                // The error grid shows the whole parsed table, and rows that failed carry their
                // column error messages.
                gridControlError.DataSource = DataTableTemp;

            }
        }
        #endregion

        #region EditValueChanged - buttonEditInputFile_EditValueChanged(object sender, EventArgs e)
        /// <summary>
        /// Every change to the path, typed or chosen, re-checks the file and refreshes the raw
        /// preview.
        /// </summary>
        private void buttonEditInputFile_EditValueChanged(object sender, EventArgs e)
        {
            LoaderSample();
        }
        #endregion

        #region radioGroupSplit_SelectedIndexChanged
        /// <summary>
        /// Re-applies the delimiter control rules; passing true also enables the options and Next.
        /// </summary>
        private void radioGroupSplit_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetScreen(true);
        }
        #endregion

        #region imageComboBoxEditInputType_SelectedIndexChanged
        private void imageComboBoxEditInputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetScreen(true);
        }
        #endregion

        #region gridViewMapping_CellValueChanged
        /// <summary>
        /// Any mapping edit re-parses the preview, so its effect shows at once.
        /// </summary>
        private void gridViewMapping_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            SetPreview();
        }
        #endregion

        #region SetPreview()
        /// <summary>
        /// Rebuilds the preview from at most the first 100 lines using the current mappings and the
        /// same per-type rules as Loading. A value that fails becomes DBNull and gets a column
        /// error with the exception message and the input text, which the grid shows on that cell.
        /// </summary>
        private void SetPreview()
        {
            bool isSplitFile = true;
            // Convert.ToChar(9) is the tab character; in delimiter mode, Other replaces it with
            // the single character in the delimiter box.
            char split = Convert.ToChar(9);
            if (imageComboBoxEditInputType.SelectedIndex == 0)
            {
                if ((string)radioGroupSplit.EditValue != "T") split = Convert.ToChar(textEditSplit.EditValue);
            }
            else
            {
                isSplitFile = false;
            }

            string inputFile = (string)buttonEditInputFile.EditValue;
            using (System.IO.StreamReader sr = new System.IO.StreamReader(inputFile, Encoding.Default))
            {
                int i = 0;

                // BeginLoadData suspends notifications, index upkeep and constraints while rows
                // are added; EndLoadData below restores them.
                DataTablePreview.BeginLoadData();
                DataTablePreview.Rows.Clear();

                // The grid is unbound while the table is rebuilt, then rebound at the end and its
                // columns fitted to the new data.
                gridControlPreview.DataSource = null;

                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // The count includes the header line, so with a header row at most 99 data
                    // rows are previewed.
                    if (++i > 100)
                    {
                        break;
                    }

                    if (checkEditFirstRowHeader.Checked && i == 1) continue;    // 첫행이 해더이면 SKIP

                    DataRow row = DataTablePreview.NewRow();

                    if (isSplitFile)
                    {
                        // String.Split keeps empty fields, so "a,,c" gives three fields and each
                        // index stays aligned with the file column numbers.
                        string[] arrLine = line.Split(split);

                        foreach (DataRow r in DataTableInputLoader.Rows)
                        {

                            if (r["file_column"] == DBNull.Value) return;
                            string inputVar = (string)r["input_var"];
                            int file_column = (int)r["file_column"];
                            string format = r["format"] as string;

                            // A line with fewer fields than the mapped index leaves that variable
                            // unassigned.
                            if (arrLine.Length > file_column)
                            {
                                try
                                {
                                    // Dates are parsed with the row's exact pattern and the ko-KR
                                    // culture after trimming; Double columns get the raw text,
                                    // which the DataTable converts when it is stored, with blank
                                    // text stored as DBNull; other columns take the text, trimmed
                                    // when that option is set.
                                    if (DataTablePreview.Columns[inputVar].DataType.Equals(typeof(System.DateTime)))
                                        row[inputVar] = DateTime.ParseExact(arrLine[file_column].Trim(), format, cultureInfo, System.Globalization.DateTimeStyles.None);
                                    else if (DataTablePreview.Columns[inputVar].DataType.Equals(typeof(System.Double)))
                                    {
                                        if (arrLine[file_column].Trim() == string.Empty) row[inputVar] = DBNull.Value;
                                        else row[inputVar] = arrLine[file_column];
                                    }
                                    else
                                        row[inputVar] = checkEditTrim.Checked ? arrLine[file_column].Trim() : arrLine[file_column];
                                }
                                catch (ArgumentNullException)
                                {
                                    // A null format makes ParseExact throw ArgumentNullException;
                                    // that case clears the value without recording an error.
                                    row[inputVar] = DBNull.Value;
                                }
                                catch (Exception exp)
                                {
                                    // Any other failure, such as a date not matching its pattern
                                    // or text that is not a number, blanks the value and records
                                    // the message and the trimmed input on that cell.
                                    row[inputVar] = DBNull.Value;
                                    row.SetColumnError(inputVar, string.Format("{0}\n\rInput value : {1}", exp.Message, arrLine[file_column].Trim()));
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow r in DataTableInputLoader.Rows)
                        {
                            if (r["begin"] == DBNull.Value || r["end"] == DBNull.Value) return;
                            string inputVar = (string)r["input_var"];
                            int begin = (int)r["begin"];
                            int end = (int)r["end"];
                            string format = r["format"] as string;

                            // Only ranges with begin before end are used; end is exclusive, so
                            // begin 3 and end 5 take characters 3 and 4.
                            if (begin < end)
                            {
                                string s = string.Empty;

                                try
                                {
                                    // A line shorter than end yields its tail from begin, or
                                    // nothing when it ends at or before begin; for "ABCD" with
                                    // begin 2 and end 6 the value is "CD".
                                    if (line.Length < end)
                                    {
                                        if (line.Length > begin)
                                        {
                                            s = checkEditTrim.Checked ? line.Substring(begin).Trim() : line.Substring(begin);
                                            if (DataTablePreview.Columns[inputVar].DataType.Equals(typeof(System.DateTime)))
                                                row[inputVar] = DateTime.ParseExact(s.Trim(), format, cultureInfo, System.Globalization.DateTimeStyles.None);
                                            else
                                                row[inputVar] = s;
                                        }
                                    }
                                    else
                                    {
                                        // A line that reaches end gives exactly end - begin
                                        // characters.
                                        s = checkEditTrim.Checked ? line.Substring(begin, end - begin).Trim() : line.Substring(begin, end - begin);
                                        if (DataTablePreview.Columns[inputVar].DataType.Equals(typeof(System.DateTime)))
                                            row[inputVar] = DateTime.ParseExact(s.Trim(), format, cultureInfo, System.Globalization.DateTimeStyles.None);
                                        else
                                            row[inputVar] = s;
                                    }
                                }
                                catch (ArgumentNullException)
                                {
                                    row[inputVar] = DBNull.Value;
                                }
                                catch (Exception exp)
                                {
                                    row[inputVar] = DBNull.Value;
                                    row.SetColumnError(inputVar, string.Format("{0}\n\rInput value : {1}", exp.Message, s));
                                }
                            }
                        }
                    }

                    // Every line read becomes a row, even when some or all of its variables were
                    // left unassigned.
                    DataTablePreview.Rows.Add(row);
                }

                sr.Close();

                DataTablePreview.EndLoadData();
                gridControlPreview.DataSource = DataTablePreview;
                gridViewPreview.BestFitColumns();
            }
        }
        #endregion

        #region 로딩처리 Preview - Loading()
        /// <summary>
        /// Parses the whole file into DataTableTemp, a schema-only clone of the caller's table, so
        /// its columns and their order match for the row copy in Finish. Unlike SetPreview it reads
        /// every line and skips unmapped variables instead of stopping. It always returns true.
        /// </summary>
        private bool Loading()
        {
            bool isSplitFile = true;
            char split = Convert.ToChar(9);
            if (imageComboBoxEditInputType.SelectedIndex == 0)
            {
                if ((string)radioGroupSplit.EditValue != "T") split = Convert.ToChar(textEditSplit.EditValue);
            }
            else
            {
                isSplitFile = false;
            }

            string inputFile = (string)buttonEditInputFile.EditValue;
            using (System.IO.StreamReader sr = new System.IO.StreamReader(inputFile, Encoding.Default))
            {
                // Clone copies the schema without rows, so each Next from the mapping page starts
                // from an empty table.
                DataTableTemp = DataTableSQLInput.Clone();

                int i = 0;

                DataTableTemp.BeginLoadData();
                DataTableTemp.Rows.Clear();

                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // i is only incremented while the header option is set, and the pre-increment
                    // makes the first line the one skipped.
                    if (checkEditFirstRowHeader.Checked && ++i == 1) continue;    // 첫행이 해더이면 SKIP

                    DataRow row = DataTableTemp.NewRow();

                    if (isSplitFile)
                    {
                        string[] arrLine = line.Split(split);

                        foreach (DataRow r in DataTableInputLoader.Rows)
                        {
                            // An unmapped variable is not assigned in any row.
                            if (r["file_column"] == DBNull.Value) continue;

                            string inputVar = (string)r["input_var"];
                            int file_column = (int)r["file_column"];
                            string format = r["format"] as string;

                            if (arrLine.Length > file_column)
                            {
                                try
                                {
                                    // Same per-type conversion as in SetPreview, applied to the
                                    // caller's own column types.
                                    if (DataTableTemp.Columns[inputVar].DataType.Equals(typeof(System.DateTime)))
                                        row[inputVar] = DateTime.ParseExact(arrLine[file_column].Trim(), format, cultureInfo, System.Globalization.DateTimeStyles.None);
                                    else if (DataTableTemp.Columns[inputVar].DataType.Equals(typeof(System.Double)))
                                    {
                                        if (arrLine[file_column].Trim() == string.Empty) row[inputVar] = DBNull.Value;
                                        else row[inputVar] = arrLine[file_column];
                                    }
                                    else
                                        row[inputVar] = checkEditTrim.Checked ? arrLine[file_column].Trim() : arrLine[file_column];
                                }
                                catch (ArgumentNullException)
                                {
                                    row[inputVar] = DBNull.Value;
                                }
                                catch (Exception exp)
                                {
                                    row[inputVar] = DBNull.Value;
                                    row.SetColumnError(inputVar, string.Format("{0}\n\rInput value : {1}", exp.Message, arrLine[file_column].Trim()));
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (DataRow r in DataTableInputLoader.Rows)
                        {
                            if (r["begin"] == DBNull.Value || r["end"] == DBNull.Value) continue;

                            string inputVar = (string)r["input_var"];
                            int begin = (int)r["begin"];
                            int end = (int)r["end"];
                            string format = r["format"] as string;

                            if (begin < end)
                            {
                                string s = string.Empty;

                                try
                                {
                                    if (line.Length < end)
                                    {
                                        if (line.Length > begin)
                                        {
                                            s = checkEditTrim.Checked ? line.Substring(begin).Trim() : line.Substring(begin);
                                            if (DataTableTemp.Columns[inputVar].DataType.Equals(typeof(System.DateTime)))
                                                row[inputVar] = DateTime.ParseExact(s.Trim(), format, cultureInfo, System.Globalization.DateTimeStyles.None);
                                            else
                                                row[inputVar] = s;
                                        }
                                    }
                                    else
                                    {
                                        s = checkEditTrim.Checked ? line.Substring(begin, end - begin).Trim() : line.Substring(begin, end - begin);
                                        if (DataTableTemp.Columns[inputVar].DataType.Equals(typeof(System.DateTime)))
                                            row[inputVar] = DateTime.ParseExact(s.Trim(), format, cultureInfo, System.Globalization.DateTimeStyles.None);
                                        else
                                            row[inputVar] = s;
                                    }
                                }
                                catch (ArgumentNullException)
                                {
                                    row[inputVar] = DBNull.Value;
                                }
                                catch (Exception exp)
                                {
                                    row[inputVar] = DBNull.Value;
                                    row.SetColumnError(inputVar, string.Format("{0}\n\rInput value : {1}", exp.Message, s));
                                }
                            }
                        }
                    }

                    // Rows are added even when every mapped value failed, so the load count equals
                    // the number of data lines read.
                    DataTableTemp.Rows.Add(row);
                }

                sr.Close();

                DataTableTemp.EndLoadData();
            }

            return true;
        }
        #endregion

        #region 행 유효성 체크
        /// <summary>
        /// Checks begin and end only in fixed-length mode. An empty cell counts as 0, so a row with
        /// no end fails the end rule. The rules are begin at least 0, end at least 1, and begin
        /// less than end; the first rule that fails marks its column and rejects the row.
        /// </summary>
        private void gridViewMapping_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if (imageComboBoxEditInputType.SelectedIndex != 0)      // TextFile일때
            {
                ColumnView view = sender as ColumnView;
                // Errors from an earlier check are cleared first, so a corrected row shows none.
                view.SetColumnError(colBegin, null);
                view.SetColumnError(colEnd, null);

                int iBegin = ((object)view.GetRowCellValue(e.RowHandle, view.Columns["begin"]) == DBNull.Value) ? 0 : (int)view.GetRowCellValue(e.RowHandle, view.Columns["begin"]);
                int iEnd = ((object)view.GetRowCellValue(e.RowHandle, view.Columns["end"]) == DBNull.Value) ? 0 : (int)view.GetRowCellValue(e.RowHandle, view.Columns["end"]);

                if (iBegin < 0)
                {
                    e.Valid = false;
                    e.ErrorText = "시작구간은 0보다 작을 수 없습니다.";
                    view.SetColumnError(colBegin, "시작구간은 0보다 작을 수 없습니다.");
                    return;
                }

                if (iEnd < 1)
                {
                    e.Valid = false;
                    e.ErrorText = "종료구간은 1보다 작을 수 없습니다.";
                    view.SetColumnError(colEnd, "종료구간은 1보다 작을 수 없습니다.");
                    return;
                }

                if (iBegin >= iEnd)
                {
                    e.Valid = false;
                    e.ErrorText = "시작구간은 종료구간보다 크거나 같을 수 없습니다.";
                    view.SetColumnError(colBegin, "시작구간은 종료구간보다 크거나 같을 수 없습니다.");
                    return;
                }
            }
        }
        #endregion

        #region FINISH Bytton Cick - ()
        private void wizardControlLoader_FinishClick(object sender, CancelEventArgs e)
        {
            // The caller's rows are cleared before the copy, so the loaded rows replace its data
            // instead of being appended; BeginLoadData suspends notifications and constraints
            // during the adds.
            DataTableSQLInput.BeginInit();
            DataTableSQLInput.BeginLoadData();

            DataTableSQLInput.Rows.Clear();

            progressBarControlLoad.Properties.Maximum = DataTableTemp.Rows.Count;

            for (int i = 0; i < DataTableTemp.Rows.Count; i++)
            {
                // ItemArray gives the row's values in column order, which matches the caller's
                // columns because DataTableTemp is its clone; only values are copied, so column
                // errors stay in DataTableTemp.
                object values = DataTableTemp.Rows[i].ItemArray.Clone();
                DataTableSQLInput.Rows.Add(values as object[]);

                // The bar is refreshed on rows 0, 500, 1000 and so on, showing 1, 501, 1001, which
                // limits repaints; the line after the loop sets it to the full count.
                if (i % 500 == 0)
                {
                    progressBarControlLoad.EditValue = i + 1;
                    progressBarControlLoad.Refresh();
                }
            }
            progressBarControlLoad.EditValue = DataTableTemp.Rows.Count;

            DataTableSQLInput.EndLoadData();
            DataTableSQLInput.EndInit();
        }
        #endregion

        #region 편집창 표시시 이벤트 처리 처리 - gridViewMapping_ShowingEditor(object sender, CancelEventArgs e)
        /// <summary>
        /// The Date Format cell opens an editor only on rows whose type text equals InputType.Date;
        /// with no focused data row it stays closed.
        /// </summary>
        private void gridViewMapping_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow row = gridViewMapping.GetFocusedDataRow();
            if (gridViewMapping.FocusedColumn.FieldName == "format" && (row == null || row["type"].ToString() != InputType.Date.ToString()))
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 형식버튼 처리 - repositoryItemButtonEditFormat_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        /// <summary>
        /// The format dialog opens with the cell's current editing text and writes a chosen pattern
        /// back through FormatChanged while the cell is still being edited.
        /// </summary>
        private void repositoryItemButtonEditFormat_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string input = gridViewMapping.EditingValue as string;

            I4EditLib.Setup.XtraFormInputDateTimeFormat form = new I4EditLib.Setup.XtraFormInputDateTimeFormat(input);
            form.FormatChanged += new I4EditLib.Setup.XtraFormInputDateTimeFormat.FormatChangedHandler(FormInputDateTimeFormat_FormatChanged);
            form.ShowDialog(this);
        }
        #endregion

        #region Format 변경이벤트 처리 - FormInputDateTimeFormat_FormatChanged(string format)
        /// <summary>
        /// FormInputDateTimeFormat에서 FormatChange 이벤트 발생시 처리.
        /// </summary>
        private void FormInputDateTimeFormat_FormatChanged(string format)
        {
            // Setting EditingValue puts the pattern into the open editor; moving focus to the
            // first column then takes the grid off the format cell.
            gridViewMapping.EditingValue = format;
            gridViewMapping.FocusedColumn = gridViewMapping.Columns[0];
        }
        #endregion
    }
}
