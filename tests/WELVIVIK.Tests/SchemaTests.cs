using System;
using System.Data;
using System.Linq;
using GarbeLio;
using WELVIVIKSchema;
using WELVIVIKSchema.Local;
using Xunit;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// WELVIVIKSchema: DML text for a table, the object type parser behind Describe, and the
    /// local schema cache, against SCOTT.
    /// </summary>
    public class SchemaTests
    {
        public SchemaTests()
        {
            Fixture.NewHome();
        }

        private static void WithSession(Action<OracleSession> act)
        {
            OracleSession session = Fixture.Open();
            try { act(session); }
            finally { session.CloseSession(); }
        }

        #region DML generation (DML.cs)

        [Fact]
        public void SelectInsertUpdateAndDeleteNameEveryColumnAndBindTheKey()
        {
            WithSession(s =>
            {
                DML dml = new DML();
                string select = dml.CreateSelect(s.Connection, "DEPT");
                Assert.Contains("DNAME", select);
                Assert.Matches(@"(?is)FROM DEPT.*WHERE DEPTNO = :deptno", select);
                string insert = dml.CreateInsert(s.Connection, "DEPT");
                Assert.Contains(":DEPTNO", insert.ToUpper());
                Assert.Contains(":LOC", insert.ToUpper());
                string update = dml.CreateUpdate(s.Connection, "DEPT");
                Assert.Matches(@"(?is)SET.*DNAME\s*=\s*:DNAME.*WHERE.*DEPTNO\s*=\s*:DEPTNO", update);
                Assert.Matches(@"(?is)DELETE.*WHERE.*DEPTNO\s*=\s*:DEPTNO", dml.CreateDelete(s.Connection, "DEPT"));
            });
        }

        [Fact]
        public void MergeUpdatesTheNonKeyColumnsOnAMatch()
        {
            WithSession(s =>
            {
                string merge = new DML().CreateMerge(s.Connection, "DEPT");
                Assert.Matches(@"(?is)MERGE\s+INTO DEPT.*ON\s*\(.*DEPTNO.*\).*WHEN MATCHED THEN\s*UPDATE\s+SET.*DNAME\s*=.*LOC\s*=.*WHEN NOT MATCHED THEN\s*INSERT", merge);
            });
        }

        [Fact]
        public void DmlOfAViewOrAnUnknownNameIsEmpty()
        {
            WithSession(s =>
            {
                DML dml = new DML();
                Assert.Equal(string.Empty, dml.CreateSelect(s.Connection, "EMP_DEPT_V"));
                Assert.Equal(string.Empty, dml.CreateInsert(s.Connection, "NO_SUCH_TABLE"));
            });
        }

        #endregion

        #region Object type parser (Describe)

        [Fact]
        public void ParserResolvesTablesAndViews()
        {
            WithSession(s =>
            {
                ObjectTypeParser emp = new ObjectTypeParser("EMP", s.Connection);
                Assert.Equal(OracleObjectType.TABLE, emp.ObjectInfo.Object_Type);
                Assert.Equal("SCOTT", emp.ObjectInfo.Owner);
                Assert.Equal(OracleObjectType.VIEW, new ObjectTypeParser("EMP_DEPT_V", s.Connection).ObjectInfo.Object_Type);
                Assert.NotEqual(OracleObjectType.TABLE, new ObjectTypeParser("NO_SUCH_TABLE", s.Connection).ObjectInfo.Object_Type);
            });
        }

        #endregion

        #region Local schema cache (Local/LocalSchema.cs)

        [Fact]
        public void CachedTableHoldsItsColumnsAndKeyAndIsReadBackFromTheFile()
        {
            WithSession(s =>
            {
                string server = Fixture.Unique("SRV");
                Table emp = LocalSchema.GetTable(s.Connection, server, "SCOTT", "EMP");
                Assert.Equal(8, emp.Count);
                Assert.NotNull(emp["EMPNO"]);
                Assert.Equal(1m, emp["EMPNO"].Column_Id);
                Assert.Same(null, LocalSchema.GetTable(s.Connection, Fixture.Unique("SRV"), "SCOTT", "EMP", false));
                Table again = LocalSchema.GetTable(s.Connection, server, "SCOTT", "EMP", false);
                Assert.Equal(emp.CreateDateTime, again.CreateDateTime);
            });
        }

        [Fact]
        public void ACachedTableIsReadAgainAfterItsDefinitionChanges()
        {
            string table = Fixture.Unique("T_DDL");
            using (var scott = Fixture.Scott())
            {
                Fixture.Exec(scott, "CREATE TABLE " + table + " (ID NUMBER(4) PRIMARY KEY)");
                try
                {
                    WithSession(s =>
                    {
                        string server = Fixture.Unique("SRV");
                        Assert.Equal(1, LocalSchema.GetTable(s.Connection, server, "SCOTT", table).Count);
                        System.Threading.Thread.Sleep(1100);
                        Fixture.Exec(scott, "ALTER TABLE " + table + " ADD (NAME VARCHAR2(10))");
                        Assert.Equal(2, LocalSchema.GetTable(s.Connection, server, "SCOTT", table).Count);
                    });
                }
                finally { Fixture.Drop(scott, table); }
            }
        }

        [Fact]
        public void RegisterAllObjectsFromTheMainWindowThenReadThemFromTheCache()
        {
            Objects all = null;
            string server = null;
            Fixture.Sta(() =>
            {
                XtraFormMain main = Fixture.StartMain(true);
                server = main.Session.ServerID;
                Fixture.Answer(System.Windows.Forms.DialogResult.OK, true);
                Fixture.OnDialog<XtraFormOracleLocalSchemaRegister>(f => Fixture.Get<System.Windows.Forms.Button>(f, "simpleButtonStart").PerformClick());
                Fixture.Click(main, "barButtonItemLocalSchemaRegister");
                all = LocalSchema.GetObjects(main.Session.Connection, server, "SCOTT");
                Fixture.Close(main);
            });
            Assert.NotNull(all);
            Assert.Contains(all.Cast<WELVIVIKSchema.Local.Object>(), o => o.ObjectName == "EMP");
        }

        #endregion
    }
}
