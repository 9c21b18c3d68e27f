// Stand-in for Devart's OracleDataAdapter: fills OracleDataTables, page by page if asked.
using System;
using System.Data;
using System.Data.Common;

namespace Devart.Data.Oracle
{
    /// <summary>
    /// Fills tables from its SelectCommand. A table it creates in a DataSet is an OracleDataTable,
    /// and every filled OracleDataTable gets the result's SchemaTable.
    /// </summary>
    public class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter()
        {
        }

        public OracleDataAdapter(OracleCommand selectCommand)
        {
            this.SelectCommand = selectCommand;
        }

        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
        {
            this.SelectCommand = new OracleCommand(selectCommandText, connection);
        }

        public new OracleCommand SelectCommand
        {
            get { return (OracleCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OracleCommand InsertCommand
        {
            get { return (OracleCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OracleCommand UpdateCommand
        {
            get { return (OracleCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OracleCommand DeleteCommand
        {
            get { return (OracleCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }

        /// <summary>Fills maxRecords rows from row startRecord (0-based) into dataTable.</summary>
        public int Fill(int startRecord, int maxRecords, DataTable dataTable)
        {
            return base.Fill(startRecord, maxRecords, dataTable);
        }

        protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
        {
            string name = DataTableMappingCollection.GetTableMappingBySchemaAction(this.TableMappings, srcTable, srcTable, this.MissingMappingAction).DataSetTable;
            if (dataSet.Tables[name] == null && this.MissingSchemaAction != MissingSchemaAction.Ignore && this.MissingSchemaAction != MissingSchemaAction.Error)
            {
                OracleDataTable table = new OracleDataTable(name);
                table.SelectCommand = command as OracleCommand;
                table.Connection = table.SelectCommand != null ? table.SelectCommand.Connection : null;
                dataSet.Tables.Add(table);
            }
            return base.Fill(dataSet, startRecord, maxRecords, srcTable, command, behavior);
        }

        protected override int Fill(DataSet dataSet, string srcTable, IDataReader dataReader, int startRecord, int maxRecords)
        {
            DataTable schema = dataReader.GetSchemaTable();
            int n = base.Fill(dataSet, srcTable, dataReader, startRecord, maxRecords);
            string name = DataTableMappingCollection.GetTableMappingBySchemaAction(this.TableMappings, srcTable, srcTable, this.MissingMappingAction).DataSetTable;
            OracleDataTable table = dataSet.Tables[name] as OracleDataTable;
            if (table != null) table.SchemaTable = schema;
            return n;
        }

        protected override int Fill(DataTable[] dataTables, IDataReader dataReader, int startRecord, int maxRecords)
        {
            DataTable schema = dataReader.GetSchemaTable();
            int n = base.Fill(dataTables, dataReader, startRecord, maxRecords);
            foreach (DataTable t in dataTables)
            {
                OracleDataTable odt = t as OracleDataTable;
                if (odt != null) odt.SchemaTable = schema;
            }
            return n;
        }

        /// <summary>Raised before each row is sent by Update.</summary>
        public event EventHandler<RowUpdatingEventArgs> RowUpdating;

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            EventHandler<RowUpdatingEventArgs> h = this.RowUpdating;
            if (h != null) h(this, value);
            base.OnRowUpdating(value);
        }

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new RowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new RowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }
    }
}
