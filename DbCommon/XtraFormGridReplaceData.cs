/*
 * Lets the user replace values in the result grid and keeps the shared
 * GridResult.FindReplaceOptions in step with the dialog. On load it fills both MRU editors from
 * history files, seeds the find text from the focused cell, copies the saved options into the
 * controls and builds the column checklist. SetOptions checks the input and writes the controls
 * back into those options. Both buttons call it first. Replace All then runs
 * GridResult.ReplaceAll. Replace saves the history, runs GridResult.FindNext and hands over to the
 * question dialog.
 */
using System;
using System.Windows.Forms;
using System.IO;
 
using DevExpress.XtraEditors; 

using static DbCommon.SetupFile;

namespace DbCommon
{
    public partial class XtraFormGridReplaceData : XtraForm
    {
        /// <summary>
        /// Grid whose FindReplaceOptions this dialog reads on load and overwrites in SetOptions;
        /// ReplaceAll and FindNext both run on it.
        /// </summary>
        XtraUserControlGridResult GridResult;

        public XtraFormGridReplaceData(XtraUserControlGridResult _GridResult)
        {
            InitializeComponent();

            GridResult = _GridResult;
        }
        ~XtraFormGridReplaceData()
        {
            GridResult = null;
        }

        private void XtraFormGridReplaceData_Load(object sender, EventArgs e)
        {
   
            // Each line of a history file becomes one MRU item. A missing file leaves the list
            // empty. Encoding.Default matches the encoding used when the Replace button writes
            // these files back.
            if (File.Exists(Common.Setup.File.FindGridHistoryFileName))
            {
                string[] lines = File.ReadAllLines(Common.Setup.File.FindGridHistoryFileName,System.Text.Encoding.Default);
                mruEditFindText.Properties.Items.AddRange(lines);
            }
            if (File.Exists(Common.Setup.File.ReplaceGridHistoryFileName))
            {
                string[] lines = File.ReadAllLines(Common.Setup.File.ReplaceGridHistoryFileName, System.Text.Encoding.Default);
                mruEditReplaceText.Properties.Items.AddRange(lines);
            }

            // The focused view is cast to GridView. Its focused cell seeds the find text, and its
            // columns fill the checklist below.
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)GridResult.gridControlResult.FocusedView;
            
            mruEditFindText.EditValue = gv.GetFocusedValue();
            // The null check must come first so GetType is never called on null. For a DateTime
            // cell, both formats use Setup.DateTimeFormatString, so the Text that SetOptions
            // copies into FindText follows that pattern.
            if ( mruEditFindText.EditValue != null && mruEditFindText.EditValue.GetType().ToString() == "System.DateTime")
            {
                mruEditFindText.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                mruEditFindText.Properties.EditFormat.FormatString = Setup.DateTimeFormatString;
                mruEditFindText.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                mruEditFindText.Properties.DisplayFormat.FormatString = Setup.DateTimeFormatString; 
            }  
   
            // When the last replace value was null, DBNull is restored instead of the saved text,
            // so a "replace with null" choice carries over.
            if ( GridResult.FindReplaceOptions.ReplaceDBNull == false)
                mruEditReplaceText.EditValue = GridResult.FindReplaceOptions.ReplaceText;
            else
                mruEditReplaceText.EditValue = DBNull.Value;
            checkEditMatchCase.Checked = GridResult.FindReplaceOptions.MatchCase;
            checkEditMatchWholeWord.Checked = GridResult.FindReplaceOptions.MatchWholeWord;
            checkEditSearchInSelection.Checked = GridResult.FindReplaceOptions.SearchInSelection;
            radioGroupDirection.EditValue = GridResult.FindReplaceOptions.SearchUp;
            // The chained assignment makes one saved flag drive both the checkbox and whether the
            // checklist can be used.
            checkedListBoxControlFindColumns.Enabled = checkEditSelectColumn.Checked =  GridResult.FindReplaceOptions.SearchInColumns;
            //
            // Set SearchColumns
            //
            checkedListBoxControlFindColumns.Items.Clear();

            // Every column is added unchecked, then checked if its FieldName matches any saved
            // entry. Matching is by FieldName because new FindColumn objects are built on each
            // load. Example: saved [Name], columns Id and Name, so only Name is checked.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gv.Columns)
            {
                FindColumn  findColumn = new FindColumn(gc);
                int AddIndex = checkedListBoxControlFindColumns.Items.Add (findColumn,false);

                if (GridResult.FindReplaceOptions.SearchColumns != null)
                {
                    for (int i = 0; i < GridResult.FindReplaceOptions.SearchColumns.Count; i++)
                    {
                        if (findColumn.GridColumn.FieldName == GridResult.FindReplaceOptions.SearchColumns[i].GridColumn.FieldName)
                        {
                            checkedListBoxControlFindColumns.Items[AddIndex].CheckState = CheckState.Checked;
                        }
                    }
                }
            } 
        }

