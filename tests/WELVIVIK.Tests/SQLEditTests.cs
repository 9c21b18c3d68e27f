using System;
using SQLEdit;
using Xunit;

namespace WELVIVIK.Tests
{
    /// <summary>
    /// SQLEdit: the object name at the caret, and the input-parameter panel's history.
    /// </summary>
    public class SQLEditTests
    {
        public SQLEditTests()
        {
            Fixture.NewHome();
        }

        [Fact]
        public void ObjectNameAtTheCaretJoinsOwnerAndNameAndIsRewrittenInItsCase()
        {
            Fixture.Sta(() =>
            {
                XtraUserControlCherryEdit editor = Fixture.Editor("SELECT * FROM scott.emp;");
                editor.Caret.Offset = "SELECT * FROM scott.e".Length;
                Assert.Equal("scott.emp", editor.GetCurrentObjectNameString());
                editor.Caret.Offset = "SELECT * FROM sc".Length;
                Assert.Equal("scott.emp", editor.GetCurrentObjectNameString());
                editor.SetCurrentObjectNameString("HR.EMPLOYEES");
                Assert.Equal("SELECT * FROM hr.employees;", editor.Text);
            });
        }

        [Fact]
        public void InputHistoryGivesTheNextStatementTheLastValueAndType()
        {
            Fixture.Sta(() =>
            {
                SqlInputParmaterCollection first = new SqlInputParmaterCollection(false);
                SqlInputParmater deptno = first.Add("DEPTNO");
                deptno.InputType = InputType.Number;
                deptno.AddValue(20d);
                using (XtraUserControlSQLInput input = new XtraUserControlSQLInput())
                {
                    input.SetParmaters(first, true);
                    input.EndEdit();
                }

                SqlInputParmaterCollection next = new SqlInputParmaterCollection(false);
                next.Add("DEPTNO");
                next.Add("JOB");
                using (XtraUserControlSQLInput input = new XtraUserControlSQLInput())
                {
                    input.SetParmaters(next, true);
                    Assert.Equal(InputType.Number, next["DEPTNO"].InputType);
                    Assert.Equal(20d, Convert.ToDouble(next["DEPTNO"].Values[0].Value));
                    Assert.Equal(0, next["JOB"].ValueCount);
                    Assert.True(input.IsValidateParamaterName("JOB"));
                }

                // An input loaded from a table keeps its editors, and changes a column's type with its values.
                using (XtraUserControlSQLInput input = new XtraUserControlSQLInput())
                {
                    System.Data.DataTable parms = new System.Data.DataTable();
                    parms.Columns.Add("input_var");
                    parms.Columns.Add("input_type");
                    parms.Columns.Add("editor_type");
                    parms.Rows.Add("DEPTNO", "String", "Memo");
                    System.Data.DataTable values = new System.Data.DataTable();
                    values.Columns.Add("input_var");
                    values.Columns.Add("seq");
                    values.Columns.Add("input_val");
                    values.Rows.Add("DEPTNO", 1, "20");
                    input.LodFromDataTable(parms, values);
                    Assert.Equal(CellEditorType.Memo, Fixture.Get<DevExpress.XtraVerticalGrid.VGridControl>(input, "vGridControlInput").Rows["rowDEPTNO"].Properties.RowEdit.Tag);
                    Fixture.Call(input, "SetColumnType", InputType.Number);
                    Assert.Equal(20d, Fixture.Get<System.Data.DataTable>(input, "DataTableSQLInput").Rows[0]["DEPTNO"]);
                }
            });
        }
    }
}
