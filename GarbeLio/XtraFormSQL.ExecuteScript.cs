/*
 * Runs SQL typed in the editor against the selected Oracle session and turns query results into
 * grid tabs. A script of one command goes straight to RunOneOracleSql, while several commands run
 * on a BackgroundWorker. DoWork executes each command once per parameter value and fills the work
 * status control, then the completed handler builds or refreshes a grid tab for each kept SELECT
 * or WITH result. The two handlers share work_count, Session.ConnectionState and the editor's
 * ReadOnly flag: DoWork marks the session Executing and locks the editor, and the completed
 * handler releases both. Editor events are relayed to the form's own events, and the grid popup
 * handlers set the column menu items before showing a menu.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using I4EditLib;
using ActiproSoftware.SyntaxEditor;

using DbCommon;
using SQLEdit;
using GarbeLio.SQLExecStatus;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using WELVIVIKSchema;
using Devart.Data.Oracle;
using Devart.Common;

namespace GarbeLio
{
	public partial class XtraFormSQL : DevExpress.XtraEditors.XtraForm
	{
		//*************************************************************************//
		//* 쿼리편집기 Event Handler
		//*************************************************************************//
		#region 쿼리편집기 Event Handler
		private void i4Edit_I4EditShowPopupMenu(object sender, EventArgs e)
		{
			// Relays the editor's popup request to subscribers of Editor_ShowPopupMenu; with no
			// subscriber nothing happens.
			if(Editor_ShowPopupMenu != null) Editor_ShowPopupMenu(sender, e);
		}
		private void i4Edit_Leave(object sender, EventArgs e)
		{
			if(Editor_Leave != null) Editor_Leave(sender, e);
		}
		private void i4Edit_MacroRecordingStateChanged(object sender, EventArgs e)
		{
			// Only the Recording and Paused states post a status message; any other state shows
			// nothing, but the event is still forwarded.
			switch(MacroState)
			{
				case ActiproSoftware.SyntaxEditor.MacroRecordingState.Recording :
					i4Edit_Editor_Message("Macro recording is active");
					break;
				case ActiproSoftware.SyntaxEditor.MacroRecordingState.Paused :
					i4Edit_Editor_Message("Macro recording is paused");
					break;
			}
			if(Editor_MacroRecordingStateChanged != null) Editor_MacroRecordingStateChanged(sender, e);
		}
		private void i4Edit_OverwriteModeChanged(object sender, EventArgs e)
		{
			if(Editor_OverwriteModeChanged != null) Editor_OverwriteModeChanged(sender, e);
		}
		private void i4Edit_SelectionChanged(object sender, SelectionEventArgs e)
		{
			// Writes the selection start offset to the console on every selection change, then
			// forwards the event.
			Console.WriteLine("e.Selection.StartOffset={0}", e.Selection.StartOffset);
			if(Editor_SelectionChanged != null) Editor_SelectionChanged(sender, e);
		}
		private void i4Edit_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape cancels the statement running on the current session; other keys are ignored
			// here.
			if(e.KeyCode == Keys.Escape)
			{
				CancelOracleSQL();
			}
		}
		#endregion
		//*************************************************************************//
		//* 멤버 메쏘드
		//*************************************************************************//
		#region 멤버 메쏘드
		public void CancelOracleSQL()
		{
			// Without a selected session there is nothing to cancel, so the call does nothing.
			if(Session != null)
			{
				Session.CancelOraceSQL();
			}
		}

		private bool CheckOracleSessionStatus()
		{
			// Defaults to also rejecting a session that is already executing.
			return CheckOracleSessionStatus(true);
		}
		/// <summary>
		/// Focuses the editor in every case, then returns false with OracleErrorMessage set when no
		/// session is selected (Disconnected) or, if CheckRunning, when the session is executing
		/// (SessionExecuting); callers just return on false.
		/// </summary>
		private bool CheckOracleSessionStatus(bool CheckRunning)
		{
			i4Edit.Focus();
			if(Session == null)
			{
				OracleErrorMessage = new ErrorMessage{ Message = "선택된 Session이 없습니다.\r\n새연결을 하거나 화면 하단에서 Session을 선택하세요.", Disconnected = true };
				return false;
			}
			if(CheckRunning && Session.ConnectionState == ConnectionState.Executing)
			{
				OracleErrorMessage = new ErrorMessage{ Message = "작업이 진행중 입니다.", SessionExecuting = true };
				return false;
			}
			return true;
		}
		private bool CheckOracleSessionStatus(OracleSQLResult SQLResult)
		{
			return CheckOracleSessionStatus(SQLResult, true);
		}
		/// <summary>
		/// Checks the session that owns an existing result rather than the form's session, in the
		/// order null, executing, closed; only this overload rejects a Closed connection.
		/// </summary>
		private bool CheckOracleSessionStatus(OracleSQLResult SQLResult, bool CheckRunning)
		{
			i4Edit.Focus();
			if(SQLResult.ExecuteSQL.Session == null)
			{
				OracleErrorMessage = new ErrorMessage{ Message = "선택된 Session이 없습니다.\r\n새연결을 하거나 화면 하단에서 Session을 선택하세요.", Disconnected = true };
				return false;
			}
			if(CheckRunning && SQLResult.ExecuteSQL.Session.ConnectionState == ConnectionState.Executing)
			{
				OracleErrorMessage = new ErrorMessage{ Message = "작업이 진행중 입니다.", SessionExecuting = true };
				return false;
			}
			if(SQLResult.ExecuteSQL.Session.ConnectionState == ConnectionState.Closed)
			{
				OracleErrorMessage = new ErrorMessage{ Message = "연결이 끊어 졌습니다.", Disconnected = true };
				return false;
			}
			return true;
		}

		/// <summary>
		/// Shorthand that passes allExec as true.
		/// </summary>
		public void ExecuteOracleScript(bool newTab, bool allow_schema) { ExecuteOracleScript(newTab, true, allow_schema); }
		/// <summary>
		/// Gets past the session check, splits the editor text into commands, enforces the grid
		/// limit, asks for parameter values and then starts the worker; any failed check returns
		/// before anything runs.
		/// </summary>
		public void ExecuteOracleScript(bool newTab, bool allExec, bool allow_schema)
		{
			if(!CheckOracleSessionStatus())
				return;
			if(i4Edit.Document.Text.Length == 0)
			{
				return;
			}

			// The command list is built from the editor together with the allExec flag.
			OracleSQLCommands commands = new OracleSQLCommands(i4Edit, allExec);
			if(commands.Commands.Count == 0) return;

			// One command is handed to RunOneOracleSql instead of going through the background
			// worker below.
			if(commands.Commands.Count == 1)
				RunOneOracleSql(newTab, false, commands.Commands[0], allow_schema);
			else
			{
				// cnt counts SELECT and WITH commands, the ones that can produce a grid tab in the
				// completed handler.
				int cnt = 0;
				for(int i = 0; i < commands.Commands.Count; i++)
				{
					commands.Commands[i].IsMultiGrid = newTab;
					if(commands.Commands[i].CommandType == SQLCommandType.SELECT || commands.Commands[i].CommandType == SQLCommandType.WITH)
						cnt++;
				}

				// Without newTab the query count alone is checked against MAX_GRID, before any
				// parameter dialog opens.
				if(!newTab && cnt > MAX_GRID)
				{
					OracleErrorMessage = new ErrorMessage{ Message = OVER_MAX_GRID_MESSAGE };
					return;
				}

				if(commands.ExistsParameter)
				{
					using (XtraFormInputParameter frm = new XtraFormInputParameter(commands.AllInputParmaters))
					{
						// Cancelling the parameter dialog aborts the whole run.
						if(frm.ShowDialog(this.ParentForm) == DialogResult.Cancel) return;
					}
				}
				
				// With newTab each parameter value gives each query its own grid, so the product
				// is checked: 3 queries and 4 values make 12 grids.
				if(newTab && commands.ParameterValueCount * cnt > MAX_GRID)
				{
					OracleErrorMessage = new ErrorMessage{ Message = OVER_MAX_GRID_MESSAGE };
					return;
				}
				if(ShowMode != EditorShowMode.Both)
					ShowMode = EditorShowMode.Both;

				xtraUserControlSQLExecStatus.ClearStatus();
				// The expected number of status rows is commands times parameter values, with zero
				// values counted as one run: 5 commands and 3 values give 15, while 5 and 0 give
				// 5.
				xtraUserControlSQLExecStatus.Count = commands.Commands.Count * (commands.ParameterValueCount == 0 ? 1 : commands.ParameterValueCount);
				ResultSelectMode = ResultSelectType.WorkStatus;
				System.ComponentModel.BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.WorkerSupportsCancellation = true;
				backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorkerOracleScriptQuery_DoWork);
				backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerOracleScriptQuery_RunWorkerCompleted);
				// The worker is stored on the command list so DoWork and every command can see a
				// cancel request through CancellationPending.
				commands.BackgroundWorker = backgroundWorker;
				backgroundWorker.RunWorkerAsync(commands);
			}
		}

		private void backgroundWorkerOracleScriptQuery_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs off the UI thread; this increment is balanced by the decrement in the completed
			// handler.
			++work_count;

			// Marking the session Executing makes CheckOracleSessionStatus reject a new run until
			// the completed handler resets it.
			Session.ConnectionState = ConnectionState.Executing;

			OracleSQLCommands commands = (OracleSQLCommands)e.Argument;
			// The editor stays read-only until the completed handler finishes, so the marked
			// offsets keep matching the text. The editor is changed on its own thread.
			this.Invoke((MethodInvoker)delegate { i4Edit.ReadOnly = true; });
			for(int i = 0; i < commands.Commands.Count; i++)
			{
				// Every command is flagged for a new tab and shares the worker, so each one can
				// see a cancel request.
				commands.Commands[i].IsNewTab = true;
				commands.Commands[i].BackgroundWorker = commands.BackgroundWorker;
			}

			SessionManager.StatusMessage = "전체 SQL을 실행 중 입니다.";
			// Editor marks are changed through Invoke because the editor belongs to the UI thread.
			this.Invoke((MethodInvoker)delegate { SQLEdit.SetupFile.Setup.ExecuteLineMarkClear(i4Edit); });

			try
			{
				// The outer loop makes one round per parameter value, with ProInputCnt as the
				// round index; it runs at least once, so 3 values give rounds 0, 1 and 2, while 0
				// values give a single round.
				do
				{
					for(int ic = 0; ic < commands.Commands.Count; ic++)
					{
						OracleSQLCommand command = commands.Commands[ic];
	
						// SQL rows and line marks are added only in the first round, so later
						// rounds add no duplicate entries.
						if(commands.ProInputCnt == 0)
						{
							xtraUserControlSQLExecStatus.AddSQL(command);

							this.Invoke((MethodInvoker)delegate { SQLEdit.SetupFile.Setup.ExecuteLineMarking(i4Edit, command.StartOffset); });
						}
						// DESC runs on the UI thread and is logged with code 0 and process id -1.
						if(command.CommandType == SQLCommandType.DESC)
						{   
							RunTime runtime = new RunTime();
							this.Invoke((MethodInvoker)GetOracleTableDESC);
							// The round number is passed twice as ProInputCnt+1, and the command
							// index is 1-based.
							xtraUserControlSQLExecStatus.AddStatus(false, commands.ProInputCnt + 1, commands.ProInputCnt + 1, ic + 1,
								command.CommandType.ToString(), 0, string.Empty, -1, runtime.ToString());
						}
						else if(command.CommandType == SQLCommandType.COMMIT)
						{   
							RunTime runtime = new RunTime();
							// The execution history is cleared only when the commit succeeds; the
							// status row takes the session's last message either way.
							if(Session.Update(DbUpdateType.Commit, true, true))
							{
								Session.SqlExecuteHistorys.Clear();
							}
							xtraUserControlSQLExecStatus.AddStatus(false, commands.ProInputCnt + 1, commands.ProInputCnt + 1, ic + 1,
								command.CommandType.ToString(), Session.LastMessage.Code, Session.LastMessage.Message, -1, runtime.ToString());
						}
						else if(command.CommandType == SQLCommandType.ROLLBACK)
						{
							RunTime runtime = new RunTime();
							// Same as COMMIT: the history is cleared only on a successful
							// rollback.
							if(Session.Update(DbUpdateType.Rollback, true, true))
							{
								Session.SqlExecuteHistorys.Clear();
							}
							xtraUserControlSQLExecStatus.AddStatus(false, commands.ProInputCnt + 1, commands.ProInputCnt + 1, ic + 1, 
								command.CommandType.ToString(), Session.LastMessage.Code, Session.LastMessage.Message, -1, runtime.ToString());
						}
						else
						{
							string exec_sql = command.SQLScript.Replace("\n", "\r\n");
							WorkStarted(Session, exec_sql);

							OracleSQLResult oracleSQLResult = null;
							if(CurrentOracleSQLResult != null && !command.IsNewTab) oracleSQLResult = CurrentOracleSQLResult;
							OracleExecuteSQL exeSQL = new OracleExecuteSQL(Session, command.IsNewTab);
							// Convert.ToInt32 throws on a value that is not numeric; the exception
							// ends DoWork and reaches the completed handler as e.Error.
							exeSQL.select_timeout = Convert.ToInt32(command.Timeout.Select);
							exeSQL.insert_timeout = Convert.ToInt32(command.Timeout.Insert);
							exeSQL.update_timeout = Convert.ToInt32(command.Timeout.Update);
							exeSQL.delete_timeout = Convert.ToInt32(command.Timeout.Delete);
							exeSQL.auto_rollback_tm = Convert.ToInt32(command.Timeout.AutoRollback);
							exeSQL.OracleSQLResult = oracleSQLResult;
							// Message box requests raised during execution are routed to
							// ExecuteMessageBox.
							exeSQL.MessageBox += new OracleExecuteSQL.MessageBoxHandler(ExecuteMessageBox);
							command.ExecuteOracleSQL = exeSQL;
							command.BackgroundWorker = commands.BackgroundWorker;
							// The returned process id is shown in the status row.
							int processId = exeSQL.ExecuteSQL(commands.ProInputCnt, command);
							// Status rows are added here only when there are several commands or
							// the command takes several parameter values.
							if(commands.Commands.Count > 1 || command.IsMultiParameter)
							{
								xtraUserControlSQLExecStatus.AddStatus(false, commands.ProInputCnt + 1, commands.ProInputCnt + 1, ic + 1, 
									command.CommandType.ToString(), exeSQL.LastMessage.Code, exeSQL.LastMessage.Message, processId, exeSQL.RunningTime2String);
							}

							// On cancel the execution is flagged and the command loop breaks; the
							// do-while condition then also skips any remaining parameter rounds.
							if(command.BackgroundWorker.CancellationPending)
							{
								exeSQL.JobCancel = true;
								break;
							}
							// On a nonzero code the error dialog appears only for a single,
							// non-multi-parameter command; code 1403 falls through like success,
							// and any other code moves to the next command without keeping a grid
							// result.
							if(exeSQL.LastMessage.Code != 0)
							{
								if(!command.IsMultiParameter && commands.Commands.Count == 1)
								{
									ShowOracleError(command.MasterDetailSQL, exeSQL.LastMessage);
								}
								if(exeSQL.LastMessage.Code == 1403) { }
								else continue;
							}
							// Only SELECT and WITH results are kept for the completed handler to
							// turn into grids.
							if(command.CommandType == SQLCommandType.SELECT || command.CommandType == SQLCommandType.WITH)
								command.ExecuteOracleSQLs.Add(exeSQL);
							// The execution can set JobCancel itself, which also stops the command
							// loop.
							if(exeSQL.JobCancel) 
							{
								break;
							}
						}
					}
					commands.ProInputCnt++;
					// A cancel also ends the runs for the remaining parameter values.
				} while(commands.ProInputCnt < commands.ParameterValueCount && !commands.BackgroundWorker.CancellationPending);
			}
			finally
			{
				// EndLoadStatus runs even when a command throws.
				xtraUserControlSQLExecStatus.EndLoadStatus();
			}
			// The command list becomes e.Result for the completed handler.
			e.Result = commands;
		}

		/// <summary>
		/// BackgroundWorker raises this on the thread that started it, so the grid and editor
		/// updates here happen on the UI thread.
		/// </summary>
		private void backgroundWorkerOracleScriptQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			bool jobCancel = false;
			OracleSQLCommands commands = null;
			int tabCnt = 0;
			try
			{ 
				// When DoWork threw, only the error message is set and no grids are built.
				if (e.Error != null)
				{
					OracleErrorMessage = new ErrorMessage{ Message = string.Format("An error occurred: {0}", e.Error.Message) };
				}
				else
				{
					commands = (OracleSQLCommands)e.Result;
					for(int ic = 0; ic < commands.Commands.Count; ic++)
					{
						OracleSQLCommand command = commands.Commands[ic];
						// DESC, COMMIT and ROLLBACK never get an ExecuteOracleSQL, and neither do
						// commands skipped after a cancel, so they are passed over.
						if(command.ExecuteOracleSQL == null) continue;
						if(command.ExecuteOracleSQL.JobCancel) 
						{
							SessionManager.StatusMessage = string.Format("{0} Operation was canceled.", Session.SessionName);
							// A cancel on any command suppresses the finish message below.
							jobCancel = true;
						}
						if(command.CommandType == SQLCommandType.SELECT || command.CommandType == SQLCommandType.WITH)
						{
							tabCnt++;
							foreach(OracleExecuteSQL oracleExecuteSQL in command.ExecuteOracleSQLs)
							{
								// A result that already has a tab is refreshed in place; otherwise
								// a new tab is built only when processTotalCount is zero or more,
								// wired to the form's grid handlers.
								if(oracleExecuteSQL.OracleSQLResult != null)
								{
									oracleExecuteSQL.OracleSQLResult.SetResultCurrentTab(oracleExecuteSQL);
									RefreshOracleGridResult(oracleExecuteSQL.OracleSQLResult);
								}
								else if(oracleExecuteSQL.processTotalCount >= 0)
								{
									OracleSQLResult oracleSQLResult = new OracleSQLResult(
										oracleExecuteSQL, 
										GridControl_KeyDown, 
										GridShowGridPopupMenu, 
										GridShowGridColumnPopupMenu, 
										GridShowOutDataPopupMenu,
										GridShowOutColumnPopupMenu, 
										GridShowGroupPanelPopupMenu, 
										GridShowGroupPanelColumnPopupMenu,
										Form_Grid_Enter, 
										Form_Grid_Leave, 
										Grid_FocusedViewChanged, 
										GetOracleNext, 
										GetOracleAll, 
										UpdateOracleGrid, 
										GridEditing,
										GridFocusedColumnChanged
										);
									ShowOracleGridResult(oracleSQLResult);
								}
							}
						}
						// Kept results are cleared so a later run starts with an empty list.
						command.ExecuteOracleSQLs.Clear();
					}
				}
			}
			finally
			{
				// Only the last running worker sets the session back to Open, so overlapping runs
				// keep it marked Executing.
				--work_count;
				if(work_count == 0)
					Session.ConnectionState = ConnectionState.Open;
				// The editor is unlocked when the worker failed or there was a command list to
				// process; the finish message is set only when it ran through.
				if(e.Error != null || commands.Commands != null && commands.Commands.Count > 0)
				{
					WorkCompleted(Session);
					if(!jobCancel && e.Error == null) 
						SessionManager.StatusMessage = "SQL을 실행을 완료했습니다. 작업상태창의 결과를 확인하세요.";
					i4Edit.ReadOnly = false;
				}
				// Line marks are cleared whether the run succeeded, failed or was cancelled.
				SQLEdit.SetupFile.Setup.ExecuteLineMarkClear(i4Edit);
			}
		}

		/// <summary>
		/// Moves focus to the right-clicked column when it differs from the focused one, so menu
		/// actions apply to that column; then updates the captions, shows the row menu and forwards
		/// the event.
		/// </summary>
		private void GridShowGridPopupMenu(object sender, GridHitInfo hi)
		{ 
			if(CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != null 
				&& hi.Column != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != hi.Column) 
			{
				CurrentOracleSQLResult.FocusedView.FocusedColumn = hi.Column; 
			}
			SetColumnMenuCaption(hi.Column);
			popupMenuGridInRow.ShowPopup(Control.MousePosition);
			Grid_ShowGridPopupMenu?.Invoke(sender, hi);
		}
		/// <summary>
		/// Same focusing and caption steps as the row menu, but for the column header menu.
		/// </summary>
		private void GridShowGridColumnPopupMenu(object sender, GridHitInfo hi)
		{ 
			if(CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != null 
				&& hi.Column != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != hi.Column) 
			{
				CurrentOracleSQLResult.FocusedView.FocusedColumn = hi.Column; 
			}
			SetColumnMenuCaption(hi.Column);
			popupMenuGridInColumn.ShowPopup(Control.MousePosition);
			Grid_ShowGridColumnPopupMenu?.Invoke(sender, hi);
		}
		/// <summary>
		/// Same focusing and captions for the area outside the data; this menu is not forwarded.
		/// </summary>
		private void GridShowOutDataPopupMenu(object sender, GridHitInfo hi)
		{
			if(CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null 
				&& CurrentOracleSQLResult.FocusedView.FocusedColumn != null && hi.Column != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != hi.Column) 
				CurrentOracleSQLResult.FocusedView.FocusedColumn = hi.Column; 
			SetColumnMenuCaption(hi.Column);
			popupMenuGridOutData.ShowPopup(Control.MousePosition);
		}
		private void GridShowOutColumnPopupMenu(object sender, GridHitInfo hi)
		{
			if(CurrentOracleSQLResult != null && CurrentOracleSQLResult.FocusedView != null 
				&& CurrentOracleSQLResult.FocusedView.FocusedColumn != null && hi.Column != null && CurrentOracleSQLResult.FocusedView.FocusedColumn != hi.Column) 
				CurrentOracleSQLResult.FocusedView.FocusedColumn = hi.Column; 
			SetColumnMenuCaption(hi.Column);
			popupMenuGridOutColumn.ShowPopup(Control.MousePosition);
		}
		/// <summary>
		/// Group panel menus are shown without changing the focused column.
		/// </summary>
		private void GridShowGroupPanelPopupMenu(object sender, GridHitInfo hi)
		{ 
			popupMenuGridGroupPanel.ShowPopup(Control.MousePosition);
		}
		private void GridShowGroupPanelColumnPopupMenu(object sender, GridHitInfo hi)
		{ 
			popupMenuGridGroupPanelColumn.ShowPopup(Control.MousePosition);
		}

		/// <summary>
		/// Without a column all five column items are hidden; otherwise three items show the field
		/// name, e.g. FieldName EMP_ID gives "Copy [EMP_ID]", and the two comment items appear only
		/// when the column's Tag is set, using the Tag's text.
		/// </summary>
		private void SetColumnMenuCaption(GridColumn column)
		{
			if(column == null)
			{
				barSubItemRelationQuery.Visibility = BarItemVisibility.Never;
				barButtonItemGridColumnSendToEditor.Visibility = BarItemVisibility.Never;
				barButtonItemGridColumnCopyID.Visibility = BarItemVisibility.Never;
				barButtonItemGridColumnSendCommentToEditor.Visibility = BarItemVisibility.Never;
				barButtonItemGridColumnCopyComment.Visibility = BarItemVisibility.Never;
			}
			else
			{
				barSubItemRelationQuery.Visibility = BarItemVisibility.Always;
				barButtonItemGridColumnSendToEditor.Visibility = BarItemVisibility.Always;
				barButtonItemGridColumnCopyID.Visibility = BarItemVisibility.Always;
			
				barSubItemRelationQuery.Caption = string.Format("Relation &Query [{0}]", column.FieldName);
				barButtonItemGridColumnSendToEditor.Caption = string.Format("[{0}] Send to Editor", column.FieldName);
				barButtonItemGridColumnCopyID.Caption = string.Format("Copy [{0}]", column
					.FieldName);
				if(column.Tag == null)
				{
					barButtonItemGridColumnSendCommentToEditor.Visibility = BarItemVisibility.Never;
					barButtonItemGridColumnCopyComment.Visibility = BarItemVisibility.Never;
				}
				else
				{
					barButtonItemGridColumnSendCommentToEditor.Caption = string.Format("[{0}] Send to Editor", column.Tag);
					barButtonItemGridColumnCopyComment.Caption = string.Format("Copy [{0}]", column.Tag);
					barButtonItemGridColumnSendCommentToEditor.Visibility = BarItemVisibility.Always;
					barButtonItemGridColumnCopyComment.Visibility = BarItemVisibility.Always;
				}
			}
		}

		private void barButtonItemGridShwoSchema_ItemClick(object sender, ItemClickEventArgs e)
		{ 
			// Shows the schema table behind the focused view's data in a modeless window owned by
			// this form.
			OracleDataTable schemas = CurrentOracleSQLResult.GridResultControl.GetDataTable(CurrentOracleSQLResult.FocusedView);
			FormShowCustomTable frm = new FormShowCustomTable(schemas.SchemaTable);
			frm.Show(this);
		}
		/// <summary>
		/// Marshals itself onto the UI thread, then adds a tab for a new result and swaps its grid
		/// into the panel.
		/// </summary>
		private void ShowOracleGridResult(OracleSQLResult SQLResult)
		{
			if (this.InvokeRequired)
			{
				ShowOracleGridResultCallback d = new ShowOracleGridResultCallback(ShowOracleGridResult);
				this.Invoke(d, new object[] { SQLResult });
			}
			else
			{
				foreach(BarItemLink link in barGrids.ItemLinks)
				{
					BarCheckItem obj = link.Item as BarCheckItem;
					if(barCheckItemExplainPlan.Equals(obj) || barCheckItemWorkStatus.Equals(obj)) continue;
					// Only the first checked result tab is unchecked and remembered in
					// PreviousCheckItem; the explain plan and work status items are skipped.
					if(obj.Checked) { PreviousCheckItem = obj; obj.Checked = false; break; }
				}

				#region Result Tab 생성
				BarCheckItem barCheckItemGrid = new BarCheckItem();
				this.barManagerMain.Items.Add(barCheckItemGrid);
				barCheckItemGrid.Hint = SQLResult.ExecuteSQL.Session.SessionName;
				barCheckItemGrid.Caption = SQLResult.Caption;
				barCheckItemGrid.Checked = true;
				barCheckItemGrid.ItemDoubleClick +=new ItemClickEventHandler(barCheckItemGrid_ItemDoubleClick);
				barCheckItemGrid.ItemClick +=new ItemClickEventHandler(barCheckItemGrid_ItemClick);
				// Inserting at index 0 puts the newest result tab first and starts a group there.
				barGrids.ItemLinks.Insert(0, barCheckItemGrid).BeginGroup = true;
				#endregion					
				#region PopupMenu
				if(CurrentOracleSQLResult != null)
				{
					// The old view's customization form is hidden before its grid is removed from
					// the panel.
					if(CurrentOracleSQLResult.FocusedView.CustomizationForm != null && CurrentOracleSQLResult.FocusedView.CustomizationForm.Visible) CurrentOracleSQLResult.FocusedView.CustomizationForm.Visible = false;
					this.panelControlGrid.Controls.Remove(CurrentOracleSQLResult.GridResultControl);
				}
				this.panelControlGrid.Controls.Add(SQLResult.GridResultControl);
				// Columns stretch to the panel only when the result has no hidden display columns.
				SQLResult.GridResultControl.ColumnAutoWidth = !SQLResult.GridResultControl.IsHideDisplayColumn;

				// The tab and the panel both hold the result in Tag; RefreshOracleGridResult finds
				// a result's tab through this Tag.
				barCheckItemGrid.Tag = this.panelControlGrid.Tag = SQLResult;
				SetGridIcon();
				SetGridMenu();
				#endregion
				if(ResultSelectMode == ResultSelectType.WorkStatus) ResultSelectMode = ResultSelectType.WorkStatus;

				ResultTabSelected?.Invoke(SQLResult);
			}
		}
		/// <summary>
		/// Marshals onto the UI thread, then re-checks, retitles and activates each tab whose Tag
		/// is the given result, without adding a tab.
		/// </summary>
		private void RefreshOracleGridResult(OracleSQLResult SQLResult)
		{
			if (this.InvokeRequired)
			{
				RefreshOracleGridResultCallback d = new RefreshOracleGridResultCallback(RefreshOracleGridResult);
				this.Invoke(d, new object[] { SQLResult });
			}
			else
			{
				#region Find Grid Control
				foreach(BarItemLink link in barGrids.ItemLinks)
				{
					BarCheckItem barCheckItemGrid = link.Item as BarCheckItem;
					if(barCheckItemExplainPlan.Equals(barCheckItemGrid) || barCheckItemWorkStatus.Equals(barCheckItemGrid)) continue;
					OracleSQLResult xtraResultControl = barCheckItemGrid.Tag as OracleSQLResult;
					if(xtraResultControl == null) continue;
					if(xtraResultControl.Equals(SQLResult))
					{
						barCheckItemGrid.Checked = true;
						barCheckItemGrid.Hint = SQLResult.ExecuteSQL.Session.SessionName;
						barCheckItemGrid.Caption = SQLResult.Caption;
						ActiveGrid(barCheckItemGrid);
					}
				}
				#endregion
				SetGridIcon();
				SetGridMenu();
				SQLResult.GridResultControl.ColumnAutoWidth = !SQLResult.GridResultControl.IsHideDisplayColumn;
				
				ResultTabSelected?.Invoke(SQLResult);
			}
		}
		#endregion
	}
}
