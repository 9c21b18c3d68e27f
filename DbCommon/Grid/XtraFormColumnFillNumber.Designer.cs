using System.ComponentModel;
using System.Windows.Forms;

namespace DbCommon.Grid {
  partial class XtraFormColumnFillNumber {
    /// <summary> 
    /// 必要なデザイナー変数です。
    /// </summary>
    private IContainer components = null;

    /// <summary> 
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージリソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary> 
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
    /// コード エディターで変更しないでください。
    /// </summary>
	private void InitializeComponent()
	{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormColumnFillNumber));
            this.buttonOK = new Common.Button.ButtonOK();
            this.buttonCancel = new Common.Button.ButtonCancel();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.spinEditNumberLength = new DevExpress.XtraEditors.SpinEdit();
            this.textEditPreview = new DevExpress.XtraEditors.TextEdit();
            this.textEditPostText = new DevExpress.XtraEditors.TextEdit();
            this.textEditPreText = new DevExpress.XtraEditors.TextEdit();
            this.spinEditIncrement = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartNumber = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditEndRow = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditStartRow = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditFillZero = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItemHelp = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumberLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIncrement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEndRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartRow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
            this.buttonCancel.Name = "buttonCancel";
            // 
            // layoutControlMain
            // 
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Controls.Add(this.spinEditNumberLength);
            this.layoutControlMain.Controls.Add(this.textEditPreview);
            this.layoutControlMain.Controls.Add(this.textEditPostText);
            this.layoutControlMain.Controls.Add(this.textEditPreText);
            this.layoutControlMain.Controls.Add(this.spinEditIncrement);
            this.layoutControlMain.Controls.Add(this.spinEditStartNumber);
            this.layoutControlMain.Controls.Add(this.spinEditEndRow);
            this.layoutControlMain.Controls.Add(this.spinEditStartRow);
            this.layoutControlMain.Controls.Add(this.checkEditFillZero);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroup1;
            // 
            // spinEditNumberLength
            // 
            resources.ApplyResources(this.spinEditNumberLength, "spinEditNumberLength");
            this.spinEditNumberLength.Name = "spinEditNumberLength";
            this.spinEditNumberLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNumberLength.Properties.DisplayFormat.FormatString = "N0";
            this.spinEditNumberLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNumberLength.Properties.EditFormat.FormatString = "N0";
            this.spinEditNumberLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditNumberLength.Properties.Mask.EditMask = resources.GetString("spinEditNumberLength.Properties.Mask.EditMask");
            this.spinEditNumberLength.StyleController = this.layoutControlMain;
            this.spinEditNumberLength.EditValueChanged += new System.EventHandler(this.spinEditNumberLength_EditValueChanged);
            // 
            // textEditPreview
            // 
            resources.ApplyResources(this.textEditPreview, "textEditPreview");
            this.textEditPreview.Name = "textEditPreview";
            this.textEditPreview.Properties.ReadOnly = true;
            this.textEditPreview.StyleController = this.layoutControlMain;
            // 
            // textEditPostText
            // 
            resources.ApplyResources(this.textEditPostText, "textEditPostText");
            this.textEditPostText.Name = "textEditPostText";
            this.textEditPostText.StyleController = this.layoutControlMain;
            this.textEditPostText.EditValueChanged += new System.EventHandler(this.textEditPostText_EditValueChanged);
            // 
            // textEditPreText
            // 
            resources.ApplyResources(this.textEditPreText, "textEditPreText");
            this.textEditPreText.Name = "textEditPreText";
            this.textEditPreText.StyleController = this.layoutControlMain;
            this.textEditPreText.EditValueChanged += new System.EventHandler(this.textEditPreText_EditValueChanged);
            // 
            // spinEditIncrement
            // 
            resources.ApplyResources(this.spinEditIncrement, "spinEditIncrement");
            this.spinEditIncrement.Name = "spinEditIncrement";
            this.spinEditIncrement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditIncrement.Properties.DisplayFormat.FormatString = "N0";
            this.spinEditIncrement.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditIncrement.Properties.EditFormat.FormatString = "N0";
            this.spinEditIncrement.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditIncrement.Properties.Mask.EditMask = resources.GetString("spinEditIncrement.Properties.Mask.EditMask");
            this.spinEditIncrement.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditIncrement.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditIncrement.StyleController = this.layoutControlMain;
            this.spinEditIncrement.EditValueChanged += new System.EventHandler(this.spinEditIncrement_EditValueChanged);
            // 
            // spinEditStartNumber
            // 
            resources.ApplyResources(this.spinEditStartNumber, "spinEditStartNumber");
            this.spinEditStartNumber.Name = "spinEditStartNumber";
            this.spinEditStartNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartNumber.Properties.DisplayFormat.FormatString = "N0";
            this.spinEditStartNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditStartNumber.Properties.EditFormat.FormatString = "N0";
            this.spinEditStartNumber.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditStartNumber.Properties.Mask.EditMask = resources.GetString("spinEditStartNumber.Properties.Mask.EditMask");
            this.spinEditStartNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartNumber.StyleController = this.layoutControlMain;
            this.spinEditStartNumber.EditValueChanged += new System.EventHandler(this.spinEditStartNumber_EditValueChanged);
            // 
            // spinEditEndRow
            // 
            resources.ApplyResources(this.spinEditEndRow, "spinEditEndRow");
            this.spinEditEndRow.Name = "spinEditEndRow";
            this.spinEditEndRow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEndRow.Properties.DisplayFormat.FormatString = "N0";
            this.spinEditEndRow.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEndRow.Properties.EditFormat.FormatString = "N0";
            this.spinEditEndRow.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEndRow.Properties.Mask.EditMask = resources.GetString("spinEditEndRow.Properties.Mask.EditMask");
            this.spinEditEndRow.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditEndRow.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditEndRow.StyleController = this.layoutControlMain;
            this.spinEditEndRow.EditValueChanged += new System.EventHandler(this.spinEditEndRow_EditValueChanged);
            // 
            // spinEditStartRow
            // 
            resources.ApplyResources(this.spinEditStartRow, "spinEditStartRow");
            this.spinEditStartRow.Name = "spinEditStartRow";
            this.spinEditStartRow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStartRow.Properties.DisplayFormat.FormatString = "N0";
            this.spinEditStartRow.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditStartRow.Properties.EditFormat.FormatString = "N0";
            this.spinEditStartRow.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditStartRow.Properties.Mask.EditMask = resources.GetString("spinEditStartRow.Properties.Mask.EditMask");
            this.spinEditStartRow.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStartRow.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStartRow.StyleController = this.layoutControlMain;
            this.spinEditStartRow.EditValueChanged += new System.EventHandler(this.spinEditStartRow_EditValueChanged);
            // 
            // checkEditFillZero
            // 
            resources.ApplyResources(this.checkEditFillZero, "checkEditFillZero");
            this.checkEditFillZero.Name = "checkEditFillZero";
            this.checkEditFillZero.Properties.Caption = resources.GetString("checkEditFillZero.Properties.Caption");
            this.checkEditFillZero.StyleController = this.layoutControlMain;
            this.checkEditFillZero.CheckedChanged += new System.EventHandler(this.checkEditFillZero_CheckedChanged);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItemHelp,
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.simpleSeparator1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.simpleSeparator2,
            this.layoutControlItem6,
            this.simpleSeparator3,
            this.layoutControlItem9});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(321, 221);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItemHelp
            // 
            this.emptySpaceItemHelp.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItemHelp.AppearanceItemCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.emptySpaceItemHelp.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.emptySpaceItemHelp, "emptySpaceItemHelp");
            this.emptySpaceItemHelp.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItemHelp.Name = "emptySpaceItemHelp";
            this.emptySpaceItemHelp.Size = new System.Drawing.Size(301, 70);
            this.emptySpaceItemHelp.TextSize = new System.Drawing.Size(86, 0);
            this.emptySpaceItemHelp.TextVisible = true;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEditFillZero;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 124);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 25);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem7.Control = this.spinEditStartRow;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(149, 25);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(86, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem1.Control = this.textEditPreText;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 149);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(150, 25);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(86, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem5.Control = this.spinEditIncrement;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(149, 97);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(152, 25);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(86, 14);
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 122);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(301, 2);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.textEditPostText;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(150, 149);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(151, 25);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(86, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem4.Control = this.spinEditStartNumber;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(149, 25);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(86, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem8.Control = this.spinEditEndRow;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(149, 70);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(152, 25);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(86, 14);
            // 
            // simpleSeparator2
            // 
            resources.ApplyResources(this.simpleSeparator2, "simpleSeparator2");
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 95);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(301, 2);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem6.Control = this.textEditPreview;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(301, 25);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(86, 14);
            // 
            // simpleSeparator3
            // 
            resources.ApplyResources(this.simpleSeparator3, "simpleSeparator3");
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 174);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(301, 2);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem9.Control = this.spinEditNumberLength;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(150, 124);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(151, 25);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(86, 14);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // XtraFormColumnFillNumber
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.layoutControlMain);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormColumnFillNumber";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNumberLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPreText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditIncrement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEndRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStartRow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFillZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

	}
    #endregion

    private Common.Button.ButtonOK buttonOK;
    private Common.Button.ButtonCancel buttonCancel;
    private DevExpress.XtraLayout.LayoutControl layoutControlMain;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.CheckEdit checkEditFillZero;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemHelp;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    private DevExpress.XtraEditors.SpinEdit spinEditIncrement;
    private DevExpress.XtraEditors.SpinEdit spinEditStartNumber;
    private DevExpress.XtraEditors.SpinEdit spinEditEndRow;
    private DevExpress.XtraEditors.SpinEdit spinEditStartRow;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    private DevExpress.XtraEditors.TextEdit textEditPreview;
    private DevExpress.XtraEditors.TextEdit textEditPostText;
    private DevExpress.XtraEditors.TextEdit textEditPreText;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
    private DevExpress.XtraEditors.SpinEdit spinEditNumberLength;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
  }
}
