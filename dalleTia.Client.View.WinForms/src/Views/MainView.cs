/*
 * Builds the application's main ribbon window, which implements MainViewModel.IUIHelper so the
 * view model can call back into it. The fields hold the controls the designer creates: the ribbon
 * and its pages, the backstage menu, a navigation pane, grids, rich-text controls, progress bar
 * items, popup menus and the tabbed document view. The constructor lays out these controls first.
 * It then loads local user manual versions and installs a custom bar localizer. Next it applies
 * the tab header setting, hooks the global skin events, and sizes the window from the application
 * settings.
 */
#region Using directives.                                                      
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Navigation;
using DevExpress.Mvvm;
using DevExpress.XtraBars.Alerter;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.Svg;
using DevExpress.LookAndFeel;
using DevExpress.XtraPrinting;

using dalleTia.Client.Model;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Manuals;
using dalleTia.Common;
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Views;
using DevExpress.XtraRichEdit;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.Utils;
using dalleTia.Client.View.WinForms.Extensions;
#endregion

namespace dalleTia.Client.View.WinForms.Views
{
    public partial class MainView : RibbonForm, MainViewModel.IUIHelper
    {
        /// <summary>
        /// Typed fluent API over an MVVMContext, used to bind MainViewModel commands and properties
        /// to controls with member names checked at compile time.
        /// </summary>
        private MVVMContextFluentAPI<MainViewModel> fluent;
        /// <summary>
        /// Designer container; components added to it are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupMain;
        /// <summary>
        /// Component that attaches a MainViewModel instance to this form as its view.
        /// </summary>
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        /// <summary>
        /// Tabbed document view; the constructor sets from a global parameter whether its document
        /// group headers may draw HTML markup.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView viewRunsheets;
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPaneLeft;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageRecentRunsheets;
        private DevExpress.XtraGrid.GridControl gridRecentRunsheets;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRecentRunsheets;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCurrentRunsheet;
        private DevExpress.XtraBars.Navigation.NavigationPage navPageCurrentDatabase;
        private System.Windows.Forms.BindingSource bindingRecentRunsheets;
        private DevExpress.XtraGrid.Columns.GridColumn colRecentRunsheetName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecentRunsheetInstrumentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRecentRunsheetImageCount;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        /// <summary>
        /// Shows and closes splash or wait forms from the form's own code, on top of or in place of
        /// the main window.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraBars.BarButtonItem btnSearchRunsheet;
        private DevExpress.XtraRichEdit.RichEditControl textCurrentRunsheet;
        private DevExpress.XtraRichEdit.RichEditControl textCurrentDatabase;
        private DevExpress.XtraBars.BarButtonItem btnEditSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSettings;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem;
        /// <summary>
        /// Backstage view opened from the ribbon's application button; its button items, separators
        /// and tab item are declared after it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonSearch;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabRecentRunsheets;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonClose;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonCloseAll;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonExit;
        private DevExpress.XtraGrid.GridControl gridBackstageRecentRunsheets;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBackstageRecentRunsheets;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTopSettings;
        private DevExpress.XtraBars.BarButtonItem btnSearch2;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonSearch2;
        private DevExpress.XtraBars.BarButtonItem btnChat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupHelp;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonChat;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        private DevExpress.XtraBars.BarButtonItem btnMergeRunsheets;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTools;
        private DevExpress.XtraBars.BarEditItem barEditBasketRunsheet;
        /// <summary>
        /// Repository items describe the editors that BarEditItem fields host inside the ribbon; a
        /// bar item shows whatever editor its repository item defines.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemBasketRunsheet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupBasket;
        private DevExpress.XtraBars.BarButtonItem btnShowBasketRunsheet;
        private DevExpress.XtraBars.BarButtonItem btnSaveBasketRunsheet;
        private DevExpress.XtraBars.BarEditItem progressBar;
        /// <summary>
        /// A marquee progress bar animates continuously rather than filling to a position, so a bar
        /// item hosting it signals running work without a percentage.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonOpenDatabase;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator4;
        private DevExpress.XtraBars.BarButtonItem btnOpenDatabase;
        private DevExpress.XtraBars.BarButtonItem btnNewBasket;
        private DevExpress.XtraGrid.Columns.GridColumn colRecentRunsheetUsers;
        private DevExpress.XtraBars.BarButtonItem btnMergeToBasket;
        private DevExpress.XtraBars.PopupMenu popupBasket;
        private DevExpress.XtraBars.BarButtonItem barButtonBasket;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRunsheet;
        private DevExpress.XtraBars.SkinPaletteRibbonGalleryBarItem skinPaletteRibbonGalleryBarItem;
        private DevExpress.XtraBars.BarButtonItem barAddInstrumentsToBasket;
        private DevExpress.XtraBars.PopupMenu popupAddInstruments;
        private DevExpress.XtraBars.BarButtonItem barMergeToBasket;
        private DevExpress.XtraBars.PopupMenu popupMergeInstruments;
        private DevExpress.XtraBars.BarButtonItem barMergeSearchToRunsheet;
        private DevExpress.XtraBars.BarButtonItem barStart;
        /// <summary>
        /// Plays animated transitions between visual states of the controls registered with it.
        /// </summary>
        private DevExpress.Utils.Animation.TransitionManager transitionManager;
        private DevExpress.XtraBars.BarButtonItem btnNewOrder;
        private DevExpress.XtraBars.BarButtonItem btnOpenOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRunsheetOrder;
        private DevExpress.XtraBars.BarButtonItem barHelp;
        private DevExpress.XtraBars.PopupMenu popupHelp;
        private DevExpress.XtraBars.BarButtonItem btnSearch2_1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        /// <summary>
        /// Static status bar item; it displays text only and hosts no editor.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barTimeCounter;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private DevExpress.XtraBars.BarButtonItem btnMapViewer;
        private DevExpress.XtraBars.BarButtonItem barShowLookups;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLookups;
        private DevExpress.XtraBars.BarEditItem barImageProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemImageProgress;
        private DevExpress.XtraBars.PopupMenu popupSearch;
        private DevExpress.XtraBars.BarButtonItem barShowReporters;
        private DevExpress.XtraBars.BarButtonItem btnPopupSearch2;
        private DevExpress.XtraBars.BarButtonItem barDatabaseUsage;

