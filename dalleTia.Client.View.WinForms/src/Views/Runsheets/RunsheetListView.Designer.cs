namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    partial class RunsheetListView
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private System.Windows.Forms.BindingSource bindingRunsheets;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.ButtonEdit textSearch;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutSearch;
        private DevExpress.XtraGrid.GridControl gridRunsheets;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRunsheets;
        private DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colCertDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colImageCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutRunsheets;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraGrid.Columns.GridColumn colRunsheetName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.TextEdit textUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutUserName;
        private DevExpress.XtraEditors.ComboBoxEdit comboLastMonths;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlLastMonths;
        private DevExpress.XtraGrid.Columns.GridColumn colFileNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystemRunsheet;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMarkedForDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colDateDeleted;
        private DevExpress.XtraGrid.Views.Tile.TileView viewRunsheetTiles;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn6;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn7;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn8;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn9;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn10;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn11;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn12;
        private DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn13;
        private DevExpress.XtraEditors.LabelControl lblNotification;
        private DevExpress.XtraLayout.LayoutControlItem layoutNotification;
        private DevExpress.XtraEditors.SimpleButton btnRestoreRS;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlRestoreRS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlDeleteRS;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        //==================================================================================
        //==================================================================================
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions _resx_editorbuttonimageoptions_clearrunsheets = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_clearrunsheets_appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_clearrunsheets_appearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_clearrunsheets_appearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_clearrunsheets_appearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions _resx_editorbuttonimageoptions_createrunsheet = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_createrunsheet_appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_createrunsheet_appearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_createrunsheet_appearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject _resx_serializableappearanceobject_createrunsheet_appearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
            tileViewColumn10 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn11 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn12 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colIsMarkedForDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            bindingRunsheets = new System.Windows.Forms.BindingSource(this.components);
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            lblNotification = new DevExpress.XtraEditors.LabelControl();
            comboLastMonths = new DevExpress.XtraEditors.ComboBoxEdit();
            textUserName = new DevExpress.XtraEditors.TextEdit();
            gridRunsheets = new DevExpress.XtraGrid.GridControl();
            colRunsheetName = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            colCertDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colInstrumentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colImageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colUsers = new DevExpress.XtraGrid.Columns.GridColumn();
            colFileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsSystemRunsheet = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            textSearch = new DevExpress.XtraEditors.ButtonEdit();
            btnRestoreRS = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteRS = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutSearch = new DevExpress.XtraLayout.LayoutControlItem();
            layoutRunsheets = new DevExpress.XtraLayout.LayoutControlItem();
            layoutUserName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlLastMonths = new DevExpress.XtraLayout.LayoutControlItem();
            layoutNotification = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlRestoreRS = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlDeleteRS = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(dalleTia.Client.View.WinForms.DialogUtils.WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
            viewRunsheetTiles = new DevExpress.XtraGrid.Views.Tile.TileView();
            tileViewColumn8 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn9 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn13 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            viewRunsheets = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)this.mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingRunsheets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboLastMonths.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textUserName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridRunsheets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textSearch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutRunsheets).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutUserName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlLastMonths).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutNotification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRestoreRS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDeleteRS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewRunsheetTiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewRunsheets).BeginInit();
            SuspendLayout();
            // 
            // tileViewColumn10
            // 
            tileViewColumn10.FieldName = "IsMarkedForDelete";
            tileViewColumn10.Name = "tileViewColumn10";
            tileViewColumn10.Visible = true;
            tileViewColumn10.VisibleIndex = 9;
            // 
            // tileViewColumn1
            // 
            tileViewColumn1.AppearanceCell.FontSizeDelta = 2;
            tileViewColumn1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewColumn1.AppearanceCell.Options.UseFont = true;
            tileViewColumn1.Caption = "Name";
            tileViewColumn1.FieldName = "RunsheetName";
            tileViewColumn1.Name = "tileViewColumn1";
            tileViewColumn1.OptionsEditForm.ColumnSpan = 2;
            tileViewColumn1.OptionsEditForm.UseEditorColRowSpan = false;
            tileViewColumn1.OptionsEditForm.VisibleIndex = 1;
            tileViewColumn1.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            tileViewColumn1.Visible = true;
            tileViewColumn1.VisibleIndex = 0;
            tileViewColumn1.Width = 234;
            // 
            // tileViewColumn4
            // 
            tileViewColumn4.DisplayFormat.FormatString = "Cert: {0:d}";
            tileViewColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tileViewColumn4.FieldName = "CertDate";
            tileViewColumn4.Name = "tileViewColumn4";
            tileViewColumn4.OptionsEditForm.Caption = "Cert:";
            tileViewColumn4.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            tileViewColumn4.OptionsEditForm.VisibleIndex = 4;
            tileViewColumn4.Visible = true;
            tileViewColumn4.VisibleIndex = 3;
            tileViewColumn4.Width = 79;
            // 
            // tileViewColumn3
            // 
            tileViewColumn3.DisplayFormat.FormatString = "Created: {0:d}";
            tileViewColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tileViewColumn3.FieldName = "DateCreated";
            tileViewColumn3.Name = "tileViewColumn3";
            tileViewColumn3.OptionsEditForm.Caption = "Created:";
            tileViewColumn3.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            tileViewColumn3.OptionsEditForm.VisibleIndex = 3;
            tileViewColumn3.Visible = true;
            tileViewColumn3.VisibleIndex = 2;
            tileViewColumn3.Width = 79;
            // 
            // tileViewColumn11
            // 
            tileViewColumn11.Caption = "Date Deleted";
            tileViewColumn11.DisplayFormat.FormatString = "Deleted: {0:d}";
            tileViewColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tileViewColumn11.FieldName = "DateDeleted";
            tileViewColumn11.Name = "tileViewColumn11";
            tileViewColumn11.Visible = true;
            tileViewColumn11.VisibleIndex = 10;
            // 
            // tileViewColumn2
            // 
            tileViewColumn2.Caption = "Description";
            tileViewColumn2.FieldName = "Description";
            tileViewColumn2.Name = "tileViewColumn2";
            tileViewColumn2.OptionsEditForm.ColumnSpan = 2;
            tileViewColumn2.OptionsEditForm.UseEditorColRowSpan = false;
            tileViewColumn2.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            tileViewColumn2.OptionsEditForm.VisibleIndex = 2;
            tileViewColumn2.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            tileViewColumn2.Visible = true;
            tileViewColumn2.VisibleIndex = 1;
            tileViewColumn2.Width = 136;
            // 
            // tileViewColumn5
            // 
            tileViewColumn5.DisplayFormat.FormatString = "Instr.: {0}";
            tileViewColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tileViewColumn5.FieldName = "InstrumentCount";
            tileViewColumn5.Name = "tileViewColumn5";
            tileViewColumn5.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            tileViewColumn5.Visible = true;
            tileViewColumn5.VisibleIndex = 4;
            tileViewColumn5.Width = 69;
            // 
            // tileViewColumn6
            // 
            tileViewColumn6.DisplayFormat.FormatString = "Images: {0}";
            tileViewColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tileViewColumn6.FieldName = "ImageCount";
            tileViewColumn6.Name = "tileViewColumn6";
            tileViewColumn6.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            tileViewColumn6.Visible = true;
            tileViewColumn6.VisibleIndex = 5;
            tileViewColumn6.Width = 69;
            // 
            // tileViewColumn7
            // 
            tileViewColumn7.DisplayFormat.FormatString = "Users: {0}";
            tileViewColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tileViewColumn7.FieldName = "Users";
            tileViewColumn7.Name = "tileViewColumn7";
            tileViewColumn7.OptionsColumn.ReadOnly = true;
            tileViewColumn7.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            tileViewColumn7.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            tileViewColumn7.Visible = true;
            tileViewColumn7.VisibleIndex = 6;
            tileViewColumn7.Width = 94;
            // 
            // tileViewColumn12
            // 
            tileViewColumn12.Caption = "Current Users";
            tileViewColumn12.DisplayFormat.FormatString = "Current users: {0}";
            tileViewColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tileViewColumn12.FieldName = "CurrentUsers";
            tileViewColumn12.Name = "tileViewColumn12";
            tileViewColumn12.Visible = true;
            tileViewColumn12.VisibleIndex = 11;
            // 
            // colIsMarkedForDelete
            // 
            colIsMarkedForDelete.FieldName = "IsMarkedForDelete";
            colIsMarkedForDelete.Name = "colIsMarkedForDelete";
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Runsheets.RunsheetListViewModel);
            this.mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // bindingRunsheets
            // 
            bindingRunsheets.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.Runsheet);
            bindingRunsheets.CurrentChanged += BindingRunsheets_CurrentChanged;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(lblNotification);
            layoutControl.Controls.Add(comboLastMonths);
            layoutControl.Controls.Add(textUserName);
            layoutControl.Controls.Add(gridRunsheets);
            layoutControl.Controls.Add(textSearch);
            layoutControl.Controls.Add(btnRestoreRS);
            layoutControl.Controls.Add(btnDeleteRS);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = layoutControlGroup1;
            layoutControl.Size = new System.Drawing.Size(748, 498);
            layoutControl.TabIndex = 0;
            // 
            // lblNotification
            // 
            lblNotification.AllowHtmlString = true;
            lblNotification.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblNotification.Appearance.ForeColor = System.Drawing.SystemColors.InfoText;
            lblNotification.Appearance.Options.UseBackColor = true;
            lblNotification.Appearance.Options.UseForeColor = true;
            lblNotification.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            lblNotification.Location = new System.Drawing.Point(12, 60);
            lblNotification.Name = "lblNotification";
            lblNotification.Padding = new System.Windows.Forms.Padding(100, 0, 0, 0);
            lblNotification.Size = new System.Drawing.Size(724, 13);
            lblNotification.StyleController = layoutControl;
            lblNotification.TabIndex = 10;
            lblNotification.Text = "Use <b>Space</b> to select multiple runsheets";
            // 
            // comboLastMonths
            // 
            comboLastMonths.EditValue = "1";
            comboLastMonths.Location = new System.Drawing.Point(118, 36);
            comboLastMonths.Name = "comboLastMonths";
            comboLastMonths.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            comboLastMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboLastMonths.Properties.Items.AddRange(new object[] { "1", "3", "6", "12", "All" });
            comboLastMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboLastMonths.Properties.UseReadOnlyAppearance = false;
            comboLastMonths.Size = new System.Drawing.Size(178, 20);
            comboLastMonths.StyleController = layoutControl;
            comboLastMonths.TabIndex = 9;
            comboLastMonths.SelectedIndexChanged += ComboLastMonths_SelectedIndexChanged;
            // 
            // textUserName
            // 
            textUserName.Location = new System.Drawing.Point(406, 36);
            textUserName.Name = "textUserName";
            textUserName.Size = new System.Drawing.Size(330, 20);
            textUserName.StyleController = layoutControl;
            textUserName.TabIndex = 8;
            // 
            // gridRunsheets
            // 
            gridRunsheets.DataSource = bindingRunsheets;
            gridRunsheets.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridRunsheets.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridRunsheets.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridRunsheets.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridRunsheets.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridRunsheets.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { new DevExpress.XtraEditors.NavigatorCustomButton(-1, 11, true, false, "Restore runsheet", null) });
            gridRunsheets.EmbeddedNavigator.ButtonClick += GridRunsheets_EmbeddedNavigator_ButtonClick;
            gridRunsheets.Location = new System.Drawing.Point(12, 77);
            gridRunsheets.MainView = viewRunsheetTiles;
            gridRunsheets.Name = "gridRunsheets";
            gridRunsheets.Size = new System.Drawing.Size(724, 383);
            gridRunsheets.TabIndex = 7;
            gridRunsheets.UseEmbeddedNavigator = true;
            gridRunsheets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewRunsheetTiles, viewRunsheets });
            // 
            // colRunsheetName
            // 
            colRunsheetName.Caption = "Name";
            colRunsheetName.FieldName = "RunsheetName";
            colRunsheetName.Name = "colRunsheetName";
            colRunsheetName.OptionsEditForm.ColumnSpan = 2;
            colRunsheetName.OptionsEditForm.UseEditorColRowSpan = false;
            colRunsheetName.OptionsEditForm.VisibleIndex = 1;
            colRunsheetName.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colRunsheetName.Visible = true;
            colRunsheetName.VisibleIndex = 0;
            colRunsheetName.Width = 234;
            // 
            // colDescription
            // 
            colDescription.Caption = "Description";
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsEditForm.ColumnSpan = 2;
            colDescription.OptionsEditForm.UseEditorColRowSpan = false;
            colDescription.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            colDescription.OptionsEditForm.VisibleIndex = 2;
            colDescription.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colDescription.Width = 136;
            // 
            // colDateCreated
            // 
            colDateCreated.FieldName = "DateCreated";
            colDateCreated.Name = "colDateCreated";
            colDateCreated.OptionsEditForm.Caption = "Created:";
            colDateCreated.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colDateCreated.OptionsEditForm.VisibleIndex = 3;
            colDateCreated.Visible = true;
            colDateCreated.VisibleIndex = 1;
            colDateCreated.Width = 79;
            // 
            // colCertDate
            // 
            colCertDate.FieldName = "CertDate";
            colCertDate.Name = "colCertDate";
            colCertDate.OptionsEditForm.Caption = "Cert:";
            colCertDate.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colCertDate.OptionsEditForm.VisibleIndex = 4;
            colCertDate.Visible = true;
            colCertDate.VisibleIndex = 2;
            colCertDate.Width = 79;
            // 
            // colInstrumentCount
            // 
            colInstrumentCount.FieldName = "InstrumentCount";
            colInstrumentCount.Name = "colInstrumentCount";
            colInstrumentCount.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colInstrumentCount.Visible = true;
            colInstrumentCount.VisibleIndex = 4;
            colInstrumentCount.Width = 69;
            // 
            // colImageCount
            // 
            colImageCount.FieldName = "ImageCount";
            colImageCount.Name = "colImageCount";
            colImageCount.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colImageCount.Visible = true;
            colImageCount.VisibleIndex = 5;
            colImageCount.Width = 69;
            // 
            // colUsers
            // 
            colUsers.FieldName = "Users";
            colUsers.Name = "colUsers";
            colUsers.OptionsColumn.ReadOnly = true;
            colUsers.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colUsers.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colUsers.Visible = true;
            colUsers.VisibleIndex = 6;
            colUsers.Width = 94;
            // 
            // colFileNumber
            // 
            colFileNumber.Caption = "RS Type";
            colFileNumber.FieldName = "FileNumber";
            colFileNumber.Name = "colFileNumber";
            colFileNumber.OptionsEditForm.ColumnSpan = 2;
            colFileNumber.OptionsEditForm.UseEditorColRowSpan = false;
            colFileNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            colFileNumber.Visible = true;
            colFileNumber.VisibleIndex = 0;
            colFileNumber.Width = 175;
            // 
            // colIsSystemRunsheet
            // 
            colIsSystemRunsheet.FieldName = "IsSystemRunsheet";
            colIsSystemRunsheet.Name = "colIsSystemRunsheet";
            // 
            // colDateDeleted
            // 
            colDateDeleted.Caption = "Date Deleted";
            colDateDeleted.FieldName = "DateDeleted";
            colDateDeleted.Name = "colDateDeleted";
            colDateDeleted.Visible = true;
            colDateDeleted.VisibleIndex = 3;
            // 
            // textSearch
            // 
            textSearch.Location = new System.Drawing.Point(118, 12);
            textSearch.Name = "textSearch";
            textSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, _resx_editorbuttonimageoptions_clearrunsheets, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S), _resx_serializableappearanceobject_clearrunsheets_appearance, _resx_serializableappearanceobject_clearrunsheets_appearanceDisabled, _resx_serializableappearanceobject_clearrunsheets_appearancePressed, _resx_serializableappearanceobject_clearrunsheets_appearanceHovered, "Search runsheet (Ctrl+S)", "Search", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Create new runsheet", -1, true, true, false, _resx_editorbuttonimageoptions_createrunsheet, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), _resx_serializableappearanceobject_createrunsheet_appearance, _resx_serializableappearanceobject_createrunsheet_appearanceDisabled, _resx_serializableappearanceobject_createrunsheet_appearancePressed, _resx_serializableappearanceobject_createrunsheet_appearanceHovered, "", "CreateRunsheet", null, DevExpress.Utils.ToolTipAnchor.Default) });
            textSearch.Properties.NullValuePrompt = "Enter part of runsheet name or desc., then click magnify glass";
            textSearch.Size = new System.Drawing.Size(618, 20);
            textSearch.StyleController = layoutControl;
            textSearch.TabIndex = 4;
            // 
            // btnRestoreRS
            // 
            btnRestoreRS.Location = new System.Drawing.Point(12, 464);
            btnRestoreRS.Name = "btnRestoreRS";
            btnRestoreRS.Size = new System.Drawing.Size(146, 22);
            btnRestoreRS.StyleController = layoutControl;
            btnRestoreRS.TabIndex = 11;
            btnRestoreRS.Text = "Restore RS";
            // 
            // btnDeleteRS
            // 
            btnDeleteRS.Location = new System.Drawing.Point(162, 464);
            btnDeleteRS.Name = "btnDeleteRS";
            btnDeleteRS.Size = new System.Drawing.Size(146, 22);
            btnDeleteRS.StyleController = layoutControl;
            btnDeleteRS.TabIndex = 12;
            btnDeleteRS.Text = "Delete RS permanently";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutSearch, layoutRunsheets, layoutUserName, layoutControlLastMonths, layoutNotification, layoutControlRestoreRS, layoutControlDeleteRS, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(748, 498);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutSearch
            // 
            layoutSearch.Control = textSearch;
            layoutSearch.Location = new System.Drawing.Point(0, 0);
            layoutSearch.Name = "layoutSearch";
            layoutSearch.Size = new System.Drawing.Size(728, 24);
            layoutSearch.Text = "Name / Description:";
            layoutSearch.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutRunsheets
            // 
            layoutRunsheets.Control = gridRunsheets;
            layoutRunsheets.Location = new System.Drawing.Point(0, 65);
            layoutRunsheets.Name = "layoutRunsheets";
            layoutRunsheets.Size = new System.Drawing.Size(728, 387);
            layoutRunsheets.Text = "Runsheets";
            layoutRunsheets.TextSize = new System.Drawing.Size(0, 0);
            layoutRunsheets.TextVisible = false;
            // 
            // layoutUserName
            // 
            layoutUserName.Control = textUserName;
            layoutUserName.Location = new System.Drawing.Point(288, 24);
            layoutUserName.Name = "layoutUserName";
            layoutUserName.Size = new System.Drawing.Size(440, 24);
            layoutUserName.Text = "User name:";
            layoutUserName.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlLastMonths
            // 
            layoutControlLastMonths.Control = comboLastMonths;
            layoutControlLastMonths.Location = new System.Drawing.Point(0, 24);
            layoutControlLastMonths.Name = "layoutControlLastMonths";
            layoutControlLastMonths.Size = new System.Drawing.Size(288, 24);
            layoutControlLastMonths.Text = "Last months: ";
            layoutControlLastMonths.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutNotification
            // 
            layoutNotification.Control = lblNotification;
            layoutNotification.Location = new System.Drawing.Point(0, 48);
            layoutNotification.Name = "layoutNotification";
            layoutNotification.Size = new System.Drawing.Size(728, 17);
            layoutNotification.TextSize = new System.Drawing.Size(0, 0);
            layoutNotification.TextVisible = false;
            // 
            // layoutControlRestoreRS
            // 
            layoutControlRestoreRS.Control = btnRestoreRS;
            layoutControlRestoreRS.Location = new System.Drawing.Point(0, 452);
            layoutControlRestoreRS.Name = "layoutControlRestoreRS";
            layoutControlRestoreRS.Size = new System.Drawing.Size(150, 26);
            layoutControlRestoreRS.TextSize = new System.Drawing.Size(0, 0);
            layoutControlRestoreRS.TextVisible = false;
            // 
            // layoutControlDeleteRS
            // 
            layoutControlDeleteRS.Control = btnDeleteRS;
            layoutControlDeleteRS.Location = new System.Drawing.Point(150, 452);
            layoutControlDeleteRS.Name = "layoutControlDeleteRS";
            layoutControlDeleteRS.Size = new System.Drawing.Size(150, 26);
            layoutControlDeleteRS.TextSize = new System.Drawing.Size(0, 0);
            layoutControlDeleteRS.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(300, 452);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(428, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splashScreenManager
            // 
            splashScreenManager.ClosingDelay = 500;
            // 
            // viewRunsheetTiles
            // 
            viewRunsheetTiles.Appearance.ItemFocused.BackColor = System.Drawing.SystemColors.Info;
            viewRunsheetTiles.Appearance.ItemFocused.Options.UseBackColor = true;
            viewRunsheetTiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { tileViewColumn1, tileViewColumn2, tileViewColumn3, tileViewColumn4, tileViewColumn5, tileViewColumn6, tileViewColumn7, tileViewColumn8, tileViewColumn9, tileViewColumn10, tileViewColumn11, tileViewColumn12, tileViewColumn13 });
            viewRunsheetTiles.ColumnSet.CheckedColumn = tileViewColumn13;
            viewRunsheetTiles.ColumnSet.GroupColumn = tileViewColumn8;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = tileViewColumn10;
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "DeletedRunsheet";
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            viewRunsheetTiles.FormatRules.Add(gridFormatRule1);
            viewRunsheetTiles.GridControl = gridRunsheets;
            viewRunsheetTiles.Name = "viewRunsheetTiles";
            viewRunsheetTiles.OptionsBehavior.ReadOnly = true;
            viewRunsheetTiles.OptionsEditForm.EditFormColumnCount = 2;
            viewRunsheetTiles.OptionsSelection.AllowMarqueeSelection = true;
            viewRunsheetTiles.OptionsSelection.MultiSelect = true;
            viewRunsheetTiles.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            viewRunsheetTiles.OptionsTiles.IndentBetweenGroups = 45;
            viewRunsheetTiles.OptionsTiles.IndentBetweenItems = 0;
            viewRunsheetTiles.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(5);
            viewRunsheetTiles.OptionsTiles.ItemSize = new System.Drawing.Size(412, 92);
            viewRunsheetTiles.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            viewRunsheetTiles.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            viewRunsheetTiles.OptionsTiles.RowCount = 0;
            viewRunsheetTiles.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(tileViewColumn8, DevExpress.Data.ColumnSortOrder.Ascending) });
            tableColumnDefinition1.Length.Value = 234D;
            tableColumnDefinition2.Length.Value = 77D;
            tableColumnDefinition3.Length.Value = 77D;
            viewRunsheetTiles.TileColumns.Add(tableColumnDefinition1);
            viewRunsheetTiles.TileColumns.Add(tableColumnDefinition2);
            viewRunsheetTiles.TileColumns.Add(tableColumnDefinition3);
            viewRunsheetTiles.TileRows.Add(tableRowDefinition1);
            viewRunsheetTiles.TileRows.Add(tableRowDefinition2);
            viewRunsheetTiles.TileRows.Add(tableRowDefinition3);
            viewRunsheetTiles.TileRows.Add(tableRowDefinition4);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 3;
            tableSpan2.ColumnSpan = 2;
            viewRunsheetTiles.TileSpans.Add(tableSpan1);
            viewRunsheetTiles.TileSpans.Add(tableSpan2);
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = tileViewColumn1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "tileViewColumn1";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Column = tileViewColumn4;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.Text = "tileViewColumn4";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Column = tileViewColumn3;
            tileViewItemElement3.ColumnIndex = 1;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "tileViewColumn3";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Column = tileViewColumn11;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.Text = "tileViewColumn11";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Italic;
            tileViewItemElement5.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement5.Column = tileViewColumn2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.RowIndex = 3;
            tileViewItemElement5.Text = "tileViewColumn2";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Column = tileViewColumn5;
            tileViewItemElement6.ColumnIndex = 1;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement6.RowIndex = 2;
            tileViewItemElement6.Text = "tileViewColumn5";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.Column = tileViewColumn6;
            tileViewItemElement7.ColumnIndex = 2;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.RowIndex = 2;
            tileViewItemElement7.Text = "tileViewColumn6";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement8.Column = tileViewColumn7;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement8.RowIndex = 1;
            tileViewItemElement8.Text = "tileViewColumn7";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.Column = tileViewColumn12;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement9.RowIndex = 2;
            tileViewItemElement9.Text = "tileViewColumn12";
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement1);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement2);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement3);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement4);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement5);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement6);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement7);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement8);
            viewRunsheetTiles.TileTemplate.Add(tileViewItemElement9);
            viewRunsheetTiles.ItemCustomize += ViewRunsheetTiles_ItemCustomize;
            viewRunsheetTiles.KeyDown += ViewRunsheetTiles_KeyDown;
            // 
            // tileViewColumn8
            // 
            tileViewColumn8.Caption = "RS Type";
            tileViewColumn8.FieldName = "FileNumber";
            tileViewColumn8.Name = "tileViewColumn8";
            tileViewColumn8.OptionsEditForm.ColumnSpan = 2;
            tileViewColumn8.OptionsEditForm.UseEditorColRowSpan = false;
            tileViewColumn8.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            tileViewColumn8.Visible = true;
            tileViewColumn8.VisibleIndex = 7;
            tileViewColumn8.Width = 175;
            // 
            // tileViewColumn9
            // 
            tileViewColumn9.FieldName = "IsSystemRunsheet";
            tileViewColumn9.Name = "tileViewColumn9";
            tileViewColumn9.Visible = true;
            tileViewColumn9.VisibleIndex = 8;
            // 
            // tileViewColumn13
            // 
            tileViewColumn13.Caption = "Selected";
            tileViewColumn13.FieldName = "Selected";
            tileViewColumn13.Name = "tileViewColumn13";
            tileViewColumn13.Visible = true;
            tileViewColumn13.VisibleIndex = 12;
            // 
            // viewRunsheets
            // 
            viewRunsheets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRunsheetName, colDescription, colDateCreated, colCertDate, colInstrumentCount, colImageCount, colUsers, colFileNumber, colIsSystemRunsheet, colIsMarkedForDelete, colDateDeleted });
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = colIsMarkedForDelete;
            gridFormatRule2.Description = null;
            gridFormatRule2.Name = "DeletedRunsheet";
            formatConditionRuleValue2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            viewRunsheets.FormatRules.Add(gridFormatRule2);
            viewRunsheets.GridControl = gridRunsheets;
            viewRunsheets.GroupCount = 1;
            viewRunsheets.Name = "viewRunsheets";
            viewRunsheets.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            viewRunsheets.OptionsBehavior.Editable = false;
            viewRunsheets.OptionsBehavior.ReadOnly = true;
            viewRunsheets.OptionsEditForm.EditFormColumnCount = 2;
            viewRunsheets.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewRunsheets.OptionsSelection.CheckBoxSelectorField = "Selected";
            viewRunsheets.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            viewRunsheets.OptionsView.ShowDetailButtons = false;
            viewRunsheets.OptionsView.ShowPreview = true;
            viewRunsheets.PreviewFieldName = "Description";
            viewRunsheets.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colFileNumber, DevExpress.Data.ColumnSortOrder.Ascending) });
            viewRunsheets.EditFormHidden += ViewRunsheets_EditFormHidden;
            viewRunsheets.CustomColumnSort += ViewRunsheets_CustomColumnSort;
            viewRunsheets.DoubleClick += ViewRunsheets_DoubleClick;
            // 
            // RunsheetListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl);
            Name = "RunsheetListView";
            Size = new System.Drawing.Size(748, 498);
            Load += RunsheetListView_Load;
            ((System.ComponentModel.ISupportInitialize)this.mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingRunsheets).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)comboLastMonths.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textUserName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridRunsheets).EndInit();
            ((System.ComponentModel.ISupportInitialize)textSearch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutRunsheets).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutUserName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlLastMonths).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutNotification).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRestoreRS).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDeleteRS).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewRunsheetTiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewRunsheets).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
