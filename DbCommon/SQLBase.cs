/*
 * Breaks SQL text held in a SyntaxEditor into statement, table and column structures, then maps
 * each output column of every SELECT to the table columns it comes from. SQLStatement walks the
 * token stream and cuts it into top-level SELECT statements and WITH-clause view bodies, handing
 * each piece to SQLSelectStruct or SQLTableStruct to parse. JoinColumnTable must run after parsing
 * and needs the tables' column lists to be filled. It first swaps view references for copies of
 * the parsed views. It then resolves columns recursively through expressions, subqueries and
 * derived tables, adding rows to SelectColumnLists keyed by statement, column and output grid
 * position. Resolution failures set HasError instead of throwing.
 */
using System;
using System.Text;
using System.Collections.ObjectModel;

using SQLEdit;
using ActiproSoftware.SyntaxEditor;

namespace DbCommon
{
    #region SQL Structs

    /// <summary>
    /// Owns the parsed pieces of one editor range; its public collections are filled by SQLParser
    /// and then by JoinColumnTable.
    /// </summary>
    public class SQLStatement : IDisposable 
    {
        #region Fields
        /// <summary>
        /// Text of the latest resolution error, formatted with the name of the table whose column
        /// list was empty; each new error overwrites the previous one.
        /// </summary>
        private string ErrorMessage;

        public bool HasSecureColumn { get => hasSecureColumn; set => hasSecureColumn = value; }
        #endregion Fields

