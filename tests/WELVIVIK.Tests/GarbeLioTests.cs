using System;
using System.Data;
using System.Windows.Forms;
using Common.Define;
using DbCommon;
using GarbeLio;
using GarbeLio.RelationQuery;
using Xunit;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// GarbeLio: sessions, transactions and save points, statements and their markers,
    /// paging, code columns and relation queries, against SCOTT.
    /// </summary>
    public class GarbeLioTests
    {
        public GarbeLioTests()
        {
            Fixture.NewHome();
        }

        /// <summary>A scratch table of SCOTT with rows 1..n, dropped by the returned action.</summary>
        private static string Table(int rows, out Action drop)
        {
            string table = Fixture.Unique("T_WV");
            var scott = Fixture.Scott();
            Fixture.Exec(scott, "CREATE TABLE " + table + " (ID NUMBER(6) PRIMARY KEY, NAME VARCHAR2(20))");
            if (rows > 0) Fixture.Exec(scott, "INSERT INTO " + table + " SELECT seq, 'N' || seq FROM seq_1_to_" + rows);
            drop = () => Fixture.Drop(scott, table);
            return table;
        }

        #region Log in and sessions

        [Fact]
        public void LoginOpensACurrentSessionNamedUserAtServerInItsOwnTransaction()
        {
            OracleSessionManager manager = new OracleSessionManager();
            OracleSession first = Fixture.Open(manager);
            OracleSession second = Fixture.Open(manager);
            Assert.Same(second, manager.Session);
            Assert.Equal(2, second.Sessionkey - first.Sessionkey + 1);
            Assert.StartsWith("SCOTT@WVTEST[", second.SessionName);
            Assert.True(second.SID > 0);
            Assert.Equal(1, second.SavePoints.Count);
            first.CloseSession();
            second.CloseSession();
        }

        [Fact]
        public void LoginWithAWrongPasswordAddsNoSessionAndReconnectionWithoutItsServerFails()
        {
            Fixture.Sta(() =>
            {
                Fixture.Answer(DialogResult.OK);
                OracleSessionManager manager = new OracleSessionManager();
                int code = manager.NewConnection(new Form(), "TEST", "WVTEST", "WVTEST", ConnectionType.Direct, "SCOTT", "localhost", 3306,
                    string.Empty, ConnectionProtocol.TCP, "SCOTT", "wrong", DBUserConnectionType.Normal, 10, 0);
                Assert.Equal(1017, code);
                Assert.Empty(manager.Sessions);
                Assert.False(manager.TestConnection(ConnectionType.Direct, "SCOTT", "localhost", 3306, string.Empty, ConnectionProtocol.TCP, "SCOTT", "wrong", DBUserConnectionType.Normal));
                Assert.True(manager.TestConnection(ConnectionType.Direct, "SCOTT", "localhost", 3306, string.Empty, ConnectionProtocol.TCP, "SCOTT", "tiger", DBUserConnectionType.Normal));

                // A reconnection whose server is not in the server file reports an error.
                OracleSession session = Fixture.Open(manager);
                Assert.Equal(-1, manager.Reconnection(session.Sessionkey));
                session.CloseSession();
            });
        }

        [Fact]
        public void ClosingASessionWithChangesRollsThemBackAndMakesTheNextOneCurrent()
        {
            Action drop;
            string table = Table(0, out drop);
            try
            {
                Fixture.Sta(() =>
                {
                    Fixture.Answer(DialogResult.No);
                    OracleSessionManager manager = new OracleSessionManager();
                    OracleSession first = Fixture.Open(manager);
                    OracleSession second = Fixture.Open(manager);
                    Fixture.Run(second, "INSERT INTO " + table + " VALUES (1, 'A')");
                    Assert.True(manager.CloseSession(second));
                    Assert.Same(first, manager.Session);
                    Assert.Single(manager.Sessions);
                    Assert.Equal(0L, Convert.ToInt64(Fixture.Exec(first.Connection, "SELECT COUNT(*) FROM " + table)));
                    first.CloseSession();
                });
            }
            finally { drop(); }
        }

        #endregion

        #region Commit, rollback and save points

        [Fact]
        public void CommitMakesChangesVisibleToOthersAndClearsTheCounts()
        {
            Action drop;
            string table = Table(0, out drop);
            try
            {
                OracleSession session = Fixture.Open();
                Fixture.Run(session, "INSERT INTO " + table + " VALUES (1, 'A')");
                Fixture.Run(session, "UPDATE " + table + " SET NAME = 'B'");
                Assert.Equal(1L, session.InsertCount);
                Assert.Equal(1L, session.UpdateCount);
                using (var other = Fixture.Scott())
                {
                    Assert.Equal(0L, Convert.ToInt64(Fixture.Exec(other, "SELECT COUNT(*) FROM " + table)));
                    Assert.True(session.Update(DbUpdateType.Commit, true));
                    Assert.Equal("B", Fixture.Exec(other, "SELECT NAME FROM " + table));
                }
                Assert.Equal(0L, session.TotalCount);
                Assert.Contains("Commit executed", session.LastMessage.Message);
                session.CloseSession();
            }
            finally { drop(); }
        }

        /// <summary>Picks the save point in the save point manager and presses Rollback or Commit.</summary>
        private static void ChooseSavePoint(string name, bool commit)
        {
            Fixture.OnDialog<XtraFormSavePointManager>(f =>
            {
                DevExpress.XtraEditors.ComboBoxEdit points = Fixture.Get<DevExpress.XtraEditors.ComboBoxEdit>(f, "comboBoxEditSavePoints");
                for (int i = 0; i < points.Properties.Items.Count; i++)
                    if (points.Properties.Items[i].ToString() == name) points.SelectedIndex = i;
                Fixture.Call(f, commit ? "simpleButtonCommit_Click" : "simpleButtonRollback_Click", f, EventArgs.Empty);
            });
        }

        [Fact]
        public void RollbackToASavePointKeepsTheChangesMadeBeforeIt()
        {
            Action drop;
            string table = Table(0, out drop);
            try
            {
                Fixture.Sta(() =>
                {
                    OracleSession session = Fixture.Open();
                    try
                    {
                        Fixture.Run(session, "INSERT INTO " + table + " VALUES (1, 'A')");
                        Assert.True(session.NewSavePoint("SP1"));
                        Fixture.Run(session, "INSERT INTO " + table + " VALUES (2, 'B')");
                        ChooseSavePoint("SP1", false);
                        Assert.True(session.Rollback(false));
                        Assert.Equal(1L, Convert.ToInt64(Fixture.Exec(session.Connection, "SELECT COUNT(*) FROM " + table)));
                        Assert.Null(session.SavePoints["SP1"]);
                    }
                    finally { session.CloseSession(); }
                });
            }
            finally { drop(); }
        }

        [Fact]
        public void ASavePointNeedsChangesSinceTheLastOneAndAUniqueName()
        {
            Action drop;
            string table = Table(0, out drop);
            try
            {
                Fixture.Sta(() =>
                {
                    Fixture.Answer(DialogResult.OK);
                    OracleSession session = Fixture.Open();
                    Assert.False(session.NewSavePoint("SP0"));
                    Fixture.Run(session, "INSERT INTO " + table + " VALUES (1, 'A')");
                    Assert.True(session.NewSavePoint("SP1"));
                    Assert.False(session.NewSavePoint("SP1"));
                    Assert.Equal(2, session.SavePoints.Count);
                    session.CloseSession();
                });
            }
            finally { drop(); }
        }

        [Fact]
        public void CommitWithASavePointChosenUndoesWhatCameAfterIt()
        {
            Action drop;
            string table = Table(0, out drop);
            try
            {
                Fixture.Sta(() =>
                {
                    OracleSession session = Fixture.Open();
                    try
                    {
                        Fixture.Run(session, "INSERT INTO " + table + " VALUES (1, 'A')");
                        session.NewSavePoint("SP1");
                        Fixture.Run(session, "INSERT INTO " + table + " VALUES (2, 'B')");
                        ChooseSavePoint("SP1", true);
                        Assert.True(session.Commit());
                        using (var other = Fixture.Scott())
                            Assert.Equal(1L, Convert.ToInt64(Fixture.Exec(other, "SELECT COUNT(*) FROM " + table)));
                        Assert.StartsWith("Rollback to SP1 and Commit", session.LastMessage.Message);
                    }
                    finally { session.CloseSession(); }
                });
            }
            finally { drop(); }
        }

        [Fact]
        public void AutoRollbackPopupRollsBackPendingChanges()
        {
            Action drop;
            string table = Table(0, out drop);
            try
            {
                Fixture.Sta(() =>
                {
                    DevExpress.XtraEditors.XtraForm owner = new DevExpress.XtraEditors.XtraForm();
                    owner.Show();
                    OracleSessionManager manager = new OracleSessionManager();
                    manager.ParentForm = owner;
                    OracleSession session = Fixture.Open(manager);
                    OracleExecuteSQL run = new OracleExecuteSQL(session, false);
                    run.auto_rollback_tm = 1;
                    OracleSQLCommand insert = Fixture.Command("INSERT INTO " + table + " VALUES (1, 'A')");
                    insert.ExecuteOracleSQL = run;
                    run.ExecuteSQL(0, insert);
                    session.ConnectionState = ConnectionState.Open;
                    Fixture.OnDialog<DbCommon.AutoRollback.XtraFormAutoRollbackPopup>(f => Fixture.Call(f, "simpleButtonRollback_Click", f, EventArgs.Empty));
                    Assert.True(Fixture.Pump(() => session.TotalCount == 0, 10000), "no auto-rollback popup");
                    Assert.Equal(0L, Convert.ToInt64(Fixture.Exec(session.Connection, "SELECT COUNT(*) FROM " + table)));
                    session.CloseSession();
                    owner.Close();
                });
            }
            finally { drop(); }
        }

        #endregion

        #region Statements: parameters and master-detail markers

        [Fact]
        public void StatementAtTheCaretEndsAtASemicolonOrABlankLineAndCollectsItsBinds()
        {
            string text = "SELECT * FROM EMP WHERE DEPTNO = :DEPTNO AND JOB = :JOB;\r\nSELECT * FROM DEPT\r\n\r\nSELECT 1 FROM DUAL";
            OracleSQLCommand first = Fixture.Command(text, 0);
            Assert.Equal(SQLCommandType.SELECT, first.CommandType);
            Assert.Equal("SELECT * FROM EMP WHERE DEPTNO = :DEPTNO AND JOB = :JOB", first.SQLCommandText);
            Assert.Equal(2, first.OracleParameters.Count);
            Assert.Equal("DEPTNO", first.OracleParameters[0].Name);
            Assert.True(first.ExistsParameter);

            OracleSQLCommand second = Fixture.Command(text, text.IndexOf("DEPT\r") + 1);
            Assert.Equal("SELECT * FROM DEPT", second.SQLCommandText.TrimEnd());
            Assert.False(second.ExistsParameter);
        }

        [Fact]
        public void ScriptSplitsIntoItsStatementsAndSharesABindUsedTwice()
        {
            SQLEdit.XtraUserControlCherryEdit editor = Fixture.Editor("UPDATE EMP SET SAL = SAL WHERE EMPNO = :NO;\r\nDELETE FROM EMP WHERE EMPNO = :NO;\r\nCOMMIT;");
            OracleSQLCommands script = new OracleSQLCommands(editor, true);
            Assert.Equal(3, script.Commands.Count);
            Assert.Equal(SQLCommandType.UPDATE, script.Commands[0].CommandType);
            Assert.Equal(SQLCommandType.DELETE, script.Commands[1].CommandType);
            Assert.Equal(SQLCommandType.COMMIT, script.Commands[2].CommandType);
            Assert.Single(script.AllInputParmaters);
            Assert.Same(script.Commands[0].OracleParameters[0], script.Commands[1].OracleParameters[0]);
        }

        [Fact]
        public void BeginEndUniqueAndMapMarkersBuildTheMasterDetailTree()
        {
            string text = "[BEGIN:Dept]\r\nSELECT * FROM DEPT\r\n[UNIQUE:DEPTNO]\r\n  [BEGIN:Emp]\r\n  SELECT * FROM EMP WHERE DEPTNO = :DEPTNO\r\n  [MAP:DEPTNO,DEPTNO]\r\n  [END]\r\n[END]";
            OracleSQLCommand cmd = Fixture.Command(text, 0);
            Assert.True(cmd.IsCherryScript);
            MasterDetailSQL root = cmd.MasterDetailSQL;
            Assert.Equal("Dept", root.Caption);
            Assert.Single(root.ChildMasterDetailSQLs);
            MasterDetailSQL child = root.ChildMasterDetailSQLs[0];
            Assert.Same(root, child.ParentMasterDetailSQL);
            Assert.Equal(SQLCommandType.SELECT, child.CommandType);
            Assert.Contains("FROM EMP", child.SQLCommandText);
            Assert.DoesNotContain("FROM EMP", cmd.SQLCommandText);
            Assert.Empty(cmd.OracleParameters);

            // Each block's range, which its SELECT is parsed in, ends at the last character of its
            // statement.
            text = "[BEGIN:Departments]\nSELECT * FROM DEPT\n[BEGIN:Employees]\nSELECT * FROM EMP\n[END]\n[END]";
            root = Fixture.Command(text, 0).MasterDetailSQL;
            Assert.Equal("SELECT * FROM DEPT", text.Substring(root.StartPos, root.EndPos - root.StartPos + 1));
            child = root.ChildMasterDetailSQLs[0];
            Assert.Equal("SELECT * FROM EMP", text.Substring(child.StartPos, child.EndPos - child.StartPos + 1));
        }

        [Fact]
        public void AMalformedMarkerOrAnUnbalancedEndStopsTheStatement()
        {
            Fixture.Sta(() =>
            {
                Fixture.Answer(DialogResult.OK);
                Assert.Equal(SQLCommandType.Error, Fixture.Command("[BEGIN]\r\nSELECT * FROM DEPT\r\n[END]", 0).CommandType);
                Assert.Equal(SQLCommandType.Error, Fixture.Command("[BEGIN:D]\r\nSELECT * FROM DEPT\r\n[MAP:DEPTNO]\r\n[END]", 0).CommandType);
                Assert.Equal(SQLCommandType.Error, Fixture.Command("SELECT * FROM DEPT\r\n[END]", 0).CommandType);
                Assert.Equal(SQLCommandType.Error, Fixture.Command("[UNIQUE:DEPTNO]\r\nSELECT * FROM DEPT", 0).CommandType);
            });
        }

        #endregion

        #region Running

        [Fact]
        public void AServerErrorIsReportedWithItsCodeAndNoRows()
        {
            OracleSession session = Fixture.Open();
            OracleExecuteSQL run = new OracleExecuteSQL(session, false);
            Assert.True(run.ExecuteSQL(0, Fixture.Command("SELECT * FROM NO_SUCH_TABLE")) <= 0);
            Assert.Equal(942, session.LastMessage.Code);
            Assert.Equal(1403, SelectNothing(session));
            session.CloseSession();
        }

        private static int SelectNothing(OracleSession session)
        {
            Fixture.Run(session, "SELECT * FROM DEPT WHERE 1 = 0");
            return session.LastMessage.Code;
        }

        #endregion

        #region Code columns and relation queries

        [Fact]
        public void CodeAndRelationQueriesAreStoredPerServerAndReadBack()
        {
            string owner = Fixture.Unique("O");
            GarbeLio.Code.CodeTable codes = new GarbeLio.Code.CodeTable("EMP");
            codes.Add("DEPTNO", "SELECT DEPTNO, DNAME FROM DEPT");
            GarbeLio.Code.CodeQuery.SetQuery("WVTEST", owner, "EMP", codes);
            GarbeLio.Code.CodeTable read = GarbeLio.Code.CodeQuery.GetQuery("WVTEST", owner, "EMP");
            Assert.Equal("SELECT DEPTNO, DNAME FROM DEPT", read["DEPTNO"].SelectText);
            Assert.Null(GarbeLio.Code.CodeQuery.GetQuery("OTHER", owner, "EMP")["DEPTNO"]);

            RelationColumn relations = new RelationColumn(owner, "EMP", "", "DEPTNO", "");
            relations.Add(false, "Dept", "SELECT * FROM DEPT WHERE DEPTNO = :DEPTNO");
            relations.Add(true, "All", "SELECT * FROM DEPT");
            RelationQuery.SetQuery("WVTEST", owner, "EMP", "DEPTNO", relations);
            Assert.Equal(2, RelationQuery.GetQuery("WVTEST", owner, "EMP", "DEPTNO").Count);
            RelationColumn other = RelationQuery.GetQuery("OTHER", owner, "EMP", "DEPTNO");
            Assert.Equal(1, other.Count);
            Assert.Equal("All", other[0].Title);
        }

        #endregion
    }
}
