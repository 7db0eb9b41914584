using dalleTia.Client.View.WinForms.DialogUtils;
namespace dalleTia.Client.View.WinForms.Views.Runsheets;
partial class OrderListView
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    
    #region Component Designer generated code

    /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.GridFormatRule formatConditionRuleAppearanceBase1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            tileViewColumn4 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn5 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn6 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn7 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn8 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            tileViewColumn2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            colIsMarkedForDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
            bindingOrders = new System.Windows.Forms.BindingSource(components);
            gridOrders = new DevExpress.XtraGrid.GridControl();
            viewOrderTiles = new DevExpress.XtraGrid.Views.Tile.TileView();
            viewOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            colDateDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            colLiveRunsheetCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colDeletedRunsheetCount = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutRoot = new DevExpress.XtraLayout.LayoutControl();
            textOrderPropertyAmount = new DevExpress.XtraEditors.TextEdit();
            textOrderPropertyAddress = new DevExpress.XtraEditors.TextEdit();
            textOrderPropertyLegal = new DevExpress.XtraEditors.TextEdit();
            textOrderPropertyBuyer = new DevExpress.XtraEditors.TextEdit();
            textOrderPropertySeller = new DevExpress.XtraEditors.TextEdit();
            textOrderPropertyType = new DevExpress.XtraEditors.TextEdit();
            comboLastMonths = new DevExpress.XtraEditors.ComboBoxEdit();
            textSearch = new DevExpress.XtraEditors.ButtonEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlLastMonths = new DevExpress.XtraLayout.LayoutControlItem();
            layoutSearch = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupOrderProperties = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlOrderPropertyType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlOrderPropertySeller = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlOrderPropertyBuyer = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlOrderPropertyLegal = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlOrderPropertyAddress = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlOrderPropertyAmount = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            btnRestoreOrder = new DevExpress.XtraEditors.SimpleButton();
            layoutControlRestoreOrder = new DevExpress.XtraLayout.LayoutControlItem();
            btnDeleteOrder = new DevExpress.XtraEditors.SimpleButton();
            layoutControlDeleteOrder = new DevExpress.XtraLayout.LayoutControlItem();
            btnEditOrder = new DevExpress.XtraEditors.SimpleButton();
            layoutControlEditOrder = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewOrderTiles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewOrders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutRoot).BeginInit();
            layoutRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyLegal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyBuyer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertySeller.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboLastMonths.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textSearch.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlLastMonths).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupOrderProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertySeller).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyBuyer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyLegal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyAddress).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRestoreOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDeleteOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlEditOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // tileViewColumn4
            // 
            tileViewColumn4.Caption = "Is Marked for Delete";
            tileViewColumn4.FieldName = "IsMarkedForDelete";
            tileViewColumn4.Name = "tileViewColumn4";
            tileViewColumn4.OptionsEditForm.VisibleIndex = 3;
            tileViewColumn4.Visible = true;
            tileViewColumn4.VisibleIndex = 3;
            // 
            // tileViewColumn1
            // 
            tileViewColumn1.Caption = "Order Name";
            tileViewColumn1.FieldName = "FileNumber";
            tileViewColumn1.Name = "tileViewColumn1";
            tileViewColumn1.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            tileViewColumn1.OptionsEditForm.ColumnSpan = 2;
            tileViewColumn1.OptionsEditForm.RowSpan = 2;
            tileViewColumn1.OptionsEditForm.UseEditorColRowSpan = false;
            tileViewColumn1.Visible = true;
            tileViewColumn1.VisibleIndex = 0;
            tileViewColumn1.Width = 103;
            // 
            // tileViewColumn3
            // 
            tileViewColumn3.DisplayFormat.FormatString = "Created: {0:d}";
            tileViewColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tileViewColumn3.FieldName = "DateCreated";
            tileViewColumn3.MaxWidth = 80;
            tileViewColumn3.Name = "tileViewColumn3";
            tileViewColumn3.OptionsColumn.ReadOnly = true;
            tileViewColumn3.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            tileViewColumn3.Visible = true;
            tileViewColumn3.VisibleIndex = 2;
            // 
            // tileViewColumn5
            // 
            tileViewColumn5.Caption = "Date Deleted";
            tileViewColumn5.DisplayFormat.FormatString = "Deleted: {0:d}";
            tileViewColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            tileViewColumn5.FieldName = "DateDeleted";
            tileViewColumn5.Name = "tileViewColumn5";
            tileViewColumn5.OptionsColumn.ReadOnly = true;
            tileViewColumn5.OptionsEditForm.VisibleIndex = 4;
            tileViewColumn5.Visible = true;
            tileViewColumn5.VisibleIndex = 4;
            // 
            // tileViewColumn6
            // 
            tileViewColumn6.Caption = "Live RS";
            tileViewColumn6.DisplayFormat.FormatString = "Live RS: {0}";
            tileViewColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tileViewColumn6.FieldName = "LiveRunsheetCount";
            tileViewColumn6.Name = "tileViewColumn6";
            tileViewColumn6.OptionsColumn.ReadOnly = true;
            tileViewColumn6.OptionsEditForm.VisibleIndex = 5;
            tileViewColumn6.Visible = true;
            tileViewColumn6.VisibleIndex = 5;
            tileViewColumn6.Width = 55;
            // 
            // tileViewColumn7
            // 
            tileViewColumn7.Caption = "Deleted RS";
            tileViewColumn7.DisplayFormat.FormatString = "Deleted RS: {0}";
            tileViewColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            tileViewColumn7.FieldName = "DeletedRunsheetCount";
            tileViewColumn7.Name = "tileViewColumn7";
            tileViewColumn7.OptionsColumn.ReadOnly = true;
            tileViewColumn7.OptionsEditForm.VisibleIndex = 6;
            tileViewColumn7.Visible = true;
            tileViewColumn7.VisibleIndex = 6;
            tileViewColumn7.Width = 55;
            // 
            // tileViewColumn8
            // 
            tileViewColumn8.Caption = "Current Users";
            tileViewColumn8.DisplayFormat.FormatString = "Current Users: {0}";
            tileViewColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            tileViewColumn8.FieldName = "CurrentUsers";
            tileViewColumn8.Name = "tileViewColumn8";
            tileViewColumn8.OptionsColumn.ReadOnly = true;
            tileViewColumn8.OptionsEditForm.ColumnSpan = 2;
            tileViewColumn8.OptionsEditForm.UseEditorColRowSpan = false;
            tileViewColumn8.OptionsEditForm.VisibleIndex = 2;
            tileViewColumn8.Visible = true;
            tileViewColumn8.VisibleIndex = 7;
            // 
            // tileViewColumn2
            // 
            tileViewColumn2.FieldName = "Description";
            tileViewColumn2.Name = "tileViewColumn2";
            tileViewColumn2.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            tileViewColumn2.OptionsEditForm.ColumnSpan = 2;
            tileViewColumn2.OptionsEditForm.RowSpan = 2;
            tileViewColumn2.OptionsEditForm.UseEditorColRowSpan = false;
            tileViewColumn2.OptionsEditForm.VisibleIndex = 1;
            tileViewColumn2.Visible = true;
            tileViewColumn2.VisibleIndex = 1;
            tileViewColumn2.Width = 210;
            // 
            // colIsMarkedForDelete
            // 
            colIsMarkedForDelete.Caption = "gridColumn1";
            colIsMarkedForDelete.FieldName = "IsMarkedForDelete";
            colIsMarkedForDelete.Name = "colIsMarkedForDelete";
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Runsheets.OrderListViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // splashScreenManager
            // 
            splashScreenManager.ClosingDelay = 500;
            // 
            // bindingOrders
            // 
            bindingOrders.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.Order);
            bindingOrders.CurrentChanged += BindingOrders_CurrentChanged;
            // 
            // gridOrders
            // 
            gridOrders.DataSource = bindingOrders;
            // 
            // 
            // 
            gridOrders.EmbeddedNavigator.Buttons.Append.Visible = false;
            // 
            // 
            // 
            gridOrders.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            // 
            // 
            // 
            gridOrders.EmbeddedNavigator.Buttons.Edit.Visible = false;
            // 
            // 
            // 
            gridOrders.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            // 
            // 
            // 
            gridOrders.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridOrders.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { new DevExpress.XtraEditors.NavigatorCustomButton(-1, 11, true, false, "Restore", null) });
            gridOrders.EmbeddedNavigator.ButtonClick += GridOrders_EmbeddedNavigator_ButtonClick;
            gridOrders.Location = new System.Drawing.Point(12, 36);
            gridOrders.MainView = viewOrderTiles;
            gridOrders.Name = "gridOrders";
            gridOrders.Size = new System.Drawing.Size(598, 312);
            gridOrders.TabIndex = 0;
            gridOrders.UseEmbeddedNavigator = true;
            gridOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewOrderTiles, viewOrders });
            // 
            // viewOrderTiles
            // 
            viewOrderTiles.Appearance.ItemFocused.BackColor = System.Drawing.SystemColors.Info;
            viewOrderTiles.Appearance.ItemFocused.Options.UseBackColor = true;
            viewOrderTiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { tileViewColumn1, tileViewColumn2, tileViewColumn3, tileViewColumn4, tileViewColumn5, tileViewColumn6, tileViewColumn7, tileViewColumn8 });
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = tileViewColumn4;
            gridFormatRule3.Name = "formatIsMarkedForDelete";
            formatConditionRuleValue3.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue3.Appearance.Options.UseFont = true;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = true;
            gridFormatRule3.Rule = formatConditionRuleValue3;
            viewOrderTiles.FormatRules.Add(gridFormatRule3);
            viewOrderTiles.GridControl = gridOrders;
            viewOrderTiles.Name = "viewOrderTiles";
            viewOrderTiles.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Tile.TileViewEditingMode.Default;
            viewOrderTiles.OptionsBehavior.ReadOnly = true;
            viewOrderTiles.OptionsEditForm.EditFormColumnCount = 2;
            viewOrderTiles.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            viewOrderTiles.OptionsTiles.IndentBetweenGroups = 35;
            viewOrderTiles.OptionsTiles.IndentBetweenItems = 0;
            viewOrderTiles.OptionsTiles.ItemSize = new System.Drawing.Size(378, 80);
            viewOrderTiles.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            viewOrderTiles.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            viewOrderTiles.OptionsTiles.RowCount = 0;
            tableColumnDefinition1.Length.Value = 240D;
            tableColumnDefinition2.Length.Value = 58D;
            tableColumnDefinition3.Length.Value = 56D;
            viewOrderTiles.TileColumns.Add(tableColumnDefinition1);
            viewOrderTiles.TileColumns.Add(tableColumnDefinition2);
            viewOrderTiles.TileColumns.Add(tableColumnDefinition3);
            viewOrderTiles.TileRows.Add(tableRowDefinition1);
            viewOrderTiles.TileRows.Add(tableRowDefinition2);
            viewOrderTiles.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowIndex = 2;
            viewOrderTiles.TileSpans.Add(tableSpan1);
            tileViewItemElement1.Appearance.Normal.FontSizeDelta = 2;
            tileViewItemElement1.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = tileViewColumn1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.Text = "tileViewColumn1";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Column = tileViewColumn3;
            tileViewItemElement2.ColumnIndex = 1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.Text = "tileViewColumn3";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Column = tileViewColumn5;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.Text = "tileViewColumn5";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Column = tileViewColumn6;
            tileViewItemElement4.ColumnIndex = 1;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.Text = "tileViewColumn6";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.Column = tileViewColumn7;
            tileViewItemElement5.ColumnIndex = 2;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement5.RowIndex = 1;
            tileViewItemElement5.Text = "tileViewColumn7";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Column = tileViewColumn8;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement6.RowIndex = 1;
            tileViewItemElement6.Text = "tileViewColumn8";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Italic;
            tileViewItemElement7.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement7.Column = tileViewColumn2;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement7.RowIndex = 2;
            tileViewItemElement7.Text = "tileViewColumn2";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            viewOrderTiles.TileTemplate.Add(tileViewItemElement1);
            viewOrderTiles.TileTemplate.Add(tileViewItemElement2);
            viewOrderTiles.TileTemplate.Add(tileViewItemElement3);
            viewOrderTiles.TileTemplate.Add(tileViewItemElement4);
            viewOrderTiles.TileTemplate.Add(tileViewItemElement5);
            viewOrderTiles.TileTemplate.Add(tileViewItemElement6);
            viewOrderTiles.TileTemplate.Add(tileViewItemElement7);
            viewOrderTiles.ItemCustomize += ViewOrderTiles_ItemCustomize;
            // 
            // viewOrders
            // 
            viewOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFileNumber, colDescription, colDateCreated, colIsMarkedForDelete, colDateDeleted, colLiveRunsheetCount, colDeletedRunsheetCount });
            formatConditionRuleAppearanceBase1.ApplyToRow = true;
            formatConditionRuleAppearanceBase1.Column = colIsMarkedForDelete;
            formatConditionRuleAppearanceBase1.Name = "formatIsMarkedForDelete";
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            formatConditionRuleAppearanceBase1.Rule = formatConditionRuleValue1;
            viewOrders.FormatRules.Add(formatConditionRuleAppearanceBase1);
            viewOrders.GridControl = gridOrders;
            viewOrders.Name = "viewOrders";
            viewOrders.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            viewOrders.OptionsBehavior.Editable = false;
            viewOrders.OptionsBehavior.ReadOnly = true;
            viewOrders.OptionsView.ShowAutoFilterRow = true;
            viewOrders.OptionsView.ShowGroupPanel = false;
            viewOrders.EditFormPrepared += ViewOrders_EditFormPrepared;
            viewOrders.EditFormHidden += ViewOrders_EditFormHidden;
            viewOrders.DoubleClick += ViewOrders_DoubleClick;
            // 
            // colFileNumber
            // 
            colFileNumber.Caption = "Order Name";
            colFileNumber.FieldName = "FileNumber";
            colFileNumber.Name = "colFileNumber";
            colFileNumber.Visible = true;
            colFileNumber.VisibleIndex = 0;
            colFileNumber.Width = 103;
            // 
            // colDescription
            // 
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsEditForm.StartNewRow = true;
            colDescription.OptionsEditForm.VisibleIndex = 1;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 5;
            colDescription.Width = 210;
            // 
            // colDateCreated
            // 
            colDateCreated.FieldName = "DateCreated";
            colDateCreated.MaxWidth = 80;
            colDateCreated.Name = "colDateCreated";
            colDateCreated.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colDateCreated.Visible = true;
            colDateCreated.VisibleIndex = 1;
            // 
            // colDateDeleted
            // 
            colDateDeleted.Caption = "Date Deleted";
            colDateDeleted.FieldName = "DateDeleted";
            colDateDeleted.Name = "colDateDeleted";
            colDateDeleted.Visible = true;
            colDateDeleted.VisibleIndex = 2;
            // 
            // colLiveRunsheetCount
            // 
            colLiveRunsheetCount.Caption = "Live RS";
            colLiveRunsheetCount.FieldName = "LiveRunsheetCount";
            colLiveRunsheetCount.Name = "colLiveRunsheetCount";
            colLiveRunsheetCount.Visible = true;
            colLiveRunsheetCount.VisibleIndex = 3;
            colLiveRunsheetCount.Width = 55;
            // 
            // colDeletedRunsheetCount
            // 
            colDeletedRunsheetCount.Caption = "Deleted RS";
            colDeletedRunsheetCount.FieldName = "DeletedRunsheetCount";
            colDeletedRunsheetCount.Name = "colDeletedRunsheetCount";
            colDeletedRunsheetCount.Visible = true;
            colDeletedRunsheetCount.VisibleIndex = 4;
            colDeletedRunsheetCount.Width = 55;
            // 
            // layoutRoot
            // 
            layoutRoot.Controls.Add(textOrderPropertyAmount);
            layoutRoot.Controls.Add(textOrderPropertyAddress);
            layoutRoot.Controls.Add(textOrderPropertyLegal);
            layoutRoot.Controls.Add(textOrderPropertyBuyer);
            layoutRoot.Controls.Add(textOrderPropertySeller);
            layoutRoot.Controls.Add(textOrderPropertyType);
            layoutRoot.Controls.Add(comboLastMonths);
            layoutRoot.Controls.Add(gridOrders);
            layoutRoot.Controls.Add(textSearch);
            layoutRoot.Controls.Add(btnRestoreOrder);
            layoutRoot.Controls.Add(btnDeleteOrder);
            layoutRoot.Controls.Add(btnEditOrder);
            layoutRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutRoot.Location = new System.Drawing.Point(0, 0);
            layoutRoot.Name = "layoutRoot";
            layoutRoot.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2633, 453, 650, 400);
            layoutRoot.Root = Root;
            layoutRoot.Size = new System.Drawing.Size(881, 386);
            layoutRoot.TabIndex = 1;
            layoutRoot.Text = "layoutControl1";
            // 
            // textOrderPropertyAmount
            // 
            textOrderPropertyAmount.Location = new System.Drawing.Point(636, 285);
            textOrderPropertyAmount.Name = "textOrderPropertyAmount";
            textOrderPropertyAmount.Properties.ReadOnly = true;
            textOrderPropertyAmount.Properties.UseReadOnlyAppearance = false;
            textOrderPropertyAmount.Size = new System.Drawing.Size(221, 20);
            textOrderPropertyAmount.StyleController = layoutRoot;
            textOrderPropertyAmount.TabIndex = 10;
            // 
            // textOrderPropertyAddress
            // 
            textOrderPropertyAddress.Location = new System.Drawing.Point(636, 245);
            textOrderPropertyAddress.Name = "textOrderPropertyAddress";
            textOrderPropertyAddress.Properties.ReadOnly = true;
            textOrderPropertyAddress.Properties.UseReadOnlyAppearance = false;
            textOrderPropertyAddress.Size = new System.Drawing.Size(221, 20);
            textOrderPropertyAddress.StyleController = layoutRoot;
            textOrderPropertyAddress.TabIndex = 9;
            // 
            // textOrderPropertyLegal
            // 
            textOrderPropertyLegal.Location = new System.Drawing.Point(636, 205);
            textOrderPropertyLegal.Name = "textOrderPropertyLegal";
            textOrderPropertyLegal.Properties.ReadOnly = true;
            textOrderPropertyLegal.Properties.UseReadOnlyAppearance = false;
            textOrderPropertyLegal.Size = new System.Drawing.Size(221, 20);
            textOrderPropertyLegal.StyleController = layoutRoot;
            textOrderPropertyLegal.TabIndex = 8;
            // 
            // textOrderPropertyBuyer
            // 
            textOrderPropertyBuyer.Location = new System.Drawing.Point(636, 165);
            textOrderPropertyBuyer.Name = "textOrderPropertyBuyer";
            textOrderPropertyBuyer.Properties.ReadOnly = true;
            textOrderPropertyBuyer.Properties.UseReadOnlyAppearance = false;
            textOrderPropertyBuyer.Size = new System.Drawing.Size(221, 20);
            textOrderPropertyBuyer.StyleController = layoutRoot;
            textOrderPropertyBuyer.TabIndex = 7;
            // 
            // textOrderPropertySeller
            // 
            textOrderPropertySeller.Location = new System.Drawing.Point(636, 125);
            textOrderPropertySeller.Name = "textOrderPropertySeller";
            textOrderPropertySeller.Properties.ReadOnly = true;
            textOrderPropertySeller.Properties.UseReadOnlyAppearance = false;
            textOrderPropertySeller.Size = new System.Drawing.Size(221, 20);
            textOrderPropertySeller.StyleController = layoutRoot;
            textOrderPropertySeller.TabIndex = 6;
            // 
            // textOrderPropertyType
            // 
            textOrderPropertyType.Location = new System.Drawing.Point(636, 85);
            textOrderPropertyType.Name = "textOrderPropertyType";
            textOrderPropertyType.Properties.ReadOnly = true;
            textOrderPropertyType.Properties.UseReadOnlyAppearance = false;
            textOrderPropertyType.Size = new System.Drawing.Size(221, 20);
            textOrderPropertyType.StyleController = layoutRoot;
            textOrderPropertyType.TabIndex = 5;
            // 
            // comboLastMonths
            // 
            comboLastMonths.EditValue = "1";
            comboLastMonths.Location = new System.Drawing.Point(462, 12);
            comboLastMonths.Name = "comboLastMonths";
            comboLastMonths.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboLastMonths.Properties.Items.AddRange(new object[] { "1", "3", "6", "12", "All" });
            comboLastMonths.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboLastMonths.Properties.UseReadOnlyAppearance = false;
            comboLastMonths.Size = new System.Drawing.Size(148, 20);
            comboLastMonths.StyleController = layoutRoot;
            comboLastMonths.TabIndex = 3;
            comboLastMonths.SelectedIndexChanged += ComboLastMonths_SelectedIndexChanged;
            // 
            // textSearch
            // 
            textSearch.Location = new System.Drawing.Point(109, 12);
            textSearch.Name = "textSearch";
            textSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Search order (Ctrl+S)", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            textSearch.Properties.NullValuePrompt = "Enter name, desc. or adv.options then click magnify glass";
            textSearch.Size = new System.Drawing.Size(252, 20);
            textSearch.StyleController = layoutRoot;
            textSearch.TabIndex = 4;
            textSearch.ButtonClick += TextSearch_ButtonClick;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGrid, layoutControlLastMonths, layoutSearch, layoutControlGroupOrderProperties, emptySpaceItem2, emptySpaceItem1, splitterItem1, layoutControlRestoreOrder, layoutControlDeleteOrder, layoutControlEditOrder, emptySpaceItem3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(881, 386);
            Root.TextVisible = false;
            // 
            // layoutControlGrid
            // 
            layoutControlGrid.Control = gridOrders;
            layoutControlGrid.Location = new System.Drawing.Point(0, 24);
            layoutControlGrid.Name = "layoutControlGrid";
            layoutControlGrid.Size = new System.Drawing.Size(602, 316);
            layoutControlGrid.TextSize = new System.Drawing.Size(0, 0);
            layoutControlGrid.TextVisible = false;
            // 
            // layoutControlLastMonths
            // 
            layoutControlLastMonths.Control = comboLastMonths;
            layoutControlLastMonths.Location = new System.Drawing.Point(353, 0);
            layoutControlLastMonths.Name = "layoutControlLastMonths";
            layoutControlLastMonths.Size = new System.Drawing.Size(249, 24);
            layoutControlLastMonths.Text = "Last months:";
            layoutControlLastMonths.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutSearch
            // 
            layoutSearch.Control = textSearch;
            layoutSearch.Location = new System.Drawing.Point(0, 0);
            layoutSearch.Name = "layoutSearch";
            layoutSearch.Size = new System.Drawing.Size(353, 24);
            layoutSearch.Text = "File#/Description:";
            layoutSearch.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlGroupOrderProperties
            // 
            layoutControlGroupOrderProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlOrderPropertyType, layoutControlOrderPropertySeller, layoutControlOrderPropertyBuyer, layoutControlOrderPropertyLegal, layoutControlOrderPropertyAddress, layoutControlOrderPropertyAmount });
            layoutControlGroupOrderProperties.Location = new System.Drawing.Point(612, 24);
            layoutControlGroupOrderProperties.Name = "layoutControlGroupOrderProperties";
            layoutControlGroupOrderProperties.Size = new System.Drawing.Size(249, 285);
            layoutControlGroupOrderProperties.Text = "Properties";
            // 
            // layoutControlOrderPropertyType
            // 
            layoutControlOrderPropertyType.Control = textOrderPropertyType;
            layoutControlOrderPropertyType.Location = new System.Drawing.Point(0, 0);
            layoutControlOrderPropertyType.Name = "layoutControlOrderPropertyType";
            layoutControlOrderPropertyType.Size = new System.Drawing.Size(225, 40);
            layoutControlOrderPropertyType.Text = "Type:";
            layoutControlOrderPropertyType.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlOrderPropertyType.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlOrderPropertySeller
            // 
            layoutControlOrderPropertySeller.Control = textOrderPropertySeller;
            layoutControlOrderPropertySeller.Location = new System.Drawing.Point(0, 40);
            layoutControlOrderPropertySeller.Name = "layoutControlOrderPropertySeller";
            layoutControlOrderPropertySeller.Size = new System.Drawing.Size(225, 40);
            layoutControlOrderPropertySeller.Text = "Seller:";
            layoutControlOrderPropertySeller.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlOrderPropertySeller.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlOrderPropertyBuyer
            // 
            layoutControlOrderPropertyBuyer.Control = textOrderPropertyBuyer;
            layoutControlOrderPropertyBuyer.Location = new System.Drawing.Point(0, 80);
            layoutControlOrderPropertyBuyer.Name = "layoutControlOrderPropertyBuyer";
            layoutControlOrderPropertyBuyer.Size = new System.Drawing.Size(225, 40);
            layoutControlOrderPropertyBuyer.Text = "Buyer:";
            layoutControlOrderPropertyBuyer.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlOrderPropertyBuyer.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlOrderPropertyLegal
            // 
            layoutControlOrderPropertyLegal.Control = textOrderPropertyLegal;
            layoutControlOrderPropertyLegal.Location = new System.Drawing.Point(0, 120);
            layoutControlOrderPropertyLegal.Name = "layoutControlOrderPropertyLegal";
            layoutControlOrderPropertyLegal.Size = new System.Drawing.Size(225, 40);
            layoutControlOrderPropertyLegal.Text = "Legal:";
            layoutControlOrderPropertyLegal.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlOrderPropertyLegal.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlOrderPropertyAddress
            // 
            layoutControlOrderPropertyAddress.Control = textOrderPropertyAddress;
            layoutControlOrderPropertyAddress.Location = new System.Drawing.Point(0, 160);
            layoutControlOrderPropertyAddress.Name = "layoutControlOrderPropertyAddress";
            layoutControlOrderPropertyAddress.Size = new System.Drawing.Size(225, 40);
            layoutControlOrderPropertyAddress.Text = "Address:";
            layoutControlOrderPropertyAddress.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlOrderPropertyAddress.TextSize = new System.Drawing.Size(85, 13);
            // 
            // layoutControlOrderPropertyAmount
            // 
            layoutControlOrderPropertyAmount.Control = textOrderPropertyAmount;
            layoutControlOrderPropertyAmount.Location = new System.Drawing.Point(0, 200);
            layoutControlOrderPropertyAmount.Name = "layoutControlOrderPropertyAmount";
            layoutControlOrderPropertyAmount.Size = new System.Drawing.Size(225, 40);
            layoutControlOrderPropertyAmount.Text = "Amount:";
            layoutControlOrderPropertyAmount.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlOrderPropertyAmount.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(612, 309);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(249, 57);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(602, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(259, 24);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.Location = new System.Drawing.Point(602, 24);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(10, 342);
            // 
            // btnRestoreOrder
            // 
            btnRestoreOrder.Location = new System.Drawing.Point(12, 352);
            btnRestoreOrder.Name = "btnRestoreOrder";
            btnRestoreOrder.Size = new System.Drawing.Size(146, 22);
            btnRestoreOrder.StyleController = layoutRoot;
            btnRestoreOrder.TabIndex = 11;
            btnRestoreOrder.Text = "Restore Order";
            // 
            // layoutControlRestoreOrder
            // 
            layoutControlRestoreOrder.Control = btnRestoreOrder;
            layoutControlRestoreOrder.Location = new System.Drawing.Point(0, 340);
            layoutControlRestoreOrder.Name = "layoutControlRestoreOrder";
            layoutControlRestoreOrder.Size = new System.Drawing.Size(150, 26);
            layoutControlRestoreOrder.TextSize = new System.Drawing.Size(0, 0);
            layoutControlRestoreOrder.TextVisible = false;
            // 
            // btnDeleteOrder
            // 
            btnDeleteOrder.Location = new System.Drawing.Point(162, 352);
            btnDeleteOrder.Name = "btnDeleteOrder";
            btnDeleteOrder.Size = new System.Drawing.Size(146, 22);
            btnDeleteOrder.StyleController = layoutRoot;
            btnDeleteOrder.TabIndex = 12;
            btnDeleteOrder.Text = "Delete Order permanently";
            // 
            // layoutControlDeleteOrder
            // 
            layoutControlDeleteOrder.Control = btnDeleteOrder;
            layoutControlDeleteOrder.Location = new System.Drawing.Point(150, 340);
            layoutControlDeleteOrder.Name = "layoutControlDeleteOrder";
            layoutControlDeleteOrder.Size = new System.Drawing.Size(150, 26);
            layoutControlDeleteOrder.TextSize = new System.Drawing.Size(0, 0);
            layoutControlDeleteOrder.TextVisible = false;
            // 
            // btnEditOrder
            // 
            btnEditOrder.Location = new System.Drawing.Point(312, 352);
            btnEditOrder.Name = "btnEditOrder";
            btnEditOrder.Size = new System.Drawing.Size(146, 22);
            btnEditOrder.StyleController = layoutRoot;
            btnEditOrder.TabIndex = 13;
            btnEditOrder.Text = "Edit Order";
            // 
            // layoutControlEditOrder
            // 
            layoutControlEditOrder.Control = btnEditOrder;
            layoutControlEditOrder.Location = new System.Drawing.Point(300, 340);
            layoutControlEditOrder.Name = "layoutControlEditOrder";
            layoutControlEditOrder.Size = new System.Drawing.Size(150, 26);
            layoutControlEditOrder.TextSize = new System.Drawing.Size(0, 0);
            layoutControlEditOrder.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(450, 340);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(152, 26);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OrderListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutRoot);
            Name = "OrderListView";
            Size = new System.Drawing.Size(881, 386);
            Load += OrderListView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewOrderTiles).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewOrders).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutRoot).EndInit();
            layoutRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyLegal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyBuyer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertySeller.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textOrderPropertyType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboLastMonths.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textSearch.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlLastMonths).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupOrderProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertySeller).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyBuyer).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyLegal).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyAddress).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlOrderPropertyAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlRestoreOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlDeleteOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlEditOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }
        #endregion

    DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    System.Windows.Forms.BindingSource bindingOrders;
    DevExpress.XtraGrid.GridControl gridOrders;
    DevExpress.XtraGrid.Views.Grid.GridView viewOrders;
    DevExpress.XtraGrid.Columns.GridColumn colFileNumber;
    DevExpress.XtraGrid.Columns.GridColumn colDescription;
    DevExpress.XtraGrid.Columns.GridColumn colDateCreated;
    DevExpress.XtraLayout.LayoutControl layoutRoot;
    DevExpress.XtraEditors.ComboBoxEdit comboLastMonths;
    DevExpress.XtraLayout.LayoutControlGroup Root;
    DevExpress.XtraLayout.LayoutControlItem layoutControlGrid;
    DevExpress.XtraLayout.LayoutControlItem layoutControlLastMonths;
    DevExpress.XtraEditors.ButtonEdit textSearch;
    DevExpress.XtraLayout.LayoutControlItem layoutSearch;
    DevExpress.XtraEditors.TextEdit textOrderPropertyAmount;
    DevExpress.XtraEditors.TextEdit textOrderPropertyAddress;
    DevExpress.XtraEditors.TextEdit textOrderPropertyLegal;
    DevExpress.XtraEditors.TextEdit textOrderPropertyBuyer;
    DevExpress.XtraEditors.TextEdit textOrderPropertySeller;
    DevExpress.XtraEditors.TextEdit textOrderPropertyType;
    DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOrderProperties;
    DevExpress.XtraLayout.LayoutControlItem layoutControlOrderPropertyType;
    DevExpress.XtraLayout.LayoutControlItem layoutControlOrderPropertySeller;
    DevExpress.XtraLayout.LayoutControlItem layoutControlOrderPropertyBuyer;
    DevExpress.XtraLayout.LayoutControlItem layoutControlOrderPropertyLegal;
    DevExpress.XtraLayout.LayoutControlItem layoutControlOrderPropertyAddress;
    DevExpress.XtraLayout.LayoutControlItem layoutControlOrderPropertyAmount;
    DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    DevExpress.XtraLayout.SplitterItem splitterItem1;
    DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    DevExpress.XtraGrid.Columns.GridColumn colIsMarkedForDelete;
    DevExpress.XtraGrid.Columns.GridColumn colDateDeleted;
    DevExpress.XtraGrid.Columns.GridColumn colLiveRunsheetCount;
    DevExpress.XtraGrid.Columns.GridColumn colDeletedRunsheetCount;
    DevExpress.XtraGrid.Views.Tile.TileView viewOrderTiles;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn1;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn2;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn3;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn4;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn5;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn6;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn7;
    DevExpress.XtraGrid.Columns.TileViewColumn tileViewColumn8;
    DevExpress.XtraEditors.SimpleButton btnRestoreOrder;
    DevExpress.XtraEditors.SimpleButton btnDeleteOrder;
    DevExpress.XtraEditors.SimpleButton btnEditOrder;
    DevExpress.XtraLayout.LayoutControlItem layoutControlRestoreOrder;
    DevExpress.XtraLayout.LayoutControlItem layoutControlDeleteOrder;
    DevExpress.XtraLayout.LayoutControlItem layoutControlEditOrder;
    DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
}
