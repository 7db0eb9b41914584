namespace dalleTia.Client.View.WinForms.Views.Instruments
{
	partial class InstrumentNotesView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstrumentNotesView));
			this.tileDate = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileSubject = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.tileUserName = new DevExpress.XtraGrid.Columns.TileViewColumn();
			this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
			this.bindingNotes = new System.Windows.Forms.BindingSource(this.components);
			this.gridNotes = new DevExpress.XtraGrid.GridControl();
			this.tileNotes = new DevExpress.XtraGrid.Views.Tile.TileView();
			this.viewNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
			this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
			this.layoutRoot = new DevExpress.XtraLayout.LayoutControl();
			this.txtAmount = new DevExpress.XtraEditors.TextEdit();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.textGFReturnTo = new DevExpress.XtraEditors.TextEdit();
			this.textGFGroup = new DevExpress.XtraEditors.TextEdit();
			this.textGF = new DevExpress.XtraEditors.TextEdit();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.textSubject = new DevExpress.XtraEditors.TextEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnSaveRemarks = new DevExpress.XtraEditors.SimpleButton();
			this.memoRemarks = new DevExpress.XtraEditors.MemoEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.tabbedControlGroupNotesDetails = new DevExpress.XtraLayout.TabbedControlGroup();
			this.layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGF = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlGFReturnTo = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGFGroup = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroupNotes = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutGrid = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlSubject = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutNotes = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlEditNote = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlSaveNote = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlCancelEdit = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutRemarks = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutSaveRemarks = new DevExpress.XtraLayout.LayoutControlItem();
			this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tileNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
			this.layoutRoot.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textGFReturnTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textGFGroup.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textGF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupNotesDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGFReturnTo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGFGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlSubject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEditNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlSaveNote)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCancelEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutRemarks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutSaveRemarks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// tileDate
			// 
			this.tileDate.DisplayFormat.FormatString = "d";
			this.tileDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tileDate.FieldName = "Date";
			this.tileDate.MinWidth = 13;
			this.tileDate.Name = "tileDate";
			this.tileDate.OptionsColumn.AllowEdit = false;
			this.tileDate.Visible = true;
			this.tileDate.VisibleIndex = 1;
			this.tileDate.Width = 80;
			// 
			// tileSubject
			// 
			this.tileSubject.FieldName = "Subject";
			this.tileSubject.MinWidth = 13;
			this.tileSubject.Name = "tileSubject";
			this.tileSubject.Visible = true;
			this.tileSubject.VisibleIndex = 2;
			this.tileSubject.Width = 347;
			// 
			// tileUserName
			// 
			this.tileUserName.FieldName = "UserName";
			this.tileUserName.MinWidth = 13;
			this.tileUserName.Name = "tileUserName";
			this.tileUserName.OptionsColumn.AllowEdit = false;
			this.tileUserName.Visible = true;
			this.tileUserName.VisibleIndex = 0;
			this.tileUserName.Width = 80;
			// 
			// mvvmContext
			// 
			this.mvvmContext.ContainerControl = this;
			this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Instruments.InstrumentNotesViewModel);
			// 
			// bindingNotes
			// 
			this.bindingNotes.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.InstrumentNote);
			this.bindingNotes.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.BindingNotes_AddingNew);
			this.bindingNotes.DataSourceChanged += new System.EventHandler(this.BindingNotes_DataSourceChanged);
			this.bindingNotes.CurrentChanged += new System.EventHandler(this.BindingNotes_CurrentChanged);
			// 
			// gridNotes
			// 
			this.gridNotes.DataSource = this.bindingNotes;
			this.gridNotes.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridNotes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridNotes.EmbeddedNavigator.Buttons.First.Visible = false;
			this.gridNotes.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.gridNotes.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.gridNotes.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.gridNotes.EmbeddedNavigator.TextStringFormat = "{0}";
			this.gridNotes.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GridNotes_EmbeddedNavigator_ButtonClick);
			this.gridNotes.Location = new System.Drawing.Point(24, 47);
			this.gridNotes.MainView = this.tileNotes;
			this.gridNotes.Name = "gridNotes";
			this.gridNotes.Size = new System.Drawing.Size(180, 180);
			this.gridNotes.TabIndex = 0;
			this.gridNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.tileNotes,
			this.viewNotes});
			// 
			// tileNotes
			// 
			this.tileNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.tileUserName,
			this.tileDate,
			this.tileSubject});
			this.tileNotes.DetailHeight = 239;
			this.tileNotes.GridControl = this.gridNotes;
			this.tileNotes.Name = "tileNotes";
			this.tileNotes.OptionsBehavior.ReadOnly = true;
			this.tileNotes.OptionsTiles.ColumnCount = 1;
			this.tileNotes.OptionsTiles.ItemSize = new System.Drawing.Size(100, 30);
			this.tileNotes.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
			this.tileNotes.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			tableRowDefinition1.Length.Value = 12D;
			this.tileNotes.TileRows.Add(tableRowDefinition1);
			tileViewItemElement1.Column = this.tileDate;
			tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
			tileViewItemElement1.StretchHorizontal = true;
			tileViewItemElement1.Text = "tileDate";
			tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			this.tileNotes.TileTemplate.Add(tileViewItemElement1);
			this.tileNotes.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.TileNotes_FocusedRowObjectChanged);
			this.tileNotes.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.TileNotes_BeforeLeaveRow);
			this.tileNotes.DataSourceChanged += new System.EventHandler(this.TileNotes_DataSourceChanged);
			// 
			// viewNotes
			// 
			this.viewNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colUserName,
			this.colDate,
			this.colSubject});
			this.viewNotes.DetailHeight = 239;
			this.viewNotes.FixedLineWidth = 1;
			this.viewNotes.GridControl = this.gridNotes;
			this.viewNotes.Name = "viewNotes";
			this.viewNotes.OptionsBehavior.Editable = false;
			this.viewNotes.OptionsBehavior.ReadOnly = true;
			this.viewNotes.OptionsView.AllowHtmlDrawGroups = false;
			this.viewNotes.OptionsView.ShowGroupPanel = false;
			this.viewNotes.PreviewFieldName = "Notes";
			// 
			// colUserName
			// 
			this.colUserName.FieldName = "UserName";
			this.colUserName.MinWidth = 13;
			this.colUserName.Name = "colUserName";
			this.colUserName.OptionsColumn.AllowEdit = false;
			this.colUserName.Visible = true;
			this.colUserName.VisibleIndex = 0;
			this.colUserName.Width = 80;
			// 
			// colDate
			// 
			this.colDate.FieldName = "Date";
			this.colDate.MinWidth = 13;
			this.colDate.Name = "colDate";
			this.colDate.OptionsColumn.AllowEdit = false;
			this.colDate.Visible = true;
			this.colDate.VisibleIndex = 1;
			this.colDate.Width = 80;
			// 
			// colSubject
			// 
			this.colSubject.FieldName = "Subject";
			this.colSubject.MinWidth = 13;
			this.colSubject.Name = "colSubject";
			this.colSubject.OptionsColumn.AllowEdit = false;
			this.colSubject.Visible = true;
			this.colSubject.VisibleIndex = 2;
			this.colSubject.Width = 347;
			// 
			// memoNotes
			// 
			this.memoNotes.Location = new System.Drawing.Point(218, 71);
			this.memoNotes.Name = "memoNotes";
			this.memoNotes.Properties.ReadOnly = true;
			this.memoNotes.Properties.UseReadOnlyAppearance = false;
			this.memoNotes.Size = new System.Drawing.Size(537, 130);
			this.memoNotes.StyleController = this.layoutRoot;
			this.memoNotes.TabIndex = 2;
			// 
			// layoutRoot
			// 
			this.layoutRoot.Controls.Add(this.txtAmount);
			this.layoutRoot.Controls.Add(this.btnCancel);
			this.layoutRoot.Controls.Add(this.textGFReturnTo);
			this.layoutRoot.Controls.Add(this.textGFGroup);
			this.layoutRoot.Controls.Add(this.textGF);
			this.layoutRoot.Controls.Add(this.btnEdit);
			this.layoutRoot.Controls.Add(this.textSubject);
			this.layoutRoot.Controls.Add(this.btnSave);
			this.layoutRoot.Controls.Add(this.btnSaveRemarks);
			this.layoutRoot.Controls.Add(this.memoRemarks);
			this.layoutRoot.Controls.Add(this.memoNotes);
			this.layoutRoot.Controls.Add(this.gridNotes);
			this.layoutRoot.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutRoot.Location = new System.Drawing.Point(0, 0);
			this.layoutRoot.Name = "layoutRoot";
			this.layoutRoot.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2192, 930, 650, 732);
			this.layoutRoot.Root = this.Root;
			this.layoutRoot.Size = new System.Drawing.Size(779, 541);
			this.layoutRoot.TabIndex = 3;
			this.layoutRoot.Text = "layoutControl1";
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new System.Drawing.Point(104, 47);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(651, 20);
			this.txtAmount.StyleController = this.layoutRoot;
			this.txtAmount.TabIndex = 13;
			// 
			// btnCancel
			// 
			this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
			this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.btnCancel.Location = new System.Drawing.Point(584, 205);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(171, 22);
			this.btnCancel.StyleController = this.layoutRoot;
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// textGFReturnTo
			// 
			this.textGFReturnTo.Location = new System.Drawing.Point(104, 95);
			this.textGFReturnTo.Name = "textGFReturnTo";
			this.textGFReturnTo.Size = new System.Drawing.Size(651, 20);
			this.textGFReturnTo.StyleController = this.layoutRoot;
			this.textGFReturnTo.TabIndex = 11;
			// 
			// textGFGroup
			// 
			this.textGFGroup.Location = new System.Drawing.Point(471, 71);
			this.textGFGroup.Name = "textGFGroup";
			this.textGFGroup.Size = new System.Drawing.Size(284, 20);
			this.textGFGroup.StyleController = this.layoutRoot;
			this.textGFGroup.TabIndex = 10;
			// 
			// textGF
			// 
			this.textGF.Location = new System.Drawing.Point(104, 71);
			this.textGF.Name = "textGF";
			this.textGF.Size = new System.Drawing.Size(283, 20);
			this.textGF.StyleController = this.layoutRoot;
			this.textGF.TabIndex = 9;
			// 
			// btnEdit
			// 
			this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
			this.btnEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.btnEdit.Location = new System.Drawing.Point(218, 205);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(187, 22);
			this.btnEdit.StyleController = this.layoutRoot;
			this.btnEdit.TabIndex = 8;
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
			// 
			// textSubject
			// 
			this.textSubject.Location = new System.Drawing.Point(218, 47);
			this.textSubject.Name = "textSubject";
			this.textSubject.Properties.MaxLength = 255;
			this.textSubject.Properties.ReadOnly = true;
			this.textSubject.Properties.UseReadOnlyAppearance = false;
			this.textSubject.Size = new System.Drawing.Size(537, 20);
			this.textSubject.StyleController = this.layoutRoot;
			this.textSubject.TabIndex = 7;
			// 
			// btnSave
			// 
			this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
			this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.btnSave.Location = new System.Drawing.Point(409, 205);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(171, 22);
			this.btnSave.StyleController = this.layoutRoot;
			this.btnSave.TabIndex = 6;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
			// 
			// btnSaveRemarks
			// 
			this.btnSaveRemarks.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveRemarks.ImageOptions.SvgImage")));
			this.btnSaveRemarks.Location = new System.Drawing.Point(729, 253);
			this.btnSaveRemarks.Name = "btnSaveRemarks";
			this.btnSaveRemarks.Size = new System.Drawing.Size(38, 276);
			this.btnSaveRemarks.StyleController = this.layoutRoot;
			this.btnSaveRemarks.TabIndex = 5;
			this.btnSaveRemarks.ToolTip = "Save remarks";
			// 
			// memoRemarks
			// 
			this.memoRemarks.Location = new System.Drawing.Point(12, 253);
			this.memoRemarks.Name = "memoRemarks";
			this.memoRemarks.Properties.NullValuePrompt = "Enter Examiner Notes";
			this.memoRemarks.Size = new System.Drawing.Size(713, 276);
			this.memoRemarks.StyleController = this.layoutRoot;
			this.memoRemarks.TabIndex = 4;
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.tabbedControlGroupNotesDetails,
			this.layoutRemarks,
			this.layoutSaveRemarks,
			this.splitterItem2});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(779, 541);
			this.Root.TextVisible = false;
			// 
			// tabbedControlGroupNotesDetails
			// 
			this.tabbedControlGroupNotesDetails.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
			this.tabbedControlGroupNotesDetails.Location = new System.Drawing.Point(0, 0);
			this.tabbedControlGroupNotesDetails.Name = "tabbedControlGroupNotesDetails";
			this.tabbedControlGroupNotesDetails.SelectedTabPage = this.layoutControlGroupNotes;
			this.tabbedControlGroupNotesDetails.Size = new System.Drawing.Size(759, 231);
			this.tabbedControlGroupNotesDetails.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroupNotes,
			this.layoutControlGroupDetails});
			this.tabbedControlGroupNotesDetails.Text = "Notes & Details";
			// 
			// layoutControlGroupDetails
			// 
			this.layoutControlGroupDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGF,
			this.emptySpaceItem1,
			this.layoutControlGFReturnTo,
			this.layoutControlItem2,
			this.layoutControlGFGroup});
			this.layoutControlGroupDetails.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupDetails.Name = "layoutControlGroupDetails";
			this.layoutControlGroupDetails.Size = new System.Drawing.Size(735, 184);
			this.layoutControlGroupDetails.Text = "Details";
			// 
			// layoutControlGF
			// 
			this.layoutControlGF.Control = this.textGF;
			this.layoutControlGF.Location = new System.Drawing.Point(0, 24);
			this.layoutControlGF.Name = "layoutControlGF";
			this.layoutControlGF.Size = new System.Drawing.Size(367, 24);
			this.layoutControlGF.Text = "GF: ";
			this.layoutControlGF.TextSize = new System.Drawing.Size(68, 13);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(735, 112);
			// 
			// layoutControlGFReturnTo
			// 
			this.layoutControlGFReturnTo.Control = this.textGFReturnTo;
			this.layoutControlGFReturnTo.Location = new System.Drawing.Point(0, 48);
			this.layoutControlGFReturnTo.Name = "layoutControlGFReturnTo";
			this.layoutControlGFReturnTo.Size = new System.Drawing.Size(735, 24);
			this.layoutControlGFReturnTo.Text = "GF Return To:";
			this.layoutControlGFReturnTo.TextSize = new System.Drawing.Size(68, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.txtAmount;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(735, 24);
			this.layoutControlItem2.Text = "Amount:";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(68, 13);
			// 
			// layoutControlGFGroup
			// 
			this.layoutControlGFGroup.Control = this.textGFGroup;
			this.layoutControlGFGroup.Location = new System.Drawing.Point(367, 24);
			this.layoutControlGFGroup.Name = "layoutControlGFGroup";
			this.layoutControlGFGroup.Size = new System.Drawing.Size(368, 24);
			this.layoutControlGFGroup.Text = "GF Group: ";
			this.layoutControlGFGroup.TextSize = new System.Drawing.Size(68, 13);
			// 
			// layoutControlGroupNotes
			// 
			this.layoutControlGroupNotes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.layoutControlGroupNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutGrid,
			this.splitterItem1,
			this.layoutControlSubject,
			this.layoutNotes,
			this.layoutControlEditNote,
			this.layoutControlSaveNote,
			this.layoutControlCancelEdit});
			this.layoutControlGroupNotes.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupNotes.Name = "layoutControlGroupNotes";
			this.layoutControlGroupNotes.Size = new System.Drawing.Size(735, 184);
			this.layoutControlGroupNotes.Text = "Instrument Notes";
			// 
			// layoutGrid
			// 
			this.layoutGrid.Control = this.gridNotes;
			this.layoutGrid.Location = new System.Drawing.Point(0, 0);
			this.layoutGrid.Name = "layoutGrid";
			this.layoutGrid.Size = new System.Drawing.Size(184, 184);
			this.layoutGrid.TextVisible = false;
			// 
			// splitterItem1
			// 
			this.splitterItem1.Location = new System.Drawing.Point(184, 0);
			this.splitterItem1.Name = "splitterItem1";
			this.splitterItem1.Size = new System.Drawing.Size(10, 184);
			// 
			// layoutControlSubject
			// 
			this.layoutControlSubject.Control = this.textSubject;
			this.layoutControlSubject.Location = new System.Drawing.Point(194, 0);
			this.layoutControlSubject.Name = "layoutControlSubject";
			this.layoutControlSubject.Size = new System.Drawing.Size(541, 24);
			this.layoutControlSubject.TextVisible = false;
			// 
			// layoutNotes
			// 
			this.layoutNotes.Control = this.memoNotes;
			this.layoutNotes.Location = new System.Drawing.Point(194, 24);
			this.layoutNotes.Name = "layoutNotes";
			this.layoutNotes.Size = new System.Drawing.Size(541, 134);
			this.layoutNotes.TextVisible = false;
			// 
			// layoutControlEditNote
			// 
			this.layoutControlEditNote.Control = this.btnEdit;
			this.layoutControlEditNote.Location = new System.Drawing.Point(194, 158);
			this.layoutControlEditNote.Name = "layoutControlEditNote";
			this.layoutControlEditNote.Size = new System.Drawing.Size(191, 26);
			this.layoutControlEditNote.TextVisible = false;
			// 
			// layoutControlSaveNote
			// 
			this.layoutControlSaveNote.Control = this.btnSave;
			this.layoutControlSaveNote.Location = new System.Drawing.Point(385, 158);
			this.layoutControlSaveNote.Name = "layoutControlSaveNote";
			this.layoutControlSaveNote.Size = new System.Drawing.Size(175, 26);
			this.layoutControlSaveNote.TextVisible = false;
			// 
			// layoutControlCancelEdit
			// 
			this.layoutControlCancelEdit.Control = this.btnCancel;
			this.layoutControlCancelEdit.Location = new System.Drawing.Point(560, 158);
			this.layoutControlCancelEdit.Name = "layoutControlCancelEdit";
			this.layoutControlCancelEdit.Size = new System.Drawing.Size(175, 26);
			this.layoutControlCancelEdit.TextVisible = false;
			// 
			// layoutRemarks
			// 
			this.layoutRemarks.Control = this.memoRemarks;
			this.layoutRemarks.Location = new System.Drawing.Point(0, 241);
			this.layoutRemarks.Name = "layoutRemarks";
			this.layoutRemarks.Size = new System.Drawing.Size(717, 280);
			this.layoutRemarks.TextVisible = false;
			// 
			// layoutSaveRemarks
			// 
			this.layoutSaveRemarks.Control = this.btnSaveRemarks;
			this.layoutSaveRemarks.Location = new System.Drawing.Point(717, 241);
			this.layoutSaveRemarks.MinSize = new System.Drawing.Size(42, 40);
			this.layoutSaveRemarks.Name = "layoutSaveRemarks";
			this.layoutSaveRemarks.Size = new System.Drawing.Size(42, 280);
			this.layoutSaveRemarks.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutSaveRemarks.TextVisible = false;
			this.layoutSaveRemarks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// splitterItem2
			// 
			this.splitterItem2.Location = new System.Drawing.Point(0, 231);
			this.splitterItem2.Name = "splitterItem2";
			this.splitterItem2.Size = new System.Drawing.Size(759, 10);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.textGF;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlGF";
			this.layoutControlItem1.Size = new System.Drawing.Size(735, 24);
			this.layoutControlItem1.Text = "GF: ";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(68, 13);
			// 
			// InstrumentNotesView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutRoot);
			this.Name = "InstrumentNotesView";
			this.Size = new System.Drawing.Size(779, 541);
			this.Load += new System.EventHandler(this.InstrumentNoteView_Load);
			((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tileNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
			this.layoutRoot.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textGFReturnTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textGFGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textGF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textSubject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoRemarks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupNotesDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGFReturnTo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGFGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlSubject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEditNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlSaveNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlCancelEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutRemarks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutSaveRemarks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
		private DevExpress.XtraGrid.GridControl gridNotes;
		private System.Windows.Forms.BindingSource bindingNotes;
		private DevExpress.XtraGrid.Views.Grid.GridView viewNotes;
		private DevExpress.XtraGrid.Columns.GridColumn colUserName;
		private DevExpress.XtraGrid.Columns.GridColumn colDate;
		private DevExpress.XtraGrid.Columns.GridColumn colSubject;
		private DevExpress.XtraEditors.MemoEdit memoNotes;
		private DevExpress.XtraGrid.Views.Tile.TileView tileNotes;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileUserName;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileDate;
		private DevExpress.XtraGrid.Columns.TileViewColumn tileSubject;
		private DevExpress.XtraLayout.LayoutControl layoutRoot;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraEditors.SimpleButton btnSaveRemarks;
		private DevExpress.XtraEditors.MemoEdit memoRemarks;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.TextEdit textSubject;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupNotesDetails;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupNotes;
		private DevExpress.XtraLayout.LayoutControlItem layoutGrid;
		private DevExpress.XtraLayout.SplitterItem splitterItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlSubject;
		private DevExpress.XtraLayout.LayoutControlItem layoutNotes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlEditNote;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlSaveNote;
		private DevExpress.XtraLayout.SplitterItem splitterItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutRemarks;
		private DevExpress.XtraLayout.LayoutControlItem layoutSaveRemarks;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
		private DevExpress.XtraEditors.TextEdit textGF;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlGF;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.TextEdit textGFGroup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlGFGroup;
		private DevExpress.XtraEditors.TextEdit textGFReturnTo;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlGFReturnTo;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlCancelEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.TextEdit txtAmount;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
	}
}
