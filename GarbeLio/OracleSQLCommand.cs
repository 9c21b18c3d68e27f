/*
 * Extracts one SQL command from a SyntaxEditor document. The command is either the text around a
 * caret offset, the user's selection, or a generated SELECT * for the table name under the caret.
 * It records the command's offsets, its text, its parameter names and two normalized hash keys.
 * Init walks the lexer tokens backward to find the start and forward to find the end, while
 * bracket directives such as [BEGIN:caption], [END], [UNIQUE:cols] and [MAP:a,b] build a
 * MasterDetailSQL tree through CurrentMasterDetailSQL. SQLParser is called after construction to
 * parse SELECT or WITH text over the recorded offsets and resolve table owners through an Oracle
 * connection. BeginSelect and EndSelect bracket one execution history entry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Devart.Data.Oracle;

using ActiproSoftware.SyntaxEditor;
using DevExpress.XtraEditors;

using SQLEdit;
using DbCommon;

namespace GarbeLio
{
    [Serializable()]
    public class OracleSQLCommand : IDisposable
    {
        /// <summary>
        /// Set from the first reserved word by prefix match against OraclekeyWord; stays None when
        /// no reserved word matches a name and becomes Error when a bracket directive is malformed.
        /// </summary>
        public SQLCommandType CommandType = SQLCommandType.None;
        /// <summary>
        /// Filled only when CommandType is MERGE, from the next reserved word that matches a
        /// keyword name.
        /// </summary>
        public SQLCommandType SubCommandType = SQLCommandType.None;
        public string SQLScript { get; private set; }
        public string SQLCommandText { get; private set; }
        /// <summary>
        /// Hash of the key that leaves out variables, strings, numbers and bracket text, so
        /// commands that differ only in those values get the same key.
        /// </summary>
        public long SQLHashCode { get; private set; }
        /// <summary>
        /// Hash of the key that keeps variables, strings, numbers and bracket text in their
        /// original case, so a change in any of those values changes the key.
        /// </summary>
        public long AprvSQLHashCode { get; private set; }
        public OracleExecuteSQL ExecuteOracleSQL;
        public Collection<OracleExecuteSQL> ExecuteOracleSQLs = new Collection<OracleExecuteSQL>();
        #region 마스터 디테일 처리
        public bool IsNewTab = true;
        public bool IsMultiGrid = false;
        public MasterDetailSQL MasterDetailSQL;
        public BackgroundWorker BackgroundWorker;
        /// <summary>
        /// Set only by the batch constructor; when present, parameters with the same name are
        /// shared with the other commands of the batch.
        /// </summary>
        public OracleSQLCommands Commands;
        public SQLStatement SelectStatement = new SQLStatement();
        private string TableQueryString;
        /// <summary>
        /// Node that receives the tokens being scanned; [BEGIN] moves it to a new child and [END]
        /// moves it back to its parent.
        /// </summary>
        private MasterDetailSQL CurrentMasterDetailSQL;
        public bool IsCherryScript
        {
            get 
            {
                // Looks only at children of the root node, which come from any [BEGIN] met while
                // the root is current.
                if (MasterDetailSQL != null && MasterDetailSQL.ChildMasterDetailSQLs.Count > 0) return true;
                else return false;
            }
        }
        /// <summary>
        /// Counts [BEGIN] directives; each new node takes the count before the increment as its id,
        /// so ids run 0, 1, 2 in script order.
        /// </summary>
        public int DetailCount = 0;
        #endregion
        public SqlInputParmaterCollection InputParmaters = new SqlInputParmaterCollection(false);
        public bool AllowSchema = true;
        private SQLExecuteHistoryCollection SelectSQLHistorys = new SQLExecuteHistoryCollection();
        public SQLExecuteHistory SQLExecuteHistory
        {
            // Requires BeginSelect to have opened an entry first.
            get { return SelectSQLHistorys[0]; }
        }
        public bool IsToFile = false;
        public ExecuteToFile ExecuteToFileInfo = new ExecuteToFile();
        public void BeginSelect(SQLCommandType type, string proc_dtm, string user_id
                                , string server_id, int hst_seq, string aprv_cl_cd, string req_dtm, string aprv_req_user_id)
        {
            // Clearing first keeps exactly one entry, the one EndSelect later completes through
            // index 0.
            SelectSQLHistorys.Clear();
            SelectSQLHistorys.BeginExecute(type, proc_dtm, user_id, server_id, hst_seq, aprv_cl_cd, req_dtm, aprv_req_user_id);
        }
        public void EndSelect(long proc_cnt, long exec_time, string save_point_nm)
        {
            if (SelectSQLHistorys.Count == 0) throw new ArgumentNullException("SelectSQLHistorys.Count");
            SelectSQLHistorys.EndExecute(SelectSQLHistorys[0]
                                , proc_cnt, proc_cnt, 0
                                , exec_time, save_point_nm);
        }
        public void EndMoreSelect()
        {
        }
        /// <summary>
        /// Init replaces this zero default with the timeout from the setup file.
        /// </summary>
        public Timeout Timeout { get; set; } = new Timeout() { Select = 0, Insert = 0, Update = 0, Delete = 0, AutoRollback = 0 };
        public bool IsTableQuery = false;
        public SyntaxEditor Editor = null;
        private bool ExistsParm = false;
        public SqlInputParmaterCollection OracleParameters
        {
            get { return InputParmaters; }
        }
        /// <summary>
        /// Start and end offsets of the command in the editor document; SQLParser re-parses exactly
        /// this range.
        /// </summary>
        private int sPos = 0;
        private int ePos = 0;
        public int StartOffset
        {
            get { return sPos; }
        }
        public int EndOffset
        {
            get { return ePos; }
        }
        private bool disposed = false;
        //
        public OracleSQLCommand(OracleSQLCommands cmds, SyntaxEditor ste, int offset)
        {
            Commands = cmds;
            Init(ste, offset, false);
        }
        public OracleSQLCommand(SyntaxEditor ste, bool tableQuery)
        {
            Init(ste, ste.Caret.Offset, tableQuery);
        }
        public OracleSQLCommand(SyntaxEditor ste, int offset, bool tableQuery)
        {
            Init(ste, offset, tableQuery);
        }
        private void Init(SyntaxEditor ste, int offset, bool tableQuery)
        {
            this.Editor = ste;
            SQLCommandText = string.Empty;
            SQLScript = string.Empty;
            string keyTemp = string.Empty;
            string keyTemp2 = string.Empty;
            int beginCnt = 0;
            bool endComment = false;
            bool commentLine = false;
            bool isSelected = false;
            bool isSpace = false;
            // Taken from the setup file for every command, overriding the field default.
            Timeout = DbCommon.SetupFile.Setup.Timeout;

			if (tableQuery)
			{
				IsTableQuery = true;
				this.TableQueryString = GetTableIDString(ste).ToUpper();
				// An empty name leaves CommandType at None and returns before hashes or
				// MasterDetailSQL are set.
				if (TableQueryString == null || TableQueryString == string.Empty) return;
				SQLScript = SQLCommandText = string.Format("SELECT * FROM {0}", TableQueryString);
				// The key matches what the forward scan builds for a typed SELECT * FROM when '*'
				// lexes as an operator, since spaces around operators are dropped; for EMP it is
				// SELECT*FROM EMP.
				keyTemp2 = keyTemp = string.Format("SELECT*FROM {0}", TableQueryString);
				CommandType = SQLCommandType.SELECT;
			}
			else
			{
				if (ste.SelectedView.SelectedText.Length == 0)
				{
					//선택 문장이 없다면
					ePos = ste.Document.Length;
					// Backward scan from just before the offset: the command starts after the
					// nearest blank line or statement terminator, or at 0 when neither is found.
					int pos = offset - 1;
					while (pos >= 0)
					{
						IToken token = ste.Document.Tokens.GetTokenAtOffset(pos);
						pos = token.StartOffset;
						string tokenText = ste.Document.GetTokenText(token);
						// commentLine flags that the token just seen, which lies later in the
						// text, was also a line end, so two in a row mean a blank line.
						if (token.Key == "LineTerminatorToken")
						{
							if (commentLine)
							{
								sPos = pos + 2;
								break;
							}
							else commentLine = true;
						}
						else if (token.Key == "CommandEndToken" && pos != offset - 1)
						{
							// A terminator at offset - 1 is skipped, so a caret right after ';'
							// still takes the statement before it; when a line end directly
							// follows the terminator, the start moves three characters on instead
							// of one.
							sPos = token.StartOffset + (commentLine ? 3 : 1);
							break;
						}
						else commentLine = false;
						// Steps back to the last character of the previous token.
						pos--;
					}
				}
				else
				{
					//선택 문장이 있다면
					sPos = ste.SelectedView.Selection.FirstOffset;
					ePos = ste.SelectedView.Selection.LastOffset;
					isSelected = true;
				}

				commentLine = false;
				bool beyondStart = false;
				// Forward scan from the start: leading whitespace moves sPos, then tokens are
				// collected until a stop condition is met.
				int _pos = sPos;
				while (true)
				{
					IToken token = ste.Document.Tokens.GetTokenAtOffset(_pos);
					_pos = token.StartOffset;
					TokenStream stream = ste.Document.GetTokenStream(token);

					string tokenText = ste.Document.GetTokenText(token);
					string tokenText2 = tokenText.ToUpper();
					if (token.IsDocumentEnd)
					{
						ePos = token.EndOffset;
						break;
					}
					else if (token.IsWhitespace && !beyondStart)
					{
						//whiteSpace
                        _pos = sPos = token.EndOffset + 1;
						// Whitespace before the first real token is not part of the command, so
						// the start moves past it.
						continue;
					}

					//주석일때 검색종료
					if (MasterDetailSQL == null && !isSelected && token.Key == "LineTerminatorToken")
					{
						// 주석처리 라인의 경우 조건 검색에서 제외하면서 끝난다.
						if (commentLine)
						{
							// With no selection and no directives, a blank line ends the command
							// once key text exists; the last character of SQLCommandText is
							// dropped and the end is set just before the current token.
							if (keyTemp.Trim().Length > 0)
							{
								//CherryPick 조건검색 종료
								if (SQLCommandText.Length > 0)
								{
									SQLCommandText = SQLCommandText.Remove(SQLCommandText.Length - 1);
									if (!isSelected) ePos = _pos - 1;
									break;
								}
							}
						}
						// Remembered so that a second line end in a row is recognized as a blank
						// line.
						commentLine = true;
					}
					else if (MasterDetailSQL == null && token.Key == "CommandEndToken")
					{
						//쿼리 처리 종료
						if (!isSelected) ePos = _pos;
						// A statement terminator ends the command only outside directive scripts;
						// inside them, terminators are collected like other tokens.
						break;
					}
					else if (isSelected && _pos >= ePos)
					{
						//사용자 선택영역 내에서 명령을 처리 종료
						break;
					}
					else
					{
					switch (token.Key)
					{
						case "VariableToken":
						case "SystemVariableToken":
							// Drops the one-character prefix, so the parameter is keyed by its
							// bare name.
							string varName = tokenText.Remove(0, 1);
							// Only variables in the top-level SQL become input parameters; those
							// inside detail blocks do not.
							if (MasterDetailSQL == null || (MasterDetailSQL != null && CurrentMasterDetailSQL.ParentMasterDetailSQL == null))
							{
								SqlInputParmater p = null;
								if (Commands != null)
								{
									// The batch pool holds one object per name, so a name used in
									// several commands resolves to the same parameter and its
									// values.
									if (Commands.AllInputParmaters[varName] == null)
									{
										p = InputParmaters.Add(varName);
										Commands.AllInputParmaters.Add(p);
									}
									else p = Commands.AllInputParmaters[varName];

									// A name repeated within one command is added only once.
									if (InputParmaters[varName] == null)
									{
										InputParmaters.Add(p);
									}
								}
								else
								{
									if (InputParmaters[varName] == null)
									{
										p = InputParmaters.Add(varName);
									}
								}
							}
							break;
						case "ReservedWordToken": //키워드 토큰
							//Command 구성 체크
							if (CommandType == SQLCommandType.None)
							{
								//INSERT / UPDATE / DELETE / UPSERT
								sPos = token.StartOffset;
								// The first reserved word marks the real start; OraclekeyWord is
								// searched in order, and the first name the token starts with
								// wins, e.g. SELECT maps to SQLCommandType.SELECT.
								int i = 0;
								while (i < OraclekeyWord.Length)
								{
									if (tokenText2.IndexOf(OraclekeyWord[i]) == 0)
									{
										CommandType = (SQLCommandType)i;
										break;
									}
									i++;
								}
							}
							else
							{
								//SubCommand parser
								if (CommandType == SQLCommandType.MERGE && SubCommandType == SQLCommandType.None)
								{
									// The first keyword after MERGE that matches a name sets the
									// sub command; later keywords are ignored.
									for (int i=0; i < OraclekeyWord.Length; i++)
									{
										if (tokenText2.IndexOf(OraclekeyWord[i]) == 0)
										{
											SubCommandType = (SQLCommandType)i;
											break;
										}
									}
								}
							}

							//Cherry Pick Command
							if (MasterDetailSQL != null && CurrentMasterDetailSQL.CommandType == SQLCommandType.None)
							{
                                // StartPos follows each reserved word until one matches a keyword
                                // name, which fixes the detail block's type and its start.
                                CurrentMasterDetailSQL.StartPos = _pos;
								for (int i=0; i < OraclekeyWord.Length; i++)
								{
									if (tokenText2.IndexOf(OraclekeyWord[i]) == 0)
									{
										CurrentMasterDetailSQL.CommandType = (SQLCommandType)i;
										break;
									}
								}
							}
							break;

						case "SquareStringDefaultToken":
							// [BEGIN:caption] needs exactly one colon; anything else flags Error
							// and stops the scan.
							if (tokenText2.StartsWith("BEGIN"))
							{
								beginCnt++;
								string[] com = tokenText.Split(':');
								if (com.Length != 2)
								{
									XtraMessageBox.Show("잘못된 스크립트입니다.\n예) [BEGIN:고객정보]");
									CommandType = SQLCommandType.Error;
									return;
								}
								// An open current block is closed at its last real token: walking
								// back over comments, whitespace and bracket tokens, EndPos
								// becomes the offset where the first other token is found, and
								// ePos follows while the root has no children.
								if (CurrentMasterDetailSQL != null && CurrentMasterDetailSQL.EndPos == 0)
								{
									for (int i = _pos; i > 0; )
									{
										IToken _token = ste.Document.Tokens.GetTokenAtOffset(i);
										bool found = false;
										switch (_token.Key)
										{
											case "CommentStartToken":
                                            case "CommentDefaultToken":
                                            case "MultiLineCommentStartToken":
                                            case "MultiLineCommentEndToken":
                                            case "MultiLineCommentDefaultToken":
                                            case "LineTerminatorToken":
                                            case "WhitespaceToken":
                                            case "SquareStringDefaultToken":
                                            case "SquareStringStartToken":
                                            case "SquareStringEndToken":
                                                i = _token.StartOffset - 1;
												break;
											default:
												if (MasterDetailSQL.ChildMasterDetailSQLs.Count == 0) ePos = i;
												CurrentMasterDetailSQL.EndPos = i;
												found = true;
												break;
										}
										if (found) break;
									}
								}
								// The first block becomes the root and shares SelectStatement;
								// later blocks become children of whichever block was current, so
								// the tree follows BEGIN/END nesting.
								MasterDetailSQL bmd = CurrentMasterDetailSQL;
								CurrentMasterDetailSQL = new MasterDetailSQL();
								CurrentMasterDetailSQL.Caption = com[1];
								CurrentMasterDetailSQL.id = DetailCount;
								DetailCount++;
								if (MasterDetailSQL == null)
								{
									MasterDetailSQL = CurrentMasterDetailSQL;
									MasterDetailSQL.SelectStatement = SelectStatement;
								}
								else
								{
									bmd.AddChildMasterDetailSQL(CurrentMasterDetailSQL);
								}
							}
							else if (tokenText2.StartsWith("END"))
							{
								// More [END] than [BEGIN] is an error.
								beginCnt--;
								if (beginCnt < 0)
								{
									XtraMessageBox.Show("잘못된 구문입니다. BEGIN/END의 조합이 틀립니다.");
									CommandType = SQLCommandType.Error; return;
								}
								// Closes the block unless a child's [BEGIN] already did; EndPos is
								// updated on each step back and stays at the first real token
								// reached.
								if (CurrentMasterDetailSQL.EndPos == 0)
								{
									for (int i = _pos; i > 0; )
									{
										IToken _token = ste.Document.Tokens.GetTokenAtOffset(i);
                                        //Whitespace는 들어갈 수 있다.
										CurrentMasterDetailSQL.EndPos = i;
                                        i = _token.StartOffset - 1;
										bool found = false;
										switch (_token.Key)
										{
											case "CommentStartToken":
                                            case "CommentDefaultToken":
                                            case "MultiLineCommentStartToken":
                                            case "MultiLineCommentEndToken":
                                            case "MultiLineCommentDefaultToken":
                                            case "LineTerminatorToken":
                                            case "WhitespaceToken":
                                            case "SquareStringDefaultToken":
                                            case "SquareStringStartToken":
                                            case "SquareStringEndToken":
												break;
											default:
												found = true;
												break;
										}
										if (found) break;
									}
								}

								// The root has no parent, so it stays current after its [END], and
								// any later [BEGIN] becomes its child.
								if (CurrentMasterDetailSQL.ParentMasterDetailSQL != null) CurrentMasterDetailSQL = CurrentMasterDetailSQL.ParentMasterDetailSQL;
							}
							else if (tokenText2.StartsWith("UNIQUE"))
							{
								string[] com = tokenText.Split(':');
								if (com.Length != 2 || CurrentMasterDetailSQL == null)
								{
									XtraMessageBox.Show("잘못된 스크립트입니다.\n예) [UNIQUE:Column1]");
									CommandType = SQLCommandType.Error; return;
								}
								// Comma-separated columns; [UNIQUE:A, B] adds A and B as unique
								// keys of the current block.
								string[] cols = com[1].Split(',');
								for (int i = 0; i < cols.Length; i++)
								{
									CurrentMasterDetailSQL.AddUniqueKey(cols[i].Trim());
								}
							}
							else if (tokenText2.StartsWith("MAP"))
							{
								string[] com = tokenText.Split(':');
								if (com.Length != 2 || CurrentMasterDetailSQL == null)
								{
									XtraMessageBox.Show("잘못된 스크립트입니다.\n예) [MAP:MasterColumn,JoinColumn]");
									CommandType = SQLCommandType.Error; return;
								}
								// Exactly one comma is allowed: [MAP:DEPT_ID,ID] relates master
								// column DEPT_ID to join column ID.
								string[] row = com[1].Split(',');
								if (row.Length != 2)
								{
									XtraMessageBox.Show("잘못된 스크립트입니다.\n예) [MAP:MasterColumn,JoinColumn]");
									CommandType = SQLCommandType.Error; return;
								}
								CurrentMasterDetailSQL.AddParameter(new MasterDetailRelation(row[0].Trim(), row[1].Trim()));
							}

							break;
						case "SquareStringEndToken":
							// Once every [BEGIN] is matched, the next closing bracket ends the
							// command, so a script finishes at the ']' of its outermost [END].
							if (beginCnt == 0) endComment = true;
							break;
						default:
							break;
 
					}
					commentLine = false;
					}
					// From here on, whitespace belongs to the command body and no longer moves
					// sPos.
					beyondStart = true;

					//
					_pos = _pos + token.Length;
					if (token.Key != "CommandEndToken")
					{
						// SQLScript keeps everything except terminators, including directives and
						// comments.
						SQLScript += tokenText;
					}

					if (token.Key != "SquareStringDefaultToken" && token.Key != "SquareStringStartToken"
						 && token.Key != "SquareStringEndToken" && token.Key != "CommandEndToken")
					{
						// Detail block tokens stay out of the top-level text, and leading
						// whitespace is skipped in both texts.
						if (CurrentMasterDetailSQL == null || CurrentMasterDetailSQL.ParentMasterDetailSQL == null)
						{
							if (SQLCommandText.Length > 0 || !token.IsWhitespace) SQLCommandText += tokenText;
						}
						if (CurrentMasterDetailSQL != null)
						{
							if (CurrentMasterDetailSQL.SQLCommandText.Length > 0 || !token.IsWhitespace) CurrentMasterDetailSQL.SQLCommandText += tokenText;
						}
					}
					// Builds the keys: comments are dropped, whitespace runs become one space,
					// spaces around commas, parentheses and operators vanish, other words are
					// uppercased, and literals go only into keyTemp2 unchanged; select  a ,b from
					// t where x = :v gives SELECT A,B FROM T WHERE X= and SELECT A,B FROM T WHERE
					// X=:v.
					switch (token.Key)
					{
						case "CommentStartToken":
                        case "CommentDefaultToken":
                        case "MultiLineCommentStartToken":
                        case "MultiLineCommentEndToken":
                        case "MultiLineCommentDefaultToken":
							//비교 문자열에서 제외
							break;
						case "LineTerminatorToken":
						case "WhitespaceToken":
							if (isSpace) break;
							keyTemp += " ";
							keyTemp2 += " ";
							isSpace = true;
							break;
						case "CommaToken":
						case "OpenParenthesisToken":
						case "CloseParenthesisToken":
						case "OperatorToken":
							//comma,()은 앞에 white space가 있다면 제거 한다.
							if (isSpace)
							{
								keyTemp = keyTemp.TrimEnd(' ');
								keyTemp2 = keyTemp2.TrimEnd(' ');
							}
							isSpace = true;
							keyTemp += tokenText2;
							keyTemp2 += tokenText2;
							break;
						case "VariableToken":
						case "SystemVariableToken":
						case "StringDefaultToken":
						case "SquareStringDefaultToken":
						case "NumberToken":
						case "HexNumberToken":
							keyTemp2 += tokenText;
							isSpace = false;
							break;
						default:
							keyTemp += tokenText2;
							keyTemp2 += tokenText2;
							isSpace = false;
							break;
					}

					if (endComment)
					{
						// The end includes the closing bracket.
						ePos = token.EndOffset;
						break;
					}
				}
				SQLScript = SQLScript.TrimEnd('\n');
				SQLScript = SQLScript.TrimEnd(' ');

				if (InputParmaters.Count > 0)
				{
					ExistsParm = true;
				}
			}
			// Hashes are taken from the trimmed keys, so leading or trailing spaces never change
			// them.
			SQLHashCode = keyTemp.Trim().GetHashCode();
			AprvSQLHashCode = keyTemp2.Trim().GetHashCode();
			//Table 조회인 경우 MasterDetailSQL 정보가 없어서 다음처럼 처리한다.
			if (MasterDetailSQL == null)
			{
				MasterDetailSQL = new MasterDetailSQL();
				MasterDetailSQL.SelectStatement = SelectStatement;
				MasterDetailSQL.SQLCommandText = SQLCommandText.TrimEnd();
				MasterDetailSQL.StartPos = ((tableQuery) ? ste.SelectedView.Selection.FirstOffset : sPos);
				// EndPos is counted from sPos by text length; for sPos 10 and a 25-character text
				// it is 35.
				MasterDetailSQL.EndPos = ((tableQuery) ? ste.SelectedView.Selection.LastOffset : sPos + SQLCommandText.Length);
			}
		}

		/// <summary>
		/// Call after construction with an open connection; command types other than SELECT and
		/// WITH are left unparsed.
		/// </summary>
		public void SQLParser(OracleConnection oc)
		{
			// Only SELECT and WITH statements get statement parsing and owner lookup.
			if (CommandType == SQLCommandType.SELECT || CommandType == SQLCommandType.WITH)
			{
				if (!IsTableQuery)
				{
					// Parses the editor range found by Init, then looks up table owners and links
					// columns to their tables.
					SelectStatement.SQLParser(Editor, sPos, ePos);

					OracleTableSchema.GetTableOwner(SelectStatement, oc);
					SelectStatement.JoinColumnTable();

					if (DetailCount > 0 && MasterDetailSQL.ChildMasterDetailSQLs.Count > 0)
					{
						for (int i = 0; i < MasterDetailSQL.ChildMasterDetailSQLs.Count; i++)
						{
							// Each detail block is parsed from its own range.
							DetailSQLParser(oc, MasterDetailSQL.ChildMasterDetailSQLs[i]);
						}
					}
				}
				else
				{
					// Table queries parse the stored table name instead of editor text.
					SelectStatement.SQLParser(this.TableQueryString);

					OracleTableSchema.GetTableOwner(SelectStatement, oc);
					SelectStatement.JoinColumnTable();
				}
			}
		}
		private void DetailSQLParser(OracleConnection oc, MasterDetailSQL mds)
		{
			// Non-SELECT blocks and everything nested under them are skipped.
			if (mds.CommandType == SQLCommandType.SELECT)
			{
				// Each SELECT block gets its own statement, unlike the root, which reuses
				// SelectStatement.
				mds.SelectStatement = new SQLStatement();
				mds.SelectStatement.SQLParser(Editor, mds.StartPos, mds.EndPos);

				OracleTableSchema.GetTableOwner(mds.SelectStatement, oc);
				mds.SelectStatement.JoinColumnTable();
				if (mds.ChildMasterDetailSQLs.Count > 0)
				{
					for (int i = 0; i < mds.ChildMasterDetailSQLs.Count; i++)
					{
						DetailSQLParser(oc, mds.ChildMasterDetailSQLs[i]);
					}
				}
			}
		}
		//
		private static string GetTableIDString(SyntaxEditor ste)
		{
			// Returns the selection, or an optionally owner-qualified name at the caret;
			// neighbouring tokens joined by '.' are combined, so a caret on HR or on EMP in HR.EMP
			// gives HR.EMP.
			string tableID = null;
			string tableID1 = null;
			string tableID2 = null;
			string tableID3 = null;
			if (ste.SelectedView.SelectedText.Length == 0)
			{
				IToken token = ste.Document.Tokens.GetTokenAtOffset(ste.Caret.Offset);
				// Command명 check를 위해 조건을 낮춘다.
				if (token.IsDocumentEnd || token.Key == "LineTerminatorToken")
				{
					// At a line end or the document end, the token left of the caret is used.
					token = ste.Document.Tokens.GetTokenAtOffset(ste.Caret.Offset - 1);
				}
				tableID = tableID1 = ste.Document.GetTokenText(token);
				//마지막 ;을 구분
				if (tableID == ";" && ste.Caret.Offset > 2) {
					// A trailing ';' is skipped to reach the name before it.
					token = ste.Document.Tokens.GetTokenAtOffset(ste.Caret.Offset - 2);
					tableID = tableID1 = ste.Document.GetTokenText(token);
				}

				if (token.StartOffset > 0)
				{
					IToken preToken = ste.Document.Tokens.GetTokenAtOffset(token.StartOffset - 1);
					string preStr = ste.Document.GetTokenText(preToken);
					// One token to the left: a dot token gets the name before it prepended, and a
					// dot before a name brings in the owner.
					if (tableID1 == "." && preStr != string.Empty)
					{
						tableID = string.Format("{0}{1}", preStr, tableID1);
					}
					else if (preStr == ".")
					{
						preToken = ste.Document.Tokens.GetTokenAtOffset(preToken.StartOffset - 1);
						tableID2 = ste.Document.GetTokenText(preToken);
						tableID = string.Format("{0}.{1}", tableID2, tableID1);
					}
				}
				if (!token.IsDocumentEnd)
				{
					// One token to the right: a dot token gets the following name appended, and a
					// following dot brings in the part after it.
					IToken postToken = ste.Document.Tokens.GetTokenAtOffset(token.EndOffset);
					if (!postToken.IsWhitespace && !postToken.IsDocumentEnd)
					{
						string postStr = ste.Document.GetTokenText(postToken);
						if (tableID1 == ".")
						{
							tableID = string.Format("{0}{1}", tableID, postStr);
						}
						else if (postStr == ".")
						{
							postToken = ste.Document.Tokens.GetTokenAtOffset(postToken.EndOffset);
							if (!postToken.IsDocumentEnd)
							{
								tableID3 = ste.Document.GetTokenText(postToken);
								tableID = string.Format("{0}.{1}", tableID1, tableID3);
							}
						}
					}
				}
			}
			else
			{
				tableID = ste.SelectedView.SelectedText;
			}
			return tableID.Trim();
		}
		//
		public void Dispose()
		{
			Dispose(true);
		}
		/// <summary>
		/// The disposed flag makes repeated calls do nothing; it releases the node tree, the worker
		/// and the history, and clears references.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					//
					ExecuteOracleSQL = null;
					SelectStatement = null;
					if (MasterDetailSQL != null)
					{
						MasterDetailSQL.Dispose();
						MasterDetailSQL = null;
					}
					if (CurrentMasterDetailSQL != null)
					{
						CurrentMasterDetailSQL.Dispose();
						CurrentMasterDetailSQL = null;
					}
					InputParmaters.Clear();
					InputParmaters = null;
					if (BackgroundWorker != null)
					{
						BackgroundWorker.Dispose();
						BackgroundWorker = null;
					}
					SelectSQLHistorys.Clear();
					SelectSQLHistorys = null;
					Timeout = null;
					Editor = null;
				}
				disposed = true;
			}
		}
		~OracleSQLCommand()
		{
			// The finalizer runs the same release path as an explicit Dispose.
			Dispose();
		}

        public bool ExistsParameter
        {
            get { return ExistsParm; }
        }
        public bool IsMultiParameter
        {
            get 
            { 
                // Only the first parameter's value count decides.
                if (ExistsParm && InputParmaters[0].ValueCount > 1)
                { 
                    return true; 
                }
                else return false;
            }
        }
        public int ParameterValueCount
        {
            get
            {
                if (!ExistsParm)
                {
                    return 0;
                }
                else
                {
                    if (InputParmaters.Count == 0) return 0; else return InputParmaters[0].ValueCount;
                }
            }
        }
        /// <summary>
        /// Names in the order of their values read as unsigned numbers, so SELECT is first and Error
        /// and None come last; below Error, a name's index is its SQLCommandType value.
        /// </summary>
        public static string[] OraclekeyWord = Enum.GetNames(typeof(SQLCommandType));
    }
}
