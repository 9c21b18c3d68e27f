using System;
using System.Data;

namespace WELVIVIKSchema.ObjectBrowser
{
    /// <summary>
    /// The resolution chain of one object as the table popup's tree shows it; ObjectTypeParser
    /// writes one row per entry, NO and PNO linking each row to the one before it. TYPE and
    /// READTABLE hold the names of the enum values written into them.
    /// </summary>
    public class DataSetObjectTypeParser : DataSet
    {
        public DataSetObjectTypeParser()
        {
            this.DataSetName = "DataSetObjectTypeParser";

            DataTableObjectParser = this.Tables.Add("DataTableObjectParser");
            DataTableObjectParser.Columns.Add("NO", typeof(int));
            DataTableObjectParser.Columns.Add("PNO", typeof(int));
            DataTableObjectParser.Columns.Add("IMAGE_INDEX", typeof(int));
            DataTableObjectParser.Columns.Add("OWNER", typeof(string));
            DataTableObjectParser.Columns.Add("TYPE", typeof(string));
            DataTableObjectParser.Columns.Add("NAME", typeof(string));
            DataTableObjectParser.Columns.Add("COMMENTS", typeof(string));
            DataTableObjectParser.Columns.Add("CREATED", typeof(DateTime));
            DataTableObjectParser.Columns.Add("LASTDDL", typeof(DateTime));
            DataTableObjectParser.Columns.Add("STATUS", typeof(string));
            DataTableObjectParser.Columns.Add("TEMPORARY", typeof(string));
            DataTableObjectParser.Columns.Add("GENERATED", typeof(string));
            DataTableObjectParser.Columns.Add("SECONDARY", typeof(string));
            DataTableObjectParser.Columns.Add("DBLINK", typeof(string));
            DataTableObjectParser.Columns.Add("READTABLE", typeof(string));
        }

        public DataTable DataTableObjectParser { get; private set; }
    }
}
