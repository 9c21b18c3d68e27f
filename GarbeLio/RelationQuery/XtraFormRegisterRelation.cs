using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GarbeLio.RelationQuery
{
    /// <summary>
    /// Defines the relation queries of one column: each has a title, a SELECT whose binds take
    /// the grid row's values, and a public flag (public queries are shared by every server).
    /// Save writes them through RelationQuery.SetQuery.
    /// </summary>
    public class XtraFormRegisterRelation : XtraForm
    {
        private OracleSession Session { get { return wr_session.Target as OracleSession; } }
        private WeakReference wr_session = null;
        private RelationColumn RColumn = null;
        private ListBoxControl listBoxControlQuery;
        private TextEdit textEditTitle;
        private CheckEdit checkEditPublic;
        private MemoEdit memoEditSelectText;
        private SimpleButton simpleButtonNew;
        private SimpleButton simpleButtonApply;
        private SimpleButton simpleButtonDelete;
        private SimpleButton simpleButtonSave;
        private SimpleButton simpleButtonClose;

        public XtraFormRegisterRelation(OracleSession osession, string owner, string table_name, string column_name)
        {
            wr_session = new WeakReference(osession);
            InitializeComponent();
            this.Text = string.Format("Relation Query - {0}.{1}.{2}", owner, table_name, column_name);
            RColumn = RelationQuery.GetQuery(Session.ServerID, owner, table_name, column_name);
            if (RColumn == null)
                RColumn = new RelationColumn(owner, table_name, string.Empty, column_name, string.Empty);
            for (int i = 0; i < RColumn.Count; i++)
                listBoxControlQuery.Items.Add(RColumn[i]);
        }

        private void InitializeComponent()
        {
            this.listBoxControlQuery = new ListBoxControl();
            this.textEditTitle = new TextEdit();
            this.checkEditPublic = new CheckEdit();
            this.memoEditSelectText = new MemoEdit();
            this.simpleButtonNew = new SimpleButton();
            this.simpleButtonApply = new SimpleButton();
            this.simpleButtonDelete = new SimpleButton();
            this.simpleButtonSave = new SimpleButton();
            this.simpleButtonClose = new SimpleButton();
            LabelControl labelControlTitle = new LabelControl();

            this.listBoxControlQuery.SetBounds(12, 12, 200, 300);
            this.listBoxControlQuery.SelectedIndexChanged += new EventHandler(this.listBoxControlQuery_SelectedIndexChanged);
            labelControlTitle.Text = "Title";
            labelControlTitle.Location = new System.Drawing.Point(224, 16);
            this.textEditTitle.SetBounds(270, 12, 250, 20);
            this.checkEditPublic.Text = "Public";
            this.checkEditPublic.SetBounds(530, 12, 80, 20);
            this.memoEditSelectText.SetBounds(224, 40, 386, 272);
            this.simpleButtonNew.Text = "New";
            this.simpleButtonNew.SetBounds(12, 324, 90, 24);
            this.simpleButtonNew.Click += new EventHandler(this.simpleButtonNew_Click);
            this.simpleButtonApply.Text = "Apply";
            this.simpleButtonApply.SetBounds(110, 324, 90, 24);
            this.simpleButtonApply.Click += new EventHandler(this.simpleButtonApply_Click);
            this.simpleButtonDelete.Text = "Delete";
            this.simpleButtonDelete.SetBounds(208, 324, 90, 24);
            this.simpleButtonDelete.Click += new EventHandler(this.simpleButtonDelete_Click);
            this.simpleButtonSave.Text = "Save";
            this.simpleButtonSave.SetBounds(422, 324, 90, 24);
            this.simpleButtonSave.Click += new EventHandler(this.simpleButtonSave_Click);
            this.simpleButtonClose.Text = "Close";
            this.simpleButtonClose.SetBounds(520, 324, 90, 24);
            this.simpleButtonClose.DialogResult = DialogResult.Cancel;

            this.Controls.AddRange(new Control[] { this.listBoxControlQuery, labelControlTitle, this.textEditTitle, this.checkEditPublic,
                this.memoEditSelectText, this.simpleButtonNew, this.simpleButtonApply, this.simpleButtonDelete, this.simpleButtonSave, this.simpleButtonClose });
            this.CancelButton = this.simpleButtonClose;
            this.ClientSize = new System.Drawing.Size(622, 360);
            this.StartPosition = FormStartPosition.CenterParent;
        }

        private RelationSelectQuery SelectedQuery
        {
            get { return listBoxControlQuery.SelectedItem as RelationSelectQuery; }
        }

        private void listBoxControlQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            RelationSelectQuery query = SelectedQuery;
            textEditTitle.EditValue = query == null ? string.Empty : query.Title;
            checkEditPublic.Checked = query != null && query.IsPublic;
            memoEditSelectText.EditValue = query == null ? string.Empty : query.SelectText;
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            RelationSelectQuery query = RColumn.Add(false, "New Query", "SELECT * FROM ");
            query.Status = RelationQueryStatus.New;
            listBoxControlQuery.Items.Add(query);
            listBoxControlQuery.SelectedIndex = listBoxControlQuery.ItemCount - 1;
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            RelationSelectQuery query = SelectedQuery;
            if (query == null) return;
            query.Title = Convert.ToString(textEditTitle.EditValue);
            query.IsPublic = checkEditPublic.Checked;
            query.SelectText = Convert.ToString(memoEditSelectText.EditValue);
            // The binds name the grid row's columns that key the rows loaded for it.
            query.Parameters.Clear();
            using (Devart.Data.Oracle.OracleCommand command = new Devart.Data.Oracle.OracleCommand(query.SelectText, Session.Connection))
            {
                command.ParameterCheck = true;
                for (int i = 0; i < command.Parameters.Count; i++)
                    query.Parameters.Add(command.Parameters[i].ParameterName);
            }
            if (query.Status != RelationQueryStatus.New) query.Status = RelationQueryStatus.Modifed;
            listBoxControlQuery.Items[listBoxControlQuery.SelectedIndex] = query;
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            RelationSelectQuery query = SelectedQuery;
            if (query == null) return;
            RColumn.Remove(query);
            listBoxControlQuery.Items.Remove(query);
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            simpleButtonApply_Click(sender, e);
            for (int i = 0; i < RColumn.Count; i++)
                RColumn[i].Status = RelationQueryStatus.None;
            RelationQuery.SetQuery(Session.ServerID, RColumn.TableOwner, RColumn.TableName, RColumn.ColumnName, RColumn);
            this.DialogResult = DialogResult.OK;
        }
    }
}
