/*
 * Shows a dialog that asks for a savepoint name, checks it, and asks the OracleSession to create
 * the savepoint. The constructor binds the text box's EditValue to a SavePointErrorInfo through a
 * BindingSource and gives the same source to a DXErrorProvider. The provider gets the error text
 * for the editor from SavePointErrorInfo.GetPropertyError. The OK handler reads that text: if it
 * is non-empty, it shows the message, otherwise it calls NewSavePoint.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Common;
using DevExpress.XtraEditors.DXErrorProvider;

namespace GarbeLio
{
	public class XtraFormSavePoint : XtraForm
	{
		private OracleSession _Session;

		private LabelControl labelControl1;
		private TextEdit textEditSavePointName;
		private SimpleButton simpleButtonOK;
		private SimpleButton simpleButtonCancel;
		private DXErrorProvider dxErrorProviderName;
		private System.ComponentModel.IContainer components = null;

		public XtraFormSavePoint(OracleSession session)
		{
			InitializeComponent();
			_Session = session;

			BindingSource BindSource = new BindingSource();
			BindSource.DataSource = typeof(SavePointErrorInfo);

			SavePointErrorInfo ErrInfo = new SavePointErrorInfo();
			BindSource.Add(ErrInfo);

			// The binding writes the typed text into ErrInfo.SavePointName, which is the value the
			// error provider checks.
			textEditSavePointName.DataBindings.Add(new Binding("EditValue", BindSource, "SavePointName", true));

			// The provider must use the same BindSource that holds ErrInfo, or it would not see
			// the errors that object reports.
			dxErrorProviderName.DataSource = BindSource;
			dxErrorProviderName.ContainerControl = this;
		}

		~XtraFormSavePoint()
		{
			_Session = null;
		}

		private void simpleButtonOK_Click(object sender, EventArgs e)
		{
			string strErrorText = dxErrorProviderName.GetError(textEditSavePointName);

			if (strErrorText.Length > 0)
			{
                // The dialog stays open after the message, so the name can be corrected and OK
                // pressed again.
                XtraMessageBox.Show(this, strErrorText, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else if (_Session.NewSavePoint(textEditSavePointName.Text))
				Close();
		}


		/// <summary> 
		/// 사용중인 모든 리소스를 정리합니다.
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSavePoint));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textEditSavePointName = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.dxErrorProviderName = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.textEditSavePointName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 14);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(101, 14);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Save Point Name :";
			// 
			// textEditSavePointName
			// 
			this.textEditSavePointName.EditValue = "";
			this.dxErrorProviderName.SetError(this.textEditSavePointName, "Input SavePoint name.");
			this.dxErrorProviderName.SetErrorType(this.textEditSavePointName, DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
			this.textEditSavePointName.Location = new System.Drawing.Point(119, 10);
			this.textEditSavePointName.Name = "textEditSavePointName";
			this.textEditSavePointName.Size = new System.Drawing.Size(100, 21);
			this.textEditSavePointName.TabIndex = 1;
			// 
			// simpleButtonOK
			// 
			this.simpleButtonOK.Location = new System.Drawing.Point(225, 8);
			this.simpleButtonOK.Name = "simpleButtonOK";
			this.simpleButtonOK.Size = new System.Drawing.Size(75, 27);
			this.simpleButtonOK.TabIndex = 2;
			this.simpleButtonOK.Text = "OK";
			this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.Image")));
			this.simpleButtonCancel.Location = new System.Drawing.Point(306, 8);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(75, 27);
			this.simpleButtonCancel.TabIndex = 3;
			this.simpleButtonCancel.Text = "Cancel";
			// 
			// dxErrorProviderName
			// 
			this.dxErrorProviderName.ContainerControl = this;
			// 
			// XtraFormSavePoint
			// 
			this.AcceptButton = this.simpleButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.ClientSize = new System.Drawing.Size(390, 41);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonOK);
			this.Controls.Add(this.textEditSavePointName);
			this.Controls.Add(this.labelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFormSavePoint";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SavePoint";
			((System.ComponentModel.ISupportInitialize)(this.textEditSavePointName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProviderName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}

	public class SavePointErrorInfo : IDXDataErrorInfo
	{
		private string savePointName = "";

        public SavePointErrorInfo()
        {
        }

		public string SavePointName
		{
			get { return savePointName; }
			set { savePointName = value; }
		}

		public void GetPropertyError(string propertyName, ErrorInfo info)
		{
			if (propertyName == "SavePointName")
			{
				// The empty case is tested first, so StartWithAlphabet never reads Str[0] of an
				// empty string.
				if (savePointName == "")
				{
					info.ErrorText = string.Format("The 'Save Point Name' field cannot be empty");
				}
				else
				{
					if (!StartWithAlphabet(savePointName))
					{
						info.ErrorText = string.Format("The 'Save Point Name' field must be start alphabet");
					}
				}
			}
		}

		/// <summary>
		/// Checks only the first character against ASCII letters: "sp1" passes, while "1sp", "_sp"
		/// and non-ASCII letters fail.
		/// </summary>
		private bool StartWithAlphabet(string Str)
		{
			if ((Str[0] >= 'A' && Str[0] <= 'Z') || (Str[0] >= 'a' && Str[0] <= 'z'))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Reports no object-level error; only the SavePointName property is checked.
		/// </summary>
		public void GetError(ErrorInfo info)
		{
		}

	}
}
