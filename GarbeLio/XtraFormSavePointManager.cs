/*
 * Lets the user pick a savepoint of an OracleSession and choose Commit, Rollback or Cancel, and
 * reports the choice through DialogResult as Yes, No or Cancel. The combo box and the track bar
 * both index session.SavePoints. The Changing flag keeps them in step. Either change shows the
 * chosen savepoint's insert, update and delete counts in read-only spin edits. Both Commit and
 * Rollback store the selected savepoint's name in session.RollbackSavePointName unless index 0 is
 * chosen. The combo's extra button raises ShowHIstory.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Common;

namespace GarbeLio
{
	public class XtraFormSavePointManager : XtraForm
	{		
		private SimpleButton simpleButtonRollback;
		private ComboBoxEdit comboBoxEditSavePoints;
		private LabelControl labelControl2;
		private TrackBarControl trackBarControlSavePoint;
		private SimpleButton simpleButtonCommit;
		private LabelControl labelControl3;
		private LabelControl labelControl1;
		private LabelControl labelControlSavePointStatus;
		private SpinEdit spinEditInsertCnt;
		private SpinEdit spinEditDeleteCnt;
		private SpinEdit spinEditUpdateCnt;
		private Common.Button.ButtonCancel buttonCancel;
		private LabelControl labelControlInformation;

		private OracleSession session = null;
		/// <summary>
		/// Guards the two sync handlers. Each one sets the other control, which raises that
		/// control's EditValueChanged. While the flag is true, the second handler returns at once
		/// instead of bouncing the change back.
		/// </summary>
		private bool Changing = false;
        private System.ComponentModel.IContainer components = null;

        public delegate void ShowHIstoryEventHandler();

        public event ShowHIstoryEventHandler ShowHIstory;

        public XtraFormSavePointManager(OracleSession _session)
		{
			InitializeComponent();
            session = _session;

            labelControlInformation.Text = string.Format("{0}에 대한 Commit 이나 Rollback 작업을 수행 합니다.", session.SessionName);

			// setting combobox
			comboBoxEditSavePoints.Properties.Items.Clear();
			comboBoxEditSavePoints.Properties.Items.AddRange(session.SavePoints);	
			comboBoxEditSavePoints.SelectedIndex = 0;

			// setting trackbar
			trackBarControlSavePoint.Properties.Maximum = session.SavePoints.Count - 1;
			// Maximum is Count - 1, so each position maps to one combo index; for example, 4
			// savepoints give positions 0 to 3.
			trackBarControlSavePoint.Value = 0;
		}

		~XtraFormSavePointManager()
		{
			session = null;
		}

		private void comboBoxEditSavePoints_EditValueChanged(object sender, EventArgs e)
		{
			if(Changing == false)
			{
				Changing = true;

				// The cast needs every combo item to be an OracleSavePoint, as added from
				// session.SavePoints in the constructor.
				OracleSavePoint SavePoint	= (OracleSavePoint)this.comboBoxEditSavePoints.SelectedItem;
				int idx						= this.comboBoxEditSavePoints.SelectedIndex;

				trackBarControlSavePoint.Value   = idx;
				spinEditInsertCnt.Value			 = SavePoint.InsertCount;
				spinEditUpdateCnt.Value			 = SavePoint.UpdateCount;
				spinEditDeleteCnt.Value			 = SavePoint.DeleteCount;

                Changing = false;
			}
		}

		private void trackBarControlSavePoint_EditValueChanged(object sender, EventArgs e)
		{
			if(Changing == false)
			{
				Changing = true;

				// The track bar position is used directly as the combo index, which depends on
				// Maximum being Count - 1.
				this.comboBoxEditSavePoints.SelectedIndex = this.trackBarControlSavePoint.Value;

				OracleSavePoint SavePoint	= (OracleSavePoint)this.comboBoxEditSavePoints.SelectedItem;

				spinEditInsertCnt.Value		= SavePoint.InsertCount;
				spinEditUpdateCnt.Value		= SavePoint.UpdateCount;
				spinEditDeleteCnt.Value		= SavePoint.DeleteCount;

				Changing = false;
			}
		}

		private void simpleButtonRollback_Click(object sender, EventArgs e)
		{
			// At index 0 RollbackSavePointName is left unchanged; any other index records the
			// chosen savepoint's name.
			if(this.comboBoxEditSavePoints.SelectedIndex != 0)
			{
                OracleSavePoint SavePoint = (OracleSavePoint)this.comboBoxEditSavePoints.SelectedItem;
				session.RollbackSavePointName		= SavePoint.PointName;
			}

			// No marks the rollback choice for whoever opened the dialog.
			this.DialogResult	= DialogResult.No;
			this.Close();
		}

		private void simpleButtonCommit_Click(object sender, EventArgs e)
		{
			if(this.comboBoxEditSavePoints.SelectedIndex != 0)
			{
                OracleSavePoint SavePoint = (OracleSavePoint)this.comboBoxEditSavePoints.SelectedItem;
				// This records the name the same way as Rollback; only the DialogResult (Yes)
				// differs.
				session.RollbackSavePointName		= SavePoint.PointName;
			}
			this.DialogResult	= DialogResult.Yes;
			this.Close();
		}


        private void comboBoxEditSavePoints_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The null check skips the call when no handler is subscribed.
            if (ShowHIstory != null)
                ShowHIstory();
        }

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSavePointManager));
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditSavePoints = new DevExpress.XtraEditors.ComboBoxEdit();
			this.simpleButtonRollback = new DevExpress.XtraEditors.SimpleButton();
			this.trackBarControlSavePoint = new DevExpress.XtraEditors.TrackBarControl();
			this.simpleButtonCommit = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlSavePointStatus = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditInsertCnt = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditUpdateCnt = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditDeleteCnt = new DevExpress.XtraEditors.SpinEdit();
			this.buttonCancel = new Common.Button.ButtonCancel();
			this.labelControlInformation = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSavePoints.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlSavePoint)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlSavePoint.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditInsertCnt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUpdateCnt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDeleteCnt.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(13, 16);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(83, 14);
			this.labelControl2.TabIndex = 5;
			this.labelControl2.Text = "Rollback Point :";
			// 
			// comboBoxEditSavePoints
			// 
			this.comboBoxEditSavePoints.Location = new System.Drawing.Point(102, 12);
			this.comboBoxEditSavePoints.Name = "comboBoxEditSavePoints";
			this.comboBoxEditSavePoints.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.comboBoxEditSavePoints.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditSavePoints.Size = new System.Drawing.Size(236, 21);
			this.comboBoxEditSavePoints.TabIndex = 0;
			this.comboBoxEditSavePoints.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEditSavePoints_ButtonClick);
			this.comboBoxEditSavePoints.EditValueChanged += new System.EventHandler(this.comboBoxEditSavePoints_EditValueChanged);
			// 
			// simpleButtonRollback
			// 
			this.simpleButtonRollback.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRollback.Image")));
			this.simpleButtonRollback.Location = new System.Drawing.Point(312, 167);
			this.simpleButtonRollback.Name = "simpleButtonRollback";
			this.simpleButtonRollback.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonRollback.TabIndex = 3;
			this.simpleButtonRollback.Text = "Rollback";
			this.simpleButtonRollback.Click += new System.EventHandler(this.simpleButtonRollback_Click);
			// 
			// trackBarControlSavePoint
			// 
			this.trackBarControlSavePoint.EditValue = 3;
			this.trackBarControlSavePoint.Location = new System.Drawing.Point(13, 47);
			this.trackBarControlSavePoint.Name = "trackBarControlSavePoint";
			this.trackBarControlSavePoint.Size = new System.Drawing.Size(325, 45);
			this.trackBarControlSavePoint.TabIndex = 1;
			this.trackBarControlSavePoint.Value = 3;
			this.trackBarControlSavePoint.EditValueChanged += new System.EventHandler(this.trackBarControlSavePoint_EditValueChanged);
			// 
			// simpleButtonCommit
			// 
			this.simpleButtonCommit.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCommit.Image")));
			this.simpleButtonCommit.Location = new System.Drawing.Point(231, 167);
			this.simpleButtonCommit.Name = "simpleButtonCommit";
			this.simpleButtonCommit.Size = new System.Drawing.Size(75, 23);
			this.simpleButtonCommit.TabIndex = 2;
			this.simpleButtonCommit.Text = "Commit";
			this.simpleButtonCommit.Click += new System.EventHandler(this.simpleButtonCommit_Click);
			// 
			// labelControlSavePointStatus
			// 
			this.labelControlSavePointStatus.Location = new System.Drawing.Point(352, 16);
			this.labelControlSavePointStatus.Name = "labelControlSavePointStatus";
			this.labelControlSavePointStatus.Size = new System.Drawing.Size(40, 14);
			this.labelControlSavePointStatus.TabIndex = 5;
			this.labelControlSavePointStatus.Text = "Insert :";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(344, 47);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(48, 14);
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = "Update :";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(348, 79);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(44, 14);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "Delete :";
			// 
			// spinEditInsertCnt
			// 
			this.spinEditInsertCnt.EditValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.spinEditInsertCnt.Location = new System.Drawing.Point(398, 12);
			this.spinEditInsertCnt.Name = "spinEditInsertCnt";
			this.spinEditInsertCnt.Properties.DisplayFormat.FormatString = "n0";
			this.spinEditInsertCnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditInsertCnt.Properties.EditFormat.FormatString = "n0";
			this.spinEditInsertCnt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditInsertCnt.Properties.Mask.BeepOnError = true;
			this.spinEditInsertCnt.Properties.Mask.EditMask = "n0";
			this.spinEditInsertCnt.Properties.Mask.IgnoreMaskBlank = false;
			this.spinEditInsertCnt.Properties.ReadOnly = true;
			this.spinEditInsertCnt.Size = new System.Drawing.Size(70, 21);
			this.spinEditInsertCnt.TabIndex = 6;
			this.spinEditInsertCnt.TabStop = false;
			// 
			// spinEditUpdateCnt
			// 
			this.spinEditUpdateCnt.EditValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.spinEditUpdateCnt.Location = new System.Drawing.Point(398, 44);
			this.spinEditUpdateCnt.Name = "spinEditUpdateCnt";
			this.spinEditUpdateCnt.Properties.DisplayFormat.FormatString = "n0";
			this.spinEditUpdateCnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditUpdateCnt.Properties.EditFormat.FormatString = "n0";
			this.spinEditUpdateCnt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditUpdateCnt.Properties.Mask.BeepOnError = true;
			this.spinEditUpdateCnt.Properties.Mask.EditMask = "n0";
			this.spinEditUpdateCnt.Properties.Mask.IgnoreMaskBlank = false;
			this.spinEditUpdateCnt.Properties.ReadOnly = true;
			this.spinEditUpdateCnt.Size = new System.Drawing.Size(70, 21);
			this.spinEditUpdateCnt.TabIndex = 6;
			this.spinEditUpdateCnt.TabStop = false;
			// 
			// spinEditDeleteCnt
			// 
			this.spinEditDeleteCnt.EditValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
			this.spinEditDeleteCnt.Location = new System.Drawing.Point(398, 75);
			this.spinEditDeleteCnt.Name = "spinEditDeleteCnt";
			this.spinEditDeleteCnt.Properties.DisplayFormat.FormatString = "n0";
			this.spinEditDeleteCnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditDeleteCnt.Properties.EditFormat.FormatString = "n0";
			this.spinEditDeleteCnt.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditDeleteCnt.Properties.Mask.BeepOnError = true;
			this.spinEditDeleteCnt.Properties.Mask.EditMask = "n0";
			this.spinEditDeleteCnt.Properties.Mask.IgnoreMaskBlank = false;
			this.spinEditDeleteCnt.Properties.ReadOnly = true;
			this.spinEditDeleteCnt.Size = new System.Drawing.Size(70, 21);
			this.spinEditDeleteCnt.TabIndex = 6;
			this.spinEditDeleteCnt.TabStop = false;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
			this.buttonCancel.Location = new System.Drawing.Point(393, 167);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "취소(&C)";
			// 
			// labelControlInformation
			// 
			this.labelControlInformation.Appearance.Options.UseTextOptions = true;
			this.labelControlInformation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlInformation.AutoEllipsis = true;
			this.labelControlInformation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlInformation.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
			this.labelControlInformation.LineVisible = true;
			this.labelControlInformation.Location = new System.Drawing.Point(13, 102);
			this.labelControlInformation.Name = "labelControlInformation";
			this.labelControlInformation.Size = new System.Drawing.Size(455, 59);
			this.labelControlInformation.TabIndex = 8;
			this.labelControlInformation.Text = "Session에 대한 Commit이나 Rollback작업을 수행 합니다.";
			// 
			// XtraFormSavePointManager
			// 
			this.AcceptButton = this.simpleButtonRollback;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(480, 203);
			this.Controls.Add(this.labelControlInformation);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.spinEditDeleteCnt);
			this.Controls.Add(this.spinEditUpdateCnt);
			this.Controls.Add(this.spinEditInsertCnt);
			this.Controls.Add(this.trackBarControlSavePoint);
			this.Controls.Add(this.simpleButtonCommit);
			this.Controls.Add(this.simpleButtonRollback);
			this.Controls.Add(this.comboBoxEditSavePoints);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.labelControlSavePointStatus);
			this.Controls.Add(this.labelControl2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFormSavePointManager";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Commit Or Rollback?";
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSavePoints.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlSavePoint.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarControlSavePoint)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditInsertCnt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUpdateCnt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDeleteCnt.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
