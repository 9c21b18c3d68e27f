using System;
using System.Data;

namespace GarbeLio.Explainplan
{
    /// <summary>
    /// The plan tree's data: one row per plan step, keyed by Id with its parent in ParentId.
    /// </summary>
    public class DataSetExplainPlan : DataSet
    {
        public DataSetExplainPlan()
        {
            this.DataSetName = "DataSetExplainPlan";
            DataTable plan = this.Tables.Add("DataTableExplainPllan");
            plan.Columns.Add("Id", typeof(decimal));
            plan.Columns.Add("ParentId", typeof(decimal));
            foreach (string name in new string[] { "Operation", "Options", "Optimizer", "ObjectType", "ObjectOwner", "ObjectName" })
                plan.Columns.Add(name, typeof(string));
            foreach (string name in new string[] { "Cost", "RstCost", "Cardinality", "Bytes" })
                plan.Columns.Add(name, typeof(decimal));
            foreach (string name in new string[] { "PartitionStart", "PartitionEnd", "Access", "Filter", "OverCost" })
                plan.Columns.Add(name, typeof(string));
            plan.Columns.Add("ImageIndex", typeof(int));
            plan.PrimaryKey = new DataColumn[] { plan.Columns["Id"] };
        }

        public DataTable DataTableExplainPllan
        {
            get { return this.Tables["DataTableExplainPllan"]; }
        }
    }
}
