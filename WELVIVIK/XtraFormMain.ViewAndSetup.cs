/*
 * Keeps the main window's toolbar, tabs and MDI children in step with the selected database
 * session and with the active SQL form and its editor. The handlers share state through
 * CurrentSQLForm, CurrentEditor, Session, barManagerMain and the EditShortCuts store. When the
 * session changes, the session is pushed to the active form and to
 * DBSessionManager.OracleSessionManager before the SQL box, colour, progress bar and status text
 * are refreshed. ShoutKeySave fills EditShortCuts from the live bar items, ShortKeysClear blanks
 * them, and ShortKeysAsign writes stored entries back. Other handlers switch view and split modes,
 * arrange windows, set tab icons, copy values, open setup and history dialogs, and dispose
 * components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using SQLEdit;
using GarbeLio;
using WELVIVIKSchema;
using DbCommon;
using DevExpress.XtraBars;

namespace WELVIVIK
{
    /// <summary>
    /// SQL 使用者介面
    /// </summary>
    public partial class XtraFormMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Refreshes session-dependent toolbar state whenever the session selector changes, then
        /// hands off to the tab-change handler so tab-specific UI also reflects the new session.
        /// </summary>
        private void barEditItemSessions_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The active SQL form gets the session first, so it and the shared Oracle session
                // manager point at the same session before any toolbar item reads it.
                if (null != this.CurrentSQLForm)
                {
                    this.CurrentSQLForm.Session = this.Session;
                }
                // This assignment runs even when Session is null, so the shared manager is cleared
                // along with the selector.
                DBSessionManager.OracleSessionManager.Session = this.Session;
                
                // The SQL box is shown only while the active form is running a command; it then
                // displays that command's script, otherwise it is emptied and hidden.
                if (this.CurrentSQLForm != null && this.CurrentSQLForm.IsWorking)
                {
                    barEditItemSQL.EditValue = this.Session.SqlCommand.SQLScript;
                    barEditItemSQL.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    barEditItemSQL.EditValue = string.Empty;
                    barEditItemSQL.Visibility = BarItemVisibility.Never;
                }

                // With no session, the colour resets to 0, the marquee stops, the progress item is
                // hidden and the status reads "Ready.".
                if (null != this.Session)
                {
                    barEditItemSessionColor.EditValue = this.Session.winColor;

                    // A busy session restarts the marquee and shows its last message; an idle one
                    // only resets the status text.
                    if (this.Session.IsWorking)
                    {
                        this.repositoryItemMarqueeProgressBarRunProgress.Stopped = false;
                        this.barEditItemRunProgress.Visibility = BarItemVisibility.Always;

                        this.ShowLocalMessage(this.Session.LastMessage.Message);
                    }
                    else
                    {
                        this.ShowLocalMessage("Ready.");
                    }
                }
                else
                {
                    barEditItemSessionColor.EditValue = 0;
                    this.repositoryItemMarqueeProgressBarRunProgress.Stopped = true;
                    this.barEditItemRunProgress.Visibility = BarItemVisibility.Never;

                    this.ShowLocalMessage("Ready.");
                }

                // Called last so the tab handler sees the session already assigned above.
                this.CherryClientForm_SQLTabChanged(sender, e);
            }
            finally
            { }
        }

        /// <summary>
        /// 儲存目前 BarItem 快捷鍵設定
        /// </summary>
        private void ShoutKeySave()
        {
            // Only items that currently have a shortcut are stored, keyed by the bar item's Id, so
            // items without one get no entry.
            for (int index = 0; index < this.barManagerMain.Items.Count; index++)
            {
                if (this.barManagerMain.Items[index].ItemShortcut != BarShortcut.Empty)
                    this.EditShortCuts.Add(this.barManagerMain.Items[index].Id, this.barManagerMain.Items[index].ItemShortcut);
            }
        }

        /// <summary>
        /// 安排目前 BarItem 快捷鍵設定
        /// </summary>
        private void ShortKeysAsign()
        {
            for (int index = 0; index < this.barManagerMain.Items.Count; index++)
            {
                // A null lookup means no stored shortcut for this Id; that item is left unchanged
                // rather than cleared.
                Common.Shortcut shortcut = this.EditShortCuts[this.barManagerMain.Items[index].Id];
                if (null != shortcut)
                    this.barManagerMain.Items[index].ItemShortcut = shortcut.BarShortcut;
            }
        }

        /// <summary>
        /// 清除目前 BarItem 快捷鍵設定
        /// </summary>
        private void ShortKeysClear()
        {
            for (int index = 0; index < this.barManagerMain.Items.Count; index++)
            {
                // Sets every assigned shortcut to Empty; items already empty are skipped.
                if (this.barManagerMain.Items[index].ItemShortcut != BarShortcut.Empty)
                    this.barManagerMain.Items[index].ItemShortcut = BarShortcut.Empty;
            }
        }

        /// <summary>
        /// 顯示完整編輯視窗
        /// </summary>
        private void barButtonItemFullEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The three show-mode handlers do nothing without an active SQL form; each sets one
            // Down flag and clears the other two, so exactly one mode button appears pressed.
            if (this.CurrentSQLForm != null)
            {
                this.CurrentSQLForm.ShowMode = EditorShowMode.Editor;
                this.barButtonItemFullEditor.Down = true;
                this.barButtonItemSplitWindow.Down = false;
                this.barButtonItemFullGrid.Down = false;
            }
        }

        /// <summary>
        /// 顯示分割編輯視窗 
        /// </summary>
        private void barButtonItemSplitWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentSQLForm != null)
            {
                this.CurrentSQLForm.ShowMode = EditorShowMode.Both;
                this.barButtonItemFullEditor.Down = false;
                this.barButtonItemSplitWindow.Down = true;
                this.barButtonItemFullGrid.Down = false;
            }
        }

        /// <summary>
        /// 顯示完整 DataGrid 檢視視窗
        /// </summary>
        private void barButtonItemFullGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.CurrentSQLForm != null)
            {
                this.CurrentSQLForm.ShowMode = EditorShowMode.Grid;
                this.barButtonItemFullEditor.Down = false;
                this.barButtonItemSplitWindow.Down = false;
                this.barButtonItemFullGrid.Down = true;
            }
        }

        /// <summary>
        /// 複製 10 進位數值
        /// </summary>
        private void barButtonItemDec_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Tag carries the decimal text to copy; a null, non-string or empty Tag returns
            // without touching the clipboard.
            string data = barButtonItemDec.Tag as string;
            if (string.IsNullOrEmpty(data)) return;

            // The clipboard is cleared before the new text is placed on it.
            Clipboard.Clear();
            Clipboard.SetText(data);
        }

        /// <summary>
        /// 複製 16 進位數值
        /// </summary>
        private void barButtonItemHex_ItemClick(object sender, ItemClickEventArgs e)
        {
            string data = barButtonItemHex.Tag as string;
            if (string.IsNullOrEmpty(data)) return;

            Clipboard.Clear();
            // Adds the hex prefix to the stored digits; a Tag of "1F" is copied as "0x1F".
            Clipboard.SetText(string.Format("0x{0}", data));
        }

        /// <summary>
        /// 無分割檢視
        /// </summary>
        private void barButtonItemEditorViewNoSplits_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The four split handlers do nothing without an active editor; each sets SplitType to
            // NoSplits and then defines the layout by the two split flags.
            if (null == this.CurrentEditor) return;

            this.CurrentEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.NoSplits;
            this.CurrentEditor.HasHorizontalSplit = false;
            this.CurrentEditor.HasVerticalSplit = false;

            // The Down states are recomputed from the flags read back from the editor, so exactly
            // one of the four buttons ends pressed; e.g. horizontal true and vertical false leaves
            // only the horizontal button down.
            this.barButtonItemEditorViewNoSplits.Down = (!this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitHorizontally.Down = (this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitVertically.Down = (!this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitFourWay.Down = (this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
        }

        /// <summary>
        /// 上下兩個區塊
        /// </summary>
        private void barButtonItemEditorViewSplitHorizontally_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (null == this.CurrentEditor) return;

            // Same pattern: horizontal split on, vertical off, giving upper and lower panes.
            this.CurrentEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.NoSplits;
            this.CurrentEditor.HasHorizontalSplit = true;
            this.CurrentEditor.HasVerticalSplit = false;

            this.barButtonItemEditorViewNoSplits.Down = (!this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitHorizontally.Down = (this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitVertically.Down = (!this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitFourWay.Down = (this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
        }

        /// <summary>
        /// 左右兩個區塊
        /// </summary>
        private void barButtonItemEditorViewSplitVertically_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (null == this.CurrentEditor) return;

            // Vertical split on, horizontal off, giving left and right panes.
            this.CurrentEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.NoSplits;
            this.CurrentEditor.HasHorizontalSplit = false;
            this.CurrentEditor.HasVerticalSplit = true;

            this.barButtonItemEditorViewNoSplits.Down = (!this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitHorizontally.Down = (this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitVertically.Down = (!this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitFourWay.Down = (this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
        }

        /// <summary>
        /// 前後左右四個區塊
        /// </summary>
        private void barButtonItemEditorViewSplitFourWay_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (null == this.CurrentEditor) return;

            // Both flags on give four panes; the button states below then select only the four-way
            // button.
            this.CurrentEditor.SplitType = ActiproSoftware.SyntaxEditor.SyntaxEditorSplitType.NoSplits;
            this.CurrentEditor.HasHorizontalSplit = true;
            this.CurrentEditor.HasVerticalSplit = true;

            this.barButtonItemEditorViewNoSplits.Down = (!this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitHorizontally.Down = (this.CurrentEditor.HasHorizontalSplit && !this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitVertically.Down = (!this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
            this.barButtonItemEditorViewSplitFourWay.Down = (this.CurrentEditor.HasHorizontalSplit && this.CurrentEditor.HasVerticalSplit);
        }

        /// <summary>
        /// 重疊視窗
        /// </summary>
        private void barButtonItemWindowCascadeWindow_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The four window-layout handlers pass the matching MdiLayout value to the form's own
            // MDI arrangement.
            this.LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// 上下配置視窗
        /// </summary>
        private void barButtonItemWindowTileHorizontal_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// 水平配置視窗
        /// </summary>
        private void barButtonItemWindowTileVertical_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// 排列圖示
        /// </summary>
        private void barButtonItemWindowArrangeIcons_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// 說明書專案
        /// </summary>
        private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 關於
        /// </summary>
        private void barButtonItemAboutWELVIVIK_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The message shows the form title, a line break and "Version" followed by the
            // executing assembly's version number.
            DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format("{0}\r\nVersion {1}", this.Text,
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Version), "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// MDI 視窗樣式
        /// </summary>
        private void barButtonItemWindowTabStyleMDI_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button's Down state decides the tabbed MDI manager's parent: this form when
            // pressed, null when released, which takes the tabbed view away from this form.
            this.xtraTabbedMdiManagerMain.MdiParent = (this.barButtonItemWindowTabStyleMDI.Down ? this : null);
        }

        private void xtraTabbedMdiManagerMain_SelectedPageChanged(object sender, EventArgs e)
        {
            // Every page's icon is recomputed, not only the selected one.
            this.SetMdiTabIcon();
        }

        private void SetMdiTabIcon()
        {
            // Icon rule for SQL children: new files use 0 unmodified or 1 modified; saved files
            // without a remote name use 2 or 3; with a remote name 4 or 5. Non-SQL children keep
            // their icon.
            for (int i = 0; i < this.xtraTabbedMdiManagerMain.Pages.Count; i++)
            {
                XtraFormSQL sqlchild = (this.xtraTabbedMdiManagerMain.Pages[i].MdiChild as XtraFormSQL);
                if (null != sqlchild)
                {
                    if (sqlchild.NewFile)
                    {
                        if (sqlchild.Modified)
                            this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 1;
                        else
                            this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 0;
                    }
                    else
                    {
                        if (sqlchild.Modified)
                        {
                            if (string.IsNullOrEmpty(sqlchild.Editor.RemoteFileName))
                                this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 3;
                            else
                                this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 5;
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(sqlchild.Editor.RemoteFileName))
                                this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 2;
                            else
                                this.xtraTabbedMdiManagerMain.Pages[i].ImageIndex = 4;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 設定 Timeout 選項
        /// </summary>
        private void barButtonItemSetupTimeout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is given the Timeout section of the shared setup; the setup file is saved
            // only when the dialog returns OK.
            using (DbCommon.FormTimeoutSetup frm = new DbCommon.FormTimeoutSetup(DbCommon.SetupFile.Setup.Timeout))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    DbCommon.SetupFile.Save();
                }
            }
        }

        /// <summary>
        /// 設定 Grid Appearance
        /// </summary>
        private void barButtonItemSetupGridAppearance_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Receives the whole setup object and, like the timeout dialog, saves only on OK.
            using (DbCommon.Grid.FormSetupGridAppearance frm = new DbCommon.Grid.FormSetupGridAppearance(DbCommon.SetupFile.Setup))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    DbCommon.SetupFile.Save();
                }
            }
        }

        /// <summary>
        /// 查詢歷史記錄
        /// </summary>
        private void barButtonItemSQLHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The handler is attached to this dialog instance, which the using block disposes when
            // the modal dialog closes.
            using (XtraFormSQLHistory frm = new XtraFormSQLHistory())
            {
                // Chosen history SQL comes back through SQLHistory_SetSQLText while the dialog is
                // open.
                frm.SetSQLText += new XtraFormSQLHistory.SetSQLTextEventHandler(SQLHistory_SetSQLText);
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 設定歷史 SQL
        /// </summary>
        private void SQLHistory_SetSQLText(bool newtab, string SQLText)
        {
            // A new SQL tab is opened when the caller asks for one or when no editor is active;
            // otherwise the text goes into the current editor.
            if (newtab || null == this.CurrentEditor)
            {
                XtraFormSQL frm = this.OpenCherrySQL();
                // Marked modified so the loaded text counts as unsaved work in the new tab.
                frm.Editor.SetText(SQLText);
                frm.Editor.Modified = true;
            }
            else
            {
                // Appends after three line breaks, separating it from existing text; the caret
                // then moves to the end and the view scrolls there.
                this.CurrentEditor.Text += string.Format("\n\n\n{0}", SQLText);
                this.CurrentEditor.Modified = true;
                this.CurrentEditor.Caret.Offset = this.CurrentEditor.Text.Length;
                this.CurrentEditor.SelectedView.ScrollToDocumentEnd();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not from finalization,
            // before the base class releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
