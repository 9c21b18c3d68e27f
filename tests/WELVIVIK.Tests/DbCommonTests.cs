using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Define;
using DbCommon;
using DbCommon.Login;
using GarbeLio;
using Xunit;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// DbCommon: the SQL parsers, the result grid's copy, find/replace, fill number and export,
    /// the SQL history, and the login's server file.
    /// </summary>
    public class DbCommonTests
    {
        public DbCommonTests()
        {
            Fixture.NewHome();
        }

        #region SQL parsers (SQLBase.cs, SQLParser.cs)

        /// <summary>Parses the statement against SCOTT as the SQL window does before a SELECT.</summary>
        private static SQLStatement Parse(string sql)
        {
            OracleSession session = Fixture.Open();
            try
            {
                OracleSQLCommand cmd = Fixture.Command(sql);
                cmd.SQLParser(session.Connection);
                return cmd.SelectStatement;
            }
            finally { session.CloseSession(); }
        }

        [Fact]
        public void SelectColumnsMapToTheirTablesThroughAliasesInGridOrder()
        {
            SQLStatement st = Parse("SELECT E.ENAME, D.DNAME, 1 ONE, JOB FROM EMP E, DEPT D WHERE E.DEPTNO = D.DEPTNO");
            SQLSelectStruct select = st.SelectStatements[0];
            Assert.Equal(new[] { "EMP", "DEPT" }, select.Tables.Cast<SQLTableStruct>().Select(t => t.TableName));
            Assert.Equal("SCOTT", select.Tables[0].TableOwner);
            Assert.Equal("E", select.Tables[0].TableAlias);
            Assert.Equal(4, select.Colunms.Count);
            SelectColumn[] mapped = st.SelectColumnLists.Cast<SelectColumn>().ToArray();
            Assert.Contains(mapped, c => c.GridIndex == 0 && c.TableName == "EMP" && c.ColumnName == "ENAME");
            Assert.Contains(mapped, c => c.GridIndex == 1 && c.TableName == "DEPT" && c.ColumnName == "DNAME");
            Assert.Contains(mapped, c => c.GridIndex == 3 && c.TableName == "EMP" && c.ColumnName == "JOB");
            Assert.False(st.HasError);

            // An owner-qualified table with an alias is a table too.
            Assert.Contains(Parse("SELECT ENAME FROM SCOTT.EMP E").SelectColumnLists.Cast<SelectColumn>(), c => c.TableName == "EMP" && c.ColumnName == "ENAME");
        }

        [Fact]
        public void AQualifiedStarExpandsToEveryColumnOfItsTable()
        {
            SQLStatement st = Parse("SELECT D.*, E.ENAME FROM DEPT D, EMP E WHERE D.DEPTNO = E.DEPTNO");
            SelectColumn[] mapped = st.SelectColumnLists.Cast<SelectColumn>().ToArray();
            Assert.Equal(new[] { "DEPTNO", "DNAME", "LOC" }, mapped.Where(c => c.TableName == "DEPT").OrderBy(c => c.GridIndex).Select(c => c.ColumnName));
            Assert.Equal(3, mapped.Single(c => c.ColumnName == "ENAME").GridIndex);
        }

        [Fact]
        public void UnionGivesOneSelectPerBranchAndWithViewsAreKept()
        {
            Assert.Equal(2, Parse("SELECT ENAME FROM EMP UNION SELECT DNAME FROM DEPT").SelectStatements.Count);

            SQLStatement st = Parse("WITH V AS (SELECT DEPTNO, DNAME FROM DEPT) SELECT V.DNAME FROM V");
            Assert.Single(st.ViewTables);
            Assert.Equal("V", st.ViewTables[0].TableName);

            st = Parse("WITH V AS (SELECT DEPTNO, DNAME FROM DEPT) SELECT A.DNAME, E.ENAME FROM V A, V B, EMP E");
            Assert.Equal(1, st.SelectColumnLists.Cast<SelectColumn>().Single(c => c.ColumnName == "ENAME").GridIndex);
        }

        [Fact]
        public void SubqueryColumnsAndAnUnknownTableAreHandled()
        {
            SQLStatement st = Parse("SELECT ENAME, (SELECT DNAME FROM DEPT D WHERE D.DEPTNO = E.DEPTNO) DN, SAL FROM EMP E");
            SelectColumn[] mapped = st.SelectColumnLists.Cast<SelectColumn>().ToArray();
            Assert.Contains(mapped, c => c.GridIndex == 2 && c.TableName == "EMP" && c.ColumnName == "SAL");

            // A column taken from a derived table takes one grid position, whether it is qualified
            // or an expression there.
            Assert.Equal(1, Parse("SELECT TOTAL, E.ENAME FROM (SELECT NVL(SAL, 0) TOTAL FROM EMP) X, EMP E").SelectColumnLists.Cast<SelectColumn>().Single().GridIndex);
            Assert.Equal(1, Parse("SELECT X.DEPTNO, E.ENAME FROM (SELECT DEPTNO FROM DEPT) X, EMP E").SelectColumnLists.Cast<SelectColumn>().Single().GridIndex);

            Assert.Empty(Parse("SELECT X FROM NO_SUCH_TABLE").SelectColumnLists.Cast<SelectColumn>());

            // An item is split at an operator with no space before it, up to its last character.
            SQLColumnStruct product = Parse("SELECT 2*SAL FROM EMP").SelectStatements[0].Colunms[0];
            Assert.Equal(new[] { "2", "SAL" }, product.InnerColumn.Cast<SQLColumnStruct>().Select(c => c.ColumnName));

            // Each part of a CASE runs up to its keyword, however short.
            SQLColumnStruct when = Parse("SELECT CASE WHEN SAL > 1000 THEN 1 ELSE 0 END S FROM EMP").SelectStatements[0].Colunms[0];
            Assert.Equal(new[] { null, "1", "0" }, when.InnerColumn.Cast<SQLColumnStruct>().Select(c => c.ColumnName));
        }

        #endregion

        #region Result grid: copy statements, find and replace, fill number, export

        /// <summary>Runs the query in a SQL window of the main window and hands its grid on.</summary>
        private static void WithGrid(string sql, Action<XtraFormSQL, XtraUserControlGridResult> act)
        {
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                XtraFormSQL form = Fixture.Sql(main, sql);
                Fixture.Click(main, "barButtonItemExecute");
                Fixture.Wait(form);
                try { act(form, form.CurrentOracleSQLResult.GridResultControl); }
                finally { Fixture.Close(main); }
            });
        }

        [Fact]
        public void CopyStatementsKeyTheRowByItsPrimaryKey()
        {
            WithGrid("SELECT EMPNO, ENAME, HIREDATE, SAL FROM EMP WHERE EMPNO = 7839", (form, grid) =>
            {
                string update = (string)Fixture.Call(grid, "MakeUpdateCommandFromGrid", 0, false);
                Assert.Contains("UPDATE SCOTT.EMP", update);
                Assert.Contains("'KING'", update);
                Assert.Contains("TO_DATE('19811117000000', 'YYYYMMDDHH24MISS')", update);
                Assert.True(System.Text.RegularExpressions.Regex.IsMatch(update, @"WHERE\s+EMPNO\s*=\s*'?7839"), update);
                Assert.Matches(@"DELETE FROM SCOTT\.EMP\s+WHERE\s+EMPNO\s*=\s*'?7839", (string)Fixture.Call(grid, "MakeDeleteCommandFromGrid", 0, false));
                Assert.Matches(@"SELECT \* FROM SCOTT\.EMP\s+WHERE\s+EMPNO\s*=\s*'?7839", (string)Fixture.Call(grid, "MakeSelectCommandFromGrid", 0, false));
            });
        }

        [Fact]
        public void CopyFromASortedGridTakesTheRowShownAtThatPosition()
        {
            WithGrid("SELECT DEPTNO, DNAME FROM DEPT ORDER BY DEPTNO", (form, grid) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Fixture.Get<DevExpress.XtraGrid.GridControl>(grid, "gridControlResult").MainView;
                view.Columns["DEPTNO"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                Assert.Equal(40, Convert.ToInt32(view.GetRowCellValue(0, "DEPTNO")));
                Assert.Contains("'OPERATIONS'", (string)Fixture.Call(grid, "MakeInsertCommandFromGrid", 0, false));
            });
        }

        [Fact]
        public void AnInsertCopyOpensItsListsAfterAnExpressionColumn()
        {
            WithGrid("SELECT DEPTNO + 0 N, DEPTNO, DNAME FROM DEPT WHERE DEPTNO = 10", (form, grid) =>
            {
                string insert = (string)Fixture.Call(grid, "MakeInsertCommandFromGrid", 0, false);
                Assert.Matches(@"^INSERT INTO SCOTT\.DEPT \(DEPTNO ,DNAME \) VALUES +\('?10'? ,'ACCOUNTING' \);$", insert);
            });
        }

        [Fact]
        public void FindNextMovesToTheNextMatchingCellAndReplaceAllChangesEveryMatch()
        {
            WithGrid("SELECT DEPTNO, DNAME, LOC FROM DEPT ORDER BY DEPTNO", (form, grid) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)Fixture.Get<DevExpress.XtraGrid.GridControl>(grid, "gridControlResult").MainView;
                grid.FindReplaceOptions.FindText = "O";
                grid.FindReplaceOptions.MatchCase = true;
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.Columns["DEPTNO"];
                Assert.True(grid.FindNext(false));
                Assert.Equal("DNAME", view.FocusedColumn.FieldName);
                Assert.True(grid.FindNext(false));
                Assert.Equal("LOC", view.FocusedColumn.FieldName);
                grid.FindReplaceOptions.FindText = "NEW";
                grid.FindReplaceOptions.ReplaceText = "OLD";
                Assert.Equal(1, grid.ReplaceAll());
                Assert.Equal("OLD YORK", Fixture.Result(form).Rows[0]["LOC"]);
            });
        }

        [Fact]
        public void ExportWritesTheRowsAsTextHtmlAndXml()
        {
            WithGrid("SELECT DEPTNO, DNAME FROM DEPT ORDER BY DEPTNO", (form, grid) =>
            {
                string dir = Path.Combine(Path.GetTempPath(), Fixture.Unique("export"));
                Directory.CreateDirectory(dir);
                Fixture.Call(grid, "ExportTo", new DevExpress.XtraExport.ExportTxtProvider(Path.Combine(dir, "a.txt")) { Separator = "\t", AlignColumnWidth = false });
                Fixture.Call(grid, "ExportTo", new DevExpress.XtraExport.ExportHtmlProvider(Path.Combine(dir, "a.html")));
                Fixture.Call(grid, "ExportTo", new DevExpress.XtraExport.ExportXmlProvider(Path.Combine(dir, "a.xml")));
                Assert.Contains("10\tACCOUNTING", File.ReadAllText(Path.Combine(dir, "a.txt")));
                Assert.Contains("<td", File.ReadAllText(Path.Combine(dir, "a.html")).ToLower());
                Assert.Contains("ACCOUNTING", File.ReadAllText(Path.Combine(dir, "a.html")));
                Assert.Contains("OPERATIONS", System.Xml.Linq.XDocument.Load(Path.Combine(dir, "a.xml")).ToString());
            });
        }

        [Fact]
        public void FillNumberNumbersTheColumnFromStartByStep()
        {
            WithGrid("SELECT DEPTNO, DNAME FROM DEPT ORDER BY DEPTNO", (form, grid) =>
            {
                Fixture.Click(form, "barButtonItemGridFileEditMode");
                Fixture.OnDialog<DbCommon.Grid.XtraFormColumnFillNumber>(f =>
                {
                    Fixture.Get<DevExpress.XtraEditors.SpinEdit>(f, "spinEditStartRow").Value = 1;
                    Fixture.Get<DevExpress.XtraEditors.SpinEdit>(f, "spinEditStartNumber").Value = 1;
                    Fixture.Get<DevExpress.XtraEditors.SpinEdit>(f, "spinEditIncrement").Value = 2;
                    Fixture.Get<Button>(f, "buttonOK").PerformClick();
                    if (f.Visible) f.Close();
                });
                grid.ColumnFillNumber(0);
                Assert.Equal(new[] { 1, 3, 5, 7 }, Fixture.Result(form).Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["DEPTNO"])));
            });
        }

        #endregion

        #region SQL history

        [Fact]
        public void HistoryKeepsEachStatementOnce()
        {
            string a = "SELECT '" + Fixture.Unique("A") + "' FROM DUAL", b = "SELECT '" + Fixture.Unique("B") + "' FROM DUAL";
            SQLHistory.AddSQL(SQLCommandType.SELECT, a.GetHashCode(), a);
            SQLHistory.AddSQL(SQLCommandType.SELECT, b.GetHashCode(), b);
            SQLHistory.AddSQL(SQLCommandType.SELECT, a.GetHashCode(), a);
            DataRow[] rows = SQLHistory.SQLHistoryDataTable.Rows.Cast<DataRow>().Where(r => (string)r["CommandText"] == a || (string)r["CommandText"] == b).ToArray();
            Assert.Equal(2, rows.Length);
        }

        [Fact]
        public void NavigatorRemoveDeletesTheSelectedRowsOnlyAndCopyOfNoRowsCopiesNothing()
        {
            WithGrid("SELECT * FROM DEPT", (form, grid) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = Fixture.Get<DevExpress.XtraGrid.Views.Grid.GridView>(grid, "gridViewMain");
                view.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                view.ClearSelection();
                grid.CopyToClipboard(false);

                Fixture.Click(form, "barButtonItemGridFileEditMode");
                view.FocusedRowHandle = 1;
                view.ClearSelection();
                view.SelectRow(0);
                Fixture.Answer(DialogResult.Yes, true);
                DevExpress.XtraEditors.ControlNavigator navigator = Fixture.Get<DevExpress.XtraGrid.GridControl>(grid, "gridControlResult").EmbeddedNavigator;
                Fixture.Call(navigator, "OnButtonClick", navigator.Buttons.Remove);
                Assert.Single(Fixture.Result(form).Rows.Cast<DataRow>(), r => r.RowState == DataRowState.Deleted);
            });
        }

        #endregion

        #region Login: the server file

        [Fact]
        public void ServerFileKeepsServersAndUsersWithEncryptedPasswordsAndOneDefault()
        {
            DbServerCollection servers = new DbServerCollection();
            DbServer a = servers.Add(DbServerType.Oracle, "G", "A", "SCOTT");
            DbServer b = servers.Add(DbServerType.Oracle, "G", "B", "SCOTT");
            DbLoginHistory scott = a.AddUser("SCOTT", "tiger", DBUserConnectionType.Normal, System.Drawing.Color.Blue);
            Assert.Throws<ArgumentException>(() => a.AddUser("SCOTT", "x", DBUserConnectionType.Normal, System.Drawing.Color.Blue));
            b.AddUser("HR", "hr", DBUserConnectionType.Normal, System.Drawing.Color.Blue).Default = true;
            servers.ClearDefault();
            scott.Default = true;
            Assert.Same(scott, servers.DefaultLoginHistory);
            Assert.NotEqual("tiger", System.Text.Encoding.Default.GetString(scott.Password));

            I4EditLib.Setup.ClassFile.SaveClass(Common.Setup.File.DBServerFileName, servers);
            DbServerCollection read = (DbServerCollection)I4EditLib.Setup.ClassFile.OpenClass(Common.Setup.File.DBServerFileName);
            Assert.Equal(2, read.Count);
            byte[] stored = read[a.ServerId].Users[a.ServerId, "SCOTT"].Password;
            Assert.Equal("tiger", Common.Compression.Unprotect(stored));
            Assert.ThrowsAny<IOException>(() => Common.Compression.Decompress(stored));
            // A password saved before encryption, only compressed, still reads.
            Assert.Equal("tiger", Common.Compression.Unprotect(Common.Compression.Compress("tiger")));
            read[a.ServerId].DeleteUser("SCOTT");
            Assert.Null(read.DefaultLoginHistory);
        }

        [Fact]
        public void LogonHistoryFileRecordsTheLastLogonOfEachUser()
        {
            DbLoginHistoryFile file = new DbLoginHistoryFile();
            file.AppendLogon("1", "SCOTT", DBUserConnectionType.Normal, System.Drawing.Color.Red);
            file.AppendLogon("1", "SCOTT", DBUserConnectionType.Normal, System.Drawing.Color.Green);
            DbLoginHistoryFile again = new DbLoginHistoryFile();
            Assert.Equal(1, again.Logons.Count);
            Assert.Equal(System.Drawing.Color.Green.ToArgb(), again.Logons["1", "SCOTT"].Color.ToArgb());
        }

        #endregion
    }
}
