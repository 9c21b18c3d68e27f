/*
 * Breaks a SQL SELECT statement held in a SyntaxEditor document into a tree of SELECT, column and
 * table records, working on character offsets over the editor's tokens. SQLSelectStruct.SQLParser
 * walks a range token by token, cuts it at top-level commas and clause keywords, and passes each
 * cut range to SQLColumnStruct.SQLColumnParser or to SQLTableStruct.SQLTableParser. The column
 * parser rebuilds a normalized column text. For CASE branches, function arguments, operator
 * operands and parenthesized subqueries, it recursively creates inner columns and inner SELECTs,
 * each linked to its parent column. isMember then searches the finished tree for a given owner,
 * table and column name. A range is given as a start offset and the start offset of the last token
 * to include.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using ActiproSoftware.SyntaxEditor;

namespace DbCommon
{
    /// <summary>
    /// SQL전문을 분석해주는 함수
    /// SELECT 부분을 분석
    /// </summary>
    public class SQLSelectStruct : IDisposable
    {
        /// <summary>
        /// SelectColunms:SELECT 에 나오는 컬럼정보
        /// Tables: 테이블정보
        /// Operator: SELECT문을 실행하기 위한 다음 Operator
        /// </summary>
        public Collection<SQLColumnStruct> Colunms = new Collection<SQLColumnStruct>();
        /// <summary>
        /// Tables in the order their FROM segments are cut off, including those ended by JOIN; each
        /// one parses its own range.
        /// </summary>
        public Collection<SQLTableStruct> Tables = new Collection<SQLTableStruct>();
        public string Operator;

        private bool disposed = false;

        /// <summary>
        /// SQLSelectStruct 소멸자
        /// </summary>
        public void Dispose()
        {
            // Repeat calls do nothing; after the first call both collections are null, so isMember
            // or further parsing on this object throws NullReferenceException.
            if (!disposed)
            {
                Colunms.Clear();
                Colunms = null;
                Tables.Clear();
                Tables = null;

                disposed = true;
            }
        }

        /// <summary>
        /// 검색하고 하는 컬럼이 SELECT 컬럼들에 속하는지 Check해 주는 내부플랫폼
        /// ORDER BY, GROUP BY 절에 사용됨
        /// </summary>
        /// <param name="column_name">검색할 컬럼명</param>
        /// <returns></returns>
        public bool isMember(string owner, string table_id, string column_name)
        {
            // Returns true at the first column whose recursive check matches; an empty column list
            // gives false.
            for (int i = 0; i < this.Colunms.Count; i++)
            {
                if (this.Colunms[i].isMember(owner, table_id, column_name))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Sql문에서 FROM table_id에 나오는 테이블을 찾아 SQLSelectStruct에 Tables 정보를 파악
        /// (Function에서 사용)
        /// </summary>
        /// <param name="TableName">from절 table_id</param>
        public void SQLParser(string TableName)
        {
            // Builds one table from the bare name plus a single '*' column bound to it, so
            // membership is then judged through that table's own columns or inner selects.
            SQLTableStruct st_table = this.AddTable(TableName);
            this.AddColumn(st_table);
        }

        /// <summary>
        /// Sql문을 분석하여 SQLSelectStruct에 저장해주는 플랫폼
        /// SQLParser에서 사용된다
        /// </summary>
        /// <param name="Editor">분석할 Editor</param>
        /// <param name="sPos">시작위치</param>
        /// <param name="ePos">끝위치</param>
        public void SQLParser(SyntaxEditor Editor, int sPos, int ePos)
        {
            StringBuilder SelectText = new StringBuilder();

            // Names the clause being read: SELECT, FROM, WHERE, ORDER, GROUP or HAVING. Only in
            // SELECT and FROM do commas and the end of the range emit columns or tables; the other
            // clauses are passed over.
            string SelectOpType = "SELECT";
            // Depth of parentheses; commas and JOIN split only at depth 0, so NVL(a, b) stays one
            // column.
            int OpenParenthesisCount = 0;
            // Also rises on every '(', but unlike OpenParenthesisCount it stops at 0 on an
            // unmatched ')'. Reserved words are acted on only at 0, so keywords inside a subquery
            // or function call do not switch the clause.
            int InnerSelect = 0;

            // sPosTemp is the start of the segment being gathered. sPosTemp2 ends up as the start
            // offset of the token just before the current one, so [sPosTemp, sPosTemp2] is the
            // segment up to, but not including, the delimiter.
            int sPosTemp = sPos;
            int sPosTemp2 = 0;

            // True at the start, so whitespace and comments before the first real token move the
            // segment start past them.
            bool IgnoreProc = true;

            // Marks that the first SELECT has been seen; a later top-level SELECT then closes the
            // pending segment as a table.
            bool isSelectOP=false;
            // Set by a top-level JOIN in FROM; only after that does ON end a table segment.
            bool isOnOP = false;
            
            // Steps by whole tokens from a token start offset. ePos is inclusive, so the token
            // starting at ePos is read too.
            for (int i = sPos; i <= ePos; i += Editor.Document.Tokens.GetTokenAtOffset(i).Length)
            {
                IToken stParserToken = Editor.Document.Tokens.GetTokenAtOffset(i);
                string sText = Editor.Document.GetTokenText(stParserToken);
                string sTextU = sText.ToUpper();

                SelectText.Append(sText);

                // Example SELECT a, b FROM t1, t2 WHERE x = 1: the first comma adds column ' a',
                // FROM adds column ' b ', the comma after t1 adds table ' t1', and WHERE adds
                // table ' t2 ' and switches the clause, so x = 1 is not collected. Segments keep
                // their surrounding whitespace; the column parser skips leading whitespace itself.
                switch (stParserToken.Key)
                {
                    case "MultiLineCommentStartToken":   //주석
                    case "MultiLineCommentDefaultToken":
                    case "MultiLineCommentEndToken":
                    case "CommentStartToken":
                    case "CommentDefaultToken":
                    case "CommentStringEndToken":
                    case "WhitespaceToken":              //줄바꿈
                    case "LineTerminatorToken":
                        // Only while IgnoreProc holds; otherwise whitespace stays inside the
                        // segment.
                        if (IgnoreProc)
                            sPosTemp = i + stParserToken.Length;
                        break;
                    case "ReservedWordToken":
                        switch (InnerSelect)
                        {
                            case 0:
                                switch (sTextU)
                                {
                                    case "SELECT":
                                        // A second top-level SELECT while still in SELECT or FROM
                                        // ends the pending segment as a table, not as a column.
                                        if(isSelectOP)
                                        { 
                                            if (SelectOpType== "SELECT"|| SelectOpType == "FROM")
                                            {
                                                this.AddTable(Editor, sPosTemp, sPosTemp2);
                                                sPosTemp = i + stParserToken.Length;
                                            }
                                        }
                                        else
                                        {
                                            // First SELECT: the column list starts right after the
                                            // keyword.
                                            isSelectOP = true;
                                            sPosTemp = i + stParserToken.Length;
                                        }

                                        IgnoreProc = false;
                                        break;
                                    case "FROM":
                                        //SELECT * FROM 부분 처리 
                                        if (SelectOpType == "SELECT")
                                        {
                                            // FROM ends the last column of the list, e.g. ' b ' in
                                            // SELECT a, b FROM t.
                                            AddColumn(Editor, sPosTemp, sPosTemp2);
                                            sPosTemp = i + stParserToken.Length;
                                        }

                                        IgnoreProc = true;
                                        // Once ON has switched the clause to WHERE, a later
                                        // top-level FROM does not switch it back.
                                        if (SelectOpType != "WHERE")
                                            SelectOpType = sTextU;

                                        break;
                                    case "ON":
                                        // ON counts only after JOIN. It ends the joined table and
                                        // moves to WHERE, so the join condition is neither split
                                        // into tables nor added at the end.
                                        if (isOnOP)
                                        {
                                            AddTable(Editor, sPosTemp, sPosTemp2);
                                            sPosTemp = i + stParserToken.Length;
                                            IgnoreProc = true;
                                            SelectOpType = "WHERE";
                                        }
                                        break;
                                    case "WHERE":
                                    case "ORDER":
                                    case "GROUP":
                                    case "HAVING":
                                        // Ends the last FROM table; once the clause is one of
                                        // these keywords, commas and the end of the range add
                                        // nothing more.
                                        if (SelectOpType == "FROM")
                                        {
                                            AddTable(Editor, sPosTemp, sPosTemp2);
                                            sPosTemp = i + stParserToken.Length;
                                        }

                                        IgnoreProc = true;
                                        SelectOpType = sTextU;
                                        break;
                                }
                                IgnoreProc = false;
                                break;
                            default:
                                IgnoreProc = false;
                                break;
                        }
                        break;
                    case "SQLOperatorToken":
                        switch (OpenParenthesisCount)
                        {
                            case 0:
                                //left outer join 아니면 right outer join 인 경우
                                if (OpenParenthesisCount == 0 && SelectOpType == "FROM" && sTextU == "JOIN")
                                {
                                    // JOIN at depth 0 in FROM ends the table segment before it,
                                    // e.g. ' a ' in FROM a JOIN b ON ..., and enables the ON
                                    // handling.
                                    AddTable(Editor, sPosTemp, sPosTemp2);
                                    sPosTemp = i + stParserToken.Length;
                                    isOnOP = true;
                                }
                                break;
                        }
                        break;
                    case "OpenParenthesisToken":
                        if (InnerSelect >= 0)
                            InnerSelect++;
                        OpenParenthesisCount++;
                        IgnoreProc = false;
                        break;
                    case "CloseParenthesisToken":
                        if (InnerSelect > 0)
                        {
                            InnerSelect--;
                        }
                        OpenParenthesisCount--;
                        IgnoreProc = false;
                        break;
                    case "CommaToken":
                        // Only top-level commas separate items; the segment before the comma
                        // becomes a column in SELECT or a table in FROM.
                        if (OpenParenthesisCount == 0)
                        {
                            switch (SelectOpType)
                            {
                                case "SELECT":
                                    AddColumn(Editor, sPosTemp, sPosTemp2);
                                    sPosTemp = i + stParserToken.Length;
                                    break;
                                case "FROM":
                                    AddTable(Editor, sPosTemp, sPosTemp2);
                                    sPosTemp = i + stParserToken.Length;
                                    break;
                            }
                            IgnoreProc = true;
                        }
                        IgnoreProc = false;
                        break;
                    default:
                        IgnoreProc = false;
                        break;
                }
                // Keeps this token's start so that, at the next delimiter, the segment ends with
                // the token before it.
                sPosTemp2 = i;

                // DocumentEndToken stops the walk even when ePos lies beyond the end of the
                // document.
                if (stParserToken.Key == "DocumentEndToken")
                {
                    break;
                }
            }

            //오류체크를 위해 Select 및 from 이후의 문법체크
            switch (SelectOpType)
            {
                // The last item has no trailing delimiter, so it is added here: the final column
                // in SELECT, the final table in FROM. A range ending in WHERE, ON, ORDER, GROUP or
                // HAVING adds nothing.
                case "SELECT":
                    this.AddColumn(Editor, sPosTemp, sPosTemp2);
                    break;
                case "FROM":
                    this.AddTable(Editor, sPosTemp, sPosTemp2);
                    break;
            }

        }
        /// <summary>
        /// 컬럼정보를 추가해주는 플랫폼
        /// 컬럼값을 *로 설정
        /// </summary>
        /// <param name="Table"></param>
        /// <returns></returns>
        private SQLColumnStruct AddColumn(SQLTableStruct Table)
        {
            // Builds the '*' column that SQLParser(string) pairs with its single table.
            SQLColumnStruct st_column = new SQLColumnStruct();
            st_column.ColumnText = "*";
            st_column.ColumnName = "*";
            // The table name doubles as the table alias of the star column.
            st_column.inTableAlias = Table.TableName;
            st_column.InTable = Table;
            this.Colunms.Add(st_column);

            return st_column;
        }

        /// <summary>
        /// 컬럼정보를 추가헤주는 플랫폼
        /// Editor에 있는 Text값을 분석하여 추가해준다
        /// </summary>
        /// <param name="Editor"></param>
        /// <param name="sPos">시작위치</param>
        /// <param name="ePos">끝위치</param>
        /// <returns></returns>
        private SQLColumnStruct AddColumn(SyntaxEditor Editor, int sPos, int ePos)
        {
            SQLColumnStruct st_column = new SQLColumnStruct();
            // modProc false: if the column splits into inner parts, its parser also adds the
            // trailing remainder as a last inner column.
            st_column.SQLColumnParser(Editor, sPos, ePos, false);
            this.Colunms.Add(st_column);

            return st_column;
        }

        /// <summary>
        /// Function에서 사용하는 테이블 추가 플렛폼
        /// SQLParser에서 사용됨
        /// </summary>
        /// <param name="TableName">테이블명</param>
        /// <returns></returns>
        private SQLTableStruct AddTable(string TableName)
        {
            SQLTableStruct st_table = new SQLTableStruct();
            // Parsed from the bare name, with no editor range.
            st_table.SQLTableParser(TableName);
            this.Tables.Add(st_table);

            return st_table;
        }

        /// <summary>
        /// 테이블의 값을 추가해주는 플랫폼
        /// Editor에 저장된 구문을 Parser하여 추가해준다.
        /// </summary>
        /// <param name="Editor"></param>
        /// <param name="sPos">시작위치</param>
        /// <param name="ePos">끝위치</param>
        /// <returns></returns>
        private SQLTableStruct AddTable(SyntaxEditor Editor, int sPos, int ePos)
        {
            SQLTableStruct st_table = new SQLTableStruct();
            // The range still holds whatever whitespace lay between the delimiters around the
            // table.
            st_table.SQLTableParser(Editor, sPos, ePos);
            this.Tables.Add(st_table);

            return st_table;
        }
    }
    
    /// <summary>
    /// 컬럼에 대한 구문분석 
    /// Select Colunm에서 사용
    /// </summary>
    public class SQLColumnStruct:IDisposable
    {
        /// <summary>
        /// ColumnText:컬럼전체값
        /// ColumnAlias:별칭
        ///  ColumnName:컬럼이름
        ///  inTableAlias:소속테이블의 별칭
        ///  InTable:소속테이블정보
        ///  Function:적용된함수
        ///  ParentColumn:상속컬럼
        /// </summary>
        private bool disposed = false;
        /// <summary>
        /// Normalized column text. Comments are dropped, leading whitespace is skipped and
        /// whitespace runs become one space. Reserved words, identifiers, functions and operators
        /// are upper-cased; strings, variables and punctuation stay as written. Stays null if the
        /// range held nothing else.
        /// </summary>
        public string ColumnText;
        public string ColumnAlias;
        /// <summary>
        /// Set only when parsing found no inner columns or selects; a compound column such as a + b
        /// leaves it null.
        /// </summary>
        public string ColumnName;
        /// <summary>
        /// Text before the first '.' of ColumnText, e.g. T for T.A.
        /// </summary>
        public string inTableAlias;
        public SQLTableStruct InTable;
        /// <summary>
        /// Null only on columns created directly by SQLSelectStruct. An inner column gets its
        /// parent's current function name, or an empty string, and any non-null value turns off
        /// alias detection.
        /// </summary>
        public string Function;
        /// <summary>
        /// Set on an inner column to the column it was cut from; null on top-level columns.
        /// </summary>
        public SQLColumnStruct ParentColumn;
        /// <summary>
        /// Parenthesized subqueries found at the top level of this column.
        /// </summary>
        public Collection<SQLSelectStruct> InnerSelect = new Collection<SQLSelectStruct>();
        /// <summary>
        /// Parts cut out of this column: CASE branches, function arguments, operator operands and
        /// comma-separated items.
        /// </summary>
        public Collection<SQLColumnStruct> InnerColumn = new Collection<SQLColumnStruct>();

        /// <summary>
        /// 숫자여부
        /// 문자여부
        /// 변수여부
        /// 예약어
        /// </summary>
        public bool isNumber = false;
        /// <summary>
        /// These flags are set from the first character of ColumnName after parsing: a digit sets
        /// isNumber, a single quote isString, a colon isVariable.
        /// </summary>
        public bool isString = false;
        public bool isVariable = false;
        /// <summary>
        /// Set when any reserved word other than SELECT, CASE, WHEN, THEN, ELSE, END or AS appears
        /// in the range.
        /// </summary>
        public bool isReservedWord = false;

        /// <summary>
        ///  SQLColumnStruct 소멸자
        /// </summary>
        public void Dispose()
        {
            // Repeat calls do nothing; after the first call both lists are null, so isMember or
            // parsing on this object throws NullReferenceException.
            if (!disposed)
            {
                this.InTable = null;
                this.ParentColumn = null;
                this.InnerSelect.Clear();
                this.InnerSelect = null;
                this.InnerColumn.Clear();
                this.InnerColumn = null;

                disposed = true;
            }
        }

        /// <summary>
        /// 검색하고 하는 컬럼이 이 컬럼에 속하는지 Check해 주는 내부플랫폼
        /// ORDER BY, GROUP BY 절에 사용됨
        /// </summary>
        /// <param name="column_name">검색할 컬럼명</param>
        /// <returns></returns>
        public bool isMember(string owner, string table_id, string column_name)
        {
            // Starts the recursive search at this column.
            return isMember(this, owner, table_id, column_name);
        }

        /// <summary>
        /// 검색하고 하는 컬럼이 st_col에 속하는지 Check해 주는 내부플랫폼
        /// </summary>
        /// <param name="owner">Owner명</param>
        /// <param name="table_id">TableID명</param>
        /// <param name="column_name">컬럼명</param>
        /// <param name="st_col">검색되는 상세정보</param>
        /// <returns></returns>
        private bool isMember(SQLColumnStruct st_col, string owner, string table_id, string column_name)
        {
            // Inner columns are searched first; the first match anywhere in the tree ends the
            // search with true.
            if (st_col.InnerColumn.Count > 0)
            {
                for (int i = 0; i < st_col.InnerColumn.Count; i++)
                {
                    if (this.isMember(st_col.InnerColumn[i], owner, table_id, column_name))
                        return true;
                }
            }

            if (st_col.InnerSelect.Count > 0)
            {
                for(int i=0;i<st_col.InnerSelect.Count;i++)
                {
                    if(st_col.InnerSelect[i].isMember(owner, table_id, column_name))
                        return true;
                }    
            }

            // A '*' column matches when any column of its table matches.
            if (st_col.ColumnName == "*" && st_col.InTable != null && st_col.InTable.TableColumns.Count > 0)
            {
                for (int i = 0; i < st_col.InTable.TableColumns.Count; i++)
                {
                    if (st_col.InTable.TableColumns[i].isMember(owner, table_id, column_name))
                        return true;
                }
            }

            // When the owning table wraps inner selects, only those decide; the direct name check
            // below runs only for tables without them.
            if (st_col.InTable != null && st_col.InTable.InnerSelects.Count > 0)
            {
                for(int i=0;i<st_col.InTable.InnerSelects.Count;i++)
                {
                    if(st_col.InTable.InnerSelects[i].isMember(owner, table_id, column_name))
                        return true;
                }                
            }
            else if (st_col.ColumnName == column_name && st_col.InTable != null && st_col.InTable.isMember(owner, table_id, st_col))
            {
                // The name comparison is exact and case-sensitive, and ColumnName holds
                // upper-cased identifiers, so column_name must be upper-case to match one. The
                // owning table's isMember must also accept the column.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Select에 있는 컬럼을 분석하기 위한 플랫폼
        /// </summary>
        /// <param name="Editor">분석할 텍스트</param>
        /// <param name="sPos">시작위치</param>
        /// <param name="ePos">끝위치</param>
        /// <param name="modProc">subprocess에서 사용하는 정보</param>
        public void SQLColumnParser(SyntaxEditor Editor, int sPos, int ePos, bool modProc)
        {
            // True while the last thing appended was a space, so a run of whitespace adds a single
            // space.
            bool WhiteSpace = false;

            // Start of the part not yet cut off into an inner column; moved past each split point.
            int sPosTemp = sPos;            //for 
            // Start offset of the previous token, used as the inclusive end of the part before a
            // comma.
            int LasttokenSepPos = 0;        //for 'SELECT * FROM' 질의 분석

            // Depth of all parentheses; commas and aliases count only at depth 0.
            int OpenParenthesisCount = 0;
            // Parenthesis depth inside the current function call; its arguments are cut off when
            // the depth returns to 0.
            int ColunmFuncCount = 0;        //Column을 호출하는 횟수

            // 0 outside a subquery. A top-level SELECT sets it to 1; parentheses then raise and
            // lower it until the closing one brings it back to 0.
            int InnerSelect = 0;
            // InnerStart is the first offset after SELECT; InnerEnd becomes the offset just before
            // the subquery's closing ')'.
            int InnerStart = sPos;
            int InnerEnd = 0;

            // CASE nesting depth; branches are cut only at depth 1, and CasePos is the start of
            // the current branch.
            int CaseWhen = 0;
            int CasePos = 0;
            // True from a top-level function name until its closing ')'. Func keeps the name, and
            // InnerFunSP the first offset after its '('.
            bool FuncallCheck = false;
            string Func = "";
            int InnerFunSP = 0;

            // Set by an operator split so the next identifier, e.g. b in a + b, is not taken as an
            // alias.
            bool isParenthesis = false;

            IToken lastStParserToken = null;
            // Leading whitespace is skipped without updating lastStParserToken, so the first
            // identifier has no predecessor and is never an alias.
            bool FIRST_TOKEN = true;
            // Moves i to the end of the token containing it, so a start offset inside a token
            // still reaches the next token.
            for (int i = sPos; i <= ePos; )
            {

                IToken stParserToken = Editor.Document.Tokens.GetTokenAtOffset(i);
                string sText = Editor.Document.GetTokenText(stParserToken);
                string sTextU = sText.ToUpper();

                switch (stParserToken.Key)
                {
                    case "MultiLineCommentStartToken":   //주석
                    case "MultiLineCommentDefaultToken":
                    case "MultiLineCommentEndToken":
                    case "CommentStartToken":
                    case "CommentDefaultToken":
                    case "CommentStringEndToken":
                        // Comments add nothing to ColumnText, but they still end the
                        // leading-whitespace skip, because FIRST_TOKEN is cleared after the
                        // switch.
                        break;
                    case "WhitespaceToken":              //빈칸
                    case "LineTerminatorToken":          //줄바꿈
                        if (FIRST_TOKEN)
                        {
                            // continue bypasses the bookkeeping at the end of the loop, so
                            // FIRST_TOKEN and lastStParserToken stay unchanged.
                            i = stParserToken.StartOffset + stParserToken.Length;
                            continue;
                        }

                        if (!WhiteSpace)
                        {
                            ColumnText += " ";
                        }

                        WhiteSpace = true;
                        break;

                    case "ReservedWordToken":
                        switch (sTextU)
                        {
                            case "SELECT":  //Inner SELECT...
                                if (CaseWhen == 0 && FuncallCheck == false && InnerSelect == 0)
                                {
                                    // Example (SELECT MAX(b) FROM t) m: the '(' arrives while
                                    // InnerSelect is 0, then SELECT sets it to 1 and marks the
                                    // subquery start after the keyword.
                                    InnerSelect++;
                                    InnerStart = i + stParserToken.Length;
                                }
                                break;
                            case "CASE":
                                if (FuncallCheck == false && InnerSelect == 0)
                                {
                                    // Only the outermost CASE records CasePos; nested CASEs just
                                    // raise the depth.
                                    CaseWhen++;
                                    if (CaseWhen == 1)
                                        CasePos = i + stParserToken.Length;
                                }
                                break;
                            case "WHEN":
                            case "THEN":
                            case "ELSE":
                            case "END":
                                // Each keyword of the outermost CASE closes the part since the
                                // previous one, up to the character before the keyword, as an
                                // inner column tagged with Func.
                                if (CaseWhen == 1 && FuncallCheck == false && InnerSelect == 0)
                                {
                                    this.AddInnerColumn(Editor, CasePos, i - 1, Func);
                                    sPosTemp = i + stParserToken.Length;
                                    CasePos = i + stParserToken.Length;
                                }
                                // END lowers the depth at any level, so a nested CASE's END
                                // returns it to 1 and the outer branches keep being cut. Example
                                // CASE WHEN a = 1 THEN b ELSE c END gives inner columns a = 1, b
                                // and c; the empty part before WHEN is dropped.
                                if (sTextU == "END" && CaseWhen > 0)
                                    CaseWhen--;

                                break;
                            case "AS":
                                break;
                            default:
                                this.isReservedWord = true;
                                break;
                        }

                        // AS and the other reserved words go in upper-cased, which the ' AS '
                        // split after the loop relies on.
                        ColumnText += sTextU;
                        WhiteSpace = false;

                        break;
                    case "OpenParenthesisToken":
                        switch (InnerSelect)
                        {
                            case 0:
                                if (FuncallCheck)
                                {
                                    // Only the first '(' after a function name marks where its
                                    // arguments begin; deeper ones just raise ColunmFuncCount.
                                    if (ColunmFuncCount == 0)
                                        InnerFunSP = i + stParserToken.Length;
                                    ColunmFuncCount++;
                                }
                                break;
                            default:
                                // Inside a subquery every '(' deepens it, so the subquery's own
                                // function calls do not end it early.
                                InnerSelect++;
                                break;
                        }
                        OpenParenthesisCount++;

                        ColumnText += sText;
                        WhiteSpace = false;
                        break;
                    case "CloseParenthesisToken":
                        // Inside a CASE, parentheses only change OpenParenthesisCount; functions
                        // and subqueries there are not split out.
                        if (CaseWhen == 0)
                        {
                            switch (InnerSelect)
                            {
                                case 0:
                                    if (FuncallCheck)
                                    {
                                        ColunmFuncCount--;
                                        if (ColunmFuncCount == 0)
                                        {
                                            // Example NVL(a, 0): the arguments a, 0 become one
                                            // inner column tagged NVL, and its own parse splits
                                            // them at its top-level comma into a and 0.
                                            this.AddInnerColumn(Editor, InnerFunSP, i - stParserToken.Length, Func);
                                            sPosTemp = i + stParserToken.Length;
                                            FuncallCheck = false;
                                        }
                                    }
                                    break;
                                default:
                                    InnerSelect--;
                                    if (InnerSelect == 0)
                                    {
                                        // i - 1 for a one-character ')', so the subquery range
                                        // stops just before it.
                                        InnerEnd = i - stParserToken.Length;
                                        this.AddInnerSelectStatement(Editor, InnerStart, InnerEnd);
                                        sPosTemp = i + stParserToken.Length;
                                    }
                                    break;
                            }
                        }
                        // Once back outside any CASE, subquery or function call, the next part
                        // starts after this ')'.
                        if (CaseWhen == 0 && InnerSelect == 0 && ColunmFuncCount == 0)
                            sPosTemp = i + stParserToken.Length;

                        OpenParenthesisCount--;

                        ColumnText += sText;
                        WhiteSpace = false;
                        break;
                    case "CommaToken":
                        if (OpenParenthesisCount == 0)
                        {
                            // A depth-0 comma, such as one between function arguments, ends a part
                            // at the previous token; that part becomes an inner column.
                            this.AddInnerColumn(Editor, sPosTemp, LasttokenSepPos, Func);
                            sPosTemp = i + stParserToken.Length;
                        }
                        ColumnText += sText;
                        WhiteSpace = false;
                        break;
                    case "SystemVariableToken":
                    case "VariableToken":
                    case "StringDefaultToken":
                        ColumnText += sText;
                        WhiteSpace = false;
                        break;
                    case "FunctionToken":
                        // Only a function name at the top level starts argument capture; names
                        // inside a call, a CASE or a subquery are just text.
                        if (CaseWhen == 0 && InnerSelect == 0 && ColunmFuncCount == 0)
                        {
                            Func = sTextU;
                            FuncallCheck = true;
                        }
                        ColumnText += sTextU;
                        WhiteSpace = false;
                        break;
                    case "OperatorToken":
                        if (FuncallCheck == false && InnerSelect == 0 && CaseWhen == 0)
                        {
                            bool isSelectStatement = false;
                            //* 문자를 Colunm으로 인식하는 경우(SELECT *)
                            if (sText == "*")
                            {
                                // A '*' followed, past whitespace and comments, by a comma or FROM
                                // is the select-list star, not multiplication. The look-ahead is
                                // not bounded by ePos and may read into the rest of the document.
                                for (int t = stParserToken.StartOffset + stParserToken.Length; ; t += Editor.Document.Tokens.GetTokenAtOffset(t).Length)
                                {
                                    IToken stNextToken = Editor.Document.Tokens.GetTokenAtOffset(t);
                                    if (stNextToken.IsDocumentEnd)
                                        break;

                                    string sNextText = Editor.Document.GetTokenText(stNextToken);
                                    string sNextTextU = sNextText.ToUpper();

                                    if (stNextToken.Key == "MultiLineCommentStartToken" ||   //주석
                                        stNextToken.Key == "MultiLineCommentDefaultToken" ||
                                        stNextToken.Key == "MultiLineCommentEndToken" ||
                                        stNextToken.Key == "CommentStartToken" ||
                                        stNextToken.Key == "CommentDefaultToken" ||
                                        stNextToken.Key == "CommentStringEndToken" ||
                                        stNextToken.Key == "WhitespaceToken" ||              //줄바꿈
                                        stNextToken.Key == "LineTerminatorToken")
                                    {
                                        continue;
                                    }
                                    else if (stNextToken.Key == "CommaToken" || (stNextToken.Key == "ReservedWordToken" && sNextTextU == "FROM"))
                                    {
                                        isSelectStatement = true;
                                        break;
                                    }
                                    else
                                        break;
                                }
                            }

                            if (!isSelectStatement)
                            {
                                isParenthesis = true;
                                // Example a + b: '+' hands ' a ' to AddInnerModColumn as one inner
                                // column, and the next part starts after '+'. The remainder b is
                                // added after the loop, so the column ends with inner columns A
                                // and B and no ColumnName.
                                sPosTemp = this.AddInnerModColumn(Editor, sPosTemp, i - stParserToken.Length, Func);
                                sPosTemp = i + stParserToken.Length;
                            }
                        }
                        ColumnText += sTextU;
                        WhiteSpace = false;
                        break;
                    case "IdentifierToken":
                        if (FuncallCheck == false && InnerSelect == 0 && CaseWhen == 0 && OpenParenthesisCount == 0)
                        {
                            // An identifier is an alias only when it follows whitespace, a line
                            // break or ')', sits at depth 0, does not directly follow an operator
                            // split, and belongs to a column whose Function is null. In A X, X
                            // becomes ColumnAlias and the part start moves past it.
                            if (isParenthesis == false && lastStParserToken != null && Function == null && (lastStParserToken.Key == "WhitespaceToken" || lastStParserToken.Key == "LineTerminatorToken" || lastStParserToken.Key == "CloseParenthesisToken"))
                            {
                                ColumnAlias = sTextU;
                                sPosTemp = i + stParserToken.Length;
                            }
                        }
                        isParenthesis = false;
                        ColumnText += sTextU;
                        WhiteSpace = false;
                        break;
                    default:
                        ColumnText += sTextU;
                        WhiteSpace = false;
                        break;
                }

                lastStParserToken = stParserToken;
                LasttokenSepPos = i;
                i = stParserToken.StartOffset + stParserToken.Length;
                FIRST_TOKEN = false;
                if (stParserToken.Key == "DocumentEndToken")
                {
                    break;
                }
            }

            // ColumnText stays null when the range held only whitespace and comments.
            if (ColumnText != null)
            {
                ColumnText = ColumnText.Trim();

                //Inner Select나 Column이 없을 경우에 SQL을 Column Parser수행(속도개선)
                if (this.InnerSelect.Count == 0 && this.InnerColumn.Count == 0)
                {
                    //Column명(ColumnAlias가 NULL인경우)
                    if (ColumnText.IndexOf('.') > 0)
                    {
                        //column Table.id 형태인 경우
                        string[] temp = ColumnText.Split('.');
                        // Only the first two dot-separated parts are read: T.A AS X gives
                        // inTableAlias T, ColumnName A and ColumnAlias X.
                        this.inTableAlias = temp[0].Trim();

                        //Alias
                        if (temp[1].IndexOf(" AS ") > 0)
                        {
                            string[] strAS = { " AS " };
                            // RemoveEmptyEntries drops empty pieces; 'A AS X' splits into A and X.
                            string[] temp2 = temp[1].Split(strAS, StringSplitOptions.RemoveEmptyEntries);
                            this.ColumnName = temp2[0];
                            if (temp2.Length > 1)
                                this.ColumnAlias = temp2[1];
                        }
                        else if (temp[1].IndexOf(' ') > 0)
                        {
                            // Without AS, the first space separates name from alias: 'A X' gives A
                            // and X, and any further words are ignored.
                            string[] temp2 = temp[1].Split(' ');
                            this.ColumnName = temp2[0];
                            if (temp2.Length > 1)
                                this.ColumnAlias = temp2[1];
                        }
                        else
                        {
                            this.ColumnName = temp[1].Trim();
                        }
                    }
                    else
                    {
                        //column名이 column As Alias형태인 경우
                        if (ColumnText.IndexOf(" AS ") > 0)
                        {
                            string[] strAS = { " AS " };
                            // The same split without a table prefix, e.g. 'CNT AS C' gives CNT and
                            // C.
                            string[] temp = ColumnText.Split(strAS, StringSplitOptions.RemoveEmptyEntries);
                            this.ColumnName = temp[0];
                            if (temp.Length > 1)
                                this.ColumnAlias = temp[1];
                        }
                        else if (ColumnText.IndexOf(' ') > 0)
                        {
                            string[] temp = ColumnText.Split(' ');
                            this.ColumnName = temp[0];
                            if (temp.Length > 1)
                                this.ColumnAlias = temp[1];
                        }
                        else
                        {
                            this.ColumnName = ColumnText.Trim();
                        }
                    }

                    // Examples: 100 sets isNumber, 'abc' sets isString and :P1 sets isVariable; an
                    // empty ColumnName sets none of them.
                    if (this.ColumnName.Length > 0 && Char.IsNumber(this.ColumnName[0]) == true)
                        this.isNumber = true;

                    if (this.ColumnName.Length > 0 && this.ColumnName[0] == '\'')
                        this.isString = true;

                    if (this.ColumnName.Length > 0 && this.ColumnName[0] == ':')
                        this.isVariable = true;

                }
                else
                {
                    // With modProc false, the text after the last split, from sPosTemp to ePos, is
                    // added as a final inner column, e.g. b in a + b. With modProc true no
                    // remainder is added.
                    if (modProc == false)
                        sPosTemp = this.AddInnerModColumn(Editor, sPosTemp, ePos, Func);
                }
            }
        }

        /// <summary>
        /// Hands the rest of the range to AddInnerColumn with modProc true, starting from its first
        /// token that is not a comment or whitespace. Returns ePos when it did so, and sPos when
        /// only comments and whitespace lay up to ePos, which is scanned too.
        /// </summary>
        private int AddInnerModColumn(SyntaxEditor Editor, int sPos, int ePos, string function)
        {
            for (int i = sPos; i <= ePos; )
            {
                IToken stParserToken = Editor.Document.Tokens.GetTokenAtOffset(i);
                switch (stParserToken.Key)
                {
                    case "MultiLineCommentStartToken":   //주석
                    case "MultiLineCommentDefaultToken":
                    case "MultiLineCommentEndToken":
                    case "CommentStartToken":
                    case "CommentDefaultToken":
                    case "CommentStringEndToken":
                    // LineTerminatorToken is not skipped here, so a line break can be where the
                    // passed-on range starts; the child parse skips it as leading whitespace.
                    case "WhitespaceToken":              //줄바꿈
                        break;
                    default:
                        //SubFuntion은 Sub만 호출해준다.
                        //Parent를 통해 부모함수를 확인해 줄수있음(AddInnerColumn 수행시)
                        AddInnerColumn(Editor, i, ePos, function, true);
                        return ePos;
                }
                i = stParserToken.StartOffset + stParserToken.Length;
            }
            return sPos;
        }

        /// <summary>
        /// Form used for CASE branches, function arguments and comma-separated parts; the child
        /// also adds its own remainder.
        /// </summary>
        private SQLColumnStruct AddInnerColumn(SyntaxEditor Editor, int sPos, int ePos, string function)
        {
            return this.AddInnerColumn(Editor, sPos, ePos, function, false);
        }

        private SQLColumnStruct AddInnerColumn(SyntaxEditor Editor, int sPos, int ePos, string function, bool modProc)
        {
            // Here isVariable only means that some token other than a comment, whitespace or line
            // break was found. A range without one yields null and adds nothing, e.g. the empty
            // part between CASE and WHEN.
            bool isVariable = false;
            //SELECT * FROM 인경우 isVariable이 FALSE 
            for (int i = sPos; i <= ePos; i += Editor.Document.Tokens.GetTokenAtOffset(i).Length)
            {
                IToken stParserToken = Editor.Document.Tokens.GetTokenAtOffset(i);
                //Spec상 있는것인지 Check
                switch (stParserToken.Key)
                {
                    case "MultiLineCommentStartToken":   //주석
                    case "MultiLineCommentDefaultToken":
                    case "MultiLineCommentEndToken":
                    case "CommentStartToken":
                    case "CommentDefaultToken":
                    case "CommentStringEndToken":
                    case "WhitespaceToken":              //줄바꿈
                    case "LineTerminatorToken":
                        break;
                    default:
                        isVariable = true;
                        break;
                }

                if (isVariable)
                {
                    break;
                }
            }

            if (!isVariable)
                return null;

            SQLColumnStruct st_col = new SQLColumnStruct();
            // The parent link and the function tag are set before parsing, because the child's
            // alias check reads Function during the parse.
            st_col.ParentColumn = this;
            st_col.Function = function;
            st_col.SQLColumnParser(Editor, sPos, ePos, modProc);
            this.InnerColumn.Add(st_col);

            return st_col;
        }

        private SQLSelectStruct AddInnerSelectStatement(SyntaxEditor Editor, int sPos, int ePos)
        {
            SQLSelectStruct st_select = new SQLSelectStruct();
            // The subquery is parsed as a full SELECT, so its columns and tables are reached by
            // isMember through InnerSelect.
            st_select.SQLParser(Editor, sPos, ePos);
            this.InnerSelect.Add(st_select);

            return st_select;
        }

        public override string ToString()
        {
            // E.g. A[A AS X]; a compound column has a null ColumnName and prints just [text].
            return this.ColumnName + "[" + ColumnText + "]";
        }


    }
}
