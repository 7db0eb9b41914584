/*
 * Builds the runsheet form's docking documents, ribbon items and pages, popup menus and MVVM
 * context.
 */
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.DialogUtils;
using dalleTia.Client.View.WinForms.Properties;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

public partial class RunsheetView : RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback
{
    /// <summary>
    /// Creates the components, calls BeginInit on them and SuspendLayout, configures the documents
    /// and the first ribbon items, then continues in InitializeComponentPart2 through
    /// InitializeComponentPart6 in turn.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        CustomHeaderButtonImageOptions customHeaderButtonImageOptions1 = new CustomHeaderButtonImageOptions();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunsheetView));
        SerializableAppearanceObject appearance1 = new SerializableAppearanceObject();
        CustomHeaderButtonImageOptions customHeaderButtonImageOptions2 = new CustomHeaderButtonImageOptions();
        SerializableAppearanceObject appearance2 = new SerializableAppearanceObject();
        CustomHeaderButtonImageOptions customHeaderButtonImageOptions3 = new CustomHeaderButtonImageOptions();
        SerializableAppearanceObject appearance3 = new SerializableAppearanceObject();
        CustomHeaderButtonImageOptions customHeaderButtonImageOptions4 = new CustomHeaderButtonImageOptions();
        SerializableAppearanceObject appearance4 = new SerializableAppearanceObject();
        CustomHeaderButtonImageOptions customHeaderButtonImageOptions5 = new CustomHeaderButtonImageOptions();
        SerializableAppearanceObject appearance5 = new SerializableAppearanceObject();
        CustomHeaderButtonImageOptions customHeaderButtonImageOptions6 = new CustomHeaderButtonImageOptions();
        SerializableAppearanceObject appearance6 = new SerializableAppearanceObject();
        GalleryItemGroup galleryItemGroup2 = new GalleryItemGroup();
        GalleryItem galleryItem8 = new GalleryItem();
        GalleryItem galleryItem9 = new GalleryItem();
        GalleryItem galleryItem10 = new GalleryItem();
        GalleryItem galleryItem11 = new GalleryItem();
        GalleryItem galleryItem12 = new GalleryItem();
        GalleryItem galleryItem13 = new GalleryItem();
        GalleryItemGroup galleryItemGroup5 = new GalleryItemGroup();
        GalleryItem galleryItem14 = new GalleryItem();
        GalleryItemGroup galleryItemGroup6 = new GalleryItemGroup();
        GalleryItem galleryItem15 = new GalleryItem();
        docImages = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docInstruments = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docInstrumentNotes = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docGrantors = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docGrantees = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docPropertiesSD = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docPropertiesSV = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docPropertiesSTR = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docLegals = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docEditInstrumentList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docEditInstrumentImages = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        docEditInstrument = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(components);
        documentGroup5 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(components);
        docTabImages = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        documentGroup2 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(components);
        docTabInstruments = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(components);
        docTabInstrumentNotes = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        documentGroup3 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(components);
        docTabGrantors = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        docTabGrantees = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        documentGroup4 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(components);
        docTabSdProperties = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        docTabSvProperties = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        docTabStrProperties = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        docTabLegals = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(components);
        ribbon = new RibbonControl();
        barBigImage = new DevExpress.XtraBars.BarButtonItem();
        ribbonGalleryBarItemInstrumentViews = new DevExpress.XtraBars.RibbonGalleryBarItem();
        ribbonGalleryBarItemInstrumentReports = new DevExpress.XtraBars.RibbonGalleryBarItem();
        ribbonGalleryBarItemSnaps = new DevExpress.XtraBars.RibbonGalleryBarItem();
        ribbonGalleryBarItemSpreadsheets = new DevExpress.XtraBars.RibbonGalleryBarItem();
        ribbonGalleryBarItemWidgets = new DevExpress.XtraBars.RibbonGalleryBarItem();
        ribbonGalleryBarItemFolders = new DevExpress.XtraBars.RibbonGalleryBarItem();
        btnCreateRunsheetFolder = new DevExpress.XtraBars.BarButtonItem();
        btnDeleteRunsheetFolder = new DevExpress.XtraBars.BarButtonItem();
        btnDeleteRunsheetFolderInstruments = new DevExpress.XtraBars.BarButtonItem();
        btnDeleteInstruments = new DevExpress.XtraBars.BarButtonItem();
        ribbonGalleryBarItemViews = new DevExpress.XtraBars.RibbonGalleryBarItem();
        ribbonGalleryReports = new DevExpress.XtraBars.BarEditItem();
        repositoryItemPopupGalleryPopup = new RepositoryItemPopupGalleryEdit();
        popupHeaderViews = new DevExpress.XtraBars.BarHeaderItem();
        popupHeaderReports = new DevExpress.XtraBars.BarHeaderItem();
        popupRunsheetViews = new DevExpress.XtraBars.BarSubItem();
        popupRunsheetWidgets = new DevExpress.XtraBars.BarButtonItem();
        popupRunsheetTabs = new DevExpress.XtraBars.BarButtonItem();
        popupInstrumentViews = new DevExpress.XtraBars.BarSubItem();
        popupInstrumentsList = new DevExpress.XtraBars.BarButtonItem();
        popupInstrumentsTiles = new DevExpress.XtraBars.BarButtonItem();
        popupInstrumentsBands = new DevExpress.XtraBars.BarButtonItem();
        popupInstrumentsSmallTiles = new DevExpress.XtraBars.BarButtonItem();
        popupInstrumentsSmallBands = new DevExpress.XtraBars.BarButtonItem();
        popupHeaderFolders = new DevExpress.XtraBars.BarHeaderItem();
        popupFolders = new DevExpress.XtraBars.BarSubItem();
        popupReports = new DevExpress.XtraBars.BarSubItem();
        popupReportsInstruments = new DevExpress.XtraBars.BarButtonItem();
        popupReportsImages = new DevExpress.XtraBars.BarButtonItem();
        popupSpreadsheets = new DevExpress.XtraBars.BarSubItem();
        popupSpreadsheetsInstruments = new DevExpress.XtraBars.BarButtonItem();
        popupSpreadsheetsRawData = new DevExpress.XtraBars.BarButtonItem();
        popupSpreadsheetsParties = new DevExpress.XtraBars.BarButtonItem();
        popupSpreadsheetsProperties = new DevExpress.XtraBars.BarButtonItem();
        popupSnaps = new DevExpress.XtraBars.BarSubItem();
        popupSnapInstruments = new DevExpress.XtraBars.BarButtonItem();
        btnAddRunsheetFolderInstruments = new DevExpress.XtraBars.BarButtonItem();
        popupAddInstrumentsToFolder = new DevExpress.XtraBars.PopupMenu(components);
        popupSubAddInstrumentsToFolder = new DevExpress.XtraBars.BarSubItem();
        popupHeaderSort = new DevExpress.XtraBars.BarHeaderItem();
        btnSortYearFileNumber = new DevExpress.XtraBars.BarButtonItem();
        btnSortRtVolumePage = new DevExpress.XtraBars.BarButtonItem();
        btnSortDateFiled = new DevExpress.XtraBars.BarButtonItem();
        btnSortDateInstrument = new DevExpress.XtraBars.BarButtonItem();
        ribbonGalleryBarItemSortOrder = new DevExpress.XtraBars.RibbonGalleryBarItem();
        barSearchesItem = new DevExpress.XtraBars.BarEditItem();
        barSearchesItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        barCheckFilterParties = new DevExpress.XtraBars.BarCheckItem();
        barCheckFilterProperties = new DevExpress.XtraBars.BarCheckItem();
        popupHeaderBasket = new DevExpress.XtraBars.BarHeaderItem();
        popupAddInstrumentsToBasket = new DevExpress.XtraBars.BarButtonItem();
        barAddInstrumentsToBasket = new DevExpress.XtraBars.BarButtonItem();
        popupAddInstruments = new DevExpress.XtraBars.PopupMenu(components);
        btnKeepInstruments = new DevExpress.XtraBars.BarButtonItem();
        barMergeToBasket = new DevExpress.XtraBars.BarButtonItem();
        popupMergeInstruments = new DevExpress.XtraBars.PopupMenu(components);
        btnShowDeletedInstruments = new DevExpress.XtraBars.BarButtonItem();
        btnRestoreInstruments = new DevExpress.XtraBars.BarButtonItem();
        btnRestoreInstrumentsInBasket = new DevExpress.XtraBars.BarButtonItem();
        barRestoreInstruments = new DevExpress.XtraBars.BarButtonItem();
        barRestoreInstrumentsInBasket = new DevExpress.XtraBars.BarButtonItem();
        barReExecuteSearches = new DevExpress.XtraBars.BarButtonItem();
        barReplaceSearches = new DevExpress.XtraBars.BarButtonItem();
        barEditSettings = new DevExpress.XtraBars.BarButtonItem();
        barEditRunsheetNotes = new DevExpress.XtraBars.BarButtonItem();
        barDatesAdded = new DevExpress.XtraBars.BarListItem();
        popupAddInstrumentsToRunsheet = new DevExpress.XtraBars.BarSubItem();
        popupMergeInstrumentsToRunsheet = new DevExpress.XtraBars.BarSubItem();
        popupHeaderInstruments = new DevExpress.XtraBars.BarHeaderItem();
        barButtonFolderActions = new DevExpress.XtraBars.BarButtonItem();
        popupFolderActions = new DevExpress.XtraBars.PopupMenu(components);
        barSelectFolder = new DevExpress.XtraBars.BarSubItem();
        barSubAddInstrumentsToFolder = new DevExpress.XtraBars.BarSubItem();
        ribbonGalleryBarItemImageReports = new DevExpress.XtraBars.RibbonGalleryBarItem();
        btnSortItVolumePage = new DevExpress.XtraBars.BarButtonItem();
        btnSortItYearFileNumber = new DevExpress.XtraBars.BarButtonItem();
        btnSortItDateFiled = new DevExpress.XtraBars.BarButtonItem();
        btnSortDateFiledVolumePage = new DevExpress.XtraBars.BarButtonItem();
        btnSortDateFiledYearFileNumber = new DevExpress.XtraBars.BarButtonItem();
        btnSortVolumePageRt = new DevExpress.XtraBars.BarButtonItem();
        btnSortInstrumentID = new DevExpress.XtraBars.BarButtonItem();
        barSortOrders = new DevExpress.XtraBars.BarSubItem();
        btnToolsInstruments = new DevExpress.XtraBars.BarButtonItem();
        popupInstrumentActions = new DevExpress.XtraBars.PopupMenu(components);
        btnShowAllInstruments = new DevExpress.XtraBars.BarButtonItem();
        barRenameRunsheet = new DevExpress.XtraBars.BarButtonItem();
        popupRunsheetOrder = new DevExpress.XtraBars.PopupMenu(components);
        barDetachFromOrder = new DevExpress.XtraBars.BarButtonItem();
        barMoveToOrder = new DevExpress.XtraBars.BarButtonItem();
        barDeleteRunsheet = new DevExpress.XtraBars.BarButtonItem();
        popupNewBasket = new DevExpress.XtraBars.BarButtonItem();
        popupShowBasket = new DevExpress.XtraBars.BarButtonItem();
        popupSaveBasket = new DevExpress.XtraBars.BarButtonItem();
        barSearch2 = new DevExpress.XtraBars.BarButtonItem();
        popupSearch = new DevExpress.XtraBars.PopupMenu(components);
        btnPopupSearch2 = new DevExpress.XtraBars.BarButtonItem();
        barSearch2IntoRunsheet = new DevExpress.XtraBars.BarButtonItem();
        barSearch2LastSearch = new DevExpress.XtraBars.BarButtonItem();
        barButtonBasket = new DevExpress.XtraBars.BarButtonItem();
        popupBasket = new DevExpress.XtraBars.PopupMenu(components);
        barRestoreViewLayout = new DevExpress.XtraBars.BarButtonItem();
        barOrderRunsheet = new DevExpress.XtraBars.BarButtonItem();
        popupOrderRunsheet = new DevExpress.XtraBars.PopupMenu(components);
        barHeaderOrder = new DevExpress.XtraBars.BarHeaderItem();
        barNewOrder = new DevExpress.XtraBars.BarButtonItem();
        barOpenOrder = new DevExpress.XtraBars.BarButtonItem();
        barRenameOrder = new DevExpress.XtraBars.BarButtonItem();
        barDeleteOrder = new DevExpress.XtraBars.BarButtonItem();
        barHeaderOrderRunsheet = new DevExpress.XtraBars.BarHeaderItem();
        barCreateRunsheet = new DevExpress.XtraBars.BarButtonItem();
        barCloneRunsheet = new DevExpress.XtraBars.BarButtonItem();
        barHeaderOrderMerge = new DevExpress.XtraBars.BarHeaderItem();
        barMergeRunsheets = new DevExpress.XtraBars.BarButtonItem();
        barNonOrderRunsheet = new DevExpress.XtraBars.BarButtonItem();
        popupNonOrderRunsheet = new DevExpress.XtraBars.PopupMenu(components);
        barInstrumentsReport = new DevExpress.XtraBars.BarButtonItem();
        popupInstrumentReports = new DevExpress.XtraBars.PopupMenu(components);
        barReportInstrumentsDefault = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsDefault2 = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsMail = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsPermian = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsPermianCustomNotes = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsPellavel = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsEcat = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsTALVAVIO = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsDORMETOR = new DevExpress.XtraBars.BarButtonItem();
        barReportInstrumentsUT = new DevExpress.XtraBars.BarButtonItem();
        barReportExcelRS = new DevExpress.XtraBars.BarButtonItem();
        barReportPDFRS = new DevExpress.XtraBars.BarButtonItem();
        barImagesReport = new DevExpress.XtraBars.BarButtonItem();
        popupImageReports = new DevExpress.XtraBars.PopupMenu(components);
        barReportImagesDefaultLetter = new DevExpress.XtraBars.BarButtonItem();
        barReportImagesDefaultLegal = new DevExpress.XtraBars.BarButtonItem();
        barReportImagesPDF = new DevExpress.XtraBars.BarButtonItem();
        barReportImagesByInstrument = new DevExpress.XtraBars.BarButtonItem();
        barReportImagesMail = new DevExpress.XtraBars.BarButtonItem();
        barImagesLink = new DevExpress.XtraBars.BarButtonItem();
        barSaveViewLayout = new DevExpress.XtraBars.BarButtonItem();
        barCheckShowIntersectedInstruments = new DevExpress.XtraBars.BarCheckItem();
        barErrorTypePropertyIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypePartyNameIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeVolumePageIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeFileNumCauseNumIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeReferenceIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeReviewEntireInstrumentMultipleIssues = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeImageIllegible = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeImageIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeSwitchGrantorGrantee = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeInstrNameIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeAmountIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeRecordTypeIncorrectMissing = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeDuplicateInstrument = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeDuplicateImages = new DevExpress.XtraBars.BarButtonItem();
        barErrorTypeMissingMultiDocPg = new DevExpress.XtraBars.BarButtonItem();
        barErrors = new DevExpress.XtraBars.BarButtonItem();
        popupErrorTypes = new DevExpress.XtraBars.PopupMenu(components);
        popupHeaderViewItems = new DevExpress.XtraBars.BarHeaderItem();
        barRequestReview = new DevExpress.XtraBars.BarButtonItem();
        popupReview = new DevExpress.XtraBars.PopupMenu(components);
        barShareRunsheet = new DevExpress.XtraBars.BarButtonItem();
        barDeleteViewLayout = new DevExpress.XtraBars.BarButtonItem();
        barImageVisible = new DevExpress.XtraBars.BarButtonItem();
        barSearchLandman = new DevExpress.XtraBars.BarButtonItem();
        barDatabaseUsage = new DevExpress.XtraBars.BarButtonItem();
        barEditInstrumentNotes = new DevExpress.XtraBars.BarButtonItem();
        barSynchronizeRunsheet = new DevExpress.XtraBars.BarButtonItem();
        barStartEditing = new DevExpress.XtraBars.BarButtonItem();
        barStopEditing = new DevExpress.XtraBars.BarButtonItem();
        barSynchronizeInstrument = new DevExpress.XtraBars.BarButtonItem();
        barRunsheetEditSummary = new DevExpress.XtraBars.BarButtonItem();
        barEditCopyParts = new DevExpress.XtraBars.BarButtonItem();
        barReExecuteSearchesInOpenRunsheets = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsDefault = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsDefault2 = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsPermian = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsPermianCustomNotes = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsPellavel = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsEcat = new DevExpress.XtraBars.BarButtonItem();
        barAllInstrumentsReport = new DevExpress.XtraBars.BarButtonItem();
        popupOpenRunsheetsReport = new DevExpress.XtraBars.PopupMenu(components);
        barReportAllRunsheetsTALVAVIO = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsDORMETOR = new DevExpress.XtraBars.BarButtonItem();
        barReportAllRunsheetsUT = new DevExpress.XtraBars.BarButtonItem();
        btnDeleteDeletedInstruments = new DevExpress.XtraBars.BarButtonItem();
        barListRunsheets = new DevExpress.XtraBars.BarButtonItem();
        barSelectIntersectedInstruments = new DevExpress.XtraBars.BarButtonItem();
        barSelectAllInstruments = new DevExpress.XtraBars.BarButtonItem();
        barSelectNoneInstruments = new DevExpress.XtraBars.BarButtonItem();
        barSelectToggleInstruments = new DevExpress.XtraBars.BarButtonItem();
        btnSortOrderRtVolumePage = new DevExpress.XtraBars.BarButtonItem();
        btnSortOrderAddedYearFileNumber = new DevExpress.XtraBars.BarButtonItem();
        btnSortOrderAddedDateFiled = new DevExpress.XtraBars.BarButtonItem();
        btnSortOrderSearchNumYearFileNumber = new DevExpress.XtraBars.BarButtonItem();
        btnSortOrderSearchNumRtVolumePage = new DevExpress.XtraBars.BarButtonItem();
        btnSortOrderSearchNumDateFiled = new DevExpress.XtraBars.BarButtonItem();
        barCheckShowSearchCredentialsInReports = new DevExpress.XtraBars.BarCheckItem();
        btnDeleteFocusedInstrument = new DevExpress.XtraBars.BarButtonItem();
        ribbonPageRunsheet = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroupSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupRunsheetTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupViewFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupFolders = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupRunsheet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupInstruments = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupHomeRunsheet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageRunsheetControl = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroupTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupSelection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageView = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroupSortOrder = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupViews = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupInstrumentViews = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupSnaps = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupSpreadsheets = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupViewTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageEdit = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroupEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupEditInfo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupSynchronization = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupEditTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageLandman = new DevExpress.XtraBars.Ribbon.RibbonPage();
        ribbonPageGroupLandmanSearch = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupLandmanReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupLandmanTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupLandmanRunsheet = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupLandmanSortOrder = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonPageGroupLandmanInstrumentPanelViews = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
        ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
        mvvmContext = new MVVMContext(components);
        documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(components);
        viewWidgets = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(components);
        stackGroup1 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(components);
        stackGroup2 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(components);
        stackGroup3 = new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup(components);
        viewEditInstrument = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(components);
        viewTabs = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(components);
        splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitDialog), true, true);
        popupMenu = new DevExpress.XtraBars.PopupMenu(components);
        transitionManager = new TransitionManager(components);
        popupSort = new DevExpress.XtraBars.PopupMenu(components);
        popupSelection = new DevExpress.XtraBars.PopupMenu(components);
        splashWithCancelScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitWithCancelDialog), true, true);
        ((System.ComponentModel.ISupportInitialize)(docImages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docInstruments)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docInstrumentNotes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docPropertiesSD)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docPropertiesSV)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docPropertiesSTR)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docLegals)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docEditInstrumentList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docEditInstrumentImages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docEditInstrument)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(documentGroup5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabImages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(documentGroup2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabInstruments)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(documentGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabInstrumentNotes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(documentGroup3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(documentGroup4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabSdProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabSvProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabStrProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(docTabLegals)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(repositoryItemPopupGalleryPopup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupAddInstrumentsToFolder)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(barSearchesItemEdit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupAddInstruments)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupMergeInstruments)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupFolderActions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupInstrumentActions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupRunsheetOrder)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupBasket)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupOrderRunsheet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupNonOrderRunsheet)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupInstrumentReports)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupImageReports)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupErrorTypes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupReview)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupOpenRunsheetsReport)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(mvvmContext)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(documentManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewWidgets)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(stackGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(stackGroup2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(stackGroup3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewEditInstrument)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(viewTabs)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupSort)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(popupSelection)).BeginInit();
        SuspendLayout();
        // 
        // docImages
        // 
        docImages.Caption = "Images";
        docImages.ControlName = "document7";
        docImages.ControlTypeName = null;
        customHeaderButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions1.SvgImage");
        customHeaderButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
        docImages.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] { new CustomHeaderButton("Auto Refresh", false, customHeaderButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "Whether to auto-update image or no", -1, true, null, true, true, true, appearance1, "AutoRefresh", -1) });
        docImages.FloatLocation = new System.Drawing.Point(1675, 978);
        docImages.FloatSize = new System.Drawing.Size(413, 525);
        docImages.CustomButtonUnchecked += DocImages_CustomButtonUnchecked;
        docImages.CustomButtonChecked += DocImages_CustomButtonChecked;
        // 
        // docInstruments
        // 
        docInstruments.Caption = "Instruments";
        docInstruments.ControlName = "document1";
        docInstruments.ControlTypeName = null;
        customHeaderButtonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions2.SvgImage");
        customHeaderButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
        customHeaderButtonImageOptions3.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions3.SvgImage");
        customHeaderButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
        customHeaderButtonImageOptions4.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions4.SvgImage");
        customHeaderButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
        customHeaderButtonImageOptions5.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions5.SvgImage");
        customHeaderButtonImageOptions5.SvgImageSize = new System.Drawing.Size(16, 16);
        customHeaderButtonImageOptions6.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("customHeaderButtonImageOptions6.SvgImage");
        customHeaderButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
        docInstruments.CustomHeaderButtons.AddRange(new DevExpress.XtraBars.Docking2010.IButton[] { new CustomHeaderButton("Related", false, customHeaderButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Select related instruments", 0, true, null, true, false, true, appearance2, "Related", -1), new CustomHeaderButton("Selected", false, customHeaderButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "Show selected instruments", 1, true, null, true, false, true, appearance3, "Selected", -1), new CustomHeaderButton("Selection", false, customHeaderButtonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Select instruments", 2, true, null, true, false, true, appearance4, "Selection", -1), new CustomHeaderButton("Sort", false, customHeaderButtonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Sort instruments", 3, true, null, true, false, true, appearance5, "Sort", -1), new CustomHeaderButton("All", false, customHeaderButtonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Select all instruments", 4, true, null, true, false, false, appearance6, "All", -1) });
        docInstruments.Header = "";
        docInstruments.Height = 220;
        docInstruments.Properties.AllowClose = DefaultBoolean.False;
        docInstruments.Properties.ShowCloseButton = DefaultBoolean.False;
        docInstruments.CustomButtonClick += DocInstruments_CustomButtonClick;
        docInstruments.CustomButtonUnchecked += DocInstruments_CustomButtonUnchecked;
        docInstruments.CustomButtonChecked += DocInstruments_CustomButtonChecked;
        // 
        // docInstrumentNotes
        // 
        docInstrumentNotes.Caption = "Notes";
        docInstrumentNotes.ControlName = "document8";
        docInstrumentNotes.ControlTypeName = null;
        docInstrumentNotes.Properties.AllowClose = DefaultBoolean.False;
        docInstrumentNotes.Properties.ShowCloseButton = DefaultBoolean.False;
        // 
        // docGrantors
        // 
        docGrantors.Caption = "Grantors";
        docGrantors.ControlName = "document2";
        docGrantors.ControlTypeName = null;
        docGrantors.Properties.AllowClose = DefaultBoolean.False;
        docGrantors.Properties.ShowCloseButton = DefaultBoolean.False;
        // 
        // docGrantees
        // 
        docGrantees.Caption = "Grantees";
        docGrantees.ControlName = "document3";
        docGrantees.ControlTypeName = null;
        docGrantees.Properties.AllowClose = DefaultBoolean.False;
        docGrantees.Properties.ShowCloseButton = DefaultBoolean.False;
        // 
        // docPropertiesSD
        // 
        docPropertiesSD.Caption = "Subdivision properties";
        docPropertiesSD.ControlName = "document4";
        docPropertiesSD.ControlTypeName = null;
        docPropertiesSD.Properties.AllowClose = DefaultBoolean.False;
        docPropertiesSD.Properties.ShowCloseButton = DefaultBoolean.False;
        // 
        // docPropertiesSV
        // 
        docPropertiesSV.Caption = "Survey properties";
        docPropertiesSV.ControlName = "document5";
        docPropertiesSV.ControlTypeName = null;
        docPropertiesSV.Properties.AllowClose = DefaultBoolean.False;
        docPropertiesSV.Properties.ShowCloseButton = DefaultBoolean.False;
        // 
        // docPropertiesSTR
        // 
        docPropertiesSTR.Caption = "STR properties";
        docPropertiesSTR.ControlName = "document6";
        docPropertiesSTR.ControlTypeName = null;
        docPropertiesSTR.Properties.AllowClose = DefaultBoolean.False;
        docPropertiesSTR.Properties.ShowCloseButton = DefaultBoolean.False;
        // 
        // docLegals
        // 
        docLegals.Caption = "Legals";
        docLegals.ControlName = "document9";
        docLegals.ControlTypeName = null;
        // 
        // docEditInstrumentList
        // 
        docEditInstrumentList.Caption = "Instruments";
        docEditInstrumentList.ControlName = "Instruments";
        docEditInstrumentList.ControlTypeName = null;
        // 
        // docEditInstrumentImages
        // 
        docEditInstrumentImages.Caption = "Images";
        docEditInstrumentImages.ControlName = "Images";
        docEditInstrumentImages.ControlTypeName = null;
        // 
        // docEditInstrument
        // 
        docEditInstrument.Caption = "Editor";
        docEditInstrument.ControlName = "EditInstrument";
        docEditInstrument.ControlTypeName = null;
        // 
        // documentGroup5
        // 
        documentGroup5.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] { docTabImages });
        // 
        // docTabImages
        // 
        docTabImages.Caption = "Images";
        docTabImages.ControlName = "ImagesView";
        docTabImages.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.ImagesView";
        docTabImages.FloatLocation = new System.Drawing.Point(1711, 983);
        docTabImages.FloatSize = new System.Drawing.Size(409, 492);
        // 
        // documentGroup2
        // 
        documentGroup2.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] { docTabInstruments });
        // 
        // docTabInstruments
        // 
        docTabInstruments.Caption = "Instruments";
        docTabInstruments.ControlName = "InstrumentsView";
        docTabInstruments.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.InstrumentsView";
        // 
        // documentGroup1
        // 
        documentGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] { docTabInstrumentNotes });
        // 
        // docTabInstrumentNotes
        // 
        docTabInstrumentNotes.Caption = "Notes";
        docTabInstrumentNotes.ControlName = "InstrumentNotesView";
        docTabInstrumentNotes.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.InstrumentNotesView";
        // 
        // documentGroup3
        // 
        documentGroup3.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] { docTabGrantors, docTabGrantees });
        // 
        // docTabGrantors
        // 
        docTabGrantors.Caption = "Grantors";
        docTabGrantors.ControlName = "GrantorsView";
        docTabGrantors.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.GrantorsView";
        // 
        // docTabGrantees
        // 
        docTabGrantees.Caption = "Grantees";
        docTabGrantees.ControlName = "GranteesView";
        docTabGrantees.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.GranteesView";
        // 
        // documentGroup4
        // 
        documentGroup4.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] { docTabSdProperties, docTabSvProperties, docTabStrProperties, docTabLegals });
        // 
        // docTabSdProperties
        // 
        docTabSdProperties.Caption = "SD properties";
        docTabSdProperties.ControlName = "PropertiesSdView";
        docTabSdProperties.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.PropertiesSdView";
        // 
        // docTabSvProperties
        // 
        docTabSvProperties.Caption = "SV properties";
        docTabSvProperties.ControlName = "PropertiesSvView";
        docTabSvProperties.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.PropertiesSvView";
        // 
        // docTabStrProperties
        // 
        docTabStrProperties.Caption = "STR properties";
        docTabStrProperties.ControlName = "PropertiesStrView";
        docTabStrProperties.ControlTypeName = "dalleTia.Client.View.WinForms.Views.Instruments.PropertiesStrView";
        // 
        // docTabLegals
        // 
        docTabLegals.Caption = "Legals";
        docTabLegals.ControlName = "LegalsView";
        docTabLegals.ControlTypeName = null;
        // 
        // ribbon
        // 
        ribbon.AutoSizeItems = true;
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(
	[
		ribbon.ExpandCollapseItem,
		barBigImage,
		ribbonGalleryBarItemInstrumentViews,
		ribbonGalleryBarItemInstrumentReports,
		ribbonGalleryBarItemSnaps,
		ribbonGalleryBarItemSpreadsheets,
		ribbonGalleryBarItemWidgets,
		ribbonGalleryBarItemFolders,
		btnCreateRunsheetFolder,
		btnDeleteRunsheetFolder,
		btnDeleteRunsheetFolderInstruments,
		btnDeleteInstruments,
		ribbonGalleryBarItemViews,
		ribbonGalleryReports,
		popupHeaderViews,
		popupHeaderReports,
		popupRunsheetViews,
		popupInstrumentViews,
		popupHeaderFolders,
		popupFolders,
		popupReports,
		popupSpreadsheets,
		popupSnaps,
		popupRunsheetWidgets,
		popupRunsheetTabs,
		popupInstrumentsList,
		popupInstrumentsTiles,
		popupInstrumentsBands,
		popupInstrumentsSmallTiles,
		popupInstrumentsSmallBands,
		popupReportsInstruments,
		popupReportsImages,
		popupSpreadsheetsInstruments,
		popupSpreadsheetsRawData,
		popupSpreadsheetsParties,
		popupSpreadsheetsProperties,
		popupSnapInstruments,
		btnAddRunsheetFolderInstruments,
		popupSubAddInstrumentsToFolder,
		popupHeaderSort,
		btnSortYearFileNumber,
		btnSortRtVolumePage,
		btnSortDateFiled,
		btnSortDateInstrument,
		ribbonGalleryBarItemSortOrder,
		barSearchesItem,
		barCheckFilterParties,
		barCheckFilterProperties,
		popupHeaderBasket,
		popupAddInstrumentsToBasket,
		barAddInstrumentsToBasket,
		btnKeepInstruments,
		barMergeToBasket,
		btnShowDeletedInstruments,
		btnRestoreInstruments,
		btnRestoreInstrumentsInBasket,
		barRestoreInstruments,
		barRestoreInstrumentsInBasket,
		barReExecuteSearches,
		barReplaceSearches,
		barEditSettings,
		barEditRunsheetNotes,
		barDatesAdded,
		popupAddInstrumentsToRunsheet,
		popupMergeInstrumentsToRunsheet,
		popupHeaderInstruments,
		barButtonFolderActions,
		barSubAddInstrumentsToFolder,
		barSelectFolder,
		ribbonGalleryBarItemImageReports,
		btnSortItVolumePage,
		btnSortItYearFileNumber,
		btnSortItDateFiled,
		btnSortDateFiledVolumePage,
		btnSortDateFiledYearFileNumber,
		btnSortVolumePageRt,
		btnSortInstrumentID,
		barSortOrders,
		btnToolsInstruments,
		barRenameRunsheet,
		barDeleteRunsheet,
		popupNewBasket,
		popupShowBasket,
		popupSaveBasket,
		barSearch2,
		barButtonBasket,
		barRestoreViewLayout,
		barOrderRunsheet,
		barCreateRunsheet,
		barMergeRunsheets,
		barHeaderOrderMerge,
		barHeaderOrderRunsheet,
		barRenameOrder,
		barHeaderOrder,
		barDeleteOrder,
		barNonOrderRunsheet,
		barInstrumentsReport,
		barImagesReport,
		barReportInstrumentsDefault,
		barReportImagesDefaultLetter,
		barCloneRunsheet,
		barReportImagesByInstrument,
		barReportInstrumentsMail,
		barReportInstrumentsPermian,
		barReportInstrumentsPermianCustomNotes,
		barImagesLink,
		barNewOrder,
		barOpenOrder,
		barSaveViewLayout,
		barCheckShowIntersectedInstruments,
		barReportInstrumentsPellavel,
		barReportInstrumentsEcat,
		barReportInstrumentsDefault2,
		barReportImagesDefaultLegal,
		barReportImagesMail,
		barErrorTypePropertyIncorrectMissing,
		barErrorTypePartyNameIncorrectMissing,
		barErrorTypeVolumePageIncorrectMissing,
		barErrorTypeFileNumCauseNumIncorrectMissing,
		barErrorTypeReferenceIncorrectMissing,
		barErrorTypeReviewEntireInstrumentMultipleIssues,
		barErrorTypeImageIllegible,
		barErrorTypeImageIncorrectMissing,
		barErrorTypeSwitchGrantorGrantee,
		barErrorTypeInstrNameIncorrectMissing,
		barErrorTypeAmountIncorrectMissing,
		barErrorTypeRecordTypeIncorrectMissing,
		barErrorTypeDuplicateInstrument,
		barErrorTypeDuplicateImages,
		barErrorTypeMissingMultiDocPg,
		barErrors,
		popupHeaderViewItems,
		barRequestReview,
		barDeleteViewLayout,
		barImageVisible,
		barReportExcelRS,
		barSearchLandman,
		barDatabaseUsage,
		barEditInstrumentNotes,
		barSynchronizeRunsheet,
		barStartEditing,
		barStopEditing,
		barSynchronizeInstrument,
		barRunsheetEditSummary,
		barEditCopyParts,
		barReExecuteSearchesInOpenRunsheets,
		barReportAllRunsheetsDefault,
		barReportAllRunsheetsDefault2,
		barReportAllRunsheetsPermian,
		barReportAllRunsheetsPermianCustomNotes,
		barReportAllRunsheetsPellavel,
		barReportAllRunsheetsEcat,
		barAllInstrumentsReport,
		barSearch2IntoRunsheet,
		barReportInstrumentsTALVAVIO,
		barReportAllRunsheetsTALVAVIO,
		btnDeleteDeletedInstruments,
		barShareRunsheet,
		barSearch2LastSearch,
		barListRunsheets,
		barSelectIntersectedInstruments,
		barSelectAllInstruments,
		barSelectNoneInstruments,
		barSelectToggleInstruments,
		barReportAllRunsheetsDORMETOR,
		barReportInstrumentsDORMETOR,
		barReportPDFRS,
		btnPopupSearch2,
		barReportImagesPDF,
		btnShowAllInstruments,
		barDetachFromOrder,
		barMoveToOrder,
		btnSortOrderRtVolumePage,
		btnSortOrderAddedYearFileNumber,
		btnSortOrderAddedDateFiled,
		btnSortOrderSearchNumYearFileNumber,
		btnSortOrderSearchNumRtVolumePage,
		btnSortOrderSearchNumDateFiled,
		barReportInstrumentsUT,
		barReportAllRunsheetsUT,
		barCheckShowSearchCredentialsInReports,
		btnDeleteFocusedInstrument
	]);
        ribbon.Location = new System.Drawing.Point(0, 0);
        ribbon.MaxItemId = 133;
        ribbon.Name = "ribbon";
        ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPageRunsheet, ribbonPageRunsheetControl, ribbonPageView, ribbonPageEdit, ribbonPageLandman });
        ribbon.PopupShowMode = DevExpress.XtraBars.PopupShowMode.Classic;
        ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemPopupGalleryPopup, barSearchesItemEdit });
        ribbon.Size = new System.Drawing.Size(1425, 158);
        ribbon.StatusBar = ribbonStatusBar;
        // 
        // barBigImage
        //
        barBigImage.Caption = "Big image";
        barBigImage.Id = 3;
        barBigImage.ImageOptions.Image = Resources.picture_16;
        barBigImage.ImageOptions.LargeImage = Resources.picture_32;
        barBigImage.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
        barBigImage.Name = "barBigImage";
        // 
        // ribbonGalleryBarItemInstrumentViews
        // 
        ribbonGalleryBarItemInstrumentViews.Caption = "Instrument views";
        galleryItemGroup2.Caption = "Views";
        galleryItem8.Caption = "List";
        galleryItem8.Hint = "Display instruments in list mode";
        galleryItem8.ImageOptions.Image = Resources.table_32;
        galleryItem8.Tag = "List";
        galleryItem8.Value = 0;
        galleryItem8.Visible = false;
        galleryItem9.Caption = "Tiles";
        galleryItem9.Checked = true;
        galleryItem9.ImageOptions.Image = Resources.form_items_32;
        galleryItem9.Tag = "Tiles";
        galleryItem10.Caption = "Bands";
        galleryItem10.Hint = "Display instruments in bands mode";
        galleryItem10.ImageOptions.Image = Resources.query_medium_32;
        galleryItem10.Tag = "Bands";
        galleryItem10.Value = 1;
        galleryItem10.Visible = false;
        galleryItem11.Caption = "Small tiles";
        galleryItem11.ImageOptions.Image = Resources.results_32;
        galleryItem11.Tag = "SmallTiles";
        galleryItem12.Caption = "Small bands";
        galleryItem12.Hint = "Display instruments in compact bands mode";
        galleryItem12.ImageOptions.Image = Resources.query_small_32;
        galleryItem12.Tag = "SmallBands";
        galleryItem12.Value = 2;
        galleryItem12.Visible = false;
        galleryItem13.Caption = "List";
        galleryItem13.ImageOptions.Image = Resources.results_32;
        galleryItem13.Tag = "List";
        galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] { galleryItem8, galleryItem9, galleryItem10, galleryItem11, galleryItem12, galleryItem13 });
        ribbonGalleryBarItemInstrumentViews.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { galleryItemGroup2 });
        ribbonGalleryBarItemInstrumentViews.Gallery.ImageSize = new System.Drawing.Size(32, 32);
        ribbonGalleryBarItemInstrumentViews.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
        ribbonGalleryBarItemInstrumentViews.Gallery.ShowItemText = true;
        ribbonGalleryBarItemInstrumentViews.Id = 7;
        ribbonGalleryBarItemInstrumentViews.Name = "ribbonGalleryBarItemInstrumentViews";
        // 
        // ribbonGalleryBarItemInstrumentReports
        // 
        ribbonGalleryBarItemInstrumentReports.Caption = "Print RS";
        galleryItemGroup5.Caption = "Reports";
        galleryItem14.Caption = "Instruments";
        galleryItem14.ImageOptions.Image = Resources.report_32;
        galleryItem14.Tag = "Instruments";
        galleryItem14.Value = 0;
        galleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] { galleryItem14 });
        ribbonGalleryBarItemInstrumentReports.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { galleryItemGroup5 });
        ribbonGalleryBarItemInstrumentReports.Gallery.ImageSize = new System.Drawing.Size(32, 32);
        ribbonGalleryBarItemInstrumentReports.Gallery.ShowItemText = true;
        ribbonGalleryBarItemInstrumentReports.Id = 1;
        ribbonGalleryBarItemInstrumentReports.Name = "ribbonGalleryBarItemInstrumentReports";
        ribbonGalleryBarItemInstrumentReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        // 
        // ribbonGalleryBarItemSnaps
        // 
        ribbonGalleryBarItemSnaps.Caption = "Snaps";
        galleryItemGroup6.Caption = "Snaps";
        galleryItem15.Caption = "Instruments";
        galleryItem15.ImageOptions.Image = Resources.report_open_32;
        galleryItem15.Tag = "Instruments";
        galleryItem15.Value = 0;
        galleryItemGroup6.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] { galleryItem15 });
        ribbonGalleryBarItemSnaps.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { galleryItemGroup6 });
        InitializeComponentPart2();
        InitializeComponentPart3();
        InitializeComponentPart4();
        InitializeComponentPart5();
        InitializeComponentPart6();
    }
}