        #region public SQL
        /// <summary>
        /// Clears and nulls the three collections once, and the flag makes later calls do nothing.
        /// Any parse or join call made afterwards would meet null collections, so this must be the
        /// last call on the instance.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                SelectColumnLists.Clear();
                SelectColumnLists = null;
                ViewTables.Clear();
                ViewTables = null;
                SelectStatements.Clear();
                SelectStatements = null;
                disposed = true;
            }
        }
        /// <summary>
        /// Builds a single statement from a bare table name; the parsing itself is left to
        /// SQLSelectStruct.
        /// </summary>
        public void SQLParser(string TableName)
        {
            AddSelectStatement(TableName);
        }
        /// <summary>
        /// Scans tokens from sPos to ePos, jumping ahead by each token's length, and keeps _sPos as
        /// the start of the statement being collected. For example, SELECT a FROM t UNION SELECT b
        /// FROM u becomes two statements, because the second SELECT arrives at depth zero while one
        /// is already open. A SELECT inside parentheses stays part of its outer statement.
        /// </summary>
        public void SQLParser(SyntaxEditor Editor, int sPos, int ePos)
        {
            bool _notSelectStatement = false;
            bool _fromStatemnet = false;
            bool _viewStatement = false;
            bool _inSelectStatement = false;
            // Parenthesis depth; outside a view body it is only counted once a SELECT has begun.
            int _parenthesisCount = 0;
            int _sPos = sPos;
            int _ePos = ePos;

            string _viewName = "";
            string _viewOrgName = "";
            System.Text.StringBuilder _text = new System.Text.StringBuilder();

            for (int i = sPos; i <= ePos; )
            {
                IToken _token = Editor.Document.Tokens.GetTokenAtOffset(i);
                string _tokenText = Editor.Document.GetTokenText(_token);
                string _upperTokenText = _tokenText.ToUpper();
                
                _text.Append(_tokenText);

                switch (_token.Key)
                {
                    case "ReservedWordToken":
                        // A WITH before any SELECT switches to view mode, in which the next
                        // identifier is taken as a view name.
                        if(!_inSelectStatement && !_notSelectStatement && _upperTokenText == "WITH")
                        {
                            _notSelectStatement = true;
                            _fromStatemnet = true;
                        }
                        else if (_upperTokenText == "SELECT")
                        {
                            if (!_viewStatement)
                            {
                                // Flushes the statement collected so far, which ends at the start
                                // of the previous token, and opens a new one at this SELECT.
                                if (_parenthesisCount == 0 & _inSelectStatement)
                                {
                                    AddSelectStatement(Editor, _sPos, _ePos);
                                    _sPos = i;
                                }
                            }
                            // Inside a view body this marks where the view's SELECT starts, so the
                            // body range begins here.
                            if (!_inSelectStatement)
                                _sPos = i;
                            _inSelectStatement = true;
                        }
                        break;
                    case "OpenParenthesisToken":
                        // Inside a view every parenthesis counts, including the one that opens the
                        // body, so depth returns to zero only at the body's closing parenthesis.
                        if (!_viewStatement)
                        {
                            if (_inSelectStatement)
                            {
                                _parenthesisCount++;
                            }
                        }
                        else
                        {
                            _parenthesisCount++;
                        }
                        break;
                    case "CloseParenthesisToken":
                        if (!_viewStatement)
                        {
                            if (_parenthesisCount > 0 & _inSelectStatement)
                            {
                                _parenthesisCount--;
                            }
                        }
                        else
                        {
                            _parenthesisCount--;
                            if (_parenthesisCount == 0)
                            {
                                // The view body ends just before the closing parenthesis and is
                                // parsed as the inner select of a new view table. The flags are
                                // then reset so the next SELECT starts a fresh statement.
                                _ePos = i - _token.Length;
                                AddViewTable(_viewName, _viewOrgName, Editor, _sPos, _ePos);
                                _viewStatement = false;
                                _inSelectStatement = false;

                                _sPos = i + _token.Length;
                            }
                        }
                        break;
                    case "IdentifierToken":
                        // Only the first identifier after WITH, or after a separating comma, is
                        // taken as a name; both the upper-cased and the original spelling are
                        // kept.
                        if(_notSelectStatement && _fromStatemnet)
                        {
                            _viewName = _upperTokenText;
                            _viewOrgName = _tokenText;
                            _fromStatemnet = false;
                            _viewStatement = true;
                        }
                        break;
                    case "CommaToken":
                        // A comma at depth zero between view definitions readies the next
                        // identifier to be read as the next view name.
                        if (_notSelectStatement && _parenthesisCount == 0 && _inSelectStatement == false)
                        {
                            _fromStatemnet = true;
                        }
                        break;
                }

                // Remembers the start offset of the last token read, which becomes the end of the
                // final statement.
                _ePos = i;
                i += _token.Length;

                if (_token.Key == "DocumentEndToken")
                    break;
            }

            // Whatever remains after the last flush becomes the final statement; when no SELECT
            // split the range, that is the whole range.
            AddSelectStatement(Editor, _sPos, _ePos);
        }
        /// <summary>
        /// Needs SQLParser to have run first. GridIndex restarts at zero for each statement, so
        /// grid positions are counted separately per statement.
        /// </summary>
        public void JoinColumnTable()
        {
            for (int i = 0; i < SelectStatements.Count; i++)
            {
                GridIndex = 0;
                //User View Table
                if (ViewTables.Count > 0 && SelectStatements[i].Tables.Count > 0)
                {
                    for (int ti = 0; ti < SelectStatements[i].Tables.Count; ti++)
                    {
                        for (int vi = 0; vi < ViewTables.Count; vi++)
                        {
                            if (SelectStatements[i].Tables[ti].TableName == ViewTables[vi].TableName)
                            {
                                // Each matching reference overwrites the view's own alias, so
                                // after the loops it holds the last alias seen.
                                ViewTables[vi].TableAlias = SelectStatements[i].Tables[ti].TableAlias;
                                // Each reference gets its own table object that shares the view's
                                // parsed body, so two aliases of one view stay apart.
                                SQLTableStruct _viewTable = new SQLTableStruct();
                                _viewTable.TableText = ViewTables[vi].TableText;
                                _viewTable.TableName = ViewTables[vi].TableName;
                                _viewTable.TableAlias = ViewTables[vi].TableAlias;
                                _viewTable.TableColumns = ViewTables[vi].TableColumns;
                                _viewTable.InnerSelects = ViewTables[vi].InnerSelects;
                                SelectStatements[i].Tables[ti] = _viewTable;
                            }
                        }
                    }
                }

                JoinColumnTable(SelectStatements[i], i);
            }
        }
        /// <summary>
        /// Resolves each top-level column with no parent argument and FromInnerSelect false; only
        /// calls made this way can advance GridIndex.
        /// </summary>
        private void JoinColumnTable(SQLSelectStruct Select, int SelectIndex)
        {
            for (int i = 0; i < Select.Colunms.Count; i++)
                JoinColumnTableFromTables(SelectIndex, i, Select.Colunms[i], Select.Tables, null, false);
        }
        /// <summary>
        /// Recursive core. A column with no inner parts is resolved directly; otherwise its inner
        /// columns and subqueries are resolved, and the column as a whole takes one grid slot.
        /// GridIndex moves only for columns reached with FromInnerSelect false whose own
        /// ParentColumn member is null. The ParentColumn argument is only passed along and never
        /// tested.
        /// </summary>
        private void JoinColumnTableFromTables(int SelectIndex, int ColumnIndex, SQLColumnStruct Column, Collection<SQLTableStruct> Tables, SQLColumnStruct ParentColumn, bool FromInnerSelect)
        {
            if (Column.InnerColumn.Count == 0 && Column.InnerSelect.Count == 0)
            {
                // Blank names, numbers, strings, variables and reserved words have no source
                // table, so they record nothing but still occupy a grid slot.
                if ((Column.ColumnName == null || Column.ColumnName == "" || Column.isNumber == true || Column.isString == true || Column.isVariable == true) || Column.isReservedWord == true)
                {
                    //Insert ... Select ... 인 경우에는 ColumnName과 No가 다를 수 있는 데, 역시 처리 불필요
                    if (!FromInnerSelect && Column.ParentColumn == null)
                        GridIndex++;
                }
                else if (Column.inTableAlias != null && Column.inTableAlias != "")
                {
                    // The first table whose alias equals the qualifier is used, and the loop
                    // breaks after it.
                    for (int i = 0; i < Tables.Count; i++)
                    {
                        if (Tables[i].TableAlias == Column.inTableAlias)
                        {
                            Column.InTable = Tables[i];
                            // A derived table or view: the name is looked up among its inner
                            // select's columns, and the outer column takes a single slot however
                            // many rows that adds.
                            if (Tables[i].InnerSelects.Count > 0)
                            {
                                JoinColumnTableFromTableInnerSelect(SelectIndex, ColumnIndex, Column, Tables[i]);
                                if (!FromInnerSelect && Column.ParentColumn == null)
                                    GridIndex++;
                            }
                            else
                            {
                                // t.* expands into one row and one grid slot per column of t. For
                                // three columns at GridIndex 2, rows are added at 2, 3 and 4,
                                // which leaves GridIndex at 5.
                                if (Column.ColumnName == "*")
                                {
                                    if(Tables[i].TableColumns.Count == 0)
                                    {
                                        ErrorMessage = string.Format("{0}의 컬럼을 찾을 수 없습니다.", Tables[i].TableName);
                                        HasError = true;
                                        // Here continue moves on to any other table with the same
                                        // alias instead of stopping.
                                        continue;
                                    }
                                    foreach (SQLColumnStruct _childColumn in Tables[i].TableColumns)
                                    {
                                        SelectColumnLists.Add(SelectIndex, ColumnIndex, GridIndex, Column.InTable.TableOwner, Column.InTable.TableName, _childColumn.ColumnName);
                                        if (!FromInnerSelect && Column.ParentColumn == null)
                                            GridIndex++;
                                    }
                                }
                                else
                                {
                                    SelectColumnLists.Add(SelectIndex, ColumnIndex, GridIndex, Column.InTable.TableOwner, Column.InTable.TableName, Column.ColumnName);
                                    if (!FromInnerSelect && Column.ParentColumn == null)
                                        GridIndex++;
                                }
                            }
                            break;
                        }
                    }
                }
                else
                {
                    // Unqualified column: the first table that claims it through IsTableColumn
                    // takes it, and the loop then breaks. An unqualified * is claimed by every
                    // table.
                    for (int i = 0; i < Tables.Count; i++)
                    {
                        if (Tables[i].IsTableColumn(Column))
                        {
                            if (Tables[i].InnerSelects.Count > 0)
                            {
                                //InnerSelect에서 나온 Column Or *..
                                JoinColumnTableFromTableInnerSelect(SelectIndex, ColumnIndex, Column, Tables[i]);
                            }
                            else
                            {
                                Column.InTable = Tables[i];

                                // Only a * can reach this branch, since IsTableColumn reports no
                                // match for a named column against an empty column list; the error
                                // is recorded and the search goes on to the next table.
                                if (Tables[i].TableColumns.Count == 0)
                                {
                                    ErrorMessage = string.Format("{0}의 컬럼을 찾을 수 없습니다.", Tables[i].TableName);
                                    HasError = true;
                                    continue;
                                }
                                if (Column.ColumnName == "*")
                                {
                                    foreach (SQLColumnStruct _childColumn in Tables[i].TableColumns)
                                    {
                                        SelectColumnLists.Add(SelectIndex, ColumnIndex, GridIndex, Column.InTable.TableOwner, Column.InTable.TableName, _childColumn.ColumnName);
                                        if(!FromInnerSelect && Column.ParentColumn == null)
                                            GridIndex++;
                                    }
                                }
                                else
                                {
                                    // A named column records one row; its grid slot is added just
                                    // below.
                                    SelectColumnLists.Add(SelectIndex, ColumnIndex, GridIndex, Column.InTable.TableOwner, Column.InTable.TableName, Column.ColumnName);
                                }
                            }
                            // The "*" expansion above has already advanced GridIndex for each
                            // expanded column, so this increment is skipped for it.
                            if (!FromInnerSelect && Column.ParentColumn == null && (Column.ColumnName != "*" || Tables[i].InnerSelects.Count > 0))
                                GridIndex++;

                            break;
                        }
                    }
                }
            }
            else
            {
                // Each inner column is resolved against the same tables with the same flags, and
                // then the whole expression takes one slot.
                if (Column.InnerColumn.Count > 0)
                {
                    foreach (SQLColumnStruct _columnExp in Column.InnerColumn)
                    {
                        JoinColumnTableFromTables(SelectIndex, ColumnIndex, _columnExp, Tables, ParentColumn, FromInnerSelect);
                    }
                    if (!FromInnerSelect && Column.ParentColumn == null)
                        GridIndex++;
                }
                if (Column.InnerSelect.Count > 0)
                {
                    //여기서 Column은 행에 대한 정보만 다루지 별도 행을 가지는 구조는 아님.
                    foreach (SQLSelectStruct _innerSelect in Column.InnerSelect)
                    {
                        JoinColumnTableFromColumnInnerSelect(SelectIndex, ColumnIndex, _innerSelect, Column);
                    }
                    if (!FromInnerSelect && Column.ParentColumn == null)
                        GridIndex++;
                }
            }
        }
        /// <summary>
        /// Resolves a subquery used as a column. Every call passes FromInnerSelect true, so rows
        /// land on the caller's current grid slot and GridIndex stays where it is. The method
        /// returns as soon as one plain column is claimed by a table of the subquery, so later
        /// columns are not visited.
        /// </summary>
        private void JoinColumnTableFromColumnInnerSelect(int SelectIndex, int ColumnIndex, SQLSelectStruct Select, SQLColumnStruct ParentColumn)
        {
            for (int i = 0; i < Select.Colunms.Count; i++)
            {
                for (int j = 0; j < Select.Tables.Count; j++)
                {
                    if (Select.Colunms[i].InnerColumn.Count == 0 && Select.Colunms[i].InnerSelect.Count == 0)
                    {
                        if (Select.Tables[j].IsTableColumn(Select.Colunms[i]))
                        {
                            JoinColumnTableFromTables(SelectIndex, ColumnIndex, Select.Colunms[i], Select.Tables, ParentColumn, true);
                            return;
                        }
                    }
                    else
                    {
                        if (Select.Colunms[i].InnerColumn.Count > 0)
                        {
                            foreach (SQLColumnStruct _columnExp in Select.Colunms[i].InnerColumn)
                            {
                                JoinColumnTableFromTables(SelectIndex, ColumnIndex, _columnExp, Select.Tables, ParentColumn, true);
                            }
                        }
                        if (Select.Colunms[i].InnerSelect.Count > 0)
                        {
                            foreach (SQLSelectStruct _innerSelect in Select.Colunms[i].InnerSelect)
                            {
                                // Nested subqueries recurse with this column as their parent.
                                JoinColumnTableFromColumnInnerSelect(SelectIndex, ColumnIndex, _innerSelect, Select.Colunms[i]);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Matches a column that reads from a derived table or view against that inner select's
        /// output. An aliased inner column matches only by its alias, and the search ends at the
        /// first hit. An unaliased one matches by name, and a * (bare, or qualified with this
        /// table's alias) matches every unaliased one, so the search continues and may add several
        /// rows.
        /// </summary>
        private void JoinColumnTableFromTableInnerSelect(int SelectIndex, int ColumnIndex, SQLColumnStruct Column, SQLTableStruct Table)
        {
            for (int i = 0; i < Table.InnerSelects.Count; i++)
            {
                for (int j = 0; j < Table.InnerSelects[i].Colunms.Count; j++)
                {
                    if (Table.InnerSelects[i].Colunms[j].ColumnAlias != null && Table.InnerSelects[i].Colunms[j].ColumnAlias != "") //*.. 을 일단 지원 안함.
                    {
                        if (Column.ColumnName == Table.InnerSelects[i].Colunms[j].ColumnAlias)
                        {
                            JoinColumnTableFromTables(SelectIndex, ColumnIndex, Table.InnerSelects[i].Colunms[j], Table.InnerSelects[i].Tables, Column, true);
                            return;
                        }
                    }
                    else
                    {
                        if (Column.ColumnName == Table.InnerSelects[i].Colunms[j].ColumnName || (Column.ColumnName == "*" && (string.IsNullOrEmpty(Column.inTableAlias) || Column.inTableAlias == Table.TableAlias)))
                        {
                            JoinColumnTableFromTables(SelectIndex, ColumnIndex, Table.InnerSelects[i].Colunms[j], Table.InnerSelects[i].Tables, Column, true);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Both overloads append to SelectStatements in parse order; that position becomes the
        /// SelectIndex used by the join methods.
        /// </summary>
        private SQLSelectStruct AddSelectStatement(string TableName)
        {
            SQLSelectStruct _sQLSelect = new SQLSelectStruct();
            _sQLSelect.SQLParser(TableName);
            SelectStatements.Add(_sQLSelect);

            return _sQLSelect;
        }
        private SQLSelectStruct AddSelectStatement(SyntaxEditor Editor, int sPos, int ePos)
        {
            SQLSelectStruct _sQLSelect = new SQLSelectStruct();
            _sQLSelect.SQLParser(Editor, sPos, ePos);
            SelectStatements.Add(_sQLSelect);

            return _sQLSelect;
        }
        /// <summary>
        /// The upper-cased view name serves as both name and alias, and the original spelling goes
        /// into TableText; the body becomes the table's only inner select.
        /// </summary>
        private SQLTableStruct AddViewTable(string TableName, string TableOrgName, SyntaxEditor Editor, int sPos, int ePos)
        {
            SQLTableStruct _table = new SQLTableStruct();
            _table.TableText = TableOrgName;
            _table.TableName = TableName;
            _table.TableAlias = TableName;
            _table.AddInnerSelectStatement(Editor, sPos, ePos);
            ViewTables.Add(_table);

            return _table;
        }
        #endregion public SQL

        #region public fields
        /// <summary>
        /// Rows produced by JoinColumnTable; the join methods only add to it.
        /// </summary>
        public SelectColumnCollection SelectColumnLists = new SelectColumnCollection();
        public Collection<SQLTableStruct> ViewTables = new Collection<SQLTableStruct>();
        public Collection<SQLSelectStruct> SelectStatements = new Collection<SQLSelectStruct>();
        /// <summary>
        /// Set when a table with no column list is met during the join; nothing in this class
        /// resets it.
        /// </summary>
        public bool HasError = false;
        private bool hasSecureColumn = false;
        /// <summary>
        /// Output column position within the current statement, shared by all the recursive join
        /// methods.
        /// </summary>
        private int GridIndex = 0;
        private bool disposed = false;
        #endregion public fields
        #region protected methods
        #endregion protected methods
    }

    /// <summary>
    /// One table reference: either a plain table with owner, name, alias and optional DB link, or a
    /// derived table or view whose body is held as inner selects.
    /// </summary>
    public class SQLTableStruct : IDisposable
    {
        #region Fields
        /// <summary>
        /// For a view this holds the original spelling of its name; otherwise it holds the
        /// reference text as parsed.
        /// </summary>
        public string TableText;
        public string TableAlias;
        public string TableName;
        /// <summary>
        /// The link name after @, without the @ itself.
        /// </summary>
        public string DBLink;
        public string TableOwner;
        public string OrgTableName;
        public string OrgTableOwner;
        #endregion Fields
        #region public methods
        /// <summary>
        /// Clears and nulls both collections once. A view copy made by JoinColumnTable shares these
        /// collections with the view, so disposing one empties the other.
        /// </summary>
        public void Dispose()
        {
            if (!disposed)
            {
                TableColumns.Clear();
                TableColumns = null;
                InnerSelects.Clear();
                InnerSelects = null;
                disposed = true;
            }
        }
        /// <summary>
        /// Checks the inner selects by owner, table and column name first, and falls back to
        /// IsTableColumn when none reports a match.
        /// </summary>
        public bool isMember(string owner, string table_id, SQLColumnStruct column)
        {
            for (int i = 0; i < InnerSelects.Count; i++)
            {
                if (InnerSelects[i].isMember(owner, table_id, column.ColumnName))
                    return true;
            }

            return IsTableColumn(column);
        }
        /// <summary>
        /// Names are compared with ordinal, case-sensitive equality. A * matches when it is
        /// unqualified or qualified with this table's alias.
        /// </summary>
        public bool IsTableColumn(SQLColumnStruct column)
        {
            if (column.ColumnName == "*")
            {   
                if (column.inTableAlias != null && column.inTableAlias != "")
                {
                    if (column.inTableAlias == TableAlias)
                        return true;
                    else
                        return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (InnerSelects.Count > 0)
                {
                    //Inner Select Column에서 Select 한 Column을 찾아서 상위 Table에 추가해준다. Inner Select의 경우 결과적으로 Alias만 된 상태
                    for (int is_i = 0; is_i < InnerSelects.Count; is_i++)
                    {
                        for (int ts_i = 0; ts_i < InnerSelects[is_i].Colunms.Count; ts_i++)
                        {
                            // An aliased inner column can be found only under its alias; an
                            // unaliased one only under its own name.
                            if (InnerSelects[is_i].Colunms[ts_i].ColumnAlias != null && column.ColumnName == InnerSelects[is_i].Colunms[ts_i].ColumnAlias)
                            {
                                return true;
                            }
                            else if (InnerSelects[is_i].Colunms[ts_i].ColumnAlias == null && column.ColumnName == InnerSelects[is_i].Colunms[ts_i].ColumnName)
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                }
                else
                {
                    if (TableColumns.Count == 0)
                        return false;

                    foreach (SQLColumnStruct _column in TableColumns)
                    {
                        // A qualifier naming another table fails on the first column checked, so
                        // the result is false without scanning further.
                        if (column.inTableAlias != null && column.inTableAlias != "")
                        {
                            if (column.inTableAlias == this.TableAlias)
                            {
                                if (_column.ColumnName == column.ColumnName)
                                    return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (_column.ColumnName == column.ColumnName)
                                return true;
                        }
                    }
                    return false;
                }
            }
        }
        /// <summary>
        /// The new column starts with its name as its text and points back at this table.
        /// </summary>
        private void AddTableColumn(string ColumnName)
        {
            SQLColumnStruct _column = new SQLColumnStruct();
            _column.ColumnName = ColumnName;
            _column.ColumnText = ColumnName;
            _column.InTable = this; //일단 자신을 참조함.
            TableColumns.Add(_column);
        }
        /// <summary>
        /// Parses the range as a SELECT and appends it, so a table can hold several bodies in the
        /// order they were found.
        /// </summary>
        public SQLSelectStruct AddInnerSelectStatement(SyntaxEditor Editor, int sPos, int ePos)
        {
            SQLSelectStruct _sQLSelect = new SQLSelectStruct();
            _sQLSelect.SQLParser(Editor, sPos, ePos);
            InnerSelects.Add(_sQLSelect);

            return _sQLSelect;
        }
        /// <summary>
        /// The text is split into owner, name and alias only while there are no inner selects, so a
        /// derived table keeps its fields. For SCOTT.EMP E this gives owner SCOTT, name EMP and
        /// alias E; for EMP alone, name and alias are both EMP. Only the first two pieces of each
        /// split are read.
        /// </summary>
        public void SQLTableParser(string _TableText)
        {
            TableText = _TableText;
            TableText = TableText.Trim();

            if (InnerSelects.Count == 0)
            {
                // An @ past the first character marks a DB link. The link name runs up to the
                // first space, so EMP@REMOTE E gives REMOTE.
                if (TableText.IndexOf('@') > 0)
                {
                    string[] _OWNER_TABLE = TableText.Split('@');
                    if (_OWNER_TABLE[1].IndexOf(' ') > 0)
                    {
                        string[] _TableName_Alias = _OWNER_TABLE[1].Split(' ');
                        DBLink = _TableName_Alias[0];
                    }
                    else
                    {
                        DBLink = _OWNER_TABLE[1].Trim();
                    }
                }

                if (TableText.IndexOf('.') > 0)
                {
                    string[] _OWNER_TABLE = TableText.Split('.');
                    TableOwner = _OWNER_TABLE[0].Trim();
                    _OWNER_TABLE[1] = _OWNER_TABLE[1].Trim();

                    if (_OWNER_TABLE[1].IndexOf(' ') > 0)
                    {
                        string[] _TableName_Alias = _OWNER_TABLE[1].Split(' ');
                        TableName = _TableName_Alias[0];
                        if (_TableName_Alias.Length > 1)
                            TableAlias = _TableName_Alias[1];
                        IsTableObject = true;
                    }
                    else
                    {
                        TableName = _OWNER_TABLE[1].Trim();
                        TableAlias = _OWNER_TABLE[1].Trim();
                        IsTableObject = true;
                    }

                }
                else if (TableText.IndexOf(' ') > 0)
                {
                    string[] _TableName_Alias = TableText.Split(' ');
                    TableName = _TableName_Alias[0];
                    if (_TableName_Alias.Length > 1)
                        TableAlias = _TableName_Alias[1];
                    else
                        TableAlias = _TableName_Alias[0];
                    IsTableObject = true;
                }
                else
                {
                    TableName = TableText;
                    TableAlias = TableText;
                    IsTableObject = true;
                }
            }
        }
        /// <summary>
        /// Rebuilds TableText from tokens and appends to any text it already holds. Comments are
        /// dropped and runs of whitespace become one space. Variables and strings keep their
        /// spelling, and every other token is upper-cased. Parenthesised bodies become inner
        /// selects; when none is found, the text is split into owner, name and alias as in the
        /// string overload.
        /// </summary>
        public void SQLTableParser ( SyntaxEditor Editor, int sPos, int ePos )
         {
            Boolean _Blank = false;
            int _parenthesisCount = 0;
            Boolean _isSelect = false;
            int _parenthesisSPos = sPos;
            int _parenthesisEPos = 0;
            IToken _beforeToken = null;

            for ( int i = sPos; i <= ePos; )
             {
                IToken _token = Editor.Document.Tokens.GetTokenAtOffset ( i );
                string _tokenText = Editor.Document.GetTokenText ( _token );
                string _upperTokenText = _tokenText.ToUpper ( );

                // Stops at the end of the document or of the command, even when ePos has not been
                // reached.
                if ( _token.Key == "DocumentEndToken"
                        || _token.Key == "CommandEndToken" )
                     {
                    break;
                }

                switch (_token.Key)
                {
                    case "MultiLineCommentStartToken":
                    case "MultiLineCommentDefaultToken":
                    case "MultiLineCommentEndToken":
                    case "CommentStartToken":
                    case "CommentDefaultToken":
                    case "CommentStringEndToken":
                        break;
                    case "WhitespaceToken":
                    case "LineTerminatorToken":
                        // _Blank collapses each whitespace run, so the later split on single
                        // spaces sees exactly one separator.
                        if (!_Blank) TableText += " ";
                        _Blank = true;
                        break;
                    case "DBLinkToken":
                        DBLink = _tokenText.Substring(1);
                        break;
                    case "ReservedWordToken":
                        if (_upperTokenText == "SELECT")
                        {
                            // A second SELECT at depth one, as in a UNION inside a derived table,
                            // closes the part before it as one inner select and starts the next
                            // part at this SELECT.
                            if (_isSelect && _parenthesisCount == 1)
                            {
                                _parenthesisEPos = i - _token.Length;
                                AddInnerSelectStatement(Editor, _parenthesisSPos, _parenthesisEPos);
                                _parenthesisSPos = i;
                            }
                            _isSelect = true;
                        }

                        TableText += _upperTokenText;
                        _Blank = false;
                        break;
                    case "OpenParenthesisToken":
                        // The first ( at depth zero marks where the body starts, just after the
                        // parenthesis.
                        if (!_isSelect && _parenthesisCount == 0)
                            _parenthesisSPos = i + _token.Length;
                        _parenthesisCount++;
                        TableText += _tokenText;
                        _Blank = false;
                        break;
                    case "CloseParenthesisToken":
                        if (_parenthesisCount > 0)
                        {
                            _parenthesisCount--;
                            // Back at depth zero, the range since the last mark becomes an inner
                            // select; for (SELECT a FROM t) X that range is SELECT a FROM t.
                            if (_parenthesisCount == 0)
                            {
                                _parenthesisEPos = i - _token.Length;
                                AddInnerSelectStatement(Editor, _parenthesisSPos, _parenthesisEPos);
                                _parenthesisSPos = i + _token.Length;
                            }
                        }
                        TableText += _tokenText;
                        _Blank = false;
                        break;
                    case "CommaToken":
                        TableText += _tokenText;
                        _Blank = false;
                        break;
                    case "IdentifierToken":
                        // At depth zero an identifier right after whitespace or a line break
                        // becomes the alias, and later ones overwrite earlier ones. For a derived
                        // table this is the only place the alias is set, since the final split is
                        // skipped.
                        if (_parenthesisCount == 0)
                        {
                            if (_beforeToken != null)
                            {
                                if (_beforeToken.Key == "WhitespaceToken" || _beforeToken.Key == "LineTerminatorToken")
                                {
                                    TableAlias = _upperTokenText;
                                }
                            }
                        }
                        TableText += _upperTokenText;
                        _Blank = false;
                        break;
                    case "SystemVariableToken":
                    case "VariableToken":
                    case "StringDefaultToken":
                        TableText += _tokenText;
                        break;
                    default:
                        TableText += _upperTokenText;
                        _Blank = false;
                        break;
                }

                _beforeToken = _token;
                i += _token.Length;
            }

            if (TableText != null)
            {
                TableText = TableText.Trim();

                if (InnerSelects.Count == 0)
                {
                    if (TableText.IndexOf('.') > 0)
                    {
                        string[] _OWNER_TABLE = TableText.Split('.');
                        TableOwner = _OWNER_TABLE[0].Trim();
                        _OWNER_TABLE[1] = _OWNER_TABLE[1].Trim();

                        if (_OWNER_TABLE[1].IndexOf(' ') > 0)
                        {
                            string[] _TableName_Alias = _OWNER_TABLE[1].Split(' ');
                            TableName = _TableName_Alias[0];
                            if (_TableName_Alias.Length > 1)
                                TableAlias = _TableName_Alias[1];
                            IsTableObject = true;
                        }
                        else
                        {
                            TableName = _OWNER_TABLE[1].Trim();
                            TableAlias = _OWNER_TABLE[1].Trim();
                            IsTableObject = true;
                        }
                    }
                    else if (TableText.IndexOf(' ') > 0)
                    {
                        string[] _TableName_Alias = TableText.Split(' ');
                        TableName = _TableName_Alias[0];
                        if (_TableName_Alias.Length > 1)
                            TableAlias = _TableName_Alias[1];
                        else
                            TableAlias = _TableName_Alias[0];
                        IsTableObject = true;
                    }
                    else
                    {
                        TableName = TableText;
                        TableAlias = TableText;
                        IsTableObject = true;
                    }
                }
            }
        }
        /// <summary>
        /// Formats the name followed by the alias in brackets, for example EMP[E].
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}[{1}]", TableName, TableAlias);
        }
        #endregion public Method

        #region Field
        /// <summary>
        /// Known columns of a plain table; while it is empty, IsTableColumn finds no named column
        /// and the join records an error for *.
        /// </summary>
        public Collection<SQLColumnStruct> TableColumns = new Collection<SQLColumnStruct>();
        /// <summary>
        /// Parsed bodies of a derived table or view, in the order found; when there are any, they
        /// take precedence over TableColumns.
        /// </summary>
        public Collection<SQLSelectStruct> InnerSelects = new Collection<SQLSelectStruct>();
        /// <summary>
        /// Set whenever the plain-table split runs; stays false for a table parsed with inner
        /// selects.
        /// </summary>
        public bool IsTableObject = false;
        private bool disposed = false;
        #endregion Field
    }

    #endregion SQL Structs
}
