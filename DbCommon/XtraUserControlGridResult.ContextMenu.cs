/*
 * Backs the result grid's right-click menu. Each Copy method takes the focused GridView and builds
 * SQL text with the matching Make...CommandFromGrid helper, using the focused row or every
 * selected row. It then shows a confirmation box and puts the text on the clipboard. Row items
 * pass on to AddNewRow, CloneRow and DeleteRows, and the goto item opens a modal dialog tied to
 * this control. Before the empty-area popup opens, it is cancelled unless the grid's
 * OracleDataTable has an open connection; otherwise item enablement is set from EditMode and the
 * row count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Devart.Data.Oracle;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Common;

namespace DbCommon
{
	#region " XtraUserControlGridResult "
	public partial class XtraUserControlGridResult : DevExpress.XtraEditors.XtraUserControl
	{
		#region " Grid Event Handlers "
		private void gridViewMain_RowCountChanged(object sender, EventArgs e)
		{
			// The view that raised the event is handed on, so its row indicator width is
			// recalculated each time the row count changes.
			GridView view = sender as GridView;
			this.SetIndicatorWidth(view);
		}
		#endregion

		#region " 우측 버튼[컨텍스트 메뉴] "
		//복사[ Insert 명령 ]
		private void barButtonItemCopyInserCommand_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.CopyInsertCommand();
		}
		/// 복사
		public void CopyInsertCommand()
		{
			GridView view = this.gridControlResult.FocusedView as GridView;
			if (view == null) return;

			string text = string.Empty;
			// With zero or one selected rows, only the focused row is built, with true as the
			// second argument. With several, each selected row is built with false and ends in
			// CRLF, so three selected rows give three lines.
			if (view.SelectedRowsCount <= 1)
				text = this.MakeInsertCommandFromGrid(view.FocusedRowHandle, true);
			else if (view.SelectedRowsCount > 1)
			{
				StringBuilder sb = new StringBuilder();
				foreach (int rowHandle in view.GetSelectedRows())
				{
					// text is overwritten on each pass; only the joined builder result is kept
					// afterwards.
					text = this.MakeInsertCommandFromGrid(rowHandle, false);
					sb.AppendFormat("{0}\r\n", text);
				}
				text = sb.ToString();
			}
			
			// An empty result skips both the message and the clipboard, so whatever the clipboard
			// held stays there.
			if (text != string.Empty)
			{
				// The confirmation box is modal and is shown before the clipboard is written, with
				// the parent form's caption as its title.
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ParentForm, "클립보드에 복사했습니다.", this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Clipboard.SetText(text);
			}
		}
		//복사[ Update 명령 ]
		private void barButtonItemCopyUpdateCommand_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.CopyUpdateCommand();
		}
		/// 복사
		public void CopyUpdateCommand()
		{
			GridView view = this.gridControlResult.FocusedView as GridView;
			if (view == null) return;

			string text = string.Empty;
			// Same selection rule as CopyInsertCommand, building the text with
			// MakeUpdateCommandFromGrid.
			if (view.SelectedRowsCount <= 1)
				text = this.MakeUpdateCommandFromGrid(view.FocusedRowHandle, true);
			else if (view.SelectedRowsCount > 1)
			{
				StringBuilder sb = new StringBuilder();
				foreach (int rowHandle in view.GetSelectedRows())
				{
					text = this.MakeUpdateCommandFromGrid(rowHandle, false);
					sb.AppendFormat("{0}\r\n", text);
				}
				text = sb.ToString();
			}

			if (text != string.Empty)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ParentForm, "클립보드에 복사했습니다.", this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Clipboard.SetText(text);
			}
		}
		//복사[ Delete 명령 ]
		private void barButtonItemCopyDeleteCommand_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.CopyDeleteCommand();
		}
		/// 복사
		public void CopyDeleteCommand()
		{
			GridView view = this.gridControlResult.FocusedView as GridView;
			if (view == null) return;

			string text = string.Empty;
			// Same selection rule as CopyInsertCommand, building the text with
			// MakeDeleteCommandFromGrid.
			if (view.SelectedRowsCount <= 1)
				text = this.MakeDeleteCommandFromGrid(view.FocusedRowHandle, true);
			else if (view.SelectedRowsCount > 1)
			{
				StringBuilder sb = new StringBuilder();
				foreach (int rowHandle in view.GetSelectedRows())
				{
					text = this.MakeDeleteCommandFromGrid(rowHandle, false);
					sb.AppendFormat("{0}\r\n", text);
				}
				text = sb.ToString();
			}

			if (text != string.Empty)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ParentForm, "클립보드에 복사했습니다.", this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Clipboard.SetText(text);
			}
		}
		//복사[ Select 명령 ]
		private void barButtonItemCopySelectCommand_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.CopySelectCommand();
		}
		/// 복사
		public void CopySelectCommand()
		{
			GridView view = this.gridControlResult.FocusedView as GridView;
			if (view == null) return;

			string text = string.Empty;
			// Same selection rule as CopyInsertCommand, building the text with
			// MakeSelectCommandFromGrid.
			if (view.SelectedRowsCount <= 1)
				text = this.MakeSelectCommandFromGrid(view.FocusedRowHandle, true);
			else if (view.SelectedRowsCount > 1)
			{
				StringBuilder sb = new StringBuilder();
				foreach (int rowHandle in view.GetSelectedRows())
				{
					text = this.MakeSelectCommandFromGrid(rowHandle, false);
					sb.AppendFormat("{0}\r\n", text);
				}
				text = sb.ToString();
			}

			if (text != string.Empty)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(this.ParentForm, "클립보드에 복사했습니다.", this.ParentForm.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Clipboard.SetText(text);
			}
		}
		//행 추가
		private void barButtonItemAppendRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.AddNewRow();
		}
		//행 삽입
		private void barButtonItemInsetRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Insert and clone share CloneRow and differ only in the flag: false here, true for
			// clone.
			this.CloneRow(false);
		}
		//행 삭제
		private void barButtonItemDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.DeleteRows();
		}
		//행 복제
		private void barButtonItemCloneRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.CloneRow(true);
		}
		//행으로 이동
		private void barButtonItemGotoRow_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The dialog receives this control and is disposed as soon as it closes.
			using (XtraFormGridGotoRow form = new XtraFormGridGotoRow(this))
			{
				form.ShowDialog(this);
			}
		}
		//팝업 메뉴[ 빈영역 ] - BeforePopup
		private void popupMenuEmptyRow_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The popup is cancelled when the focused view has no table or the table's connection
			// is missing or not open.
			OracleDataTable table = this.GetDataTable(this.gridControlResult.FocusedView as GridView);
			if (table == null)
				e.Cancel = true;
			else if (table.Connection == null || table.Connection.State != ConnectionState.Open)
				e.Cancel = true;
			else
			{
				bool val;
				if (this.EditMode )
				{
					// In edit mode, clone, delete and insert need at least one row; outside edit
					// mode they are always disabled.
					this.barButtonItemCloneRow.Enabled = this.barButtonItemDeleteRow.Enabled = this.barButtonItemInsetRow.Enabled = val = (table.Rows.Count > 0);
				}
				else
				{
					this.barButtonItemCloneRow.Enabled = this.barButtonItemDeleteRow.Enabled = this.barButtonItemInsetRow.Enabled = val = (false);
				}
				// The copy delete, update and insert items and goto depend only on the row count,
				// whatever EditMode is. The copy select item is not changed here.
				this.barButtonItemCopyDeleteCommand.Enabled = this.barButtonItemCopyUpdateCommand.Enabled = this.barButtonItemCopyInsertCommand.Enabled = this.barButtonItemGotoRow.Enabled = val = (table.Rows.Count > 0);
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit dispose; the base dispose runs either
			// way.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
	#endregion
}
