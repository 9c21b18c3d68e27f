using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Define;
using DbCommon.Login;
using GarbeLio;
using ClassFile = I4EditLib.Setup.ClassFile;
using RecentFileCollection = I4EditLib.Setup.RecentFileCollection;
using Xunit;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// WELVIVIK: the jobs as the user starts them from the main window's menus, against SCOTT.
    /// </summary>
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            Fixture.NewHome();
        }

        [Fact]
        public void StartRestoresEditorOptionsAndRecentFilesAndExitSavesThem()
        {
            I4EditLib.EditOptions options = new I4EditLib.EditOptions();
            options.TabSize = 7;
            ClassFile.SaveClass("EditorSetup", options);
            string file = Path.Combine(Path.GetTempPath(), Fixture.Unique("recent") + ".sql");
            File.WriteAllText(file, "SELECT * FROM DEPT");
            RecentFileCollection recent = new RecentFileCollection();
            recent.Add(null, file, null);
            ClassFile.SaveClass("RecentFiles", recent);

            Fixture.Sta(() =>
            {
                Fixture.Answer(DialogResult.Cancel);
                XtraFormMain main = Fixture.StartMain(false);
                Assert.Equal(7, Convert.ToInt32(Fixture.Get<DevExpress.XtraBars.BarEditItem>(main, "barEditItemFormatTabsize").EditValue));
                Assert.Equal(1, Fixture.Get<DevExpress.XtraBars.BarSubItem>(main, "barSubItemFileRecentFiles").ItemLinks.Count);
                Fixture.Close(main);
            });
            Assert.Equal(7, ((I4EditLib.EditOptions)ClassFile.OpenClass("EditorSetup")).TabSize);
            Assert.Equal(file, ((RecentFileCollection)ClassFile.OpenClass("RecentFiles"))[0].DocumentFilename);
            Assert.NotNull(ClassFile.OpenClass("DbCommon.bin"));
            Assert.NotNull(ClassFile.OpenClass("SQLEdit.bin"));
        }

        [Fact]
        public void AutoLoginOpensTheSavedSessionAndCloseSessionEndsIt()
        {
            DbServerCollection servers = new DbServerCollection();
            DbServer server = new DbServer(DbServerType.Oracle, "TEST", "DEMO", ConnectionType.Direct, "SCOTT", "localhost", 3306, ConnectionProtocol.TCP);
            servers.Add(server);
            server.AddUser("SCOTT", "tiger", DBUserConnectionType.Normal, System.Drawing.Color.Red).AutoLogin = true;
            ClassFile.SaveClass(Common.Setup.File.DBServerFileName, servers);

            Fixture.Sta(() =>
            {
                Fixture.Answer(DialogResult.Yes);
                XtraFormMain main = Fixture.StartMain(false);
                Assert.True(Fixture.Pump(() => main.Session != null, 10000), Fixture.Seen);
                Assert.Equal("SCOTT@DEMO", main.Session.SessionShotName);
                Assert.Equal(1, Fixture.Get<DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox>(main, "repositoryItemImageComboBoxSessions").Items.Count);

                Fixture.Click(main, "barButtonItemCloseSession");
                Assert.Empty(DBSessionManager.OracleSessionManager.Sessions);
                Assert.Null(main.Session);
                Fixture.Close(main);
            });
        }

        [Fact]
        public void OpenEditSaveWritesTheFileWithItsLineEnds()
        {
            string file = Path.Combine(Path.GetTempPath(), Fixture.Unique("file") + ".sql");
            File.WriteAllText(file, "SELECT 1\nFROM DUAL\n");
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = main.OpenCherrySQL(file);
                Assert.Equal("SELECT 1\nFROM DUAL\n", sql.SQLText.Replace("\r\n", "\n"));
                sql.Editor.Document.InsertText(ActiproSoftware.SyntaxEditor.DocumentModificationType.Typing, 0, "-- x\n");
                Fixture.Click(main, "barButtonItemFileSave");
                Fixture.Close(main);
            });
            Assert.Equal("-- x\nSELECT 1\nFROM DUAL\n", File.ReadAllText(file));
        }

        [Fact]
        public void FtpFileSavedBackIsOnTheServer()
        {
            I4Ftp.FtpServer server = new I4Ftp.FtpServer { Caption = "local", Host = "localhost", Port = 21, UserID = "welvivik", Password = "welvivik" };
            string remote = "sql/" + Fixture.Unique("ftp") + ".sql";
            string local = Path.Combine(Path.GetTempPath(), Fixture.Unique("ftplocal") + ".sql");
            string back = local + ".back";
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "SELECT * FROM DEPT");
                Assert.True(sql.Editor.FtpDirectSave(server, local, remote), server.LastErrorMessage);
                sql.SQLText = "SELECT * FROM EMP";
                Fixture.Click(main, "barButtonItemFileSave");
                Assert.True(new I4Ftp.Ftp(main, server).DownloadFile(remote, back), server.LastErrorMessage);
                Fixture.Close(main);
            });
            Assert.Equal("SELECT * FROM EMP", File.ReadAllText(back));
        }

        [Fact]
        public void CommentUncommentAndUpperCaseEditTheSelection()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "select * from dept");
                Fixture.Click(main, "barButtonItemEditFileComment");
                Assert.StartsWith("--", sql.SQLText);
                Fixture.Click(main, "barButtonItemEditFileUncomment");
                Assert.Equal("select * from dept", sql.SQLText);
                sql.Editor.SelectAll();
                Fixture.Click(main, "barButtonItemFormatToUpperCase");
                Assert.Equal("SELECT * FROM DEPT", sql.SQLText);
                Fixture.Close(main);
            });
        }

        [Fact]
        public void ExecuteRunsTheStatementAtTheCaretIntoAGrid()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "SELECT * FROM EMP WHERE DEPTNO = 10;\r\n\r\nSELECT * FROM DEPT;");
                Fixture.Click(main, "barButtonItemExecute");
                Fixture.Wait(sql);
                Assert.Equal(3, Fixture.Result(sql).Rows.Count);
                Fixture.Close(main);
            });
        }

        [Fact]
        public void ExecuteAndSaveAsFileWritesTheRowsOfEveryInputValue()
        {
            string file = Path.Combine(Path.GetTempPath(), Fixture.Unique("wv-out") + ".txt");
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "SELECT DNAME FROM DEPT WHERE DEPTNO = :D");
                Fixture.OnDialog<SQLEdit.XtraFormInputParameter>(d =>
                {
                    DataTable input = Fixture.Get<DataTable>(d.xtraUserControlSQLInput, "DataTableSQLInput");
                    input.Rows[0]["D"] = "10";
                    input.Rows.Add("20");
                    Fixture.Call(d, "simpleButtonOK_Click", null, EventArgs.Empty);
                });
                Fixture.OnDialog<DbCommon.ExecuteToFile.XtraFormResultToFile>(d =>
                {
                    Fixture.Get<DevExpress.XtraEditors.ButtonEdit>(d, "buttonEditFileName").EditValue = file;
                    Fixture.Call(d, "simpleButtonOK_Click", null, EventArgs.Empty);
                });
                Fixture.Click(main, "barButtonItemExecuteSaveAsFile");
                Fixture.Wait(sql);
                Fixture.Close(main);
            });
            Assert.Equal(new[] { "DNAME", "ACCOUNTING", "RESEARCH" }, File.ReadAllLines(file).Select(l => l.Trim('\uFEFF')));
            File.Delete(file);
        }

        [Fact]
        public void ResultGridRowCopiesAsAnInsertOfItsTable()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "SELECT * FROM DEPT WHERE DEPTNO = 10");
                Fixture.Click(main, "barButtonItemExecute");
                Fixture.Wait(sql);
                string insert = (string)Fixture.Call(sql.CurrentOracleSQLResult.GridResultControl, "MakeInsertCommandFromGrid", 0, false);
                Assert.Contains("INSERT INTO SCOTT.DEPT", insert);
                Assert.Contains("'ACCOUNTING'", insert);
                Fixture.Close(main);
            });
        }

        [Fact]
        public void CommitFromTheMenuMakesAnUpdateLastingAndRollbackUndoesOne()
        {
            string table = Fixture.Unique("T_COMMIT");
            using (var scott = Fixture.Scott())
            {
                Fixture.Exec(scott, "CREATE TABLE " + table + " (ID NUMBER(4) PRIMARY KEY, NAME VARCHAR2(20))");
                Fixture.Exec(scott, "INSERT INTO " + table + " VALUES (1, 'A')");
                try
                {
                    Fixture.Sta(() =>
                    {
                        Fixture.Answer(DialogResult.Yes);
                        XtraFormMain main = Fixture.StartMain(true);
                        XtraFormSQL sql = Fixture.Sql(main, "UPDATE " + table + " SET NAME = 'B' WHERE ID = 1");
                        Fixture.Click(main, "barButtonItemExecute");
                        Fixture.Wait(sql);
                        Assert.Equal(1L, main.Session.UpdateCount);
                        Fixture.Click(main, "barButtonItemCommit");
                        Assert.Equal(0L, main.Session.TotalCount);

                        sql.SQLText = "UPDATE " + table + " SET NAME = 'C' WHERE ID = 1";
                        Fixture.Click(main, "barButtonItemExecute");
                        Fixture.Wait(sql);
                        main.Session.Rollback(true);
                        Fixture.Close(main);
                    });
                    Assert.Equal("B", Fixture.Exec(scott, "SELECT NAME FROM " + table));
                }
                finally { Fixture.Drop(scott, table); }
            }
        }

        [Fact]
        public void ExplainPlanShowsThePlanOfTheStatement()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "SELECT * FROM EMP WHERE EMPNO = 7839");
                Fixture.Click(main, "barButtonItemExecuteExplainPlanInSameSession");
                Fixture.Wait(sql);
                object tree = Fixture.Get<Control>(Fixture.Get<object>(sql, "xtraUserControlExplainPlan"), "panelControlExplainPlan").Tag;
                GarbeLio.Explainplan.DataSetExplainPlan plan = Fixture.Get<GarbeLio.Explainplan.DataSetExplainPlan>(tree, "dataSetExplainPlan");
                Assert.Contains(plan.DataTableExplainPllan.Rows.Cast<DataRow>(), r => "EMP".Equals(r["ObjectName"] as string, StringComparison.OrdinalIgnoreCase));
                Fixture.Close(main);
            });
        }

        [Fact]
        public void DescribeOpensTheTablePopupWithItsColumns()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "EMP");
                Fixture.Click(main, "barButtonItemTableDescription");
                Form popup = null;
                Assert.True(Fixture.Pump(() => (popup = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is WELVIVIKSchema.ObjectBrowser.XtraFormTablePopup)) != null, 10000));
                WELVIVIKSchema.ObjectBrowser.XtraUserControlTableInfo info = Fixture.Get<WELVIVIKSchema.ObjectBrowser.XtraUserControlTableInfo>(popup, "xtraUserControlTableInfo");
                Assert.True(Fixture.Pump(() => Fixture.Get<WELVIVIKSchema.ObjectBrowser.DataSetObjects>(info, "dataSetObjects").DataTableColumns.Rows.Count == 8, 10000));
                Fixture.Close(main);
            });
        }

        [Fact]
        public void CreateDmlOpensASelectOfTheTableAtTheCaret()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "DEPT");
                Fixture.Click(main, "barButtonItemCreateDMLSelect");
                XtraFormSQL created = main.MdiChildren.OfType<XtraFormSQL>().Last();
                Assert.NotSame(sql, created);
                Assert.Contains("DNAME", created.SQLText);
                Assert.Contains("FROM", created.SQLText.ToUpper());
                Fixture.Close(main);
            });
        }

        [Fact]
        public void ExecutedStatementIsInTheSqlHistory()
        {
            string marker = Fixture.Unique("H");
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL sql = Fixture.Sql(main, "SELECT '" + marker + "' FROM DUAL");
                Fixture.Click(main, "barButtonItemExecute");
                Fixture.Wait(sql);
                Fixture.Close(main);
            });
            Assert.Contains(DbCommon.SQLHistory.SQLHistoryDataTable.Rows.Cast<DataRow>(), r => ((string)r["CommandText"]).Contains(marker));
        }

        [Fact]
        public void SchemaBrowserOpensOnTheSessionUser()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                Fixture.Click(main, "barButtonItemSchemaBrowser");
                Form browser = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is WELVIVIKSchema.Browser.XtraFormSchemaBrowser);
                Assert.NotNull(browser);
                DevExpress.XtraGrid.GridControl users = Fixture.Get<DevExpress.XtraGrid.GridControl>(browser, "gridControlUsers");
                Assert.Contains(((DataTable)users.DataSource).Rows.Cast<DataRow>(), r => "SCOTT".Equals(r["Name"]));

                // A table chosen again after an empty choice shows its columns again.
                Fixture.Get<DevExpress.XtraLayout.TabbedControlGroup>(browser, "tabbedControlGroupObjects").SelectedTabPage = Fixture.Get<DevExpress.XtraLayout.LayoutControlGroup>(browser, "layoutControlGroupColumns");
                DevExpress.XtraEditors.ComboBoxEdit table = Fixture.Get<DevExpress.XtraEditors.ComboBoxEdit>(browser, "comboBoxEditTableTableName");
                DevExpress.XtraGrid.GridControl columns = Fixture.Get<DevExpress.XtraGrid.GridControl>(browser, "gridControlColumns");
                object name = table.EditValue;
                Assert.NotNull(columns.DataSource);
                table.EditValue = null;
                Assert.Null(columns.DataSource);
                table.EditValue = name;
                Assert.NotNull(columns.DataSource);
                Fixture.Close(main);
            });
        }

        [Fact]
        public void ObjectBrowserListsTheUsersTables()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                Fixture.Click(main, "barButtonItemObjectBrowser");
                Form browser = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is WELVIVIKSchema.ObjectBrowser.XtraFormObjectBrowser);
                Assert.NotNull(browser);
                WELVIVIKSchema.ObjectBrowser.DataSetObjects data = Fixture.Get<WELVIVIKSchema.ObjectBrowser.DataSetObjects>(browser, "dataSetObjects");
                Assert.True(Fixture.Pump(() => data.DataTableTables.Rows.Cast<DataRow>().Any(r => "EMP".Equals(r["TABLE_NAME"])), 10000));
                // Opened on a table name to choose from, it selects that table.
                using (var named = new WELVIVIKSchema.ObjectBrowser.XtraFormObjectBrowser("S", main.Session.Connection, "SCOTT", "EMP", false, true))
                {
                    named.Show();
                    Assert.Equal("SCOTT.EMP", Fixture.Get<Control>(named, "labelControlSelect").Text);
                }
                Fixture.Close(main);
            });
        }

        [Fact]
        public void FetchNextAndFetchAllLoadTheRowsPastTheFirstPage()
        {
            string table = Fixture.Unique("T_PAGE");
            using (var scott = Fixture.Scott())
            {
                Fixture.Exec(scott, "CREATE TABLE " + table + " (ID NUMBER(6) PRIMARY KEY)");
                Fixture.Exec(scott, "INSERT INTO " + table + " SELECT seq FROM seq_1_to_1600");
                try
                {
                    Fixture.Sta(() =>
                    {
                        XtraFormMain main = Fixture.StartMain(true);
                        XtraFormSQL sql = Fixture.Sql(main, "SELECT * FROM " + table + " ORDER BY ID");
                        Fixture.Click(main, "barButtonItemExecute");
                        Fixture.Wait(sql);
                        Assert.Equal(500, Fixture.Result(sql).Rows.Count);
                        Assert.True(sql.CurrentOracleSQLResult.ExecuteSQL.MoreRows);
                        Fixture.Click(sql, "barButtonItemGridFileFetchNext");
                        Fixture.Wait(sql);
                        Assert.Equal(1000, Fixture.Result(sql).Rows.Count);
                        Assert.Equal(501, Convert.ToInt32(Fixture.Result(sql).Rows[500]["ID"]));
                        Fixture.Click(sql, "barButtonItemGridFileFetchAll");
                        Fixture.Wait(sql);
                        Assert.Equal(1600, Fixture.Result(sql).Rows.Count);
                        Assert.False(sql.CurrentOracleSQLResult.ExecuteSQL.MoreRows);

                        // Each page loads the details of its own rows, and their details in turn.
                        sql = Fixture.Sql(main, "[BEGIN:M]\r\nSELECT ID FROM " + table + " ORDER BY ID\r\n[BEGIN:C]\r\nSELECT ID, SEQ K FROM " + table + ", SEQ_1_TO_2 WHERE ID = :ID\r\n[MAP:ID,ID]\r\n" +
                            "[BEGIN:G]\r\nSELECT SEQ K FROM SEQ_1_TO_2 WHERE SEQ = :K\r\n[MAP:K,K]\r\n[END]\r\n[END]\r\n[END]");
                        Fixture.Click(main, "barButtonItemExecute");
                        Fixture.Wait(sql);
                        Fixture.Click(sql, "barButtonItemGridFileFetchNext");
                        Fixture.Wait(sql);
                        DataSet pages = sql.CurrentOracleSQLResult.ExecuteSQL.DataSet;
                        Assert.Equal(new[] { 1000, 2000, 2000 }, pages.Tables.Cast<DataTable>().Select(t => t.Rows.Count));
                        Fixture.Close(main);
                    });
                }
                finally { Fixture.Drop(scott, table); }
            }
        }

        [Fact]
        public void GridAppearanceSetupChangesTheNewRowColourAndSavesIt()
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                Fixture.OnDialog<DbCommon.Grid.FormSetupGridAppearance>(f =>
                {
                    DbCommon.Grid.SetupGridAppearance panel = Fixture.Get<DbCommon.Grid.SetupGridAppearance>(f, "setupGridAppearance");
                    Fixture.Get<DevExpress.XtraEditors.ColorEdit>(panel, "colorEditBackColor").Color = System.Drawing.Color.Red;
                    Fixture.Call(f, "simpleButtonOK_Click", f, EventArgs.Empty);
                });
                Fixture.Click(main, "barButtonItemSetupGridAppearance");
                Fixture.Close(main);
            });
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), ((DbCommon.Grid.Setup)ClassFile.OpenClass("DbCommon.bin")).RowNew.BackColor.ToArgb());
        }
    }
}