        private void checkEditSelectColumn_CheckedChanged(object sender, EventArgs e)
        {
            checkedListBoxControlFindColumns.Enabled = checkEditSelectColumn.Checked;
        }
        /// <summary>
        /// 선택값을 GridResult에 설정
        /// </summary>
        bool SetOptions()
        {
            // Rejects the input when both editors hold DBNull or their texts are equal. String
            // equality is case-sensitive, so "abc" to "abc" is refused but "abc" to "ABC" passes.
            // The message stays until either editor changes.
            if (  ( mruEditFindText.EditValue == DBNull.Value && mruEditReplaceText.EditValue == DBNull.Value ) || 
                mruEditFindText.Text == mruEditReplaceText.Text)
            {
                dxErrorProvider.SetError (mruEditFindText, "찾을내용과 바꿀내용이 동일 합니다." , DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information);
                return false;
            }
        
            GridResult.FindReplaceOptions.FindText = mruEditFindText.Text;
            // DBNull or null both count as a null search, so the text and the null flag are stored
            // side by side.
            GridResult.FindReplaceOptions.FindDBNull = (mruEditFindText.EditValue == DBNull.Value || mruEditFindText.EditValue == null);
            GridResult.FindReplaceOptions.ReplaceText = mruEditReplaceText.Text;
            GridResult.FindReplaceOptions.ReplaceDBNull = (mruEditReplaceText.EditValue == DBNull.Value || mruEditReplaceText.EditValue == null);
            GridResult.FindReplaceOptions.MatchCase = checkEditMatchCase.Checked;
            GridResult.FindReplaceOptions.MatchWholeWord = checkEditMatchWholeWord.Checked;
            GridResult.FindReplaceOptions.SearchInSelection = checkEditSearchInSelection.Checked;
            GridResult.FindReplaceOptions.SearchInColumns = checkEditSelectColumn.Checked;
            // The radio items' values come from resources. EditValue is unboxed as bool and must
            // hold one, as the load step assigns SearchUp to it.
            GridResult.FindReplaceOptions.SearchUp = (bool)radioGroupDirection.EditValue;
            // SearchColumns 설정 
            GridResult.FindReplaceOptions.SearchColumns.Clear();
            // SearchColumns is rebuilt from the checked items in checklist order. This happens
            // even when column selection is off, so the checked set is kept for the next load.
            for (int i = 0; i < checkedListBoxControlFindColumns.CheckedItems.Count; i++)
            {
                FindColumn findColumn = (FindColumn)checkedListBoxControlFindColumns.CheckedItems[i];
                GridResult.FindReplaceOptions.SearchColumns.Add (findColumn);
            } 
            return  true;
        }
        void simpleButtonReplaceAll_Click(object sender, EventArgs e)
        {
            if (!this.SetOptions()) return;   

            // ReplaceAll returns the number of changed items. At zero the dialog stays open and
            // shows no message.
            int Count = GridResult.ReplaceAll();

            if (Count > 0)
            {
                XtraMessageBox.Show(this, string.Format("총 {0}개의 자료가 변경됐습니다", Count), Application.ProductName);
                Close ();
            }
        }
        void simpleButtonReplace_Click(object sender, EventArgs e)
        {
            if (!this.SetOptions()) return;   

            #region 찾기 이력 저장

            // History is written only here, not by Replace All. Write errors are swallowed so a
            // bad path never blocks the search. Items that are not strings become null entries.
            try
            {
                string[] h_lines = new string[mruEditFindText.Properties.Items.Count];
                for (int i = 0; i < mruEditFindText.Properties.Items.Count; i++)
                {
                    h_lines[i] = mruEditFindText.Properties.Items[i] as string;
                }
                File.WriteAllLines(Common.Setup.File.FindGridHistoryFileName, h_lines, System.Text.Encoding.Default);
            }
            catch
            {
            }
            #endregion 찾기 이력 저장

            #region 바꾸기 이력 저장
            try
            {
                string[] h_lines = new string[mruEditReplaceText.Properties.Items.Count];
                for (int i = 0; i < mruEditReplaceText.Properties.Items.Count; i++)
                {
                    h_lines[i] = mruEditReplaceText.Properties.Items[i] as string;
                }
                File.WriteAllLines(Common.Setup.File.ReplaceGridHistoryFileName, h_lines, System.Text.Encoding.Default);
            }
            catch
            {
            }
            #endregion 바꾸기 이력 저장

            // When a match is found, this form hides while the question dialog runs modally on the
            // same GridResult. It closes once that dialog returns. When nothing is found, it stays
            // open for new input.
            if (GridResult.FindNext())
            {
                Hide();

                XtraFormGridReplaceQuestion FormReplaceQuestion = new XtraFormGridReplaceQuestion (GridResult);
                FormReplaceQuestion.ShowDialog (this);  
                Close (); 
            }
            else
            {
                XtraMessageBox.Show(this, "자료를 찾을 수 없습니다.", Application.ProductName, MessageBoxButtons.OK);
            }

        }

        private void mruEditFindText_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Right-kind button is how the user picks a null value. SetOptions turns the
            // DBNull into FindDBNull.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            {
                mruEditFindText.EditValue = DBNull.Value ;
            }
        }

        /// <summary>
        /// Same as for the find text; here DBNull becomes ReplaceDBNull.
        /// </summary>
        private void mruEditReplaceText_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Right)
            { 
                mruEditReplaceText.EditValue = DBNull.Value;
            }
        }

        private void mruEditFindText_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Clears the SetOptions notice as soon as either editor starts to change.
            dxErrorProvider.ClearErrors();
        }

        private void mruEditReplaceText_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            dxErrorProvider.ClearErrors();
        }
    }
}
