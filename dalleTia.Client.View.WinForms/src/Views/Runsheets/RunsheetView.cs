/*
 * Builds a ribbon window for working with runsheets. The fields declared here hold the ribbon
 * pages, galleries, popup menus and three DocumentManager views, and the constructor wires them
 * together. The class implements ISupportViewModel and RunsheetViewModel.ICallback, so a
 * DevExpress view model can be attached to the form and the runsheet view model can call back into
 * it. Construction runs in a fixed order: start profiling, create the controls, and subscribe to
 * QueryControl on the tabbed, widget and edit-instrument views so document content is supplied on
 * demand. It then sets which ribbon items are visible from the current order and settings, and
 * refreshes the database reports. The canEditUsers property rebuilds its set from the signed-in
 * user's rights on every read.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils.Animation;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Common;
using TabbedDocument = DevExpress.XtraBars.Docking2010.Views.Tabbed.Document;
using WidgetDocument = DevExpress.XtraBars.Docking2010.Views.Widget.Document;

namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class RunsheetView : RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback
    {
        /// <summary>
        /// Has no access modifier, so it is private. The constructor never assigns it, so it holds
        /// null until some other code sets a view name; any reader has to allow for that.
        /// </summary>
        string _CurrentRunsheetViewName;
        /// <summary>
        /// Declared nullable and left uninitialized, so it is null when the form is built. Code
        /// that enumerates the folders must check for null first, or it will throw before any
        /// folders are assigned.
        /// </summary>
        private ObservableCollection<RunsheetFolder>? _Folders;

        /// <summary>
        /// The standard WinForms designer container for non-visual components, such as the managers
        /// and popup menus declared below. These fields are null until InitializeComponent creates
        /// and assigns them.
        /// </summary>
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPageRunsheet;
        private RibbonPageGroup ribbonPageGroupTools;
        private RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// DevExpress MVVMContext, the component that connects a WinForms form to a view model. The
        /// class also implements ISupportViewModel, which is the DevExpress interface a view uses
        /// to receive and expose its view model.
        /// </summary>
        private MVVMContext mvvmContext;
        /// <summary>
        /// Owner of document views. WidgetView and TabbedView, the types of viewWidgets, viewTabs
        /// and viewEditInstrument below, are both DocumentManager view types, so each of these
        /// presents documents through this manager.
        /// </summary>
        private DocumentManager documentManager;
        /// <summary>
        /// Widget layout of the runsheet panels: instruments, grantors, grantees, three kinds of
        /// properties and images. Instrument notes and legals are added further down. Each widget
        /// document here has a tabbed counterpart named docTab…, so the same set of panels exists
        /// in both layouts.
        /// </summary>
        private WidgetView viewWidgets;
        private WidgetDocument docInstruments;
        private WidgetDocument docGrantors;
        private WidgetDocument docGrantees;
        private WidgetDocument docPropertiesSD;
        private WidgetDocument docPropertiesSV;
        private WidgetDocument docPropertiesSTR;
        private WidgetDocument docImages;
        private BarButtonItem barBigImage;
        private RibbonGalleryBarItem ribbonGalleryBarItemInstrumentViews;
        private RibbonPageGroup ribbonPageGroupInstrumentViews;
        private RibbonGalleryBarItem ribbonGalleryBarItemInstrumentReports;
        private RibbonGalleryBarItem ribbonGalleryBarItemSnaps;
        private RibbonGalleryBarItem ribbonGalleryBarItemSpreadsheets;
        private RibbonPageGroup ribbonPageGroupReports;
        private RibbonPageGroup ribbonPageGroupSnaps;
        private RibbonPageGroup ribbonPageGroupSpreadsheets;
        private RibbonGalleryBarItem ribbonGalleryBarItemWidgets;
        private RibbonGalleryBarItem ribbonGalleryBarItemFolders;
        private RibbonPageGroup ribbonPageGroupFolders;
        private BarButtonItem btnCreateRunsheetFolder;
        private BarButtonItem btnDeleteRunsheetFolder;
        private BarButtonItem btnDeleteRunsheetFolderInstruments;
        private RibbonPageGroup ribbonPageGroupInstruments;
        private BarButtonItem btnDeleteInstruments;
        /// <summary>
        /// Tabbed layout of the same panels as viewWidgets. The DocumentGroup fields split its tabs
        /// into separate groups. The constructor subscribes to QueryControl on this view just as on
        /// the widget view, so both layouts get their content the same way.
        /// </summary>
        private TabbedView viewTabs;
        private DocumentGroup documentGroup1;
        private TabbedDocument docTabInstruments;
        private DocumentGroup documentGroup2;
        private TabbedDocument docTabGrantors;
        private TabbedDocument docTabGrantees;
        private DocumentGroup documentGroup3;
        private TabbedDocument docTabSdProperties;
        private TabbedDocument docTabSvProperties;
        private TabbedDocument docTabStrProperties;
        private DocumentGroup documentGroup4;
        private TabbedDocument docTabImages;
        private RibbonPageGroup ribbonPageGroupViews;
        private RibbonGalleryBarItem ribbonGalleryBarItemViews;
        /// <summary>
        /// One of two splash screen managers on this form. splashWithCancelScreenManager further
        /// down is the second. Which one is shown for a given operation is decided outside the
        /// constructor.
        /// </summary>
        private SplashScreenManager splashScreenManager;
        private PopupMenu popupMenu;
        private BarEditItem ribbonGalleryReports;
        private RepositoryItemPopupGalleryEdit repositoryItemPopupGalleryPopup;
        private BarHeaderItem popupHeaderViews;
        private BarHeaderItem popupHeaderReports;
        private BarSubItem popupRunsheetViews;
        private BarButtonItem popupRunsheetWidgets;
        private BarButtonItem popupRunsheetTabs;
        private BarSubItem popupInstrumentViews;
        private BarButtonItem popupInstrumentsList;
        private BarButtonItem popupInstrumentsTiles;
        private BarButtonItem popupInstrumentsBands;
        private BarButtonItem popupInstrumentsSmallTiles;
        private BarButtonItem popupInstrumentsSmallBands;
        private BarHeaderItem popupHeaderFolders;
        private BarSubItem popupFolders;
        private BarSubItem popupReports;
        private BarSubItem popupSpreadsheets;
        private BarSubItem popupSnaps;
        private BarButtonItem popupReportsInstruments;
        private BarButtonItem popupReportsImages;
        private BarButtonItem popupSpreadsheetsInstruments;
        private BarButtonItem popupSpreadsheetsRawData;
        private BarButtonItem popupSpreadsheetsParties;
        private BarButtonItem popupSpreadsheetsProperties;
        private BarButtonItem popupSnapInstruments;
        private BarButtonItem btnAddRunsheetFolderInstruments;
        private PopupMenu popupAddInstrumentsToFolder;
        private BarSubItem popupSubAddInstrumentsToFolder;
        private WidgetDocument docInstrumentNotes;
        private TabbedDocument docTabInstrumentNotes;
        private BarHeaderItem popupHeaderSort;
        private BarButtonItem btnSortYearFileNumber;
        private BarButtonItem btnSortRtVolumePage;
        private BarButtonItem btnSortDateFiled;
        private BarButtonItem btnSortDateInstrument;
        private RibbonGalleryBarItem ribbonGalleryBarItemSortOrder;
        private RibbonPageGroup ribbonPageGroupSortOrder;
        private BarEditItem barSearchesItem;
        private RepositoryItemButtonEdit barSearchesItemEdit;
        private BarCheckItem barCheckFilterParties;
        private BarCheckItem barCheckFilterProperties;
        private RibbonPage ribbonPageRunsheetControl;
        private RibbonPageGroup ribbonPageGroupFilter;
        private BarHeaderItem popupHeaderBasket;
        private BarButtonItem popupAddInstrumentsToBasket;
        private BarButtonItem barAddInstrumentsToBasket;
        private BarButtonItem btnKeepInstruments;
        private BarButtonItem barMergeToBasket;
        private BarButtonItem btnShowDeletedInstruments;
        private BarButtonItem btnRestoreInstruments;
        private BarButtonItem btnRestoreInstrumentsInBasket;
        private BarButtonItem barRestoreInstruments;
        private BarButtonItem barRestoreInstrumentsInBasket;
        private BarButtonItem barReExecuteSearches;
        private BarButtonItem barReplaceSearches;
        private RibbonPage ribbonPageView;
        private BarButtonItem barEditSettings;
        private RibbonPageGroup ribbonPageGroupRunsheetTools;
        private BarButtonItem barEditRunsheetNotes;
        private RibbonPageGroup ribbonPageGroupRunsheet;
        private BarListItem barDatesAdded;
        private RibbonPageGroup ribbonPageGroupViewFilter;
        private BarSubItem popupAddInstrumentsToRunsheet;
        private BarSubItem popupMergeInstrumentsToRunsheet;
        private BarHeaderItem popupHeaderInstruments;
        private BarButtonItem barButtonFolderActions;
        private PopupMenu popupFolderActions;
        private BarSubItem barSubAddInstrumentsToFolder;
        private PopupMenu popupAddInstruments;
        private PopupMenu popupMergeInstruments;
        private BarSubItem barSelectFolder;
        private RibbonGalleryBarItem ribbonGalleryBarItemImageReports;
        private BarButtonItem btnSortItVolumePage;
        private BarButtonItem btnSortItYearFileNumber;
        private BarButtonItem btnSortItDateFiled;
        private BarButtonItem btnSortDateFiledVolumePage;
        private BarButtonItem btnSortDateFiledYearFileNumber;
        private BarButtonItem btnSortVolumePageRt;
        private BarButtonItem btnSortInstrumentID;
        private BarSubItem barSortOrders;
        private BarButtonItem btnToolsInstruments;
        private PopupMenu popupInstrumentActions;
        private RibbonPageGroup ribbonPageGroupHomeRunsheet;
        private DocumentGroup documentGroup5;
        private BarButtonItem barRenameRunsheet;
        private BarButtonItem barDeleteRunsheet;
        private BarButtonItem popupNewBasket;
        private BarButtonItem popupShowBasket;
        private BarButtonItem popupSaveBasket;
        private BarButtonItem barSearch2;
        private BarButtonItem barButtonBasket;
        private PopupMenu popupBasket;
        private BarButtonItem barRestoreViewLayout;
        /// <summary>
        /// DevExpress TransitionManager, which plays animated transitions while a control's content
        /// changes, such as switching layouts or panels.
        /// </summary>
        private TransitionManager transitionManager;
        private BarButtonItem barOrderRunsheet;
        private PopupMenu popupOrderRunsheet;
        private BarButtonItem barCreateRunsheet;
        private BarButtonItem barMergeRunsheets;
        private BarHeaderItem barHeaderOrderRunsheet;
        private BarHeaderItem barHeaderOrderMerge;
        private BarButtonItem barRenameOrder;
        private BarHeaderItem barHeaderOrder;
        private BarButtonItem barDeleteOrder;
        private BarButtonItem barNonOrderRunsheet;
        private BarButtonItem barInstrumentsReport;
        private BarButtonItem barImagesReport;
        private PopupMenu popupInstrumentReports;
        private PopupMenu popupImageReports;
        private BarButtonItem barReportInstrumentsDefault;
        private BarButtonItem barReportImagesDefaultLetter;
        private PopupMenu popupNonOrderRunsheet;
        private BarButtonItem barCloneRunsheet;
        private RibbonPageGroup ribbonPageGroupSearch;
        private BarButtonItem barReportImagesByInstrument;
        private BarButtonItem barReportInstrumentsMail;
        private BarButtonItem barReportInstrumentsPermian;
        private BarButtonItem barReportInstrumentsPermianCustomNotes;
        private BarButtonItem barImagesLink;
        private BarButtonItem barNewOrder;
        private BarButtonItem barOpenOrder;
        private BarButtonItem barSaveViewLayout;
        private BarCheckItem barCheckShowIntersectedInstruments;
        private BarButtonItem barReportInstrumentsPellavel;
        private BarButtonItem barReportInstrumentsEcat;
        private BarButtonItem barReportInstrumentsDefault2;
        private BarButtonItem barReportImagesDefaultLegal;
        private BarButtonItem barReportImagesMail;
        private PopupMenu popupErrorTypes;
        private BarButtonItem barErrorTypePropertyIncorrectMissing;
        private BarButtonItem barErrorTypePartyNameIncorrectMissing;
        private BarButtonItem barErrorTypeVolumePageIncorrectMissing;
        private BarButtonItem barErrorTypeFileNumCauseNumIncorrectMissing;
        private BarButtonItem barErrorTypeReferenceIncorrectMissing;
        private BarButtonItem barErrorTypeReviewEntireInstrumentMultipleIssues;
        private BarButtonItem barErrorTypeImageIllegible;
        private BarButtonItem barErrorTypeImageIncorrectMissing;
        private BarButtonItem barErrorTypeSwitchGrantorGrantee;
        private BarButtonItem barErrorTypeInstrNameIncorrectMissing;
        private BarButtonItem barErrorTypeAmountIncorrectMissing;
        private BarButtonItem barErrorTypeRecordTypeIncorrectMissing;
        private BarButtonItem barErrorTypeDuplicateInstrument;
        private BarButtonItem barErrorTypeDuplicateImages;
        private BarButtonItem barErrorTypeMissingMultiDocPg;
        private BarButtonItem barErrors;
        private BarHeaderItem popupHeaderViewItems;
        private BarButtonItem barRequestReview;
        private BarButtonItem barDeleteViewLayout;
        private BarButtonItem barImageVisible;
        private BarButtonItem barReportExcelRS;
        private RibbonPageGroup ribbonPageGroupViewTools;
        private RibbonPage ribbonPageLandman;
        private RibbonPageGroup ribbonPageGroupLandmanSearch;
        private RibbonPageGroup ribbonPageGroupLandmanReports;
        private RibbonPageGroup ribbonPageGroupLandmanTools;
        private RibbonPageGroup ribbonPageGroupLandmanRunsheet;
        private RibbonPageGroup ribbonPageGroupLandmanSortOrder;
        private RibbonPageGroup ribbonPageGroupLandmanInstrumentPanelViews;
        private BarButtonItem barSearchLandman;
        private BarButtonItem barDatabaseUsage;
        /// <summary>
        /// A third widget view with its own list, images and edit-instrument documents. It is
        /// separate from viewWidgets, so editing an instrument uses a layout of its own rather than
        /// the runsheet panels.
        /// </summary>
        private WidgetView viewEditInstrument;
        private WidgetDocument docEditInstrumentList;
        private WidgetDocument docEditInstrumentImages;
        private WidgetDocument docEditInstrument;
        private BarButtonItem barEditInstrumentNotes;
        private RibbonPageGroup ribbonPageGroupSynchronization;
        private BarButtonItem barSynchronizeRunsheet;
        private RibbonPage ribbonPageEdit;
        private RibbonPageGroup ribbonPageGroupEdit;
        private BarButtonItem barStartEditing;
        private BarButtonItem barStopEditing;
        private BarButtonItem barSynchronizeInstrument;
        private BarButtonItem barRunsheetEditSummary;
        private RibbonPageGroup ribbonPageGroupEditInfo;
        private BarButtonItem barEditCopyParts;
        private RibbonPageGroup ribbonPageGroupEditTools;
        private BarButtonItem barReExecuteSearchesInOpenRunsheets;
        private PopupMenu popupOpenRunsheetsReport;
        private BarButtonItem barReportAllRunsheetsDefault;
        private BarButtonItem barReportAllRunsheetsDefault2;
        private BarButtonItem barReportAllRunsheetsPermian;
        private BarButtonItem barReportAllRunsheetsPermianCustomNotes;
        private BarButtonItem barReportAllRunsheetsPellavel;
        private BarButtonItem barReportAllRunsheetsEcat;
        private BarButtonItem barAllInstrumentsReport;
        private PopupMenu popupSearch;
        private BarButtonItem barSearch2IntoRunsheet;
        private BarButtonItem barReportInstrumentsTALVAVIO;
        private BarButtonItem barReportAllRunsheetsTALVAVIO;
        private BarButtonItem btnDeleteDeletedInstruments;
        private PopupMenu popupReview;
        private BarButtonItem barShareRunsheet;
        private BarButtonItem barSearch2LastSearch;
        private BarButtonItem barListRunsheets;
        private BarButtonItem barSelectIntersectedInstruments;
        private RibbonPageGroup ribbonPageGroupSelection;
        private BarButtonItem barSelectAllInstruments;
        private BarButtonItem barSelectNoneInstruments;
        private BarButtonItem barSelectToggleInstruments;
        private BarButtonItem barReportAllRunsheetsDORMETOR;
        private BarButtonItem barReportInstrumentsDORMETOR;
        private BarButtonItem barReportPDFRS;
        private BarButtonItem btnPopupSearch2;
        private BarButtonItem barReportImagesPDF;
        private BarButtonItem btnShowAllInstruments;
        private PopupMenu popupSort;
        private PopupMenu popupRunsheetOrder;
        private BarButtonItem barDetachFromOrder;
        private BarButtonItem barMoveToOrder;
        private BarButtonItem btnSortOrderRtVolumePage;
        private BarButtonItem btnSortOrderAddedYearFileNumber;
        private BarButtonItem btnSortOrderAddedDateFiled;
        private PopupMenu popupSelection;
        private BarButtonItem btnSortOrderSearchNumYearFileNumber;
        private BarButtonItem btnSortOrderSearchNumRtVolumePage;
        private BarButtonItem btnSortOrderSearchNumDateFiled;
        /// <summary>
        /// Second splash screen manager. Its name marks it as the variant that offers cancelling;
        /// it sits alongside splashScreenManager and does not replace it.
        /// </summary>
        private SplashScreenManager splashWithCancelScreenManager;
        private BarButtonItem barReportInstrumentsUT;
        private BarButtonItem barReportAllRunsheetsUT;
        private BarCheckItem barCheckShowSearchCredentialsInReports;
        private WidgetDocument docLegals;
        private TabbedDocument docTabLegals;
        /// <summary>
        /// StackGroup is the container that WidgetView uses to arrange widget documents in stacks.
        /// The three groups here are the stacks the widget documents are placed into.
        /// </summary>
        private StackGroup stackGroup1;
        private StackGroup stackGroup2;
        private StackGroup stackGroup3;
        private BarButtonItem btnDeleteFocusedInstrument;
        /// <summary>
        /// The only field with an initializer besides the controls. It reads true before any other
        /// code runs, so the image control counts as visible from the start.
        /// </summary>
        private bool _ImageControlVisible = true;

        /// <summary>
        /// Lower-cased names of the users who may edit: the signed-in one when the database lets them edit instruments.
        /// </summary>
        private HashSet<string> canEditUsers => ApplicationModelContext.Database?.HasRights(dalleTia.Common.Common.UserRights.UserRight_EditInstrument) == true ? new HashSet<string> { ApplicationModelContext.User.UserName.ToLower() } : new HashSet<string>();

        /// <summary>
        /// Order matters here. Designer controls are created first, then the view events are
        /// hooked, then ribbon visibility is set, and reports are refreshed last. Each step depends
        /// on the fields assigned by the ones before it.
        /// </summary>
        public RunsheetView()
        {
            // Called before InitializeComponent, so whatever it starts under this label also spans
            // the designer setup and every remaining step of the constructor.
            Utils.StartProfiling("RunsheetView");

            // Must come before every line below it. All the control fields are declared without
            // initializers and stay null until the designer code assigns them. Subscribing to
            // viewTabs or setting barOrderRunsheet.Visibility earlier would throw a
            // NullReferenceException.
            InitializeComponent();
            // QueryControl is raised by a DocumentManager view when a document needs its content
            // control. Handling it lets each tab receive its control only when that control is
            // requested, instead of all at once.
            viewTabs.QueryControl += new QueryControlEventHandler(ViewTabs_QueryControl);
            // The same on-demand supply for the widget layout. Each layout raises its own
            // QueryControl, so both views need a subscription.
            viewWidgets.QueryControl += new QueryControlEventHandler(ViewWidgets_QueryControl);
            // The edit-instrument view gets its own handler because its documents (list, images,
            // edit form) differ from the runsheet panels served by the two handlers above.
            viewEditInstrument.QueryControl += new QueryControlEventHandler(ViewEditInstrument_QueryControl);

            // This line and the next are mutually exclusive: exactly one of the two runsheet
            // buttons is shown. For example, with ApplicationModelContext.Order null,
            // barOrderRunsheet gets Never and barNonOrderRunsheet gets Always. With an order
            // loaded it is the reverse. Both are evaluated only when the form is constructed.
            barOrderRunsheet.Visibility = ApplicationModelContext.Order != null ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // The mirror image of the line above. It must stay in step with it, or both buttons,
            // or neither, would appear.
            barNonOrderRunsheet.Visibility = ApplicationModelContext.Order != null ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            // Reads ShowSearchCredentials from the default application settings once, at
            // construction. When the setting is false the check item is hidden, so its state
            // cannot be changed from the ribbon.
            barCheckShowSearchCredentialsInReports.Visibility = ApplicationSettings.Default.ShowSearchCredentials ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Runs last, after InitializeComponent has created the report menu items and galleries
            // that a refresh of database reports would work on.
            UpdateDatabaseReports();
        }
    }
}
