/*
 * Builds Oracle SQL text (INSERT, UPDATE, DELETE or SELECT) from one row of the grid's focused
 * view, and adds or clears group summaries on that view. Each Make...CommandFromGrid method
 * follows the same path. It resolves the DataView behind the focused view, maps the grid row
 * handle to a row index of the underlying table, and checks the OracleDataTable schema for a
 * single base owner and table. It then measures column-name and value widths and writes the
 * statement, either on one line or one column per line, padded so the "--" column comments line
 * up. The methods share no state beyond gridControlResult; on a failed check they return an empty
 * string, most of them after a message box over the parent form.
 */
using System;
using System.Globalization;
using System.Text;

using System.Data;
using System.Data.Common;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Devart.Data.Oracle;

namespace DbCommon
{
    public partial class XtraUserControlGridResult : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The INSERT names every non-expression column in schema order and gives its value from
        /// the row, writing null values and byte arrays as NULL. With new_line, each column and
        /// each value gets its own line, and the column list is followed by the value list.
        /// </summary>
        private string MakeInsertCommandFromGrid(int RowHandle, Boolean new_line)
        {
            // The focused view's source is either a BindingSource wrapping a DataView or the
            // DataView itself. Both cases yield the same view, whose Table is indexed below.
            DataView resultView = null;
            if (gridControlResult.FocusedView.DataSource is BindingSource)
                resultView = ((BindingSource)gridControlResult.FocusedView.DataSource).DataSource as DataView;
            else
                resultView = gridControlResult.FocusedView.DataSource as DataView;

            // The cast to OracleDataTable gives access to SchemaTable, which carries the base
            // owner, base object name, expression flag and column comment read below.
            OracleDataTable oraDataTable = resultView.Table as OracleDataTable;
            // Sorting and filtering reorder the grid, so the handle becomes the table's row index.
            RowHandle = resultView.Table.Rows.IndexOf(((GridView)gridControlResult.FocusedView).GetDataRow(RowHandle));
            DataTable schemaView = oraDataTable.SchemaTable;

            // With no schema rows there is no base table to name, so the user is told and nothing
            // is built.
            if (schemaView == null || schemaView.Rows.Count == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringMissingSchema, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            // Owner and table are seeded from the first schema row, and the loop checks every
            // other column against them.
            string owner = schemaView.Rows[0]["BaseOwner"] as string;
            string tableName = schemaView.Rows[0]["BaseObjectName"] as string;
            int fieldNameMaxLen = 0;

            // This pass proves that all non-expression columns come from one base object and finds
            // the longest column name, which sets the name padding in multi-line mode.
            for (int i = 0; i < schemaView.Rows.Count; i++)
            {
                // Computed expression columns have no base table, so every pass skips them and
                // they never appear in the statement.
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string schemaOwner = schemaView.Rows[i]["BaseOwner"] as string;
                string schemaTable = schemaView.Rows[i]["BaseObjectName"] as string;
                // If the first row gave neither owner nor table (for example, column 0 is an
                // expression), the first non-expression column supplies them, and the comparison
                // below then passes for that column.
                if ((string.IsNullOrEmpty(owner)
                    && string.IsNullOrEmpty(tableName)) )
                {
                    owner = schemaView.Rows[i]["BaseOwner"] as string;
                    tableName = schemaView.Rows[i]["BaseObjectName"] as string;
                }
                
                // A column from another owner or table, as in a join, ends the method with an
                // empty string and no message.
                if (owner != schemaOwner || tableName != schemaTable)
                    return string.Empty;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                if (columnName.Length > fieldNameMaxLen)
                    fieldNameMaxLen = columnName.Length;
            }

            // Reached when owner or table stayed empty, for example when every column is an
            // expression and row 0 carried no base names.
            if (string.IsNullOrEmpty(owner) || string.IsNullOrEmpty(tableName))
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcessHaveNoOwnerOrTable, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }
            // This pass renders each non-null value the way the final pass does and keeps the
            // widest, counted in bytes under Encoding.Default rather than in characters.
            int maxFieldInfoLen = 0;
            // Schema row i is read for table column i, so this pass relies on the schema rows
            // being in column order.
            for (int i = 0; i < oraDataTable.Columns.Count; i++)
            {
                if (resultView.Table.Rows[RowHandle][i] != DBNull.Value)
                {
                    bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                    if (expression)
                        continue;

                    string fieldInfo = string.Empty;
                    switch (oraDataTable.Columns[i].DataType.ToString())
                    {
                        // Byte-array contents are not rendered; they stand as the literal NULL.
                        case "System.Byte[]":
                            fieldInfo = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            // Numbers are written without quotes, in the invariant culture, so
                            // the decimal separator is always '.'.
                            fieldInfo = string.Format(CultureInfo.InvariantCulture, "{0}", resultView.Table.Rows[RowHandle][i]);
                            break;

                        // Dates are printed as 14 digits, year to second, and TO_DATE reads them
                        // back with the matching Oracle mask, so the session's date format plays
                        // no part.
                        case "System.DateTime":
                            fieldInfo = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][i]);
                            break;

                        // Any other type is quoted, with each single quote doubled: the text it's
                        // becomes 'it''s'.
                        default:
                            fieldInfo = string.Format("'{0}'", resultView.Table.Rows[RowHandle][i].ToString().Replace("'", "''"));
                            break;
                    }

                    // The width is the largest byte count among the values, so a value's pad
                    // width can later be cut by its extra bytes.
                    if (Encoding.Default.GetByteCount(fieldInfo) > maxFieldInfoLen)
                        maxFieldInfoLen = Encoding.Default.GetByteCount(fieldInfo);
                }
            }

            // Zero means no non-expression value in the row is non-null, so no value width exists
            // and the user is told.
            if (maxFieldInfoLen == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcess, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }
            // The doubled braces survive as format items. With fieldNameMaxLen 8 this yields
            // "\r\n{0}{1,-8} -- {2}": the '(' or ',' prefix, the name left-aligned in 8
            // characters, then the comment.
            string lineFormat1 = string.Format("\r\n{{0}}{{1,-{0}}} -- {{2}}", fieldNameMaxLen);
            // Values are padded the same way, to the widest value's byte count.
            string lineFormat2 = string.Format("\r\n{{0}}{{1,-{0}}} -- {{2}}", maxFieldInfoLen);

            StringBuilder sbFields = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();

            // The header goes in first, so sbFields is never empty inside the loop; that is why
            // the list prefix is chosen from sbValues.
            sbFields.AppendFormat("INSERT INTO {0}.{1}", owner, tableName);
            // The final pass reads each value through the schema's ColumnOrdinal and picks its
            // rendering from the schema's DataType.
            for (int i = 0; i < schemaView.Rows.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                string strField = string.Empty;
                int columnOrdinal = (int)schemaView.Rows[i][SchemaTableColumn.ColumnOrdinal];
                string Comments = schemaView.Rows[i]["BaseObjectComment"] as string;
                // A null value is written as NULL in both layouts, even though the width pass left
                // it out.
                if (resultView.Table.Rows[RowHandle][columnOrdinal] == DBNull.Value)
                {
                    strField = "NULL";
                }
                else
                {
                    Type dataType = (Type)schemaView.Rows[i][SchemaTableColumn.DataType];
                    switch (dataType.ToString())
                    {
                        case "System.Byte[]":
                            strField = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            strField = string.Format(CultureInfo.InvariantCulture, "{0}", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        case "System.DateTime":
                            strField = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        default:
                            strField = string.Format("'{0}'", resultView.Table.Rows[RowHandle][columnOrdinal].ToString().Replace("'", "''"));
                            break;
                    }
                }               
                if (new_line)
                {
                    // The '(' opens the list on the first written column, while sbValues is
                    // still empty; every later line starts with ','.
                    sbFields.AppendFormat(lineFormat1, sbValues.Length == 0 ? '(' : ',', columnName, Comments);
                    // format2Adj counts the bytes beyond one per character. An 8-character value
                    // taking 10 bytes gives 2, so it is padded to maxFieldInfoLen - 2 characters
                    // and, with one-byte spaces, spans maxFieldInfoLen bytes like the other lines.
                    int format2Adj = Encoding.Default.GetByteCount(strField) - strField.Length;
                    if (format2Adj > 0)
                    {
                        string lineFormat3 = string.Format("\r\n{{0}}{{1,-{0}}} -- {{2}}", maxFieldInfoLen - format2Adj);
                        // A value with extra bytes gets its own narrower format built on the spot;
                        // its comment then lands in the same byte column as the others.
                        sbValues.AppendFormat(lineFormat3, sbValues.Length == 0 ? '(' : ',', strField, Comments);
                    }
                    else
                    {
                        sbValues.AppendFormat(lineFormat2, sbValues.Length == 0 ? '(' : ',', strField, Comments);
                    }
                }
                else
                {
                    // In single-line mode, sbValues stays empty until the value append just below,
                    // so both lists open with '(' on the first column. Swapping these two appends
                    // would give the column list a ',' instead.
                    sbFields.AppendFormat(" {0}{1}", sbValues.Length == 0 ? '(' : ',', columnName);
                    sbValues.AppendFormat(" {0}{1}", sbValues.Length == 0 ? '(' : ',', strField);
                }
            }

            // With new_line the lists close as "\r\n)\r\nVALUES " and "\r\n);". Otherwise the
            // result reads like "INSERT INTO O.T (A ,B ) VALUES  (1 ,'x' );".
            sbFields.AppendFormat("{0}){0}VALUES ", new_line ? "\r\n" : " ");
            sbValues.AppendFormat("{0});", new_line ? "\r\n" : " ");
            return string.Format("{0}{1}", sbFields.ToString(), sbValues.ToString());
        }

        /// <summary>
        /// The UPDATE puts non-key columns in SET and columns flagged IsKey in WHERE, with separate
        /// width measures for the two groups. A result with no key column yields no statement.
        /// </summary>
        private string MakeUpdateCommandFromGrid(int RowHandle, Boolean new_line)
        {
            // The focused view is resolved and its row handle mapped to a table row just as in the
            // insert.
            DataView resultView = null;
            if (gridControlResult.FocusedView.DataSource is BindingSource)
                resultView = ((BindingSource)gridControlResult.FocusedView.DataSource).DataSource as DataView;
            else
                resultView = gridControlResult.FocusedView.DataSource as DataView;

            OracleDataTable oraDataTable = resultView.Table as OracleDataTable;
            // Sorting and filtering reorder the grid, so the handle becomes the table's row index.
            RowHandle = resultView.Table.Rows.IndexOf(((GridView)gridControlResult.FocusedView).GetDataRow(RowHandle));
            DataTable schemaView = oraDataTable.SchemaTable;

            if (schemaView == null || schemaView.Rows.Count == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringMissingSchema, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            string owner = schemaView.Rows[0]["BaseOwner"] as string;
            string tableName = schemaView.Rows[0]["BaseObjectName"] as string;
            int fieldNameMaxLen = 0;
            // Key and non-key names are padded to separate widths because they are printed in
            // separate blocks.
            int pkFieldNameMaxLen = 0;
            for (int i = 0; i < schemaView.Rows.Count; i++ )
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string schemaOwner = schemaView.Rows[i]["BaseOwner"] as string;
                string schemaTable = schemaView.Rows[i]["BaseObjectName"] as string;
                if ((string.IsNullOrEmpty(owner)
                    && string.IsNullOrEmpty(tableName)))
                {
                    owner = schemaView.Rows[i]["BaseOwner"] as string;
                    tableName = schemaView.Rows[i]["BaseObjectName"] as string;
                }
                
                // As in the insert, a second base table ends the method silently.
                if (owner != schemaOwner || tableName != schemaTable)
                    return string.Empty;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                // IsKey decides the group for a column here, in the value-width pass and in the
                // final placement, so all three must read the same flag.
                bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                if (isKey)
                {
                    if (columnName.Length > pkFieldNameMaxLen)
                        pkFieldNameMaxLen = columnName.Length;
                }
                else
                {
                    if (columnName.Length > fieldNameMaxLen)
                        fieldNameMaxLen = columnName.Length;
                }
            }

            if (string.IsNullOrEmpty(owner) || string.IsNullOrEmpty(tableName) )
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcessHaveNoOwnerOrTable, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            // No key column means there is nothing to put in WHERE, so the user is told.
            if (pkFieldNameMaxLen == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcess, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            // Value widths are kept apart the same way as the name widths: one for SET values, one
            // for WHERE values.
            int maxFieldInfoLen = 0;
            int maxPkFieldInfoLen = 0;
            for (int i = 0; i < oraDataTable.Columns.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                if (resultView.Table.Rows[RowHandle][i] != DBNull.Value)
                {
                    string fieldInfo = string.Empty;
                    switch (oraDataTable.Columns[i].DataType.ToString())
                    {
                        case "System.Byte[]":
                            fieldInfo = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            fieldInfo = string.Format("{0}", resultView.Table.Rows[RowHandle][i]);
                            break;

                        case "System.DateTime":
                            fieldInfo = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][i]);
                            break;

                        default:
                            fieldInfo = string.Format("'{0}'", resultView.Table.Rows[RowHandle][i].ToString().Replace("'", "''"));
                            break;
                    }

                    bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                    if (isKey)
                    {
                        if (Encoding.Default.GetByteCount(fieldInfo) > maxPkFieldInfoLen)
                            maxPkFieldInfoLen = Encoding.Default.GetByteCount(fieldInfo);
                    }
                    else
                    {
                        if (Encoding.Default.GetByteCount(fieldInfo) > maxFieldInfoLen)
                            maxFieldInfoLen = Encoding.Default.GetByteCount(fieldInfo);
                    }
                }
            }

            // Each group needs at least one non-null value to give a width. A row whose key values
            // are all null, or whose non-key values are all null, stops here.
            if (maxFieldInfoLen == 0 || maxPkFieldInfoLen == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcess, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }
            // With names 8 and values 12 wide, lineFormat1 becomes "\r\n   {0}{1,-8} = {2,-12} --
            // {3}". The prefixes "SET " and "   ," are both four characters, so names start in one
            // column.
            string lineFormat1 = string.Format("\r\n   {{0}}{{1,-{0}}} = {{2,-{1}}} -- {{3}}", fieldNameMaxLen, maxFieldInfoLen);
            // The WHERE lines use one leading space plus "WHERE" or "  AND", both five characters,
            // so the key names also align.
            string lineFormat2 = string.Format("\r\n {{0}} {{1,-{0}}} = {{2,-{1}}} -- {{3}}", pkFieldNameMaxLen, maxPkFieldInfoLen);

            StringBuilder sbFields = new StringBuilder();
            // Two builders let SET lines and WHERE lines be filled in one schema-order pass and
            // joined at the end.
            StringBuilder sbPrimaryKeys = new StringBuilder();

            for (int i = 0; i < schemaView.Rows.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                string strField = string.Empty;
                int columnOrdinal = (int)schemaView.Rows[i][SchemaTableColumn.ColumnOrdinal];
                bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                string Comments = schemaView.Rows[i]["BaseObjectComment"] as string;
                if (resultView.Table.Rows[RowHandle][columnOrdinal] == DBNull.Value)
                {
                    strField = "NULL";
                }
                else
                {
                    Type dataType = (Type)schemaView.Rows[i][SchemaTableColumn.DataType];
                    switch (dataType.ToString())
                    {
                        case "System.Byte[]":
                            strField = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            strField = string.Format(CultureInfo.InvariantCulture, "{0}", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        case "System.DateTime":
                            strField = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        default:
                            strField = string.Format("'{0}'", resultView.Table.Rows[RowHandle][columnOrdinal].ToString().Replace("'", "''"));
                            break;
                    }
                }

                if (new_line)
                {
                    // Same byte adjustment as in the insert. It shrinks only the value width of
                    // the line being written.
                    int format2Adj = Encoding.Default.GetByteCount(strField) - strField.Length;
                    if (isKey)
                    {

                        if (format2Adj > 0)
                        {
                            // Only the value width is narrowed; the name column keeps
                            // pkFieldNameMaxLen.
                            string lineFormat3 = string.Format("\r\n {{0}} {{1,-{0}}} = {{2,-{1}}} -- {{3}}", pkFieldNameMaxLen, maxPkFieldInfoLen - format2Adj);
                            sbPrimaryKeys.AppendFormat(lineFormat3, sbPrimaryKeys.Length == 0 ? "WHERE" : "  AND", columnName, strField, Comments);
                        }
                        else
                        {
                            sbPrimaryKeys.AppendFormat(lineFormat2, sbPrimaryKeys.Length == 0 ? "WHERE" : "  AND", columnName, strField, Comments);
                        }
                    }
                    else
                    {
                        if (format2Adj > 0)
                        {
                            string lineFormat3 = string.Format("\r\n   {{0}}{{1,-{0}}} = {{2,-{1}}} -- {{3}}", fieldNameMaxLen, maxFieldInfoLen - format2Adj);
                            sbFields.AppendFormat(lineFormat3, sbFields.Length == 0 ? "SET " : "   ,", columnName, strField, Comments);
                        }
                        else
                        {
                            sbFields.AppendFormat(lineFormat1, sbFields.Length == 0 ? "SET " : "   ,", columnName, strField, Comments);
                        }
                    }
                }
                else
                {
                    if (isKey)
                    {
                        // Single-line keys build text like " WHERE K = 5 AND J = 'x'".
                        sbPrimaryKeys.AppendFormat(" {0} {1} = {2}", sbPrimaryKeys.Length == 0 ? "WHERE" : "AND", columnName, strField);
                    }
                    else
                    {
                        // Single-line SET text reads like " SET A = 1, B = 'x'". The leading space
                        // is inside " SET ", so it sits right after the header.
                        sbFields.AppendFormat("{0}{1} = {2}", sbFields.Length == 0 ? " SET " : ", ", columnName, strField);
                    }
                }
            }

            // The header is inserted only after the loop, because the "SET " prefix was chosen by
            // testing sbFields for emptiness.
            sbFields.Insert(0, string.Format("UPDATE {0}.{1}", owner, tableName));

            // A single-line result ends like "... WHERE K = 5 ;". The multi-line one puts ';' on
            // its own line.
            sbPrimaryKeys.AppendFormat("{0};", new_line ? "\r\n" : " ");
            return string.Format("{0}{1}", sbFields.ToString(), sbPrimaryKeys.ToString());
        }

        /// <summary>
        /// The DELETE targets the row by its key columns alone; non-key columns are read but never
        /// written.
        /// </summary>
        private string MakeDeleteCommandFromGrid(int RowHandle, Boolean new_line)
        {
            DataView resultView = null;
            if (gridControlResult.FocusedView.DataSource is BindingSource)
                resultView = ((BindingSource)gridControlResult.FocusedView.DataSource).DataSource as DataView;
            else
                resultView = gridControlResult.FocusedView.DataSource as DataView;

            OracleDataTable oraDataTable = resultView.Table as OracleDataTable;
            // Sorting and filtering reorder the grid, so the handle becomes the table's row index.
            RowHandle = resultView.Table.Rows.IndexOf(((GridView)gridControlResult.FocusedView).GetDataRow(RowHandle));
            DataTable schemaView = oraDataTable.SchemaTable;

            if (schemaView == null || schemaView.Rows.Count == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringMissingSchema, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            string owner = schemaView.Rows[0]["BaseOwner"] as string;
            string tableName = schemaView.Rows[0]["BaseObjectName"] as string;
            int pkFieldNameMaxLen = 0;
            for (int i = 0; i < schemaView.Rows.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string schemaOwner = schemaView.Rows[i]["BaseOwner"] as string;
                string schemaTable = schemaView.Rows[i]["BaseObjectName"] as string;
                if ((string.IsNullOrEmpty(owner)
                    && string.IsNullOrEmpty(tableName)))
                {
                    owner = schemaView.Rows[i]["BaseOwner"] as string;
                    tableName = schemaView.Rows[i]["BaseObjectName"] as string;
                }
                
                // As in the other methods, a second base table ends the method silently.
                if (owner != schemaOwner || tableName != schemaTable)
                    return string.Empty;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                if (isKey)
                {
                    if (columnName.Length > pkFieldNameMaxLen)
                        pkFieldNameMaxLen = columnName.Length;
                }
            }

            // The failed checks here show the general message.
            if (string.IsNullOrEmpty(owner) || string.IsNullOrEmpty(tableName) 
                )
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcess, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            // Without a key column the WHERE clause would be empty, so the user is told.
            if (pkFieldNameMaxLen == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcess, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            // Only non-null key values set maxPkFieldInfoLen, which pads the WHERE values.
            int maxPkFieldInfoLen = 0;
            for (int i = 0; i < oraDataTable.Columns.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                if (resultView.Table.Rows[RowHandle][i] != DBNull.Value)
                {
                    string fieldInfo = string.Empty;
                    switch (oraDataTable.Columns[i].DataType.ToString())
                    {
                        case "System.Byte[]":
                            fieldInfo = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            fieldInfo = string.Format("{0}", resultView.Table.Rows[RowHandle][i]);
                            break;

                        case "System.DateTime":
                            fieldInfo = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][i]);
                            break;

                        default:
                            fieldInfo = string.Format("'{0}'", resultView.Table.Rows[RowHandle][i].ToString().Replace("'", "''"));
                            break;
                    }

                    bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                    if (isKey)
                    {
                        if (Encoding.Default.GetByteCount(fieldInfo) > maxPkFieldInfoLen)
                            maxPkFieldInfoLen = Encoding.Default.GetByteCount(fieldInfo);
                    }
                }
            }

            // lineFormat2 pads key names and key values as in the update's WHERE block.
            string lineFormat2 = string.Format("\r\n {{0}} {{1,-{0}}} = {{2,-{1}}} -- {{3}}", pkFieldNameMaxLen, maxPkFieldInfoLen);

            StringBuilder sbPrimaryKeys = new StringBuilder();

            for (int i = 0; i < schemaView.Rows.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                string strField = string.Empty;
                int columnOrdinal = (int)schemaView.Rows[i][SchemaTableColumn.ColumnOrdinal];
                bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                string Comments = schemaView.Rows[i]["BaseObjectComment"] as string;
                if (resultView.Table.Rows[RowHandle][columnOrdinal] == DBNull.Value)
                {
                    strField = "NULL";
                }
                else
                {
                    Type dataType = (Type)schemaView.Rows[i][SchemaTableColumn.DataType];
                    switch (dataType.ToString())
                    {
                        case "System.Byte[]":
                            strField = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            strField = string.Format(CultureInfo.InvariantCulture, "{0}", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        case "System.DateTime":
                            strField = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        default:
                            strField = string.Format("'{0}'", resultView.Table.Rows[RowHandle][columnOrdinal].ToString().Replace("'", "''"));
                            break;
                    }
                }

                // Non-key columns contribute nothing in either layout; only key columns reach
                // sbPrimaryKeys.
                if (new_line)
                {
                    int format2Adj = Encoding.Default.GetByteCount(strField) - strField.Length;
                    if (isKey)
                    {
                        if (format2Adj > 0)
                        {
                            string lineFormat3 = string.Format("\r\n {{0}} {{1,-{0}}} = {{2,-{1}}} -- {{3}}", pkFieldNameMaxLen, maxPkFieldInfoLen - format2Adj);
                            sbPrimaryKeys.AppendFormat(lineFormat3, sbPrimaryKeys.Length == 0 ? "WHERE" : "  AND", columnName, strField, Comments);
                        }
                        else
                        {
                            sbPrimaryKeys.AppendFormat(lineFormat2, sbPrimaryKeys.Length == 0 ? "WHERE" : "  AND", columnName, strField, Comments);
                        }
                    }
                }
                else
                {
                    if (isKey)
                    {
                        sbPrimaryKeys.AppendFormat(" {0} {1} = {2}", sbPrimaryKeys.Length == 0 ? "WHERE" : "AND", columnName, strField);
                    }
                }
            }

            // The header goes in front after the loop, since the "WHERE" prefix depends on
            // sbPrimaryKeys being empty. The multi-line form reads "DELETE\r\n  FROM O.T\r\n WHERE
            // K = 5 -- c\r\n;".
            if (new_line)
                sbPrimaryKeys.Insert(0, string.Format("DELETE\r\n  FROM {0}.{1}", owner, tableName));
            else
                sbPrimaryKeys.Insert(0, string.Format("DELETE FROM {0}.{1}", owner, tableName));

            sbPrimaryKeys.AppendFormat("{0};", new_line ? "\r\n" : " ");
            return sbPrimaryKeys.ToString();
        }

        /// <summary>
        /// The SELECT fetches all columns of the base table row that matches the focused row's key
        /// values, built exactly like the delete's WHERE clause.
        /// </summary>
        private string MakeSelectCommandFromGrid(int RowHandle, Boolean new_line)
        {
            DataView resultView = null;
            if (gridControlResult.FocusedView.DataSource is BindingSource)
                resultView = ((BindingSource)gridControlResult.FocusedView.DataSource).DataSource as DataView;
            else
                resultView = gridControlResult.FocusedView.DataSource as DataView;

            OracleDataTable oraDataTable = resultView.Table as OracleDataTable;
            // Sorting and filtering reorder the grid, so the handle becomes the table's row index.
            RowHandle = resultView.Table.Rows.IndexOf(((GridView)gridControlResult.FocusedView).GetDataRow(RowHandle));
            DataTable schemaView = oraDataTable.SchemaTable;

            if (schemaView == null || schemaView.Rows.Count == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringMissingSchema, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            string owner = schemaView.Rows[0]["BaseOwner"] as string;
            string tableName = schemaView.Rows[0]["BaseObjectName"] as string;
            int pkFieldNameMaxLen = 0;
            for (int i = 0; i < schemaView.Rows.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string schemaOwner = schemaView.Rows[i]["BaseOwner"] as string;
                string schemaTable = schemaView.Rows[i]["BaseObjectName"] as string;
                if ((string.IsNullOrEmpty(owner)
                    && string.IsNullOrEmpty(tableName)))
                {
                    owner = schemaView.Rows[i]["BaseOwner"] as string;
                    tableName = schemaView.Rows[i]["BaseObjectName"] as string;
                }
                
                // A second base table ends the method with an empty string and no message.
                if (owner != schemaOwner || tableName != schemaTable)
                    return string.Empty;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                if (isKey)
                {
                    if (columnName.Length > pkFieldNameMaxLen)
                        pkFieldNameMaxLen = columnName.Length;
                }
            }

            if (string.IsNullOrEmpty(owner) || string.IsNullOrEmpty(tableName) )
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcess, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            // A result without key columns leaves nothing to filter on, so the user is told.
            if (pkFieldNameMaxLen == 0)
            {
                XtraMessageBox.Show(this.ParentForm, ResourceDbCommon.StringCanNotProcess, this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return string.Empty;
            }

            // Only non-null key values are measured here, for the WHERE value padding.
            int maxPkFieldInfoLen = 0;
            for (int i = 0; i < oraDataTable.Columns.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                if (resultView.Table.Rows[RowHandle][i] != DBNull.Value)
                {
                    string fieldInfo = string.Empty;
                    switch (oraDataTable.Columns[i].DataType.ToString())
                    {
                        case "System.Byte[]":
                            fieldInfo = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            fieldInfo = string.Format("{0}", resultView.Table.Rows[RowHandle][i]);
                            break;

                        case "System.DateTime":
                            fieldInfo = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][i]);
                            break;

                        default:
                            fieldInfo = string.Format("'{0}'", resultView.Table.Rows[RowHandle][i].ToString().Replace("'", "''"));
                            break;
                    }

                    bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                    if (isKey)
                    {
                        if (Encoding.Default.GetByteCount(fieldInfo) > maxPkFieldInfoLen)
                            maxPkFieldInfoLen = Encoding.Default.GetByteCount(fieldInfo);
                    }
                }
            }

            string lineFormat2 = string.Format("\r\n {{0}} {{1,-{0}}} = {{2,-{1}}} -- {{3}}", pkFieldNameMaxLen, maxPkFieldInfoLen);

            StringBuilder sbPrimaryKeys = new StringBuilder();

            for (int i = 0; i < schemaView.Rows.Count; i++)
            {
                bool expression = (bool)oraDataTable.SchemaTable.Rows[i]["IsExpression"];
                if (expression)
                    continue;

                string columnName = schemaView.Rows[i]["ColumnName"] as string;
                string strField = string.Empty;
                int columnOrdinal = (int)schemaView.Rows[i][SchemaTableColumn.ColumnOrdinal];
                bool isKey = (bool)schemaView.Rows[i]["IsKey"];
                string Comments = schemaView.Rows[i]["BaseObjectComment"] as string;
                if (resultView.Table.Rows[RowHandle][columnOrdinal] == DBNull.Value)
                {
                    strField = "NULL";
                }
                else
                {
                    Type dataType = (Type)schemaView.Rows[i][SchemaTableColumn.DataType];
                    switch (dataType.ToString())
                    {
                        case "System.Byte[]":
                            strField = "NULL";
                            break;

                        case "System.Int16":
                        case "System.Int32":
                        case "System.Int64":
                        case "System.Double":
                            strField = string.Format(CultureInfo.InvariantCulture, "{0}", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        case "System.DateTime":
                            strField = string.Format("TO_DATE('{0:yyyyMMddHHmmss}', 'YYYYMMDDHH24MISS')", resultView.Table.Rows[RowHandle][columnOrdinal]);
                            break;

                        default:
                            strField = string.Format("'{0}'", resultView.Table.Rows[RowHandle][columnOrdinal].ToString().Replace("'", "''"));
                            break;
                    }
                }

                // As in the delete, only key columns are written, each as a WHERE or AND line.
                if (new_line)
                {
                    int format2Adj = Encoding.Default.GetByteCount(strField) - strField.Length;
                    if (isKey)
                    {

                        if (format2Adj > 0)
                        {
                            string lineFormat3 = string.Format("\r\n {{0}} {{1,-{0}}} = {{2,-{1}}} -- {{3}}", pkFieldNameMaxLen, maxPkFieldInfoLen - format2Adj);
                            sbPrimaryKeys.AppendFormat(lineFormat3, sbPrimaryKeys.Length == 0 ? "WHERE" : "  AND", columnName, strField, Comments);
                        }
                        else
                        {
                            sbPrimaryKeys.AppendFormat(lineFormat2, sbPrimaryKeys.Length == 0 ? "WHERE" : "  AND", columnName, strField, Comments);
                        }
                    }
                }
                else
                {
                    if (isKey)
                    {
                        sbPrimaryKeys.AppendFormat(" {0} {1} = {2}", sbPrimaryKeys.Length == 0 ? "WHERE" : "AND", columnName, strField);
                    }
                }
            }

            // The header goes in front after the loop for the same emptiness test. The multi-line
            // form puts "  FROM" under "SELECT *", with one WHERE/AND line per key.
            if (new_line)
                sbPrimaryKeys.Insert(0, string.Format("SELECT *\r\n  FROM {0}.{1}", owner, tableName));
            else
                sbPrimaryKeys.Insert(0, string.Format("SELECT * FROM {0}.{1}", owner, tableName));

            sbPrimaryKeys.AppendFormat("{0};", new_line ? "\r\n" : " ");
            return sbPrimaryKeys.ToString();

        }

        /// <summary>
        /// Changes the group summaries of the focused grid view. None removes every group summary
        /// item; any other type adds one for the focused column.
        /// </summary>
        public void SetGroupSummary(DevExpress.Data.SummaryItemType type)
        {
            GridView view = (GridView)gridControlResult.FocusedView;
            if (type == DevExpress.Data.SummaryItemType.None)
                view.GroupSummary.Clear();
            else
            {
                // Each call adds a new item, so repeated calls stack summaries until a call with
                // None clears them all.
                view.GroupSummary.Add(new GridGroupSummaryItem(type, view.FocusedColumn.FieldName, null, string.Empty));
            }
        }
    }
}