        /// <summary>
        /// Sets up the form in a fixed order: controls first, then global localization and skin
        /// hooks, then the window state and size.
        /// </summary>
        public MainView()
        {
            // Must run first: it creates every control field, including viewRunsheets used a few
            // lines below, which would otherwise still be null.
            InitializeComponent();
            // Calls the user manual manager's loader of locally stored versions with a null
            // argument, before the form is shown.
            UserManualFileManager.LoadLocalVersions(null);
            // Replaces the process-wide bar localizer, so the strings that DevExpress bar and
            // ribbon items look up come from CustomBarLocalizer for every form created afterwards,
            // not just this one.
            BarLocalizer.Active = new CustomBarLocalizer();

            // A global parameter decides whether the captions in the document group tab headers
            // render HTML tags; when it is false the captions appear as plain text.
            this.viewRunsheets.DocumentGroupProperties.AllowHtmlDraw = dalleTia.Common.Parameters.FormatRunsheetHeaders;
            // UserLookAndFeel.Default is shared by the whole application, so these handlers run on
            // any skin or palette change. StyleChangeProgress is reached through the
            // UserLookAndFeelDefault type, so the default object is cast to it, and that cast
            // throws if the object is of another type.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += LookAndFeel_StyleChanged;
            ((DevExpress.LookAndFeel.Design.UserLookAndFeelDefault)DevExpress.LookAndFeel.UserLookAndFeel.Default).StyleChangeProgress += LookAndFeel_StyleChangeProgress;
            // Reads the saved MaximizeAtStartup setting; Normal keeps the designer's size and
            // position as the starting point for the adjustment below.
            this.WindowState = ModelContext.ApplicationSettings.Default.MaximizeAtStartup ? FormWindowState.Maximized : FormWindowState.Normal;
            // Runs with the window state already set from the setting above.
            this.AdjustSizeForMonitor();
        }
    }
}
