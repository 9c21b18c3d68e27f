using System;
using System.Windows.Forms;
using I4EditLib;
using I4EditLib.Column;
using DevExpress.LookAndFeel;
using Common.Storage.Profile;
using Common.Define;
using System.IO;
using Common;
using System.Diagnostics;
using DbCommon;
using Devart.Data.Oracle;
using WELVIVIKSchema;
using GarbeLio;
using I4EditorSkin;
using DevExpress.XtraBars;
using SQLEdit;
using System.Drawing;

namespace WELVIVIK
{
    partial class XtraFormMain
    {
        #region Edit
        private void barButtonItemFormatIndent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.SelectedView.Indent();
        }

        private void barButtonItemFormatOutdent_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.SelectedView.Outdent();
        }

        private void barButtonItemFormatAutoIndenting_ItemClick(object sender, ItemClickEventArgs e)
        {
            editOptions.IndentType = barButtonItemFormatAutoIndenting.Down ? ActiproSoftware.SyntaxEditor.IndentType.Smart : ActiproSoftware.SyntaxEditor.IndentType.None;
            if (CurrentEditor == null)
                return;
            CurrentEditor.IndentType = editOptions.IndentType;
        }

        private void barButtonItemFormatToUpperCase_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.ChangeCharacterCasing(System.Windows.Forms.CharacterCasing.Upper);
        }

        private void barButtonItemFormatToLowerCase_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.ChangeCharacterCasing(System.Windows.Forms.CharacterCasing.Lower);
        }

        private void barButtonItemFormatCapitalize_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.ChangeCharacterCasing(System.Windows.Forms.CharacterCasing.Normal);
        }

        private void barButtonItemFormatInvertCase_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.SelectedView.ToggleCharacterCasing();
        }

        private void barEditItemFormatTabsize_EditValueChanged(object sender, EventArgs e)
        {
            editOptions.TabSize = Convert.ToInt16(barEditItemFormatTabsize.EditValue);
            if (CurrentEditor == null)
                return;
            CurrentEditor.Document.TabSize = editOptions.TabSize;
        }

        private void barButtonItemFormatAutoConvertTabsToSpaces_ItemClick(object sender, ItemClickEventArgs e)
        {
            editOptions.AutoConvertTabsToSpaces = barButtonItemFormatAutoConvertTabsToSpaces.Down;
            if (CurrentEditor != null)
                CurrentEditor.Document.AutoConvertTabsToSpaces = editOptions.AutoConvertTabsToSpaces;
        }

        #endregion

        #region Column

        private void barButtonItemEditorColumnMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.ColumnMode = barButtonItemEditorColumnMode.Down;
        }

        private void barButtonItemEditorColumnInsetFillColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null && CurrentEditor.ReadOnly)
                return;
            if (CurrentEditor != null)
                new XtraFormInsertFill(CurrentEditor).ShowDialog(this);
        }

        private void barButtonItemEditorColunmInsertNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null && CurrentEditor.ReadOnly)
                return;
            if (CurrentEditor != null)
                new XtraFormInsertNumber(CurrentEditor).ShowDialog(this);
        }

        private void barButtonItemEditorColumnSumSeletedColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                new XtraFormSumColumns(CurrentEditor).ShowDialog(this);
        }

        private void barButtonItemEditorColumnLeftJustify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.LeftJustify();
        }

        private void barButtonItemEditorColumnCenterJustify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.CenterJustify();
        }

        private void barButtonItemEditorRightJustify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.RightJustify();
        }


        #endregion

        #region Macro

        private void barButtonItemMarcoRun_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.SelectedView.RaiseEditCommand(new ActiproSoftware.SyntaxEditor.Commands.RunMacroCommand());
        }

        private void barButtonItemMacroRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.SelectedView.RaiseEditCommand(new ActiproSoftware.SyntaxEditor.Commands.ToggleMacroRecordingCommand());
        }

        private void barButtonItemMacroPause_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.SelectedView.RaiseEditCommand(new ActiproSoftware.SyntaxEditor.Commands.PauseResumeMacroRecordingCommand());
        }

        private void barButtonItemMacroCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
                CurrentEditor.SelectedView.RaiseEditCommand(new ActiproSoftware.SyntaxEditor.Commands.CancelMacroRecordingCommand());
        }
        #endregion

        #region View
        private void barButtonItemEditorViewShowLineNumber_ItemClick(object sender, ItemClickEventArgs e)
        {
            editOptions.LineNumberMarginVisible = barButtonItemEditorViewShowLineNumber.Down;
            if (CurrentEditor != null)
                CurrentEditor.LineNumberMarginVisible = editOptions.LineNumberMarginVisible;
        }

        //Show Space, Tab, End of Line
        private void barButtonItemEditViewShowSpace_ItemClick(object sender, ItemClickEventArgs e)
        {
            editOptions.WhitespaceSpacesVisible = barButtonItemEditViewShowSpace.Down;
            if (CurrentEditor != null)
                CurrentEditor.WhitespaceSpacesVisible = editOptions.WhitespaceSpacesVisible;
        }

        private void barButtonItemEditorViewShowTab_ItemClick(object sender, ItemClickEventArgs e)
        {
            editOptions.WhitespaceTabsVisible = barButtonItemEditorViewShowTab.Down;
            if (CurrentEditor != null)
                CurrentEditor.WhitespaceTabsVisible = barButtonItemEditorViewShowTab.Down;
        }

        private void barButtonItemEditorViewShowEndLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            editOptions.WhitespaceLineEndsVisible = barButtonItemEditorViewShowEndLine.Down;
            if (CurrentEditor != null)
                CurrentEditor.WhitespaceLineEndsVisible = barButtonItemEditorViewShowEndLine.Down;
        }

        private void barButtonItemEditorViewSetColumnGuideLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                using (XtraFormColumnLine formColumn = new XtraFormColumnLine(this.editOptions.ColumnGuides))
                {
                    if (formColumn.ShowDialog(this) == DialogResult.OK)
                        CurrentEditor.ShowColumnGuides(this.editOptions);
                }
            }
        }

        private void barButtonItemEditorViewShowColumnGuideLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (barButtonItemEditorViewShowColumnGuideLine.Down)
                {
                    if (editOptions.ColumnGuides.Count == 0)
                        barButtonItemEditorViewSetColumnGuideLine_ItemClick(sender, e);
                    if (editOptions.ColumnGuides.Count == 0)
                    {
                        barButtonItemEditorViewShowColumnGuideLine.Down = false;
                        return;
                    }
                }
            }
            finally
            {
                editOptions.ShowColumnGuide = barButtonItemEditorViewShowColumnGuideLine.Down;
                if (CurrentEditor != null)
                    CurrentEditor.ShowColumnGuides(this.editOptions);
            }
        }

        private void barButtonItemEditorViewAddRemoveCurrentLocationGuides_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor == null)
                return;

            try
            {
                int pos = CurrentEditor.Caret.DisplayCharacterColumn;
                pos -= 1;
                for (int i = 0; i < editOptions.ColumnGuides.Count; i++)
                {
                    if (editOptions.ColumnGuides[i].Value == pos)
                    {
                        editOptions.ColumnGuides.RemoveAt(i);
                        editOptions.ShowColumnGuide = barButtonItemEditorViewShowColumnGuideLine.Down = true;
                        CurrentEditor.ShowColumnGuides(this.editOptions);
                        return;
                    }
                }
                ActiproSoftware.SyntaxEditor.ColumnGuide columnGuide = new ActiproSoftware.SyntaxEditor.ColumnGuide(ActiproSoftware.SyntaxEditor.ColumnGuideValueType.Absolute, pos,
                                                                Color.RosyBrown, System.Drawing.Drawing2D.DashStyle.Dot);
                editOptions.ColumnGuides.Add(columnGuide);
                editOptions.ShowColumnGuide = barButtonItemEditorViewShowColumnGuideLine.Down = true;
                CurrentEditor.ShowColumnGuides(this.editOptions);
            }
            catch { }

        }

        #endregion

        #region Indentation Guides
        private void barButtonItemEditorViewShowIndentationGuides_ItemClick(object sender, ItemClickEventArgs e)
        {
            editOptions.IndentationGuidesVisible = barButtonItemEditorViewShowIndentationGuides.Down;
            if (CurrentEditor == null)
                return;
            CurrentEditor.IndentationGuidesVisible = editOptions.IndentationGuidesVisible;
        }

        private void barEditItemEditorViewIndentGuideLineColor_EditValueChanged(object sender, EventArgs e)
        {
            editOptions.IndentationGuideColor = (Color)barEditItemEditorViewIndentGuideLineColor.EditValue;
            if (CurrentEditor == null)
                return;
            CurrentEditor.RendererResolved.IndentationGuideColor = editOptions.IndentationGuideColor;
        }
        #endregion

        #region Create DML

        private void CreateDML(SQLCommandType sType)
        {
            if (Session == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "선택된 Session이 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (CurrentSQLForm == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "활성화된 SQL편집창이 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            tableinfo tinfo = DbCommon.Util.GetTableIDString(CurrentSQLForm.Editor);
            if (tinfo.table_id.Length > 0)
            {
                DML DataManipulation = new DML();

                string sqlString = string.Empty;
                if (sType == SQLCommandType.SELECT)
                    sqlString = DataManipulation.CreateSelect(Session.Connection, tinfo.table_id);
                else if (sType == SQLCommandType.INSERT)
                    sqlString = DataManipulation.CreateInsert(Session.Connection, tinfo.table_id);
                else if (sType == SQLCommandType.UPDATE)
                    sqlString = DataManipulation.CreateUpdate(Session.Connection, tinfo.table_id);
                else if (sType == SQLCommandType.DELETE)
                    sqlString = DataManipulation.CreateDelete(Session.Connection, tinfo.table_id);
                else if (sType == SQLCommandType.MERGE)
                    sqlString = DataManipulation.CreateMerge(Session.Connection, tinfo.table_id);

                if (sqlString != string.Empty)
                {
                    XtraFormSQL sqlForm = OpenCherrySQL();
                    if (sqlForm != null)
                    {
                        sqlForm.Editor.OpenWithText(string.Format("{0} {1}.sql", tinfo.table_id, sType.ToString()), sqlString);
                        sqlForm.Editor.Modified = true;
                    }
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, DataManipulation.ErrorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "테이블ID에 해당하는 단어를 선택하거나 커서를 단어 위에 올려놓으세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void barButtonItemCreateDMLSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateDML(SQLCommandType.SELECT);
        }

        private void barButtonItemCreateDMLInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateDML(SQLCommandType.INSERT);
        }

        private void barButtonItemCreateDMLUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateDML(SQLCommandType.UPDATE);
        }

        private void barButtonItemCreateDMLDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateDML(SQLCommandType.DELETE);
        }

        private void barButtonItemCreateDMLMearge_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateDML(SQLCommandType.MERGE);
        }


        #endregion

        #region Execute
        private void barButtonItemExecuteExplainPlan_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDBType== Common.Define.DbServerType.Oracle && CurrentSQLForm != null && Session != null)
                CurrentSQLForm.GetOracleExplainPlan();
        }

        private void barButtonItemExecuteExplainPlanInSameSession_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentDBType == Common.Define.DbServerType.Oracle && CurrentSQLForm != null && Session != null)
                CurrentSQLForm.GetOracleExplainPlan(true);

        }
        #endregion

        #region File

        private void barButtonItemCopyFileName_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                if (CurrentEditor.NewFile)
                {
                    System.Windows.Forms.Clipboard.SetText(CurrentEditor.FileName);
                }
                else
                {
                    string fileName = string.Empty;
                    string filePath = string.Empty;
                    if (string.IsNullOrEmpty(CurrentEditor.RemoteFileName))
                        I4EditLib.Util.PathUtil.GetFileInfo(CurrentEditor.FileName, out filePath, out fileName);
                    else
                        I4EditLib.Util.PathUtil.GetServerFileInfo(CurrentEditor.RemoteFileName, out filePath, out fileName);
                    System.Windows.Forms.Clipboard.SetText(fileName);
                }
            }
        }

        private void barButtonItemCopyFullFileName_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor != null)
            {
                if (string.IsNullOrEmpty(CurrentEditor.RemoteFileName))
                    System.Windows.Forms.Clipboard.SetText(CurrentEditor.FileName);
                else
                    System.Windows.Forms.Clipboard.SetText(CurrentEditor.RemoteFileName);
            }
        }

        private void barButtonItemViewInExplorer_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentEditor == null)
                return;
            string argument = string.Format("/select,\"{0}\"", CurrentEditor.FileName);
            Process.Start("explorer.exe", argument);
        }

        private void barButtonItemReadOnly_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReadOnly = barButtonItemReadOnly.Down;
        }

        private bool ReadOnly
        {
            get
            {
                return (CurrentEditor != null && CurrentEditor.ReadOnly);
            }

            set
            {
                if (CurrentEditor == null)
                    return;

                barButtonItemReadOnly.Down = CurrentEditor.ReadOnly = value;
                if (barButtonItemReadOnly.Down)
                {
                    barButtonItemReadOnly.Caption = "R/O";
                }
                else
                {
                    barButtonItemReadOnly.Caption = "R/W";
                }
            }
        }

        #endregion

        #region  Form Event
        void Editor_ApplyFindOptionAllFiles(I4EditFindReplaceOptions FindOption)
        {
            GlobalFindOption.FindText = FindOption.FindText;
            GlobalFindOption.MatchCase = FindOption.MatchCase;
            GlobalFindOption.MatchWholeWord = FindOption.MatchWholeWord;
            GlobalFindOption.SearchInSelection = FindOption.SearchInSelection;
            GlobalFindOption.SearchType = FindOption.SearchType;
            GlobalFindOption.SearchUp = FindOption.SearchUp;
        }

        void XtraFormMain_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                if (this.ActiveMdiChild.AccessibleName == "WELVIVIKClient")
                {
                    CurrentForm = this.ActiveMdiChild;

                    if (CurrentSQLForm.Session != null)
                    {
                        barEditItemSessions.EditValue = CurrentSQLForm.Session.Sessionkey;
                        if (CurrentSQLForm.Session.IsWorking)
                        {
                            repositoryItemMarqueeProgressBarRunProgress.Stopped = false;
                            barEditItemRunProgress.Visibility = BarItemVisibility.Always;
                            ShowLocalMessage(CurrentSQLForm.Session.LastMessage.Message);
                        }
                        else
                        {
                            repositoryItemMarqueeProgressBarRunProgress.Stopped = true;
                            barEditItemRunProgress.Visibility = BarItemVisibility.Never;
                            ShowLocalMessage("Ready.");
                        }
                        
                        if (CurrentSQLForm.IsWorking)
                        {
                            barEditItemSQL.EditValue = CurrentSQLForm.Session.SqlCommand.SQLScript;
                            barEditItemSessions.Enabled = false;
                            barEditItemSQL.Visibility = BarItemVisibility.Always; 
                        }
                        else
                        {
                            barEditItemSQL.EditValue = string.Empty;
                            barEditItemSessions.Enabled = true;
                            barEditItemSQL.Visibility = BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        barEditItemSessions.EditValue = null;
                        barEditItemSessions.Enabled = true;
                        barEditItemSQL.EditValue = string.Empty;
                        barEditItemSQL.Visibility = BarItemVisibility.Never;
                        repositoryItemMarqueeProgressBarRunProgress.Stopped = true;
                        barEditItemRunProgress.Visibility = BarItemVisibility.Never;
                        ShowLocalMessage("Ready.");
                    }

                    CherryClientForm_SQLTabChanged(sender, e);
                }
                else
                {
                    CurrentForm = null;
                    barEditItemSessions.Enabled = false;
                    ShowLocalMessage("Ready.");
                }
            }
            else
            {
                CurrentForm = null;
                barEditItemSessions.Enabled = true;
                ShowLocalMessage("Ready.");

            }

            SetEditorSelection();
            SetOverwriteMode();
            SetMacroStatus();
            SetEncodingMenu();

            ///////Form caption
            if (CurrentEditor != null)
            {
                if (CurrentEditor.RemoteFileName != null && CurrentEditor.RemoteFileName!= string.Empty)
                {
                    try
                    {
                        this.Text = string.Format("{0} - [{1}] - {2}", CurrentEditor.Server, CurrentEditor.RemoteFileName, saveTitle);
                    }
                    catch { }
                }
                else
                {
                    this.Text = string.Format("[{0}] - {1}", CurrentEditor.FileName, saveTitle);
                }
            }
            else
                this.Text = saveTitle;


            if (CurrentEditor != null)
            {
                beforEditorKey = currentEditorKey;
                currentEditorKey = CurrentSQLForm.EditorKey;
                CurrentEditor.EditorInit(editOptions);
                if (I4EditFindReplaceOptions.ApplyFindOptionAllFiles)
                {
                    CurrentEditor.FindOptions.FindText = GlobalFindOption.FindText;
                    CurrentEditor.FindOptions.MatchCase = GlobalFindOption.MatchCase;
                    CurrentEditor.FindOptions.MatchWholeWord = GlobalFindOption.MatchWholeWord;
                    CurrentEditor.FindOptions.SearchInSelection = GlobalFindOption.SearchInSelection;
                    CurrentEditor.FindOptions.SearchType = GlobalFindOption.SearchType;
                    CurrentEditor.FindOptions.SearchUp = GlobalFindOption.SearchUp;
                }
                CurrentEditor.CheckModifedFromWatcher();
                ShowLocalMessage(CurrentSQLForm.LastMessage);
                barButtonItemEditorViewNoSplits.Down = !CurrentEditor.HasHorizontalSplit && !CurrentEditor.HasVerticalSplit;
                barButtonItemEditorViewSplitHorizontally.Down = CurrentEditor.HasHorizontalSplit && !CurrentEditor.HasVerticalSplit;
                barButtonItemEditorViewSplitVertically.Down = !CurrentEditor.HasHorizontalSplit && CurrentEditor.HasVerticalSplit;
                barButtonItemEditorViewSplitFourWay.Down = CurrentEditor.HasHorizontalSplit && CurrentEditor.HasVerticalSplit;

                barSubItemFileType.Caption = CurrentEditor.FileType;
                ReadOnly = CurrentEditor.ReadOnly;
            }
        }
        #endregion

        private void barButtonItemTableDescription_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CurrentSQLForm != null)
                CurrentSQLForm.GetOracleTableDESC();
        }

        private void barButtonItemAllowSchema_DownChanged(object sender, ItemClickEventArgs e)
        {
            SQLEdit.SetupFile.Setup.AllowSchema = barButtonItemAllowSchema.Down;
        }

        private void barButtonItemMultiGrid_DownChanged(object sender, ItemClickEventArgs e)
        {
            SQLEdit.SetupFile.Setup.MultiGrid = barButtonItemMultiGrid.Down;
        }
    }
}
