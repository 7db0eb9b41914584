namespace dalleTia.Client.View.WinForms.Views
{
    partial class MainView 
    {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip31 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip34 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem26 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new DevExpress.XtraBars.Docking.CustomHeaderButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.FadeTransition fadeTransition1 = new DevExpress.Utils.Animation.FadeTransition();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.backstageViewControl = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.gridBackstageRecentRunsheets = new DevExpress.XtraGrid.GridControl();
            this.bindingRecentRunsheets = new System.Windows.Forms.BindingSource(this.components);
            this.viewBackstageRecentRunsheets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.backstageViewButtonOpenDatabase = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator4 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonSearch = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewButtonSearch2 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewTabRecentRunsheets = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonChat = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonClose = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewButtonCloseAll = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonExit = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearchRunsheet = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditSettings = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.barButtonItemTopSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch2 = new DevExpress.XtraBars.BarButtonItem();
            this.popupSearch = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnPopupSearch2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch2_1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnChat = new DevExpress.XtraBars.BarButtonItem();
            this.btnMergeRunsheets = new DevExpress.XtraBars.BarButtonItem();
            this.barEditBasketRunsheet = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemBasketRunsheet = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnShowBasketRunsheet = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveBasketRunsheet = new DevExpress.XtraBars.BarButtonItem();
            this.progressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemMarqueeProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.btnOpenDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewBasket = new DevExpress.XtraBars.BarButtonItem();
            this.btnMergeToBasket = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonBasket = new DevExpress.XtraBars.BarButtonItem();
            this.popupBasket = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barAddInstrumentsToBasket = new DevExpress.XtraBars.BarButtonItem();
            this.popupAddInstruments = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barMergeSearchToRunsheet = new DevExpress.XtraBars.BarButtonItem();
            this.popupMergeInstruments = new DevExpress.XtraBars.PopupMenu(this.components);
            this.skinPaletteRibbonGalleryBarItem = new DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem();
            this.barMergeToBasket = new DevExpress.XtraBars.BarButtonItem();
            this.barStart = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barHelp = new DevExpress.XtraBars.BarButtonItem();
            this.popupHelp = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barTimeCounter = new DevExpress.XtraBars.BarStaticItem();
            this.btnMapViewer = new DevExpress.XtraBars.BarButtonItem();
            this.barShowLookups = new DevExpress.XtraBars.BarButtonItem();
            this.barImageProgress = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageProgress = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.barShowReporters = new DevExpress.XtraBars.BarButtonItem();
            this.barDatabaseUsage = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBasket = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupRunsheet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupLookups = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageOrder = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupRunsheetOrder = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.viewRunsheets = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.navigationPaneLeft = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navPageRecentRunsheets = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.gridRecentRunsheets = new DevExpress.XtraGrid.GridControl();
            this.viewRecentRunsheets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecentRunsheetName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecentRunsheetInstrumentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecentRunsheetImageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecentRunsheetUsers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navPageCurrentRunsheet = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.textCurrentRunsheet = new DevExpress.XtraRichEdit.RichEditControl();
            this.navPageCurrentDatabase = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.textCurrentDatabase = new DevExpress.XtraRichEdit.RichEditControl();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(DialogUtils.WaitDialog), true, true);
            this.transitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl)).BeginInit();
            this.backstageViewControl.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBackstageRecentRunsheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRecentRunsheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBackstageRecentRunsheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBasketRunsheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAddInstruments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMergeInstruments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRunsheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPaneLeft)).BeginInit();
            this.navigationPaneLeft.SuspendLayout();
            this.navPageRecentRunsheets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRecentRunsheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecentRunsheets)).BeginInit();
            this.navPageCurrentRunsheet.SuspendLayout();
            this.navPageCurrentDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.backstageViewControl;
            this.ribbonControl.ApplicationButtonImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonControl.ApplicationButtonImageOptions.Image")));
            this.ribbonControl.AutoSizeItems = true;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.btnSearch,
            this.btnSearchRunsheet,
            this.btnEditSettings,
            this.skinRibbonGalleryBarItem,
            this.barButtonItemTopSettings,
            this.btnSearch2,
            this.btnChat,
            this.btnMergeRunsheets,
            this.barEditBasketRunsheet,
            this.btnShowBasketRunsheet,
            this.btnSaveBasketRunsheet,
            this.progressBar,
            this.btnOpenDatabase,
            this.btnNewBasket,
            this.btnMergeToBasket,
            this.barButtonBasket,
            this.skinPaletteRibbonGalleryBarItem,
            this.barAddInstrumentsToBasket,
            this.barMergeToBasket,
            this.barMergeSearchToRunsheet,
            this.barStart,
            this.btnNewOrder,
            this.btnOpenOrder,
            this.barHelp,
            this.btnSearch2_1,
            this.barTimeCounter,
            this.btnMapViewer,
            this.barShowLookups,
            this.barImageProgress,
            this.barShowReporters,
            this.btnPopupSearch2,
            this.barDatabaseUsage});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 29;
            this.ribbonControl.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.OptionsSearchMenu.SearchItemPosition = DevExpress.XtraBars.Ribbon.SearchItemPosition.RecentPages;
            this.ribbonControl.PageHeaderItemLinks.Add(this.barHelp);
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageHome,
            this.ribbonPageOrder});
            this.ribbonControl.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Classic;
            this.ribbonControl.QuickToolbarItemLinks.Add(this.skinRibbonGalleryBarItem);
            this.ribbonControl.QuickToolbarItemLinks.Add(this.skinPaletteRibbonGalleryBarItem);
            this.ribbonControl.QuickToolbarItemLinks.Add(this.barButtonItemTopSettings);
            this.ribbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBasketRunsheet,
            this.repositoryItemMarqueeProgressBar,
            this.repositoryItemHypertextLabel1,
            this.repositoryItemImageProgress});
            this.ribbonControl.Size = new System.Drawing.Size(1332, 158);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Merge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.RibbonControl_Merge);
            this.ribbonControl.UnMerge += new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(this.RibbonControl_UnMerge);
            // 
            // backstageViewControl
            // 
            this.backstageViewControl.BackstageViewShowRibbonItems = DevExpress.XtraBars.Ribbon.BackstageViewShowRibbonItems.ApplicationButton;
            this.backstageViewControl.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl.Items.Add(this.backstageViewButtonOpenDatabase);
            this.backstageViewControl.Items.Add(this.backstageViewItemSeparator4);
            this.backstageViewControl.Items.Add(this.backstageViewButtonSearch);
            this.backstageViewControl.Items.Add(this.backstageViewButtonSearch2);
            this.backstageViewControl.Items.Add(this.backstageViewTabRecentRunsheets);
            this.backstageViewControl.Items.Add(this.backstageViewItemSeparator1);
            this.backstageViewControl.Items.Add(this.backstageViewButtonChat);
            this.backstageViewControl.Items.Add(this.backstageViewItemSeparator3);
            this.backstageViewControl.Items.Add(this.backstageViewButtonClose);
            this.backstageViewControl.Items.Add(this.backstageViewButtonCloseAll);
            this.backstageViewControl.Items.Add(this.backstageViewItemSeparator2);
            this.backstageViewControl.Items.Add(this.backstageViewButtonExit);
            this.backstageViewControl.Location = new System.Drawing.Point(305, 197);
            this.backstageViewControl.Name = "backstageViewControl";
            this.backstageViewControl.OwnerControl = this.ribbonControl;
            this.backstageViewControl.SelectedTab = this.backstageViewTabRecentRunsheets;
            this.backstageViewControl.SelectedTabIndex = 4;
            this.backstageViewControl.Size = new System.Drawing.Size(930, 469);
            this.backstageViewControl.TabIndex = 3;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.gridBackstageRecentRunsheets);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(198, 63);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(731, 405);
            this.backstageViewClientControl1.TabIndex = 1;
            // 
            // gridBackstageRecentRunsheets
            // 
            this.gridBackstageRecentRunsheets.DataSource = this.bindingRecentRunsheets;
            this.gridBackstageRecentRunsheets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBackstageRecentRunsheets.Location = new System.Drawing.Point(0, 0);
            this.gridBackstageRecentRunsheets.MainView = this.viewBackstageRecentRunsheets;
            this.gridBackstageRecentRunsheets.MenuManager = this.ribbonControl;
            this.gridBackstageRecentRunsheets.Name = "gridBackstageRecentRunsheets";
            this.gridBackstageRecentRunsheets.Size = new System.Drawing.Size(731, 405);
            this.gridBackstageRecentRunsheets.TabIndex = 1;
            this.gridBackstageRecentRunsheets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewBackstageRecentRunsheets});
            this.gridBackstageRecentRunsheets.Visible = false;
            // 
            // bindingRecentRunsheets
            // 
            this.bindingRecentRunsheets.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.Runsheet);
            // 
            // viewBackstageRecentRunsheets
            // 
            this.viewBackstageRecentRunsheets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.viewBackstageRecentRunsheets.GridControl = this.gridBackstageRecentRunsheets;
            this.viewBackstageRecentRunsheets.Name = "viewBackstageRecentRunsheets";
            this.viewBackstageRecentRunsheets.OptionsBehavior.Editable = false;
            this.viewBackstageRecentRunsheets.OptionsBehavior.ReadOnly = true;
            this.viewBackstageRecentRunsheets.OptionsDetail.EnableMasterViewMode = false;
            this.viewBackstageRecentRunsheets.OptionsFind.AlwaysVisible = true;
            this.viewBackstageRecentRunsheets.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Title";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 118;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "InstrumentCount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 36;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "ImageCount";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 36;
            // 
            // backstageViewButtonOpenDatabase
            // 
            this.backstageViewButtonOpenDatabase.Caption = "Change Database";
            this.backstageViewButtonOpenDatabase.ImageOptions.ItemNormal.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.database_open_16;
            this.backstageViewButtonOpenDatabase.Name = "backstageViewButtonOpenDatabase";
            // 
            // backstageViewItemSeparator4
            // 
            this.backstageViewItemSeparator4.Name = "backstageViewItemSeparator4";
            // 
            // backstageViewButtonSearch
            // 
            this.backstageViewButtonSearch.Caption = "Search";
            this.backstageViewButtonSearch.ImageOptions.ItemNormal.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_find_16;
            this.backstageViewButtonSearch.Name = "backstageViewButtonSearch";
            // 
            // backstageViewButtonSearch2
            // 
            this.backstageViewButtonSearch2.Caption = "Advanced Search";
            this.backstageViewButtonSearch2.ImageOptions.ItemNormal.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_text_table_search_16;
            this.backstageViewButtonSearch2.Name = "backstageViewButtonSearch2";
            // 
            // backstageViewTabRecentRunsheets
            // 
            this.backstageViewTabRecentRunsheets.Caption = "Recent runsheets";
            this.backstageViewTabRecentRunsheets.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabRecentRunsheets.ImageOptions.ItemNormal.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_16;
            this.backstageViewTabRecentRunsheets.Name = "backstageViewTabRecentRunsheets";
            this.backstageViewTabRecentRunsheets.Selected = true;
            this.backstageViewTabRecentRunsheets.Visible = false;
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewButtonChat
            // 
            this.backstageViewButtonChat.Caption = "Chat";
            this.backstageViewButtonChat.ImageOptions.ItemNormal.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.chat_16;
            this.backstageViewButtonChat.Name = "backstageViewButtonChat";
            toolTipTitleItem1.Text = "Chat with LORRALIN";
            toolTipItem1.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.chat_16;
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.chat_16;
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Open LORRALIN website main page in web browser. At this page you can start chat with I" +
    "IX.\r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.backstageViewButtonChat.SuperTip = superToolTip1;
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // backstageViewButtonClose
            // 
            this.backstageViewButtonClose.Caption = "Close runsheet";
            this.backstageViewButtonClose.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backstageViewButtonClose.ImageOptions.ItemNormal.Image")));
            this.backstageViewButtonClose.Name = "backstageViewButtonClose";
            // 
            // backstageViewButtonCloseAll
            // 
            this.backstageViewButtonCloseAll.Caption = "Close all runsheets";
            this.backstageViewButtonCloseAll.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backstageViewButtonCloseAll.ImageOptions.ItemNormal.Image")));
            this.backstageViewButtonCloseAll.Name = "backstageViewButtonCloseAll";
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // backstageViewButtonExit
            // 
            this.backstageViewButtonExit.Caption = "Exit";
            this.backstageViewButtonExit.ImageOptions.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("backstageViewButtonExit.ImageOptions.ItemNormal.Image")));
            this.backstageViewButtonExit.Name = "backstageViewButtonExit";
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Landman Search";
            this.btnSearch.Id = 5;
            this.btnSearch.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.search_16;
            this.btnSearch.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.search_32;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnSearchRunsheet
            // 
            this.btnSearchRunsheet.Caption = "Non-Order RS";
            this.btnSearchRunsheet.Id = 6;
            this.btnSearchRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_16;
            this.btnSearchRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_32;
            this.btnSearchRunsheet.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.btnSearchRunsheet.Name = "btnSearchRunsheet";
            this.btnSearchRunsheet.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            // 
            // btnEditSettings
            // 
            this.btnEditSettings.Caption = "Edit settings";
            this.btnEditSettings.Id = 8;
            this.btnEditSettings.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.settings_options_16;
            this.btnEditSettings.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.settings_options_32;
            this.btnEditSettings.Name = "btnEditSettings";
            toolTipItem3.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.settings_options_16;
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.settings_options_16;
            toolTipItem3.Text = "Edit application settings";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnEditSettings.SuperTip = superToolTip3;
            this.btnEditSettings.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // skinRibbonGalleryBarItem
            // 
            this.skinRibbonGalleryBarItem.Caption = "Skin";
            this.skinRibbonGalleryBarItem.Id = 1;
            this.skinRibbonGalleryBarItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("skinRibbonGalleryBarItem.ImageOptions.Image")));
            this.skinRibbonGalleryBarItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("skinRibbonGalleryBarItem.ImageOptions.LargeImage")));
            this.skinRibbonGalleryBarItem.Name = "skinRibbonGalleryBarItem";
            this.skinRibbonGalleryBarItem.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.SkinRibbonGalleryBarItem_GalleryItemClick);
            // 
            // barButtonItemTopSettings
            // 
            this.barButtonItemTopSettings.Caption = "Settings";
            this.barButtonItemTopSettings.Id = 2;
            this.barButtonItemTopSettings.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.settings_options_16;
            this.barButtonItemTopSettings.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.settings_options_32;
            this.barButtonItemTopSettings.Name = "barButtonItemTopSettings";
            // 
            // btnSearch2
            // 
            this.btnSearch2.Caption = "Search";
            this.btnSearch2.DropDownControl = this.popupSearch;
            this.btnSearch2.Id = 3;
            this.btnSearch2.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_text_table_search_16;
            this.btnSearch2.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.document_text_table_search_32;
            this.btnSearch2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            // 
            // popupSearch
            // 
            this.popupSearch.ItemLinks.Add(this.btnPopupSearch2);
            this.popupSearch.ItemLinks.Add(this.btnSearch2_1);
            this.popupSearch.Name = "popupSearch";
            this.popupSearch.Ribbon = this.ribbonControl;
            // 
            // btnPopupSearch2
            // 
            this.btnPopupSearch2.Caption = "Search";
            this.btnPopupSearch2.Id = 26;
            this.btnPopupSearch2.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_text_table_search_16;
            this.btnPopupSearch2.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.document_text_table_search_32;
            this.btnPopupSearch2.Name = "btnPopupSearch2";
            // 
            // btnSearch2_1
            // 
            this.btnSearch2_1.Caption = "Search to Current RS";
            this.btnSearch2_1.Id = 14;
            this.btnSearch2_1.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.search_16;
            this.btnSearch2_1.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.search_32;
            this.btnSearch2_1.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.btnSearch2_1.Name = "btnSearch2_1";
            toolTipTitleItem4.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.search_16;
            toolTipTitleItem4.Text = "Search to Runsheet";
            toolTipItem4.Text = "Search and add results to current Runsheet";
            superToolTip5.Items.Add(toolTipTitleItem4);
            superToolTip5.Items.Add(toolTipItem4);
            this.btnSearch2_1.SuperTip = superToolTip5;
            // 
            // btnChat
            // 
            this.btnChat.Caption = "Chat";
            this.btnChat.Id = 4;
            this.btnChat.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.chat_16;
            this.btnChat.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.chat_32;
            this.btnChat.Name = "btnChat";
            toolTipTitleItem5.Text = "Chat with LORRALIN support";
            toolTipItem5.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.chat_16;
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.chat_16;
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Open LORRALIN website main page in web browser. At this page you can start chat with I" +
    "IX.";
            superToolTip7.Items.Add(toolTipTitleItem5);
            superToolTip7.Items.Add(toolTipItem5);
            this.btnChat.SuperTip = superToolTip7;
            // 
            // btnMergeRunsheets
            // 
            this.btnMergeRunsheets.Caption = "Merge All Searches to RS";
            this.btnMergeRunsheets.Id = 5;
            this.btnMergeRunsheets.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_export_16;
            this.btnMergeRunsheets.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_export_32;
            this.btnMergeRunsheets.Name = "btnMergeRunsheets";
            toolTipTitleItem6.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_export_16;
            toolTipTitleItem6.Appearance.Options.UseImage = true;
            toolTipTitleItem6.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.documents_export_16;
            toolTipTitleItem6.Text = "Merge runsheets";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Merge multiple runsheets into new or existing one";
            superToolTip9.Items.Add(toolTipTitleItem6);
            superToolTip9.Items.Add(toolTipItem6);
            this.btnMergeRunsheets.SuperTip = superToolTip9;
            // 
            // barEditBasketRunsheet
            // 
            this.barEditBasketRunsheet.Caption = "Basket:";
            this.barEditBasketRunsheet.Description = "Basket runsheet - runsheet where instruments from other runsheets and searches ca" +
    "n be copied";
            this.barEditBasketRunsheet.Edit = this.repositoryItemBasketRunsheet;
            this.barEditBasketRunsheet.EditWidth = 200;
            this.barEditBasketRunsheet.Id = 6;
            this.barEditBasketRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            this.barEditBasketRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_32;
            this.barEditBasketRunsheet.Name = "barEditBasketRunsheet";
            toolTipItem8.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            toolTipItem8.Text = "Basket runsheet - runsheet where instruments from other runsheets and searches ca" +
    "n be copied";
            superToolTip11.Items.Add(toolTipItem8);
            this.barEditBasketRunsheet.SuperTip = superToolTip11;
            // 
            // repositoryItemBasketRunsheet
            // 
            this.repositoryItemBasketRunsheet.AutoHeight = false;
            toolTipItem9.Text = "Select basket runsheet";
            superToolTip12.Items.Add(toolTipItem9);
            toolTipItem10.Text = "Use current runsheet as basket.";
            superToolTip13.Items.Add(toolTipItem10);
            toolTipItem7.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            toolTipItem7.Text = "Operations with Basket";
            superToolTip14.Items.Add(toolTipItem7);
            this.repositoryItemBasketRunsheet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "Select", superToolTip12, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "MarkCurrent", superToolTip13, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "Popup", superToolTip14, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemBasketRunsheet.Name = "repositoryItemBasketRunsheet";
            this.repositoryItemBasketRunsheet.ReadOnly = true;
            this.repositoryItemBasketRunsheet.UseReadOnlyAppearance = false;
            // 
            // btnShowBasketRunsheet
            // 
            this.btnShowBasketRunsheet.Caption = "Show Basket";
            this.btnShowBasketRunsheet.Id = 7;
            this.btnShowBasketRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            this.btnShowBasketRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_32;
            this.btnShowBasketRunsheet.Name = "btnShowBasketRunsheet";
            toolTipTitleItem8.Text = "Show Basket";
            toolTipItem11.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_table_16;
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_table_16;
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Show Basket runsheet";
            superToolTip16.Items.Add(toolTipTitleItem8);
            superToolTip16.Items.Add(toolTipItem11);
            this.btnShowBasketRunsheet.SuperTip = superToolTip16;
            // 
            // btnSaveBasketRunsheet
            // 
            this.btnSaveBasketRunsheet.Caption = "Save Basket";
            this.btnSaveBasketRunsheet.Id = 8;
            this.btnSaveBasketRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_table_16;
            this.btnSaveBasketRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_table_32;
            this.btnSaveBasketRunsheet.Name = "btnSaveBasketRunsheet";
            toolTipTitleItem9.Text = "Save Basket";
            toolTipItem15.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_table_32;
            toolTipItem15.Appearance.Options.UseImage = true;
            toolTipItem15.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_table_32;
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Save Basket runsheet";
            superToolTip17.Items.Add(toolTipTitleItem9);
            superToolTip17.Items.Add(toolTipItem15);
            this.btnSaveBasketRunsheet.SuperTip = superToolTip17;
            // 
            // progressBar
            // 
            this.progressBar.Edit = this.repositoryItemMarqueeProgressBar;
            this.progressBar.EditWidth = 500;
            this.progressBar.Id = 1;
            this.progressBar.Name = "progressBar";
            this.progressBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemMarqueeProgressBar
            // 
            this.repositoryItemMarqueeProgressBar.Name = "repositoryItemMarqueeProgressBar";
            // 
            // btnOpenDatabase
            // 
            this.btnOpenDatabase.Caption = "Change Database";
            this.btnOpenDatabase.Id = 2;
            this.btnOpenDatabase.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.database_open_16;
            this.btnOpenDatabase.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.database_open_32;
            this.btnOpenDatabase.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.D)));
            this.btnOpenDatabase.Name = "btnOpenDatabase";
            toolTipTitleItem10.Text = "Change database";
            toolTipItem16.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.database_open_16;
            toolTipItem16.Appearance.Options.UseImage = true;
            toolTipItem16.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.database_open_16;
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Change database. Currently open runsheets and searches will be closed.";
            superToolTip22.Items.Add(toolTipTitleItem10);
            superToolTip22.Items.Add(toolTipItem16);
            this.btnOpenDatabase.SuperTip = superToolTip22;
            // 
            // btnNewBasket
            // 
            this.btnNewBasket.Caption = "New Basket";
            this.btnNewBasket.Id = 3;
            this.btnNewBasket.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_new_16;
            this.btnNewBasket.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_new_32;
            this.btnNewBasket.Name = "btnNewBasket";
            toolTipTitleItem11.Text = "New Basket";
            toolTipItem18.Appearance.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_new_16;
            toolTipItem18.Appearance.Options.UseImage = true;
            toolTipItem18.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_new_16;
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Create new Basket";
            superToolTip23.Items.Add(toolTipTitleItem11);
            superToolTip23.Items.Add(toolTipItem18);
            this.btnNewBasket.SuperTip = superToolTip23;
            // 
            // btnMergeToBasket
            // 
            this.btnMergeToBasket.Caption = "Merge Search to RS";
            this.btnMergeToBasket.Id = 4;
            this.btnMergeToBasket.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_export_16;
            this.btnMergeToBasket.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_export_32;
            this.btnMergeToBasket.Name = "btnMergeToBasket";
            toolTipTitleItem12.Text = "Merge to Basket";
            toolTipItem19.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_export_16;
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Merge selected instruments into the Basket runsheet.";
            superToolTip25.Items.Add(toolTipTitleItem12);
            superToolTip25.Items.Add(toolTipItem19);
            this.btnMergeToBasket.SuperTip = superToolTip25;
            // 
            // barButtonBasket
            // 
            this.barButtonBasket.ActAsDropDown = true;
            this.barButtonBasket.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonBasket.Caption = "Basket";
            this.barButtonBasket.DropDownControl = this.popupBasket;
            this.barButtonBasket.Id = 1;
            this.barButtonBasket.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            this.barButtonBasket.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_32;
            this.barButtonBasket.Name = "barButtonBasket";
            // 
            // popupBasket
            // 
            this.popupBasket.ItemLinks.Add(this.btnNewBasket);
            this.popupBasket.ItemLinks.Add(this.btnShowBasketRunsheet);
            this.popupBasket.ItemLinks.Add(this.barAddInstrumentsToBasket);
            this.popupBasket.ItemLinks.Add(this.barMergeSearchToRunsheet);
            this.popupBasket.ItemLinks.Add(this.btnMergeRunsheets);
            this.popupBasket.ItemLinks.Add(this.btnSaveBasketRunsheet);
            this.popupBasket.Name = "popupBasket";
            this.popupBasket.Ribbon = this.ribbonControl;
            // 
            // barAddInstrumentsToBasket
            // 
            this.barAddInstrumentsToBasket.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barAddInstrumentsToBasket.Caption = "Add selected to RS";
            this.barAddInstrumentsToBasket.DropDownControl = this.popupAddInstruments;
            this.barAddInstrumentsToBasket.Id = 3;
            this.barAddInstrumentsToBasket.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            this.barAddInstrumentsToBasket.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_32;
            this.barAddInstrumentsToBasket.Name = "barAddInstrumentsToBasket";
            toolTipItem17.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_16;
            toolTipItem17.Text = "Add instrument(s) to basket runsheet";
            superToolTip26.Items.Add(toolTipItem17);
            this.barAddInstrumentsToBasket.SuperTip = superToolTip26;
            // 
            // popupAddInstruments
            // 
            this.popupAddInstruments.Name = "popupAddInstruments";
            this.popupAddInstruments.Ribbon = this.ribbonControl;
            this.popupAddInstruments.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupAddInstruments_BeforePopup);
            // 
            // barMergeSearchToRunsheet
            // 
            this.barMergeSearchToRunsheet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barMergeSearchToRunsheet.Caption = "Merge search to RS";
            this.barMergeSearchToRunsheet.DropDownControl = this.popupMergeInstruments;
            this.barMergeSearchToRunsheet.Id = 5;
            this.barMergeSearchToRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_export_16;
            this.barMergeSearchToRunsheet.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_export_32;
            this.barMergeSearchToRunsheet.Name = "barMergeSearchToRunsheet";
            // 
            // popupMergeInstruments
            // 
            this.popupMergeInstruments.Name = "popupMergeInstruments";
            this.popupMergeInstruments.Ribbon = this.ribbonControl;
            this.popupMergeInstruments.BeforePopup += new System.ComponentModel.CancelEventHandler(this.PopupMergeInstruments_BeforePopup);
            // 
            // skinPaletteRibbonGalleryBarItem
            // 
            this.skinPaletteRibbonGalleryBarItem.Caption = "Skin palette";
            this.skinPaletteRibbonGalleryBarItem.Id = 2;
            this.skinPaletteRibbonGalleryBarItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("skinPaletteRibbonGalleryBarItem.ImageOptions.Image")));
            this.skinPaletteRibbonGalleryBarItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("skinPaletteRibbonGalleryBarItem.ImageOptions.LargeImage")));
            this.skinPaletteRibbonGalleryBarItem.Name = "skinPaletteRibbonGalleryBarItem";
            // 
            // barMergeToBasket
            // 
            this.barMergeToBasket.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barMergeToBasket.Caption = "Add searches to RS";
            this.barMergeToBasket.Description = "Add instrument(s) to basket";
            this.barMergeToBasket.DropDownControl = this.popupAddInstruments;
            this.barMergeToBasket.Id = 4;
            this.barMergeToBasket.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_export_16;
            this.barMergeToBasket.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.shopping_cart_export_32;
            this.barMergeToBasket.Name = "barMergeToBasket";
            // 
            // barStart
            // 
            this.barStart.Caption = "Start";
            this.barStart.Id = 6;
            this.barStart.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.order_16;
            this.barStart.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.order_32;
            this.barStart.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.LWin)));
            this.barStart.Name = "barStart";
            // 
            // btnNewOrder
            // 
            this.btnNewOrder.Caption = "New Order";
            this.btnNewOrder.Id = 7;
            this.btnNewOrder.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_add_16;
            this.btnNewOrder.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_add_32;
            this.btnNewOrder.Name = "btnNewOrder";
            toolTipTitleItem13.Text = "New Order";
            toolTipItem20.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_add_16;
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Start a new order";
            superToolTip29.Items.Add(toolTipTitleItem13);
            superToolTip29.Items.Add(toolTipItem20);
            this.btnNewOrder.SuperTip = superToolTip29;
            this.btnNewOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnOpenOrder
            // 
            this.btnOpenOrder.Caption = "Open Order";
            this.btnOpenOrder.Id = 8;
            this.btnOpenOrder.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_16;
            this.btnOpenOrder.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_32;
            this.btnOpenOrder.Name = "btnOpenOrder";
            toolTipTitleItem14.Text = "Open Order";
            toolTipItem22.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book_16;
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Open existing order";
            superToolTip31.Items.Add(toolTipTitleItem14);
            superToolTip31.Items.Add(toolTipItem22);
            this.btnOpenOrder.SuperTip = superToolTip31;
            this.btnOpenOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barHelp
            // 
            this.barHelp.ActAsDropDown = true;
            this.barHelp.AllowDrawArrow = false;
            this.barHelp.AllowDrawArrowInMenu = false;
            this.barHelp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barHelp.Caption = "Help";
            this.barHelp.DropDownControl = this.popupHelp;
            this.barHelp.Id = 9;
            this.barHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barHelp.ImageOptions.Image")));
            this.barHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barHelp.ImageOptions.LargeImage")));
            this.barHelp.Name = "barHelp";
            // 
            // popupHelp
            // 
            this.popupHelp.Name = "popupHelp";
            this.popupHelp.Ribbon = this.ribbonControl;
            // 
            // barTimeCounter
            // 
            this.barTimeCounter.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barTimeCounter.Caption = "00:00:00";
            this.barTimeCounter.Id = 16;
            this.barTimeCounter.Name = "barTimeCounter";
            // 
            // btnMapViewer
            // 
            this.btnMapViewer.Caption = "Map Viewer";
            this.btnMapViewer.Id = 18;
            this.btnMapViewer.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.floor_plan_16;
            this.btnMapViewer.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.floor_plan_32;
            this.btnMapViewer.Name = "btnMapViewer";
            this.btnMapViewer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barShowLookups
            // 
            this.barShowLookups.Caption = "View lookups";
            this.barShowLookups.Id = 22;
            this.barShowLookups.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.book_open_16;
            this.barShowLookups.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.book_open_32;
            this.barShowLookups.Name = "barShowLookups";
            toolTipTitleItem16.Text = "View Lookups";
            toolTipItem24.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.book_open_16;
            toolTipItem24.Text = "View Record types, Instrument types, Subdivisions, Surveys, Townships in database" +
    ".";
            superToolTip34.Items.Add(toolTipTitleItem16);
            superToolTip34.Items.Add(toolTipItem24);
            this.barShowLookups.SuperTip = superToolTip34;
            this.barShowLookups.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barImageProgress
            // 
            this.barImageProgress.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barImageProgress.Edit = this.repositoryItemImageProgress;
            this.barImageProgress.EditWidth = 200;
            this.barImageProgress.Id = 23;
            this.barImageProgress.Name = "barImageProgress";
            // 
            // repositoryItemImageProgress
            // 
            this.repositoryItemImageProgress.Name = "repositoryItemImageProgress";
            this.repositoryItemImageProgress.Stopped = true;
            // 
            // barShowReporters
            // 
            this.barShowReporters.Caption = "Reporters";
            this.barShowReporters.Id = 25;
            this.barShowReporters.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.view_details_16;
            this.barShowReporters.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.view_details_32;
            this.barShowReporters.Name = "barShowReporters";
            toolTipTitleItem18.Text = "Reporters";
            toolTipItem26.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.view_details_16;
            toolTipItem26.Text = "Show Reporters";
            superToolTip37.Items.Add(toolTipTitleItem18);
            superToolTip37.Items.Add(toolTipItem26);
            this.barShowReporters.SuperTip = superToolTip37;
            this.barShowReporters.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barDatabaseUsage
            // 
            this.barDatabaseUsage.Caption = "Usage";
            this.barDatabaseUsage.Id = 27;
            this.barDatabaseUsage.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.user_info_16;
            this.barDatabaseUsage.ImageOptions.LargeImage = global::dalleTia.Client.View.WinForms.Properties.Resources.user_info_32;
            this.barDatabaseUsage.Name = "barDatabaseUsage";
            // 
            // ribbonPageHome
            // 
            this.ribbonPageHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSettings,
            this.ribbonPageGroupMain,
            this.ribbonPageGroupTools,
            this.ribbonPageGroupHelp,
            this.ribbonPageGroupBasket,
            this.ribbonPageGroupRunsheet,
            this.ribbonPageGroupLookups});
            this.ribbonPageHome.Name = "ribbonPageHome";
            this.ribbonPageHome.Text = "Home";
            // 
            // ribbonPageGroupSettings
            // 
            this.ribbonPageGroupSettings.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupSettings.ItemLinks.Add(this.btnOpenDatabase);
            this.ribbonPageGroupSettings.ItemLinks.Add(this.barStart);
            this.ribbonPageGroupSettings.ItemLinks.Add(this.btnEditSettings);
            this.ribbonPageGroupSettings.Name = "ribbonPageGroupSettings";
            this.ribbonPageGroupSettings.Text = "Settings";
            // 
            // ribbonPageGroupMain
            // 
            this.ribbonPageGroupMain.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupMain.ItemLinks.Add(this.btnNewOrder);
            this.ribbonPageGroupMain.ItemLinks.Add(this.btnOpenOrder);
            this.ribbonPageGroupMain.ItemLinks.Add(this.btnSearchRunsheet, true);
            this.ribbonPageGroupMain.ItemLinks.Add(this.btnMapViewer);
            this.ribbonPageGroupMain.ItemLinks.Add(this.btnSearch2, true);
            this.ribbonPageGroupMain.ItemLinks.Add(this.btnSearch);
            this.ribbonPageGroupMain.Name = "ribbonPageGroupMain";
            this.ribbonPageGroupMain.Text = "Main";
            // 
            // ribbonPageGroupTools
            // 
            this.ribbonPageGroupTools.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupTools.ItemLinks.Add(this.btnMergeRunsheets);
            this.ribbonPageGroupTools.Name = "ribbonPageGroupTools";
            this.ribbonPageGroupTools.Text = "Tools";
            this.ribbonPageGroupTools.Visible = false;
            // 
            // ribbonPageGroupHelp
            // 
            this.ribbonPageGroupHelp.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupHelp.ItemLinks.Add(this.btnChat);
            this.ribbonPageGroupHelp.Name = "ribbonPageGroupHelp";
            this.ribbonPageGroupHelp.Text = "Help";
            // 
            // ribbonPageGroupBasket
            // 
            this.ribbonPageGroupBasket.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupBasket.ItemLinks.Add(this.barEditBasketRunsheet);
            this.ribbonPageGroupBasket.Name = "ribbonPageGroupBasket";
            this.ribbonPageGroupBasket.Text = "Basket/Runsheet";
            this.ribbonPageGroupBasket.Visible = false;
            // 
            // ribbonPageGroupRunsheet
            // 
            this.ribbonPageGroupRunsheet.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupRunsheet.ItemLinks.Add(this.barButtonBasket);
            this.ribbonPageGroupRunsheet.Name = "ribbonPageGroupRunsheet";
            this.ribbonPageGroupRunsheet.Text = "Non Order Runsheet";
            this.ribbonPageGroupRunsheet.Visible = false;
            // 
            // ribbonPageGroupLookups
            // 
            this.ribbonPageGroupLookups.ItemLinks.Add(this.barShowLookups);
            this.ribbonPageGroupLookups.ItemLinks.Add(this.barShowReporters);
            this.ribbonPageGroupLookups.ItemLinks.Add(this.barDatabaseUsage);
            this.ribbonPageGroupLookups.Name = "ribbonPageGroupLookups";
            this.ribbonPageGroupLookups.Text = "Lookups";
            // 
            // ribbonPageOrder
            // 
            this.ribbonPageOrder.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupRunsheetOrder});
            this.ribbonPageOrder.Name = "ribbonPageOrder";
            this.ribbonPageOrder.Text = "Order";
            this.ribbonPageOrder.Visible = false;
            // 
            // ribbonPageGroupRunsheetOrder
            // 
            this.ribbonPageGroupRunsheetOrder.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupRunsheetOrder.ItemLinks.Add(this.btnNewOrder);
            this.ribbonPageGroupRunsheetOrder.ItemLinks.Add(this.btnOpenOrder);
            this.ribbonPageGroupRunsheetOrder.Name = "ribbonPageGroupRunsheetOrder";
            this.ribbonPageGroupRunsheetOrder.Text = "Order";
            this.ribbonPageGroupRunsheetOrder.Visible = false;
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barImageProgress);
            this.ribbonStatusBar.ItemLinks.Add(this.barTimeCounter);
            this.ribbonStatusBar.Location = new System.Drawing.Point(300, 693);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1032, 24);
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.MainViewModel);
            this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
            // 
            // documentManager
            // 
            this.documentManager.MdiParent = this;
            this.documentManager.MenuManager = this.ribbonControl;
            this.documentManager.View = this.viewRunsheets;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.viewRunsheets});
            // 
            // viewRunsheets
            // 
            this.viewRunsheets.DocumentGroupProperties.AllowHtmlDraw = true;
            this.viewRunsheets.DocumentSelectorProperties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.viewRunsheets.ShowDockGuidesOnPressingShift = DevExpress.Utils.DefaultBoolean.True;
            this.viewRunsheets.ShowDocumentSelectorMenuOnCtrlAltDownArrow = DevExpress.Utils.DefaultBoolean.True;
            this.viewRunsheets.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.True;
            this.viewRunsheets.UseLoadingIndicator = DevExpress.Utils.DefaultBoolean.True;
            this.viewRunsheets.UseSnappingEmulation = DevExpress.Utils.DefaultBoolean.True;
            this.viewRunsheets.TabMouseActivating += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.ViewRunsheets_TabMouseActivating);
            this.viewRunsheets.DocumentActivated += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.ViewRunsheets_DocumentActivated);
            // 
            // navigationPaneLeft
            // 
            this.navigationPaneLeft.Controls.Add(this.navPageRecentRunsheets);
            this.navigationPaneLeft.Controls.Add(this.navPageCurrentRunsheet);
            this.navigationPaneLeft.Controls.Add(this.navPageCurrentDatabase);
            this.navigationPaneLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationPaneLeft.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPaneLeft.Location = new System.Drawing.Point(0, 158);
            this.navigationPaneLeft.Name = "navigationPaneLeft";
            this.navigationPaneLeft.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navPageCurrentRunsheet,
            this.navPageCurrentDatabase,
            this.navPageRecentRunsheets});
            this.navigationPaneLeft.RegularSize = new System.Drawing.Size(300, 559);
            this.navigationPaneLeft.SelectedPage = this.navPageRecentRunsheets;
            this.navigationPaneLeft.Size = new System.Drawing.Size(300, 559);
            this.navigationPaneLeft.TabIndex = 1;
            // 
            // navPageRecentRunsheets
            // 
            this.navPageRecentRunsheets.Caption = "Recent runsheets";
            this.navPageRecentRunsheets.Controls.Add(this.gridRecentRunsheets);
            this.navPageRecentRunsheets.Name = "navPageRecentRunsheets";
            this.navPageRecentRunsheets.PageVisible = false;
            this.navPageRecentRunsheets.Size = new System.Drawing.Size(237, 486);
            // 
            // gridRecentRunsheets
            // 
            this.gridRecentRunsheets.DataSource = this.bindingRecentRunsheets;
            this.gridRecentRunsheets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRecentRunsheets.Location = new System.Drawing.Point(0, 0);
            this.gridRecentRunsheets.MainView = this.viewRecentRunsheets;
            this.gridRecentRunsheets.MenuManager = this.ribbonControl;
            this.gridRecentRunsheets.Name = "gridRecentRunsheets";
            this.gridRecentRunsheets.Size = new System.Drawing.Size(237, 486);
            this.gridRecentRunsheets.TabIndex = 0;
            this.gridRecentRunsheets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRecentRunsheets});
            // 
            // viewRecentRunsheets
            // 
            this.viewRecentRunsheets.Appearance.Preview.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.viewRecentRunsheets.Appearance.Preview.Options.UseFont = true;
            this.viewRecentRunsheets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecentRunsheetName,
            this.colRecentRunsheetInstrumentCount,
            this.colRecentRunsheetImageCount,
            this.colRecentRunsheetUsers});
            this.viewRecentRunsheets.GridControl = this.gridRecentRunsheets;
            this.viewRecentRunsheets.Name = "viewRecentRunsheets";
            this.viewRecentRunsheets.OptionsBehavior.Editable = false;
            this.viewRecentRunsheets.OptionsBehavior.ReadOnly = true;
            this.viewRecentRunsheets.OptionsDetail.EnableMasterViewMode = false;
            this.viewRecentRunsheets.OptionsFind.AlwaysVisible = true;
            this.viewRecentRunsheets.OptionsFind.SearchInPreview = true;
            this.viewRecentRunsheets.OptionsView.ShowGroupPanel = false;
            this.viewRecentRunsheets.OptionsView.ShowPreview = true;
            this.viewRecentRunsheets.PreviewFieldName = "Description";
            // 
            // colRecentRunsheetName
            // 
            this.colRecentRunsheetName.Caption = "Name";
            this.colRecentRunsheetName.FieldName = "RunsheetName";
            this.colRecentRunsheetName.Name = "colRecentRunsheetName";
            this.colRecentRunsheetName.Visible = true;
            this.colRecentRunsheetName.VisibleIndex = 0;
            this.colRecentRunsheetName.Width = 118;
            // 
            // colRecentRunsheetInstrumentCount
            // 
            this.colRecentRunsheetInstrumentCount.FieldName = "InstrumentCount";
            this.colRecentRunsheetInstrumentCount.Name = "colRecentRunsheetInstrumentCount";
            this.colRecentRunsheetInstrumentCount.Visible = true;
            this.colRecentRunsheetInstrumentCount.VisibleIndex = 1;
            this.colRecentRunsheetInstrumentCount.Width = 36;
            // 
            // colRecentRunsheetImageCount
            // 
            this.colRecentRunsheetImageCount.FieldName = "ImageCount";
            this.colRecentRunsheetImageCount.Name = "colRecentRunsheetImageCount";
            this.colRecentRunsheetImageCount.Visible = true;
            this.colRecentRunsheetImageCount.VisibleIndex = 2;
            this.colRecentRunsheetImageCount.Width = 36;
            // 
            // colRecentRunsheetUsers
            // 
            this.colRecentRunsheetUsers.Caption = "Users";
            this.colRecentRunsheetUsers.FieldName = "Users";
            this.colRecentRunsheetUsers.Name = "colRecentRunsheetUsers";
            this.colRecentRunsheetUsers.Visible = true;
            this.colRecentRunsheetUsers.VisibleIndex = 3;
            // 
            // navPageCurrentRunsheet
            // 
            this.navPageCurrentRunsheet.Caption = "Current runsheet";
            this.navPageCurrentRunsheet.Controls.Add(this.textCurrentRunsheet);
            this.navPageCurrentRunsheet.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.document_16;
            this.navPageCurrentRunsheet.Name = "navPageCurrentRunsheet";
            this.navPageCurrentRunsheet.PageText = "";
            this.navPageCurrentRunsheet.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Image;
            this.navPageCurrentRunsheet.Size = new System.Drawing.Size(237, 669);
            // 
            // textCurrentRunsheet
            // 
            this.textCurrentRunsheet.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.textCurrentRunsheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCurrentRunsheet.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.textCurrentRunsheet.Location = new System.Drawing.Point(0, 0);
            this.textCurrentRunsheet.MenuManager = this.ribbonControl;
            this.textCurrentRunsheet.Name = "textCurrentRunsheet";
            this.textCurrentRunsheet.ReadOnly = true;
            this.textCurrentRunsheet.Size = new System.Drawing.Size(237, 669);
            this.textCurrentRunsheet.TabIndex = 0;
            this.textCurrentRunsheet.Views.DraftView.AdjustColorsToSkins = true;
            this.textCurrentRunsheet.Views.PrintLayoutView.AdjustColorsToSkins = true;
            this.textCurrentRunsheet.Views.SimpleView.AdjustColorsToSkins = true;
            // 
            // navPageCurrentDatabase
            // 
            this.navPageCurrentDatabase.Caption = "Current database";
            this.navPageCurrentDatabase.Controls.Add(this.textCurrentDatabase);
            customHeaderButtonImageOptions1.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.refresh_update_16;
            toolTipTitleItem19.Text = "Refresh";
            toolTipItem27.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.refresh_update_16;
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Refresh database data";
            superToolTip39.Items.Add(toolTipTitleItem19);
            superToolTip39.Items.Add(toolTipItem27);
            this.navPageCurrentDatabase.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] {
            new DevExpress.XtraBars.Docking.CustomHeaderButton("Refresh", false, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip39, true, false, true, serializableAppearanceObject13, "Refresh", -1)});
            this.navPageCurrentDatabase.ImageOptions.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.database_16;
            this.navPageCurrentDatabase.Name = "navPageCurrentDatabase";
            this.navPageCurrentDatabase.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Image;
            this.navPageCurrentDatabase.Size = new System.Drawing.Size(237, 669);
            this.navPageCurrentDatabase.CustomButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.NavPageCurrentDatabase_CustomButtonClick);
            // 
            // textCurrentDatabase
            // 
            this.textCurrentDatabase.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.textCurrentDatabase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textCurrentDatabase.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.textCurrentDatabase.Location = new System.Drawing.Point(0, 0);
            this.textCurrentDatabase.MenuManager = this.ribbonControl;
            this.textCurrentDatabase.Name = "textCurrentDatabase";
            this.textCurrentDatabase.ReadOnly = true;
            this.textCurrentDatabase.Size = new System.Drawing.Size(237, 669);
            this.textCurrentDatabase.TabIndex = 0;
            this.textCurrentDatabase.Views.DraftView.AdjustColorsToSkins = true;
            this.textCurrentDatabase.Views.PrintLayoutView.AdjustColorsToSkins = true;
            this.textCurrentDatabase.Views.SimpleView.AdjustColorsToSkins = true;
            // 
            // splashScreenManager
            // 
            this.splashScreenManager.ClosingDelay = 500;
            // 
            // transitionManager
            // 
            this.transitionManager.Transitions.Add(transition1);
            transition1.BarWaitingIndicatorProperties.Caption = global::dalleTia.Client.View.WinForms.Properties.Resources.constWaiting;
            transition1.BarWaitingIndicatorProperties.Description = global::dalleTia.Client.View.WinForms.Properties.Resources.constWorking;
            transition1.Control = this;
            transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.LineWaitingIndicatorProperties.Caption = global::dalleTia.Client.View.WinForms.Properties.Resources.constWorking;
            transition1.LineWaitingIndicatorProperties.Description = global::dalleTia.Client.View.WinForms.Properties.Resources.constWaiting;
            transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
            transition1.RingWaitingIndicatorProperties.Caption = global::dalleTia.Client.View.WinForms.Properties.Resources.constWorking;
            transition1.RingWaitingIndicatorProperties.Description = global::dalleTia.Client.View.WinForms.Properties.Resources.constWaiting;
            transition1.TransitionType = fadeTransition1;
            transition1.WaitingIndicatorProperties.Caption = global::dalleTia.Client.View.WinForms.Properties.Resources.constWorking;
            transition1.WaitingIndicatorProperties.Description = global::dalleTia.Client.View.WinForms.Properties.Resources.constWaiting;
            // 
            // MainView
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1332, 717);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.backstageViewControl);
            this.Controls.Add(this.navigationPaneLeft);
            this.Controls.Add(this.ribbonControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Glow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainView.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainView";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "dalleTia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.Load += new System.EventHandler(this.MainView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl)).EndInit();
            this.backstageViewControl.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBackstageRecentRunsheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingRecentRunsheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBackstageRecentRunsheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBasketRunsheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupAddInstruments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMergeInstruments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRunsheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPaneLeft)).EndInit();
            this.navigationPaneLeft.ResumeLayout(false);
            this.navPageRecentRunsheets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRecentRunsheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRecentRunsheets)).EndInit();
            this.navPageCurrentRunsheet.ResumeLayout(false);
            this.navPageCurrentDatabase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
