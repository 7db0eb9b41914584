/*
 * Handles the main ribbon window's events and serves as the view model's UI helper. Properties
 * bound one-way from MainViewModel close the form, show the splash wait indicator and switch
 * landman-specific ribbon buttons. On load the form sets up the ribbon and bindings, then builds
 * user-manual buttons once the view model's startup task finishes. Activating a runsheet tab runs
 * a transition animation, refreshes the current-runsheet caption and tooltip, and selects a merged
 * ribbon page. The add and merge instrument popups are rebuilt on each opening from the active
 * runsheet's list of open runsheets.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using dalleTia.Client.Model;
using dalleTia.Client.Model.Manuals;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Properties;
using dalleTia.Client.View.WinForms.Views.Runsheets;
using dalleTia.Common;
using System.ComponentModel;
using System.Text;

namespace dalleTia.Client.View.WinForms.Views
{
    /// <summary>
    /// Main view
    /// </summary>
    public partial class MainView : RibbonForm, MainViewModel.IUIHelper
    {
        /// <summary>
        /// Resolved through mvvmContext on every access rather than cached in a field.
        /// </summary>
        public MainViewModel ViewModel
        {
            get
            {
                return mvvmContext.GetViewModel<MainViewModel>();
            }
        }

        /// <summary>
        /// The getter always reports Running. The setter acts only on Exiting, by closing the form,
        /// and ignores every other value.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MainViewModel.ApplicationState ProgramState
        {
            get
            {
                return MainViewModel.ApplicationState.Running;
            }
            set
            {
                if (value == MainViewModel.ApplicationState.Exiting)
                    Close();
            }
        }

        /// <summary>
        /// Maps straight onto the splash screen manager, so binding true shows the wait form and
        /// binding false hides it.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting { get { return splashScreenManager.IsSplashFormVisible; } set { splashScreenManager.SetIsSplashFormVisible(value);  } }

        /// <summary>
        /// The getter reads the state back from btnSearch's visibility, so it reflects whatever the
        /// setter last applied.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsLandman
        {
            get 
            { 
                return btnSearch.Visibility == BarItemVisibility.Always; 
            }
            set
            {
                // For example, false makes btnSearch Never and new/open order, lookups and
                // reporters Always, and turns btnSearch2 into a drop-down button.
                BarItemVisibility landmanVisibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;
                BarItemVisibility nonLandmanVisibility = value ? BarItemVisibility.Never : BarItemVisibility.Always;

                btnSearch.Visibility = landmanVisibility;
                btnNewOrder.Visibility = nonLandmanVisibility;
                btnOpenOrder.Visibility = nonLandmanVisibility;
                btnSearch2.ButtonStyle = value ? BarButtonStyle.Default : BarButtonStyle.DropDown;

                barShowLookups.Visibility = nonLandmanVisibility;
                barShowReporters.Visibility = nonLandmanVisibility;
            }
        }

        private void MainView_Load(object sender, EventArgs e)
        {
            // Nothing runs in the designer, so the startup code cannot touch settings or the view
            // model at design time.
            if (!mvvmContext.IsDesignMode)
            {
                Program.CloseSplashForm();
                Utils.StartProfiling("MainForm");
                InitializeUI();

                // InitializeUI runs first, so the ribbon style and navigation pane state are set
                // before bindings push view-model values.
                InitializeBindings();

                // The manuals are built after startup completes. This continuation runs on the UI
                // thread's synchronization context, because it changes the ribbon and popup items.
                mvvmContext.OfType<MainViewModel>()
                   .ViewModel.OnApplicationStartup().ContinueWith(startup =>
                   {
                       InitializeUserManuals();
                   }, TaskScheduler.FromCurrentSynchronizationContext());
            }
        }
        /// <summary>
        /// Rebuilds the manual buttons from scratch, so repeated calls don't pile up duplicates.
        /// Old items are removed from the ribbon and the help popup, and then one button is made
        /// per local manual file.
        /// </summary>
        public void InitializeUserManuals()
        {
            UserManualFileManager.LoadLocalVersions();

            // Popup menu
            popupHelp.ItemLinks.Clear();

            // Buttons in ribbon
            if (UserManualButtonItems.Count > 0)
            {
                foreach (var buttonItem in UserManualButtonItems)
                {
                    ribbonControl.Items.Remove(buttonItem);
                }
                UserManualButtonItems.Clear();
            }

            // Buttons appear in FileOrder. Each one reuses the form's barHelp images from its
            // resources and keeps the manual's file name in Tag.
            foreach (var file in UserManualFileManager.localFiles.OrderBy(x => x.FileOrder))
            {
                var resourceManager = new ComponentResourceManager(GetType());
                var b = new BarButtonItem
                {
                    Caption = file.DocumentName,
                    ImageOptions =
                    {
                        Image = ((System.Drawing.Image)(resourceManager.GetObject("barHelp.ImageOptions.Image"))),
                        LargeImage = ((System.Drawing.Image)(resourceManager.GetObject("barHelp.ImageOptions.LargeImage")))
                    },
                    Tag = file.FileName
                };

                UserManualButtonItems.Add(b);
                popupHelp.ItemLinks.Add(b);

                ribbonControl.Items.Add(b);
            }

            // Binding happens after every button exists. The ShowManual(null) expression only
            // picks the command; the parameter each button passes is its own Tag, because the
            // foreach variable captured by the lambda is a fresh one on each iteration.
            foreach (var manualButtonItem in UserManualButtonItems)
            {
                fluent.BindCommand(manualButtonItem, (MainViewModel m) => m.ShowManual(null), x => manualButtonItem.Tag);
            }

        }
        // Buttons in ribbon
        private List<BarButtonItem> UserManualButtonItems { get; set; } = new();

        private void InitializeUI()
        {
            // A Default setting maps to Office365. Any other value is cast directly, which relies
            // on the setting's numbers matching RibbonControlStyle's.
            ribbonControl.RibbonStyle = (ModelContext.ApplicationSettings.Default.RibbonStyle == ModelContext.RibbonStyle.Default)
                                        ? RibbonControlStyle.Office365 : (RibbonControlStyle)ModelContext.ApplicationSettings.Default.RibbonStyle;

            navigationPaneLeft.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Regular;
        }

        private void MvvmContext_ViewModelSet(object sender, DevExpress.Utils.MVVM.ViewModelSetEventArgs e)
        {
        }

        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The closing event args go to the view model unchanged, so it sees the close reason
            // and the Cancel flag.
            mvvmContext.OfType<MainViewModel>().ViewModel.ApplicationClosing(e);
        }

        /// <summary>
        /// Starts a transition snapshot before the tab switch. ViewRunsheets_DocumentActivated ends
        /// it.
        /// </summary>
        private void ViewRunsheets_TabMouseActivating(object sender, DocumentCancelEventArgs e)
        {
            if (ProgramState == MainViewModel.ApplicationState.Exiting || !IsHandleCreated || IsDisposed)
                return;

            // Clicking the tab that is already active starts no transition, because no activation
            // would follow to end it.
            if (!ReferenceEquals(e.Document, viewRunsheets.ActiveDocument))
            {
                transitionManager.StartTransition(this);
            }
        }
        private async void ViewRunsheets_DocumentActivated(object sender, DocumentEventArgs e)
        {
            if (transitionManager.IsTransition)
            {
                // Yielding posts the rest back to the UI context, so the new document can lay out
                // before the transition ends.
                await Task.Yield();
                transitionManager.EndTransition();
            }

            UpdateRunsheetDescription();

            // The merged Runsheet page is preferred, with Landman as the fallback. If neither is
            // present and visible, the selected page stays as it was.
            var rp = ((RibbonControl)Ribbon).MergedPages["Runsheet"];

            if (rp != null && rp.Visible)
            {
                Ribbon.SelectedPage = rp;
            }
            else
            {
                rp = ((RibbonControl)Ribbon).MergedPages["Landman"];
                if (rp != null && rp.Visible)
                {
                    Ribbon.SelectedPage = rp;
                }
            }
        }
        public void UpdateRunsheetDescription()
        {
            // The search button's caption depends only on whether an order is loaded in the
            // application model context.
            if (ModelContext.ApplicationModelContext.Order != null)
            {
                btnSearchRunsheet.Caption = "List RS";
            }
            else
            {
                btnSearchRunsheet.Caption = "Non-Order RS";
            }

            // Cleared first, so the label stays empty when the active document is not a runsheet.
            textCurrentRunsheet.HtmlText = string.Empty;

            // Turns the escaped angle brackets back for the plain-text tooltip. For example, "a
            // &lt;b&gt;" becomes "a <<b>".
            string TuneDescription(string str)
            {
                var sb = new StringBuilder(str);
                sb.Replace("&lt;", "<<").Replace("&gt;", ">");
                return sb.ToString();
            }

            {
                // Applies only when the active document's form exposes a RunsheetViewModel. The
                // tooltip gets the tuned text, while the label gets the raw description as HTML.
                if (viewRunsheets.ActiveDocument is Document document &&
                    document.Form is ISupportViewModel supportViewModel
                    && supportViewModel.ViewModel is RunsheetViewModel vm)
                {
                    var st = new DevExpress.Utils.SuperToolTip();
                    var args = new DevExpress.Utils.SuperToolTipSetupArgs();

                    // With HTML off, the tooltip shows the tuned text literally.
                    args.Contents.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;

                    var desc = vm.GetRunsheetDescription();

                    // styling
                    args.Contents.Text = TuneDescription(desc);
                    st.Setup(args);
                    document.SuperTip = st;

                    textCurrentRunsheet.HtmlText = desc;
                }
            }
        }

        public void OnRunsheetOpen()
        {
        }

        private void SkinRibbonGalleryBarItem_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            var itemTag = Convert.ToString(e.Item.Tag);
            // An empty tag, or one equal to the current skin ignoring case, returns without saving
            // settings.
            if (string.IsNullOrWhiteSpace(itemTag) || string.Compare(ModelContext.ApplicationSettings.Default.SkinName, itemTag, true) == 0)
                return;

            ModelContext.ApplicationSettings.Default.SkinName = itemTag;
            ModelContext.ApplicationSettings.SaveDefaultSettings(true);
        }

        private void RepositoryItemBasketRunsheet_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the button tagged "Popup" (case-insensitive) opens the basket menu.
            if (string.Compare(Convert.ToString(e.Button.Tag), "Popup", true) == 0)
            {
                // When the sender is a ButtonEdit, the popup anchors at the editor's bottom-right
                // corner mapped through the form. Otherwise it opens at the mouse position.
                var pt = (sender as DevExpress.XtraEditors.ButtonEdit) is DevExpress.XtraEditors.ButtonEdit r ?
                                                    this.PointToScreen(r.Location + r.Size) :
                                                    MousePosition;

                // Shifted 150 pixels left and clamped at zero. For example, an X of 100 becomes 0
                // and an X of 400 becomes 250.
                pt.X = Math.Max(0, pt.X - 150);

                popupBasket.ShowPopup(pt);
            }
        }

        /// <summary>
        /// Rebuilt on every opening, so the list matches the runsheets open right now. If the
        /// active document is not a runsheet, the menu stays empty.
        /// </summary>
        private void PopupAddInstruments_BeforePopup(object sender, CancelEventArgs e)
        {
            popupAddInstruments.ItemLinks.Clear();

            if (viewRunsheets.ActiveDocument is Document document &&
                document.Form is ISupportViewModel supportViewModel &&
                supportViewModel.ViewModel is RunsheetViewModel vm)
            {
                List<RunsheetViewModel> runsheets = vm.GetOpenRunsheetModels();
                var fluent = mvvmContext.OfType<MainViewModel>();

                foreach (var runsheetModel in runsheets)
                {
                    // Captions come from HtmlTitle shown as plain text, and a null title gives a
                    // null caption.
                    var barButtonItem = new BarButtonItem(popupAddInstruments.Manager, runsheetModel.HtmlTitle?.ToString())
                    {
                        AllowHtmlText = DevExpress.Utils.DefaultBoolean.False,
                        ImageOptions =
                        {
                            Image = Resources.address_book_16,
                            LargeImage = Resources.address_book_32,
                        },
                        Tag = runsheetModel
                    };
                    popupAddInstruments.AddItem(barButtonItem);

                    // Each item runs AddInstrumentsToRunsheet on the view model's active runsheet
                    // model. Its parameter is the Runsheet of the runsheet that item stands for.
                    fluent.BindCommand(barButtonItem, (MainViewModel m) => m.ActiveRunsheetModel.AddInstrumentsToRunsheet(null), x => runsheetModel.Runsheet);
                }
            }
        }

        /// <summary>
        /// Same rebuild-on-open pattern as the add-instruments popup, but it binds
        /// MergeInstrumentsToRunsheet instead.
        /// </summary>
        private void PopupMergeInstruments_BeforePopup(object sender, CancelEventArgs e)
        {
            popupMergeInstruments.ItemLinks.Clear();

            if (viewRunsheets.ActiveDocument is Document document &&
                document.Form is ISupportViewModel supportViewModel &&
                supportViewModel.ViewModel is RunsheetViewModel vm)
            {
                var runsheets = vm.GetOpenRunsheetModels();
                var fluent = mvvmContext.OfType<MainViewModel>();

                foreach (var runsheetModel in runsheets)
                {
                    var barButtonItem = new BarButtonItem(popupMergeInstruments.Manager, runsheetModel.HtmlTitle?.ToString())
                    {
                        AllowHtmlText = DevExpress.Utils.DefaultBoolean.False,
                        ImageOptions =
                        {
                            Image = Resources.address_book_16,
                            LargeImage = Resources.address_book_32,
                        },
                        Tag = runsheetModel
                    };
                    popupMergeInstruments.AddItem(barButtonItem);

                    fluent.BindCommand(barButtonItem, (MainViewModel m) => m.ActiveRunsheetModel.MergeInstrumentsToRunsheet(null), x => runsheetModel.Runsheet);
                }
            }
        }

        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            // Pairs with LookAndFeel_StyleChangeProgress: a transition started when a skin change
            // begins is ended once the new style is applied.
            if (transitionManager.IsTransition)
            {
                transitionManager.EndTransition();
            }
        }

        private void LookAndFeel_StyleChangeProgress(object sender, DevExpress.LookAndFeel.LookAndFeelProgressEventArgs e)
        {
            // Only starts when no transition is running, so an activation transition that is
            // already under way is not restarted.
            if (e.IsBegin && !transitionManager.IsTransition)
            {
                transitionManager.StartTransition(this);
            }
        }

        private async void NavPageCurrentDatabase_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
        {
            // The two actions passed to WaitProcessing turn the Waiting splash on and off around
            // the awaited database refresh.
            using (new WaitProcessing(() => { Waiting = true; }, () => { Waiting = false; }))
            {
                await mvvmContext.OfType<MainViewModel>().ViewModel.RefreshDatabaseData();
            }
        }

        private void RibbonControl_Merge(object sender, RibbonMergeEventArgs e)
        {
            // Status bars merge only when both the main ribbon and the merged child ribbon have
            // one. UnMerge checks the same condition.
            if (ribbonControl.StatusBar != null && e.MergedChild.StatusBar != null)
            {
                ribbonControl.StatusBar.MergeStatusBar(e.MergedChild.StatusBar);
            }
        }

        private void RibbonControl_UnMerge(object sender, RibbonMergeEventArgs e)
        {
            if (ribbonControl.StatusBar != null && e.MergedChild.StatusBar != null)
            {
                ribbonControl.StatusBar.UnMergeStatusBar();
            }
        }

        public void UpdateUIOnTimer()
        {
            // Elapsed time since AppStartTime in local time. For example, 1 day, 2 h, 3 min and 4
            // s shows as "1.02:03:04".
            var ts = DateTime.Now - MainViewModel.AppStartTime;
            barTimeCounter.Caption = ts.ToString(@"d\.hh\:mm\:ss");
        }

        /// <summary>
        /// Starts the progress image animation. EndImageProcessing stops it.
        /// </summary>
        public void StartImageProcessing() { repositoryItemImageProgress.Stopped = false; }

        public void EndImageProcessing() { repositoryItemImageProgress.Stopped = true; }

        /// <summary>
        /// Invoke runs the collection synchronously on the UI thread, so the list is complete when
        /// it returns, even when the caller is on another thread.
        /// </summary>
        public List<DevExpress.Mvvm.IDocument> ListRunsheetDocuments()
        {
            var documents = new List<DevExpress.Mvvm.IDocument>();

            this.Invoke(() =>
            {
                var runsheets = new List<RunsheetViewModel>();
                // A snapshot of the service's documents, used below to map each runsheet view
                // model back to its document.
                var localDocuments = ViewModel.RunsheetsService.Documents.ToList();

                // Tabbed documents are gathered group by group, then floating ones, and the result
                // keeps that order.
                foreach (var group in viewRunsheets.DocumentGroups)
                {
                    foreach (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document doc in group.Items)
                    {
                        if (doc.Control is RunsheetView runsheetView)
                        {
                            if (runsheetView.ViewModel is RunsheetViewModel runsheetModel)
                            {
                                runsheets.Add(runsheetModel);
                            }
                        }
                    }
                }

                foreach (var doc in viewRunsheets.FloatDocuments)
                {
                    if (doc.Control is RunsheetView runsheetView)
                    {
                        if (runsheetView.ViewModel is RunsheetViewModel runsheetModel)
                        {
                            runsheets.Add(runsheetModel);
                        }
                    }
                }

                // A view model with no service document whose Content is that model is left out of
                // the result.
                foreach (var model in runsheets)
                {
                    var doc = localDocuments.FirstOrDefault(m => m.Content == model);
                    if (doc != null)
                    {
                        documents.Add(doc);
                    }
                }
            });

            return documents;
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components container before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
