using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Devart.Data.Oracle;

namespace DbCommon
{
    public partial class ExecuteToFile
    {
        /// <summary>
        /// Asks where and how a SELECT's result is written to a file (text with a delimiter, fixed
        /// length or INSERT statements, XML, or Excel) and fills the command's ExecuteToFileInfo,
        /// with the query's columns read from the server.
        /// </summary>
        public class XtraFormResultToFile : DevExpress.XtraEditors.XtraForm
        {
            private GarbeLio.OracleSQLCommand sqlCommand;
            private GarbeLio.OracleSession session;
            private RadioGroup radioGroupFileType;
            private RadioGroup radioGroupOutPutType;
            private TextEdit textEditSplitChar;
            private CheckEdit checkEditIncludeHeader;
            private TextEdit textEditTargetTable;
            private ButtonEdit buttonEditFileName;
            private SimpleButton simpleButtonOK;
            private SimpleButton simpleButtonCancel;

            public XtraFormResultToFile(GarbeLio.OracleSQLCommand sqlCommand, GarbeLio.OracleSession session)
            {
                this.sqlCommand = sqlCommand;
                this.session = session;
                InitializeComponent();
            }

            private void InitializeComponent()
            {
                this.radioGroupFileType = new RadioGroup();
                this.radioGroupOutPutType = new RadioGroup();
                this.textEditSplitChar = new TextEdit();
                this.checkEditIncludeHeader = new CheckEdit();
                this.textEditTargetTable = new TextEdit();
                this.buttonEditFileName = new ButtonEdit();
                this.simpleButtonOK = new SimpleButton();
                this.simpleButtonCancel = new SimpleButton();

                this.radioGroupFileType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("T", "Text"));
                this.radioGroupFileType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("X", "XML"));
                this.radioGroupFileType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Excel"));
                this.radioGroupFileType.EditValue = "T";
                this.radioGroupFileType.SetBounds(12, 12, 360, 30);
                this.radioGroupOutPutType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Delimited"));
                this.radioGroupOutPutType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fixed length"));
                this.radioGroupOutPutType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "INSERT SQL"));
                this.radioGroupOutPutType.EditValue = 0;
                this.radioGroupOutPutType.SetBounds(12, 48, 360, 30);
                AddLabel("Delimiter", 88);
                this.textEditSplitChar.EditValue = ",";
                this.textEditSplitChar.SetBounds(120, 84, 40, 20);
                this.checkEditIncludeHeader.Text = "Include header";
                this.checkEditIncludeHeader.Checked = true;
                this.checkEditIncludeHeader.SetBounds(200, 84, 170, 20);
                AddLabel("Target table", 118);
                this.textEditTargetTable.SetBounds(120, 114, 252, 20);
                AddLabel("File", 148);
                this.buttonEditFileName.SetBounds(120, 144, 252, 20);
                this.buttonEditFileName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFileName_ButtonClick);
                this.simpleButtonOK.Text = "OK";
                this.simpleButtonOK.SetBounds(196, 180, 85, 24);
                this.simpleButtonOK.Click += new EventHandler(this.simpleButtonOK_Click);
                this.simpleButtonCancel.Text = "Cancel";
                this.simpleButtonCancel.SetBounds(287, 180, 85, 24);
                this.simpleButtonCancel.DialogResult = DialogResult.Cancel;

                this.Controls.AddRange(new Control[] { this.radioGroupFileType, this.radioGroupOutPutType, this.textEditSplitChar,
                    this.checkEditIncludeHeader, this.textEditTargetTable, this.buttonEditFileName, this.simpleButtonOK, this.simpleButtonCancel });
                this.AcceptButton = this.simpleButtonOK;
                this.CancelButton = this.simpleButtonCancel;
                this.ClientSize = new System.Drawing.Size(384, 216);
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterParent;
                this.Text = "Result to File";
            }

            private void AddLabel(string text, int top)
            {
                LabelControl label = new LabelControl();
                label.Text = text;
                label.Location = new System.Drawing.Point(12, top);
                this.Controls.Add(label);
            }

            private void buttonEditFileName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    string type = Convert.ToString(this.radioGroupFileType.EditValue);
                    dlg.Filter = type == "X" ? "XML (*.xml)|*.xml" : type == "E" ? "Excel (*.xlsx)|*.xlsx|Excel 97 (*.xls)|*.xls" : "Text (*.txt;*.sql)|*.txt;*.sql|All Files (*.*)|*.*";
                    if (dlg.ShowDialog(this) == DialogResult.OK) this.buttonEditFileName.EditValue = dlg.FileName;
                }
            }

            private void simpleButtonOK_Click(object sender, EventArgs e)
            {
                string fileName = Convert.ToString(this.buttonEditFileName.EditValue).Trim();
                int outPutType = Convert.ToInt32(this.radioGroupOutPutType.EditValue);
                string splitChar = Convert.ToString(this.textEditSplitChar.EditValue);
                if (fileName.Length == 0 || (outPutType == 0 && splitChar.Length == 0)
                    || (outPutType == 2 && Convert.ToString(this.textEditTargetTable.EditValue).Trim().Length == 0))
                {
                    XtraMessageBox.Show(this, "Enter the file name, the delimiter and, for INSERT SQL, the target table.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataTable schema;
                try
                {
                    schema = ReadSourceColumns();
                }
                catch (OracleException oe)
                {
                    XtraMessageBox.Show(this, oe.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ExecuteToFile info = this.sqlCommand.ExecuteToFileInfo;
                info.FileType = Convert.ToString(this.radioGroupFileType.EditValue);
                info.FileName = fileName;
                info.OutPutType = outPutType;
                info.SplitChar = splitChar.Length > 0 ? splitChar[0] : ',';
                info.IncludeHeader = this.checkEditIncludeHeader.Checked;
                info.TargetTable = Convert.ToString(this.textEditTargetTable.EditValue).Trim();
                info.DataTableSourceColumn = schema;
                info.MappingColumns.Clear();
                for (int i = 0; i < schema.Rows.Count; i++)
                {
                    MappingColumn mc = new MappingColumn();
                    mc.ColumnName = mc.SourceColumnName = Convert.ToString(schema.Rows[i]["ColumnName"]);
                    mc.ColumnType = mc.SourceColumnType = Convert.ToString(schema.Rows[i]["TypeName"]);
                    mc.ColumnSize = mc.SourceColumnSize = Convert.ToInt32(schema.Rows[i]["ColumnSize"]);
                    mc.SourceColumnIndex = i;
                    mc.SourceColumnIsLong = Convert.ToBoolean(schema.Rows[i]["IsLong"]);
                    info.MappingColumns.Add(mc);
                }
                this.DialogResult = DialogResult.OK;
            }

            /// <summary>
            /// The query's columns, from its schema, with the first input values bound.
            /// </summary>
            private DataTable ReadSourceColumns()
            {
                using (OracleCommand cmd = new OracleCommand(this.sqlCommand.SQLCommandText, this.session.Connection))
                {
                    for (int i = 0; this.sqlCommand.ExistsParameter && i < this.sqlCommand.OracleParameters.Count; i++)
                    {
                        OracleParameter param = new OracleParameter();
                        param.ParameterName = this.sqlCommand.OracleParameters[i].Name;
                        param.OracleDbType = GarbeLio.OracleParameterType.GetOracleDbType(this.sqlCommand.OracleParameters[i].InputType);
                        param.OracleValue = this.sqlCommand.OracleParameters[i].Values[0].Value;
                        cmd.Parameters.Add(param);
                    }
                    using (OracleDataReader dr = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
                    {
                        return dr.GetSchemaTable();
                    }
                }
            }
        }
    }
}
