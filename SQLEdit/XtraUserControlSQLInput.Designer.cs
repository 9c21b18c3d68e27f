namespace SQLEdit
{
    partial class XtraUserControlSQLInput
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlSQLInput));
            this.barManagerInput = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemBestFit = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemAutoWidth = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemAutoHeight = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLoad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLoadLastInput = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInputMode = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemInputLoader = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.imageComboBoxEditDataType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.imageComboBoxEditEditor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListEditor = new System.Windows.Forms.ImageList(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.vGridControlInput = new DevExpress.XtraVerticalGrid.VGridControl();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.gridControlInput = new DevExpress.XtraGrid.GridControl();
            this.gridViewInput = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewMulti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenuDataType = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuEditor = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditEditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMulti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerInput
            // 
            this.barManagerInput.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManagerInput.DockControls.Add(this.barDockControlTop);
            this.barManagerInput.DockControls.Add(this.barDockControlBottom);
            this.barManagerInput.DockControls.Add(this.barDockControlLeft);
            this.barManagerInput.DockControls.Add(this.barDockControlRight);
            this.barManagerInput.Form = this;
            this.barManagerInput.Images = this.imageList;
            this.barManagerInput.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemInputMode,
            this.barButtonItemInputLoader,
            this.barButtonItemBestFit,
            this.barCheckItemAutoWidth,
            this.barCheckItemAutoHeight,
            this.barButtonItemSave,
            this.barButtonItemLoad,
            this.barButtonItemLoadLastInput});
            this.barManagerInput.MaxItemId = 31;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((((DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Top)
            | DevExpress.XtraBars.BarCanDockStyle.Right)
            | DevExpress.XtraBars.BarCanDockStyle.Bottom)));
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.FloatLocation = new System.Drawing.Point(341, 775);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBestFit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemAutoWidth),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemAutoHeight),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLoadLastInput),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInputMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInputLoader)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barButtonItemBestFit
            // 
            this.barButtonItemBestFit.Caption = "Best Fit";
            this.barButtonItemBestFit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemBestFit.Glyph")));
            this.barButtonItemBestFit.Hint = "컬럼의 크기를 자동 조정합니다.";
            this.barButtonItemBestFit.Id = 3;
            this.barButtonItemBestFit.Name = "barButtonItemBestFit";
            this.barButtonItemBestFit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBestFit_ItemClick);
            // 
            // barCheckItemAutoWidth
            // 
            this.barCheckItemAutoWidth.Caption = "Auto Width";
            this.barCheckItemAutoWidth.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemAutoWidth.Glyph")));
            this.barCheckItemAutoWidth.Hint = "Grid의 폭에 모든 컬럼을 표시합니다.";
            this.barCheckItemAutoWidth.Id = 26;
            this.barCheckItemAutoWidth.Name = "barCheckItemAutoWidth";
            this.barCheckItemAutoWidth.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemAutoWidth_CheckedChanged);
            // 
            // barCheckItemAutoHeight
            // 
            this.barCheckItemAutoHeight.Caption = "Auto Height";
            this.barCheckItemAutoHeight.Glyph = ((System.Drawing.Image)(resources.GetObject("barCheckItemAutoHeight.Glyph")));
            this.barCheckItemAutoHeight.Hint = "행의 높이를 자동으로 설정합니다.";
            this.barCheckItemAutoHeight.Id = 27;
            this.barCheckItemAutoHeight.Name = "barCheckItemAutoHeight";
            this.barCheckItemAutoHeight.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemAutoHeight_CheckedChanged);
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.Glyph")));
            this.barButtonItemSave.Id = 28;
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
            // 
            // barButtonItemLoad
            // 
            this.barButtonItemLoad.Caption = "Load";
            this.barButtonItemLoad.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemLoad.Glyph")));
            this.barButtonItemLoad.Id = 29;
            this.barButtonItemLoad.Name = "barButtonItemLoad";
            this.barButtonItemLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoad_ItemClick);
            // 
            // barButtonItemLoadLastInput
            // 
            this.barButtonItemLoadLastInput.Caption = "Load Last Input";
            this.barButtonItemLoadLastInput.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemLoadLastInput.Glyph")));
            this.barButtonItemLoadLastInput.Id = 30;
            this.barButtonItemLoadLastInput.Name = "barButtonItemLoadLastInput";
            this.barButtonItemLoadLastInput.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoadLastInput_ItemClick);
            // 
            // barButtonItemInputMode
            // 
            this.barButtonItemInputMode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItemInputMode.Caption = "Multi입력";
            this.barButtonItemInputMode.Hint = "입력창에 한건 또는 여러건을 입력할 수 있게 변경 합니다.";
            this.barButtonItemInputMode.Id = 0;
            this.barButtonItemInputMode.ImageIndex = 0;
            this.barButtonItemInputMode.Name = "barButtonItemInputMode";
            this.barButtonItemInputMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInputMode_ItemClick);
            // 
            // barButtonItemInputLoader
            // 
            this.barButtonItemInputLoader.Caption = "입력값마법사";
            this.barButtonItemInputLoader.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemInputLoader.Glyph")));
            this.barButtonItemInputLoader.Hint = "입력값을 Load하는 마법사를 실행합니다.";
            this.barButtonItemInputLoader.Id = 2;
            this.barButtonItemInputLoader.Name = "barButtonItemInputLoader";
            this.barButtonItemInputLoader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInputLoader_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(400, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 374);
            this.barDockControlBottom.Size = new System.Drawing.Size(400, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 374);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(400, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 374);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Grid multi input16.png");
            this.imageList.Images.SetKeyName(1, "Grid sing input16.png");
            // 
            // imageComboBoxEditDataType
            // 
            this.imageComboBoxEditDataType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageComboBoxEditDataType.Location = new System.Drawing.Point(83, 4);
            this.imageComboBoxEditDataType.MenuManager = this.barManagerInput;
            this.imageComboBoxEditDataType.Name = "imageComboBoxEditDataType";
            this.imageComboBoxEditDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditDataType.Size = new System.Drawing.Size(314, 21);
            this.imageComboBoxEditDataType.TabIndex = 0;
            this.imageComboBoxEditDataType.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditDataType_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 14);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Data Type :";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.imageComboBoxEditEditor);
            this.panelControl1.Controls.Add(this.imageComboBoxEditDataType);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 317);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(400, 57);
            this.panelControl1.TabIndex = 2;
            // 
            // imageComboBoxEditEditor
            // 
            this.imageComboBoxEditEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imageComboBoxEditEditor.Location = new System.Drawing.Point(83, 31);
            this.imageComboBoxEditEditor.Name = "imageComboBoxEditEditor";
            this.imageComboBoxEditEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEditEditor.Properties.SmallImages = this.imageListEditor;
            this.imageComboBoxEditEditor.Size = new System.Drawing.Size(314, 21);
            this.imageComboBoxEditEditor.TabIndex = 1;
            this.imageComboBoxEditEditor.SelectedIndexChanged += new System.EventHandler(this.imageComboBoxEditEditor_SelectedIndexChanged);
            // 
            // imageListEditor
            // 
            this.imageListEditor.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListEditor.ImageStream")));
            this.imageListEditor.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListEditor.Images.SetKeyName(0, "편집기없음.png");
            this.imageListEditor.Images.SetKeyName(1, "MemoEdit.png");
            this.imageListEditor.Images.SetKeyName(2, "CalcEdit.png");
            this.imageListEditor.Images.SetKeyName(3, "SpinEdit.png");
            this.imageListEditor.Images.SetKeyName(4, "날짜및시간.png");
            this.imageListEditor.Images.SetKeyName(5, "DateEdit.png");
            this.imageListEditor.Images.SetKeyName(6, "TimeEdit.png");
            this.imageListEditor.Images.SetKeyName(7, "EditForm.png");
            this.imageListEditor.Images.SetKeyName(8, "PictureEdit.png");
            this.imageListEditor.Images.SetKeyName(9, "LoadFile.png");
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(37, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = "Editor :";
            // 
            // vGridControlInput
            // 
            this.vGridControlInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControlInput.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControlInput.Location = new System.Drawing.Point(0, 0);
            this.vGridControlInput.Name = "vGridControlInput";
            this.vGridControlInput.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1});
            this.vGridControlInput.Size = new System.Drawing.Size(400, 317);
            this.vGridControlInput.TabIndex = 0;
            this.vGridControlInput.FocusedRowChanged += new DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventHandler(this.vGridControlInput_FocusedRowChanged);
            this.vGridControlInput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vGridControlInput_MouseUp);
            this.vGridControlInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vGridControlInput_MouseDown);
            this.vGridControlInput.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.vGridControlInput_CustomDrawRowValueCell);
            // 
            // editorRow1
            // 
            this.editorRow1.Height = 21;
            this.editorRow1.Name = "editorRow1";
            // 
            // gridControlInput
            // 
            this.gridControlInput.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlInput.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlInput.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlInput.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlInput.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControlInput.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlInput.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlInput.Location = new System.Drawing.Point(37, 61);
            this.gridControlInput.MainView = this.gridViewInput;
            this.gridControlInput.Name = "gridControlInput";
            this.gridControlInput.Size = new System.Drawing.Size(318, 206);
            this.gridControlInput.TabIndex = 1;
            this.gridControlInput.UseEmbeddedNavigator = true;
            this.gridControlInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInput,
            this.gridViewMulti});
            this.gridControlInput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlInput_MouseUp);
            this.gridControlInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControlInput_MouseDown);
            // 
            // gridViewInput
            // 
            this.gridViewInput.ActiveFilterEnabled = false;
            this.gridViewInput.BestFitMaxRowCount = 500;
            this.gridViewInput.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewInput.GridControl = this.gridControlInput;
            this.gridViewInput.Name = "gridViewInput";
            this.gridViewInput.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewInput.OptionsCustomization.AllowFilter = false;
            this.gridViewInput.OptionsCustomization.AllowGroup = false;
            this.gridViewInput.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewInput.OptionsCustomization.AllowRowSizing = true;
            this.gridViewInput.OptionsCustomization.AllowSort = false;
            this.gridViewInput.OptionsMenu.EnableColumnMenu = false;
            this.gridViewInput.OptionsMenu.EnableFooterMenu = false;
            this.gridViewInput.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewInput.OptionsSelection.MultiSelect = true;
            this.gridViewInput.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewInput.OptionsView.ColumnAutoWidth = false;
            this.gridViewInput.OptionsView.RowAutoHeight = true;
            this.gridViewInput.OptionsView.ShowGroupPanel = false;
            this.gridViewInput.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewInput.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewInput_FocusedColumnChanged);
            this.gridViewInput.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewInput_CustomColumnDisplayText);
            this.gridViewInput.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewInput_RowCellStyle);
            // 
            // gridViewMulti
            // 
            this.gridViewMulti.ActiveFilterEnabled = false;
            this.gridViewMulti.GridControl = this.gridControlInput;
            this.gridViewMulti.Name = "gridViewMulti";
            this.gridViewMulti.OptionsCustomization.AllowFilter = false;
            this.gridViewMulti.OptionsCustomization.AllowGroup = false;
            this.gridViewMulti.OptionsCustomization.AllowSort = false;
            this.gridViewMulti.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMulti.OptionsView.ShowGroupPanel = false;
            this.gridViewMulti.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // popupMenuDataType
            // 
            this.popupMenuDataType.Manager = this.barManagerInput;
            this.popupMenuDataType.Name = "popupMenuDataType";
            this.popupMenuDataType.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuDataType_BeforePopup);
            // 
            // popupMenuEditor
            // 
            this.popupMenuEditor.Manager = this.barManagerInput;
            this.popupMenuEditor.Name = "popupMenuEditor";
            this.popupMenuEditor.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenuEditor_BeforePopup);
            // 
            // XtraUserControlSQLInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlInput);
            this.Controls.Add(this.vGridControlInput);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraUserControlSQLInput";
            this.Size = new System.Drawing.Size(400, 400);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControlInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMulti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuEditor)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManagerInput;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInputMode;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInputLoader;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBestFit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditDataType;
        private DevExpress.XtraGrid.GridControl gridControlInput;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMulti;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControlInput;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditEditor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.PopupMenu popupMenuDataType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditorNone;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPictureEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMemoEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLobToTextEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSpinEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCalcEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDateTimeEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDateEdit;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTimeEdit;
        private System.Windows.Forms.ImageList imageListEditor;
        private DevExpress.XtraBars.PopupMenu popupMenuEditor;
        private DevExpress.XtraBars.BarCheckItem barCheckItemAutoWidth;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInput;
        private DevExpress.XtraBars.BarCheckItem barCheckItemAutoHeight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSave;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoadLastInput;
    }
}
