/*
 * Extends the DevExpress tree list with text search, row-state indicators and keyboard shortcuts,
 * and supplies the search dialog and its options object. The tree and the dialog share one options
 * instance. The dialog copies its controls into that instance and calls TreeFindNext. TreeFindNext
 * walks the visible nodes with wraparound and asks isValueInNode to test each one, which moves
 * focus to the first matching cell. F3 reuses the stored options without opening the dialog, while
 * draw and editor events read each node's DataRow state to mark or lock rows.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using System.ComponentModel;
using Common;

namespace SQLEdit.TreeList
{
    /// <summary>
    /// Provides an TreeList control with embedded support for searching text.
    /// </summary>
    public class CherryTreeList : DevExpress.XtraTreeList.TreeList
    {
        /// <summary>
        /// CherryTreeList Init Function
        /// </summary>
        public CherryTreeList()
        {
            // InitializeComponent is what hooks up the key, draw and editor handlers, so without
            // it none of the search shortcuts or row-state visuals take effect.
            InitializeComponent();
        }

        /// <summary>
        /// Get TreeFirstinner Node
        /// </summary>
        /// <param name="tln"></param>
        /// <returns></returns>
        private TreeListNode GetTreeFirstNode(TreeListNode tln)
        {
            // Steps backward through visible nodes until none precede, giving the top visible
            // node; search-down uses it to wrap around after the last node.
            TreeListNode result = tln;
            while (result.PrevVisibleNode != null)
                result = result.PrevVisibleNode;

            return result;
        }

        /// <summary>
        /// Get TreeLastinner Node
        /// </summary>
        /// <param name="tln"></param>
        /// <returns></returns>
        private TreeListNode GetTreeLastNode(TreeListNode tln)
        {
            // Mirror of GetTreeFirstNode: follows NextVisibleNode to the bottom, used when
            // search-up runs past the first node.
            TreeListNode result = tln;
            while (result.NextVisibleNode != null)
                result = result.NextVisibleNode;

            return result;
        }

        /// <summary>
        /// Returns true when a match was found and focused, false when the focus is null or every
        /// other visible node was tried without success.
        /// </summary>
        public bool TreeFindNext()
        {
            if (FocusedNode == null) return false;

            // BeginUpdate/EndUpdate suppress repainting while focus may jump between nodes; the
            // finally ensures EndUpdate runs even on an early return or exception.
            BeginUpdate();
            try
            {
                TreeListNode sNode = FocusedNode;
                TreeListNode currentNode = null;

                // The first candidate is the neighbour of the focused node in the chosen
                // direction, wrapping to the opposite end. For a single visible node the wrap
                // lands back on the node itself, so the loop below exits at once.
                if (TreeFindReplaceOptions.SearchUp)
                {
                    if (sNode.PrevVisibleNode == null)
                        currentNode = GetTreeLastNode(sNode);
                    else
                        currentNode = sNode.PrevVisibleNode;
                }
                else
                {
                    if (sNode.NextVisibleNode == null)
                        currentNode = GetTreeFirstNode(sNode);
                    else
                        currentNode = sNode.NextVisibleNode;
                }

                // The loop stops when it comes back round to the starting node, compared by Id.
                // Example: visible nodes A, B, C with B focused and searching down tests C, wraps
                // to A, then meets B and stops. The starting node itself is never tested.
                while (true)
                {
                    if (sNode.Id == currentNode.Id) break;


                    // isValueInNode moves FocusedNode and FocusedColumn itself on a hit, so
                    // returning here leaves the match selected.
                    if (isValueInNode(currentNode))
                        return true;

                    if (TreeFindReplaceOptions.SearchUp)
                    {
                        if (currentNode.PrevVisibleNode == null)
                            currentNode = GetTreeLastNode(currentNode);
                        else
                            currentNode = currentNode.PrevVisibleNode;
                    }
                    else
                    {
                        if (currentNode.NextVisibleNode == null)
                            currentNode = GetTreeFirstNode(currentNode);
                        else
                            currentNode = currentNode.NextVisibleNode;
                    }
                }
                // Reached only after a full lap found nothing; the user gets a not-found notice
                // and the focus stays where it was.
                XtraMessageBox.Show(this, "자료를 찾을 수 없습니다.", "알림", MessageBoxButtons.OK);

                return false;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Tests one node's cells against the shared options. On the first matching cell it focuses
        /// that node and column and returns true. Cells are read from the node's DataRowView by
        /// field name.
        /// </summary>
        private bool isValueInNode(TreeListNode tln)
        {
            var rec = (System.Data.DataRowView)GetDataRecordByNode(tln);

            // When column selection is on, only the chosen columns are searched, in the order they
            // were checked in the dialog. Otherwise every column is searched in Columns order.
            if (TreeFindReplaceOptions.SearchInColumns)
            {
                for (int i = 0; i < TreeFindReplaceOptions.SearchColumns.Count; i++)
                {
                    var fieldName = TreeFindReplaceOptions.SearchColumns[i].TreeColumn.FieldName;

                    // Hidden columns (VisibleIndex below zero) are skipped, so a match is never
                    // focused in a cell the user cannot see.
                    if (Columns[fieldName].VisibleIndex < 0) continue;

                    var nodeValue = Convert.ToString(rec[fieldName]);
                    var findText = TreeFindReplaceOptions.FindText;

                    // Case is ignored by upper-casing both sides; e.g. "abc" finds "xABCy" when
                    // MatchCase is false.
                    if (!TreeFindReplaceOptions.MatchCase)
                    {
                        nodeValue = nodeValue.ToUpper();
                        findText = findText.ToUpper();
                    }

                    // "Whole word" here means the entire cell text equals the search text, not a
                    // word boundary: "ab" matches a cell "ab" but not "ab cd". Otherwise any
                    // substring occurrence counts.
                    if (TreeFindReplaceOptions.MatchWholeWord && findText == nodeValue ||
                        !TreeFindReplaceOptions.MatchWholeWord && nodeValue.IndexOf(findText) >= 0)
                    {
                        FocusedNode = tln;
                        FocusedColumn = Columns[fieldName];
                        return true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (Columns[i].VisibleIndex < 0) continue;

                    var nodeValue = Convert.ToString(rec[Columns[i].FieldName]);
                    var findText = TreeFindReplaceOptions.FindText;

                    if (!TreeFindReplaceOptions.MatchCase)
                    {
                        nodeValue = nodeValue.ToUpper();
                        findText = findText.ToUpper();
                    }

                    if (TreeFindReplaceOptions.MatchWholeWord && findText == nodeValue ||
                        !TreeFindReplaceOptions.MatchWholeWord && nodeValue.IndexOf(findText) >= 0)
                    {
                        FocusedNode = tln;
                        FocusedColumn = Columns[i];
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Opens the search dialog modally with the tree as owner, passing the shared options
        /// object so that the dialog's choices persist for later F3 presses.
        /// </summary>
        public DialogResult ShowFindForm()
        {
            var form = new XtraFormTreeFindNode(this, TreeFindReplaceOptions);
            return form.ShowDialog(this);
        }

        /// <summary>
        ///  Setting event "keydown"
        ///  1. F3 Search Next
        ///  2. F Search 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CherryTreeList_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 searches down and Ctrl+F3 searches up, and the direction is stored for later
            // searches. With no remembered text the dialog opens instead.
            if (e.KeyCode == Keys.F3 & !e.Alt)
            {
                TreeFindReplaceOptions.SearchUp = e.Control;
                if (TreeFindReplaceOptions.FindText == null || TreeFindReplaceOptions.FindText == "")
                    ShowFindForm();
                else
                    TreeFindNext();
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                ShowFindForm();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // Ctrl+F2 toggles the focused node's check mark; F2 and Alt+F2 jump forward or
                // backward to the next checked node.
                if (e.Control)
                {
                    FocusedNode.Checked = !FocusedNode.Checked;
                }
                else
                {
                    BeginUpdate();
                    TreeListNode curNode = FocusedNode;
                    TreeListNode findCondition = null;
                    TreeListNode checkNode = null;

                    // findCondition holds the node focused on the previous step. When MoveNext or
                    // MovePrev no longer changes focus, the list edge has been reached, so focus
                    // returns to the starting node. Example: A focused, B and C unchecked; steps
                    // reach B, then C, then C again, and focus goes back to A.
                    while (true)
                    {
                        if (e.Alt)
                            MovePrev();
                        else
                            MoveNext();

                        checkNode = FocusedNode;

                        if (findCondition != null && findCondition == checkNode)
                        {
                            FocusedNode = curNode;
                            break;
                        }
                        else
                        {
                            if (checkNode.Checked)
                            {
                                break;
                            }
                            findCondition = checkNode;
                        }
                    }

                    EndUpdate();
                }
            }
        }

        #region DevExpress.XtraTreeList.TreeList 이벤트 
        /// <summary>
        /// TreeList CustomDrawNodeIndicatorImage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CherryTreeList_CustomDrawNodeIndicator(object sender, CustomDrawNodeIndicatorEventArgs e)
        {
            if (e.IsNodeIndicator)
            {
                var tl = sender as DevExpress.XtraTreeList.TreeList;
                // The three row-state images are appended to the painter's indicator list while it
                // holds fewer than eleven images, which keeps them from being re-added on every
                // draw once that size is reached.
                var imgs = tl.Painter.IndicatorImages.Images;
                if (imgs != null)
                    if (imgs.Count < 11)
                    {
                        imgs.Add(imageCollectionRowIndicator.Images[0]);
                        imgs.Add(imageCollectionRowIndicator.Images[1]);
                        imgs.Add(imageCollectionRowIndicator.Images[2]);
                    }

                DataRowView record = tl.GetDataRecordByNode(e.Node) as DataRowView;

                if (record != null)
                {
                    // Rows with errors keep the indicator the grid already draws for them.
                    if (record.Row.HasErrors) 
                        return; // error row is already displayed

                    // Indices 10, 11 and 12 correspond to the deleted, modified and new images
                    // when the list held ten images before they were appended (0, 1 and 2 land at
                    // 10, 11 and 12). Unchanged rows keep the default indicator.
                    switch (record.Row.RowState)
                    {
                        case DataRowState.Deleted:
                            e.ImageIndex = 10;
                            break;
                        case DataRowState.Added:
                            e.ImageIndex = 12;
                            break;
                        case DataRowState.Modified:
                            e.ImageIndex = 11;
                            break;
                    }
                }
            }
        }
        private void CherryTreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (isDeletedNode(e.Node))
            {
                // Deleted rows stay visible but are drawn in gray italics so they stand apart from
                // live rows.
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Italic);
                e.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
        }
        /// <summary>
        /// True only when the node is bound to a DataRowView whose row is marked Deleted; unbound
        /// nodes return false.
        /// </summary>
        public bool isDeletedNode(TreeListNode node)
        {
            DataRowView record = GetDataRecordByNode(node) as DataRowView;

            if (record != null)
            {
                if (record.Row.RowState == DataRowState.Deleted)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Same test as the overload above, applied to the focused node; the editor-showing handler
        /// uses it.
        /// </summary>
        public bool isDeletedNode()
        {
            DataRowView record = GetDataRecordByNode(FocusedNode) as DataRowView;

            if (record != null)
            {
                if (record.Row.RowState == DataRowState.Deleted)
                {
                    return true;
                }
            }
            return false;
        }
        

        /// <summary>
        /// Cancelling here stops the in-place editor from opening on a deleted row.
        /// </summary>
        private void CherryTreeList_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (isDeletedNode())
            {
                e.Cancel = true;
            }
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CherryTreeList));
            this.imageCollectionRowIndicator = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRowIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollectionRowIndicator
            // 
            this.imageCollectionRowIndicator.ImageSize = new System.Drawing.Size(7, 11);
            this.imageCollectionRowIndicator.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionRowIndicator.ImageStream")));
            this.imageCollectionRowIndicator.Images.SetKeyName(0, "DeletedRow.png");
            this.imageCollectionRowIndicator.Images.SetKeyName(1, "ModifyRow.png");
            this.imageCollectionRowIndicator.Images.SetKeyName(2, "NewRow.png");
            // 
            // CherryTreeList
            //  
            this.CustomDrawNodeIndicator += new CustomDrawNodeIndicatorEventHandler(CherryTreeList_CustomDrawNodeIndicator);
            this.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(CherryTreeList_CustomDrawNodeCell);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(CherryTreeList_KeyDown);
            this.ShowingEditor += new System.ComponentModel.CancelEventHandler(CherryTreeList_ShowingEditor); 
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRowIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region TreeList FindEx 들 (Replace제거)
        /// <summary>
        /// Persists for the control's lifetime, so find text, direction and column choices carry
        /// over between dialog sessions and F3 presses.
        /// </summary>
        private TreeFindReplaceOptions TreeFindReplaceOptions = new TreeFindReplaceOptions();
        private DevExpress.Utils.ImageCollection imageCollectionRowIndicator;
        #endregion

        /// <summary>
        /// Owns designer-created components such as the image collection; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }

    #region 자료찾기 관련 Class
    /// <summary>
    /// Wraps a column for the dialog's checked list; ToString supplies the caption shown as the
    /// item text.
    /// </summary>
    public class FindTreeColumn
    {
        public TreeListColumn TreeColumn;
        public FindTreeColumn(TreeListColumn _TreeColumn)
        {
            TreeColumn = _TreeColumn;
        }

        public override string ToString()
        {
            return TreeColumn.Caption;
        }
    }
    /// <summary>
    /// Plain holder of search settings, written by the dialog and read by CherryTreeList during
    /// each search.
    /// </summary>
    public class TreeFindReplaceOptions
    {
        /// <summary>
        /// Gets or sets the text for which to search.
        /// </summary>
        /// <value>The text for which to search.</value>
        public string FindText;
        /// <summary>
        /// Gets or sets the text with which to replace.
        /// </summary>
        /// <value>The text with which to replace.</value>
        public string ReplaceText;
        /// <summary>
        /// Gets or sets whether the search is case sensitive.
        /// </summary>
        /// <value><c>true</c> if the search is case sensitive; otherwise, <c>false</c>.</value>
        public bool MatchCase;
        /// <summary>
        /// Gets or sets whether the whole word must match the search criteria.
        /// </summary>
        /// <value><c>true</c> if the whole word must match the search criteria; otherwise, <c>false</c>.</value>
        public bool MatchWholeWord;
        /// <summary>
        /// Gets or sets whether to search only within the selection.
        /// </summary>
        /// <value><c>true</c> if the search is limited to the selection; otherwise, <c>false</c>.</value>
        public bool SearchInSelection;

        /// <summary>
        /// True searches toward the top; the dialog's direction radio group and Ctrl+F3 both set
        /// it.
        /// </summary>
        public bool SearchUp;

        /// <summary>
        /// When true, isValueInNode limits matching to SearchColumns.
        /// </summary>
        public bool SearchInColumns;

        /// <summary>
        /// Matches columns by FieldName rather than by reference, so a different column object
        /// bound to the same field still counts.
        /// </summary>
        public bool isSearchInColumn(TreeListColumn TreeColumn)
        {
            for (int i = 0; i < SearchColumns.Count; i++)
            {
                if (TreeColumn.FieldName == SearchColumns[i].TreeColumn.FieldName)
                    return true;
            }
            return false;
        }
        
        public System.Collections.ObjectModel.Collection<FindTreeColumn> SearchColumns = new System.Collections.ObjectModel.Collection<FindTreeColumn>();
    }
    #endregion

    public class XtraFormTreeFindNode : XtraForm
    {
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlFindColumns;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSearch;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.RadioGroup radioGroupDirection;
        private DevExpress.XtraEditors.CheckEdit checkEditSelectColumn;
        private DevExpress.XtraEditors.CheckEdit checkEditMatchCase;
        private DevExpress.XtraEditors.MRUEdit mruEditFindText;
        private Common.Button.ButtonCancel buttonCancel;

        /// <summary>
        /// The same options object the tree holds; writing to it here changes what later searches
        /// on the tree use.
        /// </summary>
        private TreeFindReplaceOptions FindReplaceOptions = null;
        /// <summary>
        /// The tree that is searched; Find calls its TreeFindNext, and Load reads its focus and
        /// columns.
        /// </summary>
        private CherryTreeList tl = null;
        
        private System.ComponentModel.IContainer components = null;
        public XtraFormTreeFindNode(CherryTreeList _tl, TreeFindReplaceOptions _FindReplaceOptions)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            tl = _tl;
            FindReplaceOptions = _FindReplaceOptions;
        }



        private void simpleButtonSearch_Click(object sender, EventArgs e)
        {
            Find();
        }
        
        
        /// <summary>
        /// Loads the saved search history into the MRU box and pre-fills the search text with the
        /// focused cell's display text. It then restores the previous options and column choices,
        /// and closes immediately when the tree has no nodes.
        /// </summary>
        private void XtraFormTreeFindNode_Load(object sender, EventArgs e)
        {
            if (File.Exists(Common.Setup.File.FindTreeHistoryFileName))
            {
                var readAllLines = File.ReadAllLines(Common.Setup.File.FindTreeHistoryFileName, System.Text.Encoding.Default);
                mruEditFindText.Properties.Items.AddRange(readAllLines);
            }

            if (tl.FocusedColumn != null)
            {
                mruEditFindText.EditValue = tl.FocusedNode.GetDisplayText(tl.FocusedColumn);
            }
            else
            {
                if (tl.Nodes.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Cna not found search node..");
                    this.Close();
                    return;
                }
                tl.FocusedNode = tl.Nodes[0];
                mruEditFindText.EditValue = tl.Nodes[0].GetDisplayText(tl.FocusedColumn);
            }

            checkEditMatchCase.Checked = FindReplaceOptions.MatchCase;
            // The radio items carry bool values, true for up and false for down, so the stored
            // SearchUp maps directly onto the group.
            radioGroupDirection.EditValue = FindReplaceOptions.SearchUp;
            checkedListBoxControlFindColumns.Enabled = checkEditSelectColumn.Checked = FindReplaceOptions.SearchInColumns;

            checkedListBoxControlFindColumns.Items.Clear();
            // Every column is listed unchecked, then checked again when its FieldName is among the
            // previously selected search columns.
            foreach (TreeListColumn clm in tl.Columns)
            {
                var findTreeColumn = new FindTreeColumn(clm);
                var i = checkedListBoxControlFindColumns.Items.Add(findTreeColumn, false);

                if (FindReplaceOptions.SearchColumns.Count > 0)
                {
                    for (int j = 0; j < FindReplaceOptions.SearchColumns.Count; j++)
                    {
                        if (findTreeColumn.TreeColumn.FieldName == FindReplaceOptions.SearchColumns[j].TreeColumn.FieldName)
                        {
                            checkedListBoxControlFindColumns.Items[i].CheckState = CheckState.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The column list is usable only while column selection is ticked.
        /// </summary>
        private void checkEditSelectColumn_CheckedChanged(object sender, EventArgs e)
        {
            checkedListBoxControlFindColumns.Enabled = checkEditSelectColumn.Checked;
        }

        /// <summary>
        /// Enter without modifiers runs the search; KeyPreview is set on the form so this fires
        /// even while a child control has focus.
        /// </summary>
        private void XtraFormTreeFindNode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && !e.Shift && !e.Control && !e.Alt) Find();
        }

        /// <summary>
        /// Saves the history, copies the control values into the shared options, rebuilds the
        /// column list from the checked items, then searches.
        /// </summary>
        private void Find()
        {
            // History write failures are swallowed so that a file problem never blocks the search
            // itself.
            try
            {
                var hisotyList = new string[mruEditFindText.Properties.Items.Count];
                for (int i = 0; i < mruEditFindText.Properties.Items.Count; i++)
                {
                    hisotyList[i] = mruEditFindText.Properties.Items[i] as string;
                }
                System.IO.File.WriteAllLines(Common.Setup.File.FindTreeHistoryFileName, hisotyList, System.Text.Encoding.Default);
            }
            catch (Exception)
            {
            }

            FindReplaceOptions.FindText = mruEditFindText.Text;
            FindReplaceOptions.MatchCase = checkEditMatchCase.Checked;
            FindReplaceOptions.SearchInColumns = checkEditSelectColumn.Checked;
            // The cast works because the radio items hold bool values and the group starts with
            // false.
            FindReplaceOptions.SearchUp = (bool)radioGroupDirection.EditValue;

            // SearchColumns is cleared and refilled from the current checks, so columns unchecked
            // since the last search drop out.
            FindReplaceOptions.SearchColumns.Clear();
            for (int i = 0; i < checkedListBoxControlFindColumns.CheckedItems.Count; i++)
            {
                var findTreeColumn = (FindTreeColumn)checkedListBoxControlFindColumns.CheckedItems[i];
                FindReplaceOptions.SearchColumns.Add(findTreeColumn);
            }

            // The dialog closes only on a hit; after a miss it stays open so the user can adjust
            // and try again.
            if (tl.TreeFindNext())
                this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormTreeFindNode));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.checkedListBoxControlFindColumns = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.radioGroupDirection = new DevExpress.XtraEditors.RadioGroup();
            this.checkEditSelectColumn = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMatchCase = new DevExpress.XtraEditors.CheckEdit();
            this.mruEditFindText = new DevExpress.XtraEditors.MRUEdit();
            this.buttonCancel = new Common.Button.ButtonCancel();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlFindColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelectColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatchCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditFindText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListBoxControlFindColumns
            // 
            this.checkedListBoxControlFindColumns.Location = new System.Drawing.Point(13, 99);
            this.checkedListBoxControlFindColumns.Name = "checkedListBoxControlFindColumns";
            this.checkedListBoxControlFindColumns.Size = new System.Drawing.Size(373, 98);
            this.checkedListBoxControlFindColumns.TabIndex = 42;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 44;
            this.labelControl1.Text = "찾을내용 : ";
            // 
            // simpleButtonSearch
            // 
            this.simpleButtonSearch.ImageIndex = 0;
            this.simpleButtonSearch.ImageList = this.imageList;
            this.simpleButtonSearch.Location = new System.Drawing.Point(310, 10);
            this.simpleButtonSearch.Name = "simpleButtonSearch";
            this.simpleButtonSearch.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonSearch.TabIndex = 39;
            this.simpleButtonSearch.Text = "찾기";
            this.simpleButtonSearch.Click += new System.EventHandler(this.simpleButtonSearch_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            // 
            // radioGroupDirection
            // 
            this.radioGroupDirection.EditValue = false;
            this.radioGroupDirection.Location = new System.Drawing.Point(167, 44);
            this.radioGroupDirection.Name = "radioGroupDirection";
            this.radioGroupDirection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupDirection.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "위(&U)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "아래(&D)")});
            this.radioGroupDirection.Size = new System.Drawing.Size(95, 49);
            this.radioGroupDirection.TabIndex = 45;
            // 
            // checkEditSelectColumn
            // 
            this.checkEditSelectColumn.Location = new System.Drawing.Point(11, 66);
            this.checkEditSelectColumn.Name = "checkEditSelectColumn";
            this.checkEditSelectColumn.Properties.Caption = "컬럼선택";
            this.checkEditSelectColumn.Size = new System.Drawing.Size(85, 19);
            this.checkEditSelectColumn.TabIndex = 41;
            this.checkEditSelectColumn.CheckedChanged += new System.EventHandler(this.checkEditSelectColumn_CheckedChanged);
            // 
            // checkEditMatchCase
            // 
            this.checkEditMatchCase.Location = new System.Drawing.Point(11, 41);
            this.checkEditMatchCase.Name = "checkEditMatchCase";
            this.checkEditMatchCase.Properties.Caption = "대/소문자 일치(&C)";
            this.checkEditMatchCase.Size = new System.Drawing.Size(138, 19);
            this.checkEditMatchCase.TabIndex = 40;
            // 
            // mruEditFindText
            // 
            this.mruEditFindText.Location = new System.Drawing.Point(79, 10);
            this.mruEditFindText.Name = "mruEditFindText";
            this.mruEditFindText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "찾기이력", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "찾기이력", "H", null, false)});
            this.mruEditFindText.Properties.MaxItemCount = 20;
            this.mruEditFindText.Size = new System.Drawing.Size(208, 21);
            this.mruEditFindText.TabIndex = 38;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(311, 39);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 46;
            // 
            // XtraFormTreeFindNode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(397, 207);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.checkedListBoxControlFindColumns);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButtonSearch);
            this.Controls.Add(this.radioGroupDirection);
            this.Controls.Add(this.checkEditSelectColumn);
            this.Controls.Add(this.checkEditMatchCase);
            this.Controls.Add(this.mruEditFindText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormTreeFindNode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "자료찾기";
            this.Load += new System.EventHandler(this.XtraFormTreeFindNode_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XtraFormTreeFindNode_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlFindColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelectColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMatchCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditFindText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
