namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
  partial class MergeRunsheetsView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
      DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement17 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement18 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement19 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement20 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement21 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions serializableEditorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.Animation.Transition transition2 = new DevExpress.Utils.Animation.Transition();
      this.colTitle = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colDateCreated = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colDateLastUsed = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colInstrumentCount = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colImageCount = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
      this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
      this.listSearches = new DevExpress.XtraEditors.ListBoxControl();
      this.runsheetSearchesBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.bindingRunsheets = new System.Windows.Forms.BindingSource(this.components);
      this.memoSearch = new DevExpress.XtraEditors.MemoEdit();
      this.checkedListOptions = new DevExpress.XtraEditors.CheckedListBoxControl();
      this.gridRunsheets = new DevExpress.XtraGrid.GridControl();
      this.viewRunsheets = new DevExpress.XtraGrid.Views.Tile.TileView();
      this.colUsers = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colRunsheetName = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colRunsheetUniqueID = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colRunsheetID = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colFileNumber = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.colSelected = new DevExpress.XtraGrid.Columns.TileViewColumn();
      this.textMasterRunsheet = new DevExpress.XtraEditors.ButtonEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutMasterRunsheet = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutRunsheets = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutOptions = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlSearch = new DevExpress.XtraLayout.LayoutControlItem();
      this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
      this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
      this.layoutControlSearches = new DevExpress.XtraLayout.LayoutControlItem();
      this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(dalleTia.Client.View.WinForms.DialogUtils.WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
      this.transitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
      this.layoutControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.listSearches)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.runsheetSearchesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingRunsheets)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoSearch.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkedListOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridRunsheets)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewRunsheets)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textMasterRunsheet.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutMasterRunsheet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutRunsheets)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutOptions)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearches)).BeginInit();
      this.SuspendLayout();
      //
      // colTitle
      //
      this.colTitle.FieldName = "Title";
      this.colTitle.MinWidth = 13;
      this.colTitle.Name = "colTitle";
      this.colTitle.OptionsColumn.ReadOnly = true;
      this.colTitle.Visible = true;
      this.colTitle.VisibleIndex = 2;
      this.colTitle.Width = 50;
      //
      // colDateCreated
      //
      this.colDateCreated.FieldName = "DateCreated";
      this.colDateCreated.MinWidth = 13;
      this.colDateCreated.Name = "colDateCreated";
      this.colDateCreated.Visible = true;
      this.colDateCreated.VisibleIndex = 7;
      this.colDateCreated.Width = 50;
      //
      // colDateLastUsed
      //
      this.colDateLastUsed.FieldName = "DateLastUsed";
      this.colDateLastUsed.MinWidth = 13;
      this.colDateLastUsed.Name = "colDateLastUsed";
      this.colDateLastUsed.Visible = true;
      this.colDateLastUsed.VisibleIndex = 8;
      this.colDateLastUsed.Width = 50;
      //
      // colInstrumentCount
      //
      this.colInstrumentCount.FieldName = "InstrumentCount";
      this.colInstrumentCount.MinWidth = 13;
      this.colInstrumentCount.Name = "colInstrumentCount";
      this.colInstrumentCount.Visible = true;
      this.colInstrumentCount.VisibleIndex = 9;
      this.colInstrumentCount.Width = 50;
      //
      // colImageCount
      //
      this.colImageCount.FieldName = "ImageCount";
      this.colImageCount.MinWidth = 13;
      this.colImageCount.Name = "colImageCount";
      this.colImageCount.Visible = true;
      this.colImageCount.VisibleIndex = 10;
      this.colImageCount.Width = 50;
      //
      // mvvmContext
      //
      this.mvvmContext.ContainerControl = this;
      this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Runsheets.MergeRunsheetsViewModel);
      this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
      //
      // layoutControl
      //
      this.layoutControl.Controls.Add(this.listSearches);
      this.layoutControl.Controls.Add(this.memoSearch);
      this.layoutControl.Controls.Add(this.checkedListOptions);
      this.layoutControl.Controls.Add(this.gridRunsheets);
      this.layoutControl.Controls.Add(this.textMasterRunsheet);
      this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl.Location = new System.Drawing.Point(0, 0);
      this.layoutControl.Name = "layoutControl";
      this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2648, 516, 650, 400);
      this.layoutControl.Root = this.layoutControlGroup1;
      this.layoutControl.Size = new System.Drawing.Size(850, 600);
      this.layoutControl.TabIndex = 0;
      this.layoutControl.Text = "layoutControl1";
      //
      // listSearches
      //
      this.listSearches.DataSource = this.runsheetSearchesBindingSource;
      this.listSearches.DisplayMember = "DateCreated";
      this.listSearches.Location = new System.Drawing.Point(555, 12);
      this.listSearches.Name = "listSearches";
      this.listSearches.Size = new System.Drawing.Size(283, 173);
      this.listSearches.StyleController = this.layoutControl;
      this.listSearches.TabIndex = 9;
      //
      // runsheetSearchesBindingSource
      //
      this.runsheetSearchesBindingSource.DataMember = "RunsheetSearches";
      this.runsheetSearchesBindingSource.DataSource = this.bindingRunsheets;
      //
      // bindingRunsheets
      //
      this.bindingRunsheets.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.Runsheet);
      //
      // memoSearch
      //
      this.memoSearch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.runsheetSearchesBindingSource, "SearchDescription", true));
      this.memoSearch.Location = new System.Drawing.Point(555, 199);
      this.memoSearch.Name = "memoSearch";
      this.memoSearch.Size = new System.Drawing.Size(283, 389);
      this.memoSearch.StyleController = this.layoutControl;
      this.memoSearch.TabIndex = 8;
      //
      // checkedListOptions
      //
      this.checkedListOptions.Cursor = System.Windows.Forms.Cursors.Default;
      this.checkedListOptions.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[]
      {
        new DevExpress.XtraEditors.Controls.CheckedListBoxItem("CloseSearches", "Close searches", System.Windows.Forms.CheckState.Checked),
        new DevExpress.XtraEditors.Controls.CheckedListBoxItem("MergeNotes", "Merge notes", System.Windows.Forms.CheckState.Checked),
        new DevExpress.XtraEditors.Controls.CheckedListBoxItem("MergeSearches", "Merge searches", System.Windows.Forms.CheckState.Checked),
        new DevExpress.XtraEditors.Controls.CheckedListBoxItem("MergeFolders", "Merge commitments", System.Windows.Forms.CheckState.Checked)
      });
      this.checkedListOptions.Location = new System.Drawing.Point(12, 562);
      this.checkedListOptions.MultiColumn = true;
      this.checkedListOptions.Name = "checkedListOptions";
      this.checkedListOptions.Size = new System.Drawing.Size(529, 26);
      this.checkedListOptions.StyleController = this.layoutControl;
      this.checkedListOptions.TabIndex = 6;
      this.checkedListOptions.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.CheckedListOptions_ItemCheck);
      //
      // gridRunsheets
      //
      this.gridRunsheets.DataSource = this.bindingRunsheets;
      this.gridRunsheets.Location = new System.Drawing.Point(12, 52);
      this.gridRunsheets.MainView = this.viewRunsheets;
      this.gridRunsheets.Name = "gridRunsheets";
      this.gridRunsheets.Size = new System.Drawing.Size(529, 506);
      this.gridRunsheets.TabIndex = 5;
      this.gridRunsheets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewRunsheets });
      //
      // viewRunsheets
      //
      this.viewRunsheets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colUsers,
        this.colRunsheetName,
        this.colTitle,
        this.colRunsheetUniqueID,
        this.colRunsheetID,
        this.colFileNumber,
        this.colDescription,
        this.colDateCreated,
        this.colDateLastUsed,
        this.colInstrumentCount,
        this.colImageCount,
        this.colSelected
      });
      this.viewRunsheets.ColumnSet.CheckedColumn = this.colSelected;
      this.viewRunsheets.DetailHeight = 239;
      this.viewRunsheets.GridControl = this.gridRunsheets;
      this.viewRunsheets.Name = "viewRunsheets";
      this.viewRunsheets.OptionsTiles.ColumnCount = 1;
      this.viewRunsheets.OptionsTiles.ItemSize = new System.Drawing.Size(500, 120);
      this.viewRunsheets.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
      tableColumnDefinition1.Length.Value = 94D;
      tableColumnDefinition2.Length.Value = 90D;
      this.viewRunsheets.TileColumns.Add(tableColumnDefinition1);
      this.viewRunsheets.TileColumns.Add(tableColumnDefinition2);
      this.viewRunsheets.TileRows.Add(tableRowDefinition1);
      this.viewRunsheets.TileRows.Add(tableRowDefinition2);
      this.viewRunsheets.TileRows.Add(tableRowDefinition3);
      tableSpan1.ColumnSpan = 2;
      this.viewRunsheets.TileSpans.Add(tableSpan1);
      tileViewItemElement13.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
      tileViewItemElement13.Appearance.Normal.Options.UseFont = true;
      tileViewItemElement13.Column = this.colTitle;
      tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement13.Text = "colTitle";
      tileViewItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement14.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
      tileViewItemElement14.AnchorElementIndex = 5;
      tileViewItemElement14.Column = this.colDateCreated;
      tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement14.RowIndex = 1;
      tileViewItemElement14.Text = "colDateCreated";
      tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement15.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
      tileViewItemElement15.AnchorElementIndex = 6;
      tileViewItemElement15.Column = this.colDateLastUsed;
      tileViewItemElement15.ColumnIndex = 1;
      tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement15.RowIndex = 1;
      tileViewItemElement15.Text = "colDateLastUsed";
      tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement16.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
      tileViewItemElement16.AnchorElementIndex = 7;
      tileViewItemElement16.Column = this.colInstrumentCount;
      tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement16.RowIndex = 2;
      tileViewItemElement16.Text = "colInstrumentCount";
      tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement17.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Right;
      tileViewItemElement17.AnchorElementIndex = 8;
      tileViewItemElement17.Column = this.colImageCount;
      tileViewItemElement17.ColumnIndex = 1;
      tileViewItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement17.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement17.RowIndex = 2;
      tileViewItemElement17.Text = "colImageCount";
      tileViewItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement18.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement18.RowIndex = 1;
      tileViewItemElement18.Text = "Created:";
      tileViewItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement19.ColumnIndex = 1;
      tileViewItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement19.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement19.RowIndex = 1;
      tileViewItemElement19.Text = "Last used:";
      tileViewItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement20.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement20.RowIndex = 2;
      tileViewItemElement20.Text = "# instr:";
      tileViewItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      tileViewItemElement21.ColumnIndex = 1;
      tileViewItemElement21.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
      tileViewItemElement21.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
      tileViewItemElement21.RowIndex = 2;
      tileViewItemElement21.Text = "# images:";
      tileViewItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement13);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement14);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement15);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement16);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement17);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement18);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement19);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement20);
      this.viewRunsheets.TileTemplate.Add(tileViewItemElement21);
      this.viewRunsheets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewRunsheets_KeyDown);
      //
      // colUsers
      //
      this.colUsers.FieldName = "Users";
      this.colUsers.MinWidth = 13;
      this.colUsers.Name = "colUsers";
      this.colUsers.OptionsColumn.ReadOnly = true;
      this.colUsers.Visible = true;
      this.colUsers.VisibleIndex = 0;
      this.colUsers.Width = 50;
      //
      // colRunsheetName
      //
      this.colRunsheetName.FieldName = "RunsheetName";
      this.colRunsheetName.MinWidth = 13;
      this.colRunsheetName.Name = "colRunsheetName";
      this.colRunsheetName.OptionsColumn.ReadOnly = true;
      this.colRunsheetName.Visible = true;
      this.colRunsheetName.VisibleIndex = 1;
      this.colRunsheetName.Width = 50;
      //
      // colRunsheetUniqueID
      //
      this.colRunsheetUniqueID.FieldName = "RunsheetUniqueID";
      this.colRunsheetUniqueID.MinWidth = 13;
      this.colRunsheetUniqueID.Name = "colRunsheetUniqueID";
      this.colRunsheetUniqueID.Visible = true;
      this.colRunsheetUniqueID.VisibleIndex = 3;
      this.colRunsheetUniqueID.Width = 50;
      //
      // colRunsheetID
      //
      this.colRunsheetID.FieldName = "RunsheetID";
      this.colRunsheetID.MinWidth = 13;
      this.colRunsheetID.Name = "colRunsheetID";
      this.colRunsheetID.Visible = true;
      this.colRunsheetID.VisibleIndex = 4;
      this.colRunsheetID.Width = 50;
      //
      // colFileNumber
      //
      this.colFileNumber.FieldName = "FileNumber";
      this.colFileNumber.MinWidth = 13;
      this.colFileNumber.Name = "colFileNumber";
      this.colFileNumber.Visible = true;
      this.colFileNumber.VisibleIndex = 5;
      this.colFileNumber.Width = 50;
      //
      // colDescription
      //
      this.colDescription.FieldName = "Description";
      this.colDescription.MinWidth = 13;
      this.colDescription.Name = "colDescription";
      this.colDescription.Visible = true;
      this.colDescription.VisibleIndex = 6;
      this.colDescription.Width = 50;
      //
      // colSelected
      //
      this.colSelected.Caption = "tileViewColumn1";
      this.colSelected.FieldName = "Selected";
      this.colSelected.MinWidth = 13;
      this.colSelected.Name = "colSelected";
      this.colSelected.Visible = true;
      this.colSelected.VisibleIndex = 11;
      this.colSelected.Width = 50;
      //
      // textMasterRunsheet
      //
      this.textMasterRunsheet.Location = new System.Drawing.Point(12, 28);
      this.textMasterRunsheet.Name = "textMasterRunsheet";
      this.textMasterRunsheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, serializableEditorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Select", null, DevExpress.Utils.ToolTipAnchor.Default)
      });
      this.textMasterRunsheet.Properties.ReadOnly = true;
      this.textMasterRunsheet.Properties.UseReadOnlyAppearance = false;
      this.textMasterRunsheet.Size = new System.Drawing.Size(529, 20);
      this.textMasterRunsheet.StyleController = this.layoutControl;
      this.textMasterRunsheet.TabIndex = 4;
      //
      // layoutControlGroup1
      //
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[]
      {
        this.layoutMasterRunsheet,
        this.layoutRunsheets,
        this.layoutOptions,
        this.layoutControlSearch,
        this.splitterItem1,
        this.splitterItem2,
        this.layoutControlSearches
      });
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Size = new System.Drawing.Size(850, 600);
      this.layoutControlGroup1.TextVisible = false;
      //
      // layoutMasterRunsheet
      //
      this.layoutMasterRunsheet.Control = this.textMasterRunsheet;
      this.layoutMasterRunsheet.CustomizationFormText = "Master runsheet";
      this.layoutMasterRunsheet.Location = new System.Drawing.Point(0, 0);
      this.layoutMasterRunsheet.Name = "layoutMasterRunsheet";
      this.layoutMasterRunsheet.Size = new System.Drawing.Size(533, 40);
      this.layoutMasterRunsheet.Text = "Master runsheet:";
      this.layoutMasterRunsheet.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutMasterRunsheet.TextSize = new System.Drawing.Size(83, 13);
      //
      // layoutRunsheets
      //
      this.layoutRunsheets.Control = this.gridRunsheets;
      this.layoutRunsheets.Location = new System.Drawing.Point(0, 40);
      this.layoutRunsheets.Name = "layoutRunsheets";
      this.layoutRunsheets.Size = new System.Drawing.Size(533, 510);
      this.layoutRunsheets.TextSize = new System.Drawing.Size(0, 0);
      this.layoutRunsheets.TextVisible = false;
      //
      // layoutOptions
      //
      this.layoutOptions.Control = this.checkedListOptions;
      this.layoutOptions.Location = new System.Drawing.Point(0, 550);
      this.layoutOptions.MaxSize = new System.Drawing.Size(0, 30);
      this.layoutOptions.MinSize = new System.Drawing.Size(37, 30);
      this.layoutOptions.Name = "layoutOptions";
      this.layoutOptions.Size = new System.Drawing.Size(533, 30);
      this.layoutOptions.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutOptions.TextSize = new System.Drawing.Size(0, 0);
      this.layoutOptions.TextVisible = false;
      this.layoutOptions.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      //
      // layoutControlSearch
      //
      this.layoutControlSearch.Control = this.memoSearch;
      this.layoutControlSearch.Location = new System.Drawing.Point(543, 187);
      this.layoutControlSearch.Name = "layoutControlSearch";
      this.layoutControlSearch.Size = new System.Drawing.Size(287, 393);
      this.layoutControlSearch.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlSearch.TextVisible = false;
      //
      // splitterItem1
      //
      this.splitterItem1.AllowHotTrack = true;
      this.splitterItem1.Location = new System.Drawing.Point(533, 0);
      this.splitterItem1.Name = "splitterItem1";
      this.splitterItem1.Size = new System.Drawing.Size(10, 580);
      //
      // splitterItem2
      //
      this.splitterItem2.AllowHotTrack = true;
      this.splitterItem2.Location = new System.Drawing.Point(543, 177);
      this.splitterItem2.Name = "splitterItem2";
      this.splitterItem2.Size = new System.Drawing.Size(287, 10);
      //
      // layoutControlSearches
      //
      this.layoutControlSearches.Control = this.listSearches;
      this.layoutControlSearches.Location = new System.Drawing.Point(543, 0);
      this.layoutControlSearches.Name = "layoutControlSearches";
      this.layoutControlSearches.Size = new System.Drawing.Size(287, 177);
      this.layoutControlSearches.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlSearches.TextVisible = false;
      //
      // splashScreenManager
      //
      this.splashScreenManager.ClosingDelay = 500;
      //
      // transitionManager
      //
      transition2.BarWaitingIndicatorProperties.Caption = "";
      transition2.BarWaitingIndicatorProperties.Description = "";
      transition2.Control = this;
      transition2.LineWaitingIndicatorProperties.AnimationElementCount = 5;
      transition2.LineWaitingIndicatorProperties.Caption = "";
      transition2.LineWaitingIndicatorProperties.Description = "";
      transition2.RingWaitingIndicatorProperties.AnimationElementCount = 5;
      transition2.RingWaitingIndicatorProperties.Caption = "";
      transition2.RingWaitingIndicatorProperties.Description = "";
      transition2.WaitingIndicatorProperties.Caption = "";
      transition2.WaitingIndicatorProperties.Description = "";
      this.transitionManager.Transitions.Add(transition2);
      //
      // MergeRunsheetsView
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControl);
      this.Name = "MergeRunsheetsView";
      this.Size = new System.Drawing.Size(850, 600);
      this.Load += new System.EventHandler(this.MergeRunsheetsView_Load);
      ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
      this.layoutControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.listSearches)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.runsheetSearchesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingRunsheets)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoSearch.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkedListOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridRunsheets)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewRunsheets)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textMasterRunsheet.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutMasterRunsheet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutRunsheets)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutOptions)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlSearches)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraEditors.CheckedListBoxControl checkedListOptions;
    private DevExpress.XtraGrid.GridControl gridRunsheets;
    private DevExpress.XtraEditors.ButtonEdit textMasterRunsheet;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutMasterRunsheet;
    private DevExpress.XtraLayout.LayoutControlItem layoutRunsheets;
    private DevExpress.XtraLayout.LayoutControlItem layoutOptions;
    private System.Windows.Forms.BindingSource bindingRunsheets;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    private DevExpress.XtraGrid.Views.Tile.TileView viewRunsheets;
    private DevExpress.XtraGrid.Columns.TileViewColumn colUsers;
    private DevExpress.XtraGrid.Columns.TileViewColumn colRunsheetName;
    private DevExpress.XtraGrid.Columns.TileViewColumn colTitle;
    private DevExpress.XtraGrid.Columns.TileViewColumn colRunsheetUniqueID;
    private DevExpress.XtraGrid.Columns.TileViewColumn colRunsheetID;
    private DevExpress.XtraGrid.Columns.TileViewColumn colFileNumber;
    private DevExpress.XtraGrid.Columns.TileViewColumn colDescription;
    private DevExpress.XtraGrid.Columns.TileViewColumn colDateCreated;
    private DevExpress.XtraGrid.Columns.TileViewColumn colDateLastUsed;
    private DevExpress.XtraGrid.Columns.TileViewColumn colInstrumentCount;
    private DevExpress.XtraGrid.Columns.TileViewColumn colImageCount;
    private DevExpress.XtraGrid.Columns.TileViewColumn colSelected;
    private DevExpress.XtraEditors.MemoEdit memoSearch;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSearch;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private DevExpress.XtraLayout.SplitterItem splitterItem2;
    private DevExpress.XtraEditors.ListBoxControl listSearches;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSearches;
    private System.Windows.Forms.BindingSource runsheetSearchesBindingSource;
    private DevExpress.Utils.Animation.TransitionManager transitionManager;
  }
}
