using System;
using System.Collections.Generic;

using Devart.Data.Oracle;

namespace DbCommon
{
    /// <summary>
    /// One [BEGIN:caption] ... [END] block of a master-detail script, or the whole statement when
    /// the script has no blocks. The root fills "MasterTable"; each child fills "DetailTable" with
    /// its id, related to its parent by the [MAP:parent,join] columns.
    /// </summary>
    public class MasterDetailSQL : IDisposable
    {
        private List<MasterDetailSQL> childMasterDetailSQLs = new List<MasterDetailSQL>();
        private List<MasterDetailRelation> parameters = new List<MasterDetailRelation>();
        private List<string> uniqueKeys = new List<string>();
        private bool disposed = false;

        public MasterDetailSQL()
        {
            SQLCommandText = string.Empty;
            CommandType = SQLCommandType.None;
        }

        #region Properties
        public int id { get; set; }
        public string Caption { get; set; }
        public MasterDetailSQL ParentMasterDetailSQL { get; private set; }
        public List<MasterDetailSQL> ChildMasterDetailSQLs
        {
            get { return childMasterDetailSQLs; }
        }

        /// <summary>
        /// Name of the table this block fills in the result DataSet.
        /// </summary>
        public string TableName
        {
            get
            {
                if (ParentMasterDetailSQL == null) return "MasterTable";
                return "DetailTable" + id;
            }
        }

        public SQLCommandType CommandType { get; set; }
        public string SQLCommandText { get; set; }
        public int StartPos { get; set; }
        public int EndPos { get; set; }
        /// <summary>
        /// Offset in the explain-plan text where this block's statement begins.
        /// </summary>
        public int PlanEndOffset { get; set; }
        /// <summary>
        /// The parsed select of this block; empty until the command's parser fills it, so a detail
        /// block read before parsing has no columns to format.
        /// </summary>
        public SQLStatement SelectStatement { get; set; } = new SQLStatement();

        public OracleDataAdapter DataAdapter { get; set; }
        public OracleCommandBuilder CommandBuilder { get; set; }

        /// <summary>
        /// Parent and join columns from [MAP:] that bind this block to its parent.
        /// </summary>
        public List<MasterDetailRelation> Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Key columns from [UNIQUE:] for the detail table.
        /// </summary>
        public List<string> UniqueKeys
        {
            get { return uniqueKeys; }
        }
        #endregion Properties

        #region Methods
        public void AddChildMasterDetailSQL(MasterDetailSQL child)
        {
            child.ParentMasterDetailSQL = this;
            childMasterDetailSQLs.Add(child);
        }

        public void AddUniqueKey(string column)
        {
            uniqueKeys.Add(column);
        }

        public void AddParameter(MasterDetailRelation relation)
        {
            parameters.Add(relation);
        }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            foreach (MasterDetailSQL child in childMasterDetailSQLs) child.Dispose();
            childMasterDetailSQLs.Clear();
            if (CommandBuilder != null) CommandBuilder.Dispose();
            if (DataAdapter != null) DataAdapter.Dispose();
            CommandBuilder = null;
            DataAdapter = null;
        }
        #endregion Methods
    }

    /// <summary>
    /// A [MAP:ParentColumn,JoinColumn] pair: the master's column whose value is bound into the
    /// detail SQL and the detail's column it joins to.
    /// </summary>
    public class MasterDetailRelation
    {
        public MasterDetailRelation(string parent_column, string join_column)
        {
            this.ParentColumn = parent_column;
            this.JoinColumn = join_column;
        }

        public string ParentColumn { get; private set; }
        public string JoinColumn { get; private set; }
    }
}
