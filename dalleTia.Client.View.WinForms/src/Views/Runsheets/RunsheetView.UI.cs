/*
 * Form code for the runsheet window that fits the ribbon and docked panels to the signed-in user
 * and database, and exposes bindable properties for the view model to drive. On load, InitializeUI
 * shows or hides ribbon pages and buttons by landman and editor status, then loads saved layouts
 * and applies the default runsheet and instruments views from ApplicationSettings. Setting
 * RunsheetViewName swaps the document manager view, restores a layout from an embedded resource or
 * a user .layout file, checks the matching gallery item and asks the view model to refresh. Docked
 * panel controls are built on demand in ViewWidgets_QueryControl. Their view models are registered
 * with the RunsheetViewModel when the controls load and unregistered when they are released.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Properties;
using dalleTia.Client.View.WinForms.Views.Instruments;
using dalleTia.Common;
using ViewModelBase = DevExpress.Mvvm.ViewModelBase;

#pragma warning disable CS8605
#pragma warning disable CS8597
#pragma warning disable CS8622
#pragma warning disable CS8600
#pragma warning disable CS8618
#pragma warning disable CS8625
namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class RunsheetView : RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback
    {

        /// <summary>
        /// Runs from RunsheetView_Load. Ribbon visibility is settled first, and then the layouts
        /// are loaded and the saved default views are applied, in that order.
        /// </summary>
        private void InitializeUI()
        {
            // Landman users get only the landman ribbon page. The runsheet, control and view pages
            // and the two default report buttons are hidden from them, and the reverse holds for
            // everyone else.
            bool isLandman = ApplicationModelContext.IsLandman;
            this.ribbonPageRunsheet.Visible = !isLandman;
            this.ribbonPageRunsheetControl.Visible = !isLandman;
            this.ribbonPageView.Visible = !isLandman;
            this.ribbonPageLandman.Visible = isLandman;
            this.barReportInstrumentsDefault2.Visibility = isLandman ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.barReportAllRunsheetsDefault2.Visibility = isLandman ? BarItemVisibility.Never : BarItemVisibility.Always;

            // The user name is lowercased before the lookup, so the entries in canEditUsers must
            // be lowercase to match. A non-match hides synchronize, the EditInstrument layout
            // choice, the edit page and copy parts.
            bool isEditor = canEditUsers.Contains(ApplicationModelContext.User?.UserName?.ToLower());
            this.barSynchronizeRunsheet.Visibility = isEditor ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.ribbonGalleryBarItemViews.Gallery.Groups[0].GetItemByValue("EditInstrument").Visible = isEditor;
            this.ribbonPageEdit.Visible = isEditor;
            this.barEditCopyParts.Visibility = isEditor ? BarItemVisibility.Always : BarItemVisibility.Never;

            // The saved default runsheet view is applied after the layouts are loaded, and the
            // instruments grid view is applied last.
            this.LoadViewLayouts();
            this.UpdateRunsheetViewName();
            this.UpdateInstrumentsViewName();
        }
        /// <summary>
        /// Applies the saved default view name through the RunsheetViewName setter. Blank settings
        /// leave the current view unchanged.
        /// </summary>
        private void UpdateRunsheetViewName()
        {
            if (!string.IsNullOrWhiteSpace(ApplicationSettings.Default.DefaultRunsheetViewName))
            {
                // Any exception from restoring the layout is swallowed, so a bad saved view name
                // cannot stop the form from loading.
                try
                {
                    this.RunsheetViewName = ApplicationSettings.Default.DefaultRunsheetViewName;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Converts the saved InstrumentsViewType setting to its enum member name and passes that
        /// name to the view model. Enum.GetName returns null for a value that is not a defined
        /// member.
        /// </summary>
        private void UpdateInstrumentsViewName()
        {
            var vm = this.mvvmContext.GetViewModel<RunsheetViewModel>();
            var grid = Enum.GetName(typeof(InstrumentsViewType), ApplicationSettings.Default.DefaultInstrumentsViewType);
            vm.ShowInstrumentsView(grid);
        }

        /// <summary>
        /// Shows each vendor report button only when its key appears in the database's
        /// comma-separated DatabaseReports list and the user is not a landman.
        /// </summary>
        private void UpdateDatabaseReports()
        {
            // A null DatabaseReports leaves reports null, which makes every keyed report button
            // Never.
            string[] reports = ApplicationModelContext.DatabaseContext.DatabaseReports?.Split(',');

            // This local function reads the reports array when it is called, so it sees the
            // trimmed, lowercased entries produced by the loop below.
            BarItemVisibility IsReportVisible(string reportName)
            {
                if (ApplicationModelContext.User.IsLandman)
                {
                    return BarItemVisibility.Never;
                }
                if (!(reports?.Contains(reportName) ?? false))
                {
                    return BarItemVisibility.Never;
                }
                return BarItemVisibility.Always;
            }

            // Each entry is normalised so that spacing and case do not affect matching. For
            // example, "Permian, UT" becomes "permian" and "ut", which shows both permian buttons
            // in each report menu and both ut buttons.
            if (reports?.Length > 0)
            {
                for (int i = 0; i < reports.Length; i++)
                {
                    reports[i] = Utils.NonNullString(reports[i]).Trim().ToLower();
                }
            }
            // Each key drives one button in the instruments report menu and one in the
            // all-runsheets menu. The "permian" key also controls both custom-notes buttons.
            this.barReportInstrumentsPermian.Visibility = IsReportVisible("permian");
            this.barReportInstrumentsPermianCustomNotes.Visibility = IsReportVisible("permian");
            this.barReportInstrumentsPellavel.Visibility = IsReportVisible("watco");
            this.barReportInstrumentsEcat.Visibility = IsReportVisible("ecat");
            this.barReportInstrumentsTALVAVIO.Visibility = IsReportVisible("bcac");
            this.barReportInstrumentsDORMETOR.Visibility = IsReportVisible("pbac");
            this.barReportInstrumentsUT.Visibility = IsReportVisible("ut");
            this.barReportAllRunsheetsPermian.Visibility = IsReportVisible("permian");
            this.barReportAllRunsheetsPermianCustomNotes.Visibility = IsReportVisible("permian");
            this.barReportAllRunsheetsPellavel.Visibility = IsReportVisible("watco");
            this.barReportAllRunsheetsEcat.Visibility = IsReportVisible("ecat");
            this.barReportAllRunsheetsTALVAVIO.Visibility = IsReportVisible("bcac");
            this.barReportAllRunsheetsDORMETOR.Visibility = IsReportVisible("pbac");
            this.barReportAllRunsheetsUT.Visibility = IsReportVisible("ut");

            // The Excel, instruments mail and images mail buttons depend only on landman status,
            // not on the report list.
            BarItemVisibility isLandman = ApplicationModelContext.User.IsLandman ? BarItemVisibility.Never : BarItemVisibility.Always;
            this.barReportExcelRS.Visibility = isLandman;
            this.barReportInstrumentsMail.Visibility = isLandman;
            this.barReportImagesMail.Visibility = isLandman;
        }

        /// <summary>
        /// Bound one-way from the view model. Setting it shows or hides the plain splash form, and
        /// reading it reports whether that form is visible.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting
        {
            get { return this.splashScreenManager.IsSplashFormVisible; }
            set { this.splashScreenManager.SetIsSplashFormVisible(value); }
        }

        /// <summary>
        /// Same as Waiting, but it drives the splash manager whose form offers a cancel option.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool WaitingWithCancel
        {
            get { return this.splashWithCancelScreenManager.IsSplashFormVisible; }
            set { this.splashWithCancelScreenManager.SetIsSplashFormVisible(value); }
        }

        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string ShowDeletedInstrumentsCaption
        {
            get { return this.btnShowDeletedInstruments.Caption; }
            set { this.btnShowDeletedInstruments.Caption = value; }
        }

        /// <summary>
        /// Rebuilds the folder gallery and every folder menu whenever the view model assigns a new
        /// collection.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.ObjectModel.ObservableCollection<RunsheetFolder> Folders
        {
            get { return this._Folders; }
            set
            {
                // All six menus and galleries are cleared before the null check, so assigning null
                // leaves them empty.
                this._Folders = value;
                var folders = this.ribbonGalleryBarItemFolders.Gallery.Groups[0];
                folders.Items.Clear();
                this.popupFolders.ItemLinks.Clear();
                this.popupAddInstrumentsToFolder.ItemLinks.Clear();
                this.popupSubAddInstrumentsToFolder.ItemLinks.Clear();
                this.barSubAddInstrumentsToFolder.ItemLinks.Clear();
                this.barSelectFolder.ItemLinks.Clear();
                if (value == null)
                {
                    return;
                }
                var vmFluent = mvvmContext.OfType<RunsheetViewModel>();
                foreach (var folder in value)
                {
                    GalleryItem item = new GalleryItem(Resources.address_book_32, folder.Name, folder.Name);
                    item.Tag = folder;
                    // The folder whose RunsheetFolderID is 0 starts checked, which makes it the
                    // CurrentFolder after a rebuild.
                    item.Checked = (folder.RunsheetFolderID == 0);
                    folders.Items.Add(item);
                    // One button instance is added to both popupFolders and barSelectFolder, so
                    // the single command binding below serves both menus.
                    BarButtonItem subitemFolder = new BarButtonItem(this.popupFolders.Manager, folder.Name);
                    subitemFolder.ImageOptions.Image = Resources.address_book_16;
                    subitemFolder.ImageOptions.LargeImage = Resources.address_book_32;
                    this.popupFolders.AddItem(subitemFolder);
                    this.barSelectFolder.AddItem(subitemFolder);
                    // The lambda captures this iteration's folder as the command parameter. The
                    // null argument in the expression only identifies the OpenRunsheetFolder
                    // method.
                    vmFluent.BindCommand(subitemFolder, m => m.OpenRunsheetFolder(null as RunsheetFolder), m => folder);
                    // The folder with ID 0 cannot receive instruments, so it gets no entry in the
                    // three add-to-folder menus.
                    if (folder.RunsheetFolderID != 0)
                    {
                        BarButtonItem subitemAddInstruments = new BarButtonItem(this.popupAddInstrumentsToFolder.Manager, folder.Name);
                        subitemAddInstruments.ImageOptions.Image = Resources.address_book_import_16;
                        subitemAddInstruments.ImageOptions.LargeImage = Resources.address_book_import_32;
                        this.popupAddInstrumentsToFolder.AddItem(subitemAddInstruments);
                        this.popupSubAddInstrumentsToFolder.AddItem(subitemAddInstruments);
                        this.barSubAddInstrumentsToFolder.AddItem(subitemAddInstruments);
                        vmFluent.BindCommand(subitemAddInstruments, m => m.AddRunsheetFolderInstruments(null as RunsheetFolder), m => folder);
                    }
                }
            }
        }
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RunsheetFolder CurrentFolder
        {
            // Returns the Tag of the first checked gallery item, or null when nothing is checked.
            get
            {
                GalleryItem item = this.ribbonGalleryBarItemFolders.Gallery.Groups[0].GetCheckedItems().FirstOrDefault();
                return item?.Tag as RunsheetFolder;
            }
            // Matches by RunsheetFolderID, and a null value matches ID 0. If no item matches, the
            // check state is left as it was. The cast assumes every item's Tag is a
            // RunsheetFolder, which the Folders setter guarantees.
            set
            {
                var item = this.ribbonGalleryBarItemFolders.Gallery.Groups[0].Items
                    .Where(folder => ((RunsheetFolder)folder.Tag).RunsheetFolderID == (value?.RunsheetFolderID ?? 0))
                    .FirstOrDefault();
                if (item != null)
                {
                    item.Checked = true;
                }
            }
        }

        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string RunsheetViewName
        {
            // Reports only which document manager view is active. Main widgets, SingleMonitor,
            // EditInstrument and file layouts all read back as "Widgets", while the finer name is
            // held in _CurrentRunsheetViewName.
            get
            {
                if (this.documentManager.View == this.viewTabs)
                {
                    return "Tabs";
                }
                return "Widgets";
            }
            // Accepts a built-in name (case-insensitive) or a file name ending in ".layout". An
            // unrecognised name that is not a layout file changes no view, but it still re-checks
            // the gallery, reapplies restrictions and refreshes the runsheet.
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    return;
                }

                // The switch and the file loading run inside a WaitProcessing scope built from the
                // transition start and end actions. The early returns below leave through the
                // using block, so the end action still gets its chance to run.
                using (new WaitProcessing(() =>
                {
                    this.transitionManager.StartTransition(this);
                }, () =>
                {
                    this.transitionManager.EndTransition();
                }))
                {
                    switch (value.ToLower())
                    {
                        // "default", "widgets" and "tabs" all load the main widget layout from the
                        // embedded resource, so "tabs" does not select viewTabs.
                        case "default":
                        case "widgets":
                        case "tabs":
                            this.documentManager.View = this.viewWidgets;
                            using (Stream stream = Utils.GetResource(this.GetType().Assembly, "dalleTia.Client.View.WinForms.Layouts.RunsheetView.Layout_Widgets_Main.xml"))
                            {
                                this.viewWidgets.RestoreLayoutFromXml(stream);
                            }

                            this._CurrentRunsheetViewName = "Widgets";
                            break;
                        case "singlemonitor":
                            this.documentManager.View = this.viewWidgets;
                            using (Stream stream = Utils.GetResource(this.GetType().Assembly, "dalleTia.Client.View.WinForms.Layouts.RunsheetView.Layout_Widgets_SingleMonitor.xml"))
                            {
                                this.viewWidgets.RestoreLayoutFromXml(stream);
                            }
                            this._CurrentRunsheetViewName = "SingleMonitor";
                            break;
                        case "editinstrument":
                            this.documentManager.View = this.viewEditInstrument;
                            using (Stream stream = Utils.GetResource(this.GetType().Assembly, "dalleTia.Client.View.WinForms.Layouts.RunsheetView.Layout_Widgets_EditInstrument_Main.xml"))
                            {
                                this.viewEditInstrument.RestoreLayoutFromXml(stream);
                            }
                            this._CurrentRunsheetViewName = "EditInstrument";
                            break;
                    }

                    // User layouts are read from the RunsheetViews folder under the application
                    // data folder, and the value is combined onto that folder path.
                    if (value.EndsWith(".layout", StringComparison.CurrentCultureIgnoreCase))
                    {
                        string viewFile = Path.Combine(Utils.ApplicationDataFolder, "RunsheetViews");
                        viewFile = Path.Combine(viewFile, value);
                        if (!File.Exists(viewFile))
                        {
                            XtraMessageBox.Show(this,
                                $"View '{value}' does not exist.",
                                "Cannot load view",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }

                        // The stream is read twice: first by XmlDocument to validate the file,
                        // then by RestoreLayoutFromXml.
                        using (FileStream stream = new FileStream(viewFile, FileMode.Open))
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(stream);
                            // The seek back to the start is required because doc.Load leaves the
                            // stream at its end. Without it the layout restore would read nothing.
                            stream.Seek(0, SeekOrigin.Begin);
                            XmlElement rootNode = doc.SelectSingleNode("XtraSerializer") as XmlElement;
                            // Only files whose XtraSerializer root carries
                            // application="WidgetView" are accepted. Any other file shows an error
                            // and returns before the view name, gallery, restrictions or runsheet
                            // are updated.
                            if (rootNode?.Attributes["application"]?.Value == "WidgetView")
                            {
                                this.documentManager.View = this.viewWidgets;
                                this.viewWidgets.RestoreLayoutFromXml(stream);
                            }
                            else
                            {
                                XtraMessageBox.Show(this,
                                     $"View '{value}' is not valid.",
                                     "Cannot load view",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                                return;
                            }
                            stream.Seek(0, SeekOrigin.Begin);
                        }

                        // For file layouts the current name is the full path. A gallery item can
                        // therefore be checked only if its Tag holds that same path.
                        this._CurrentRunsheetViewName = viewFile;
                    }

                    // Checks the first visible view gallery item whose Tag equals the current
                    // name, ignoring case.
                    foreach (var view in this.ribbonGalleryBarItemViews.Gallery.GetVisibleItems())
                    {
                        if (string.Compare(Convert.ToString(view.Tag), this._CurrentRunsheetViewName, true) == 0)
                        {
                            view.Checked = true;
                            break;
                        }
                    }

                    // Restrictions are applied to whichever view is now active, and then the view
                    // model reloads runsheet data into it.
                    var vm = this.mvvmContext.GetViewModel<RunsheetViewModel>();
                    this.ApplyRestrictionsToRunsheetView(this.documentManager.View);
                    vm.UpdateRunsheet();
                }
            }
        }

        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string InstrumentsViewName
        {
            // Reads the grid view name from whichever instruments document is visible, trying the
            // widget document before the tab document. It returns null when neither is visible.
            get
            {
                if (this.docInstruments != null
                    && this.docInstruments.IsVisible)
                {
                    return (this.docInstruments.Control as InstrumentsView)?.GridViewName;
                }
                else if (this.docTabInstruments != null
                    && this.docTabInstruments.IsVisible)
                {
                    return (this.docTabInstruments.Control as InstrumentsView)?.GridViewName;
                }
                return null;
            }
            // Forwards the name to the visible instruments document in the same order as the
            // getter. The value is dropped when neither document is visible or its control is not
            // an InstrumentsView.
            set
            {
                if (this.docInstruments != null
                    && this.docInstruments.IsVisible)
                {
                    var control = this.docInstruments.Control as InstrumentsView;
                    if (control == null)
                    {
                        return;
                    }

                    control.GridViewName = value;
                }
                else if (this.docTabInstruments != null
                    && this.docTabInstruments.IsVisible)
                {
                    var control = this.docTabInstruments.Control as InstrumentsView;
                    if (control == null)
                    {
                        return;
                    }

                    control.GridViewName = value;
                }
            }
        }

        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime[] DatesAdded
        {
            // Parses every editor string with the invariant culture. The "<All>" entry fails to
            // parse and is skipped, so it is never returned as a date.
            get
            {
                List<DateTime> dates = new List<DateTime>();
                foreach (string dateString in this.barDatesAdded.Strings.Cast<string>())
                {
                    if (DateTime.TryParse(dateString, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                    {
                        dates.Add(date);
                    }
                }
                return dates.ToArray();
            }
            // Rebuilds the list with "<All>" first, followed by each date in invariant MM/dd/yyyy
            // HH:mm:ss form. For example, assigning two dates gives three strings, and the getter
            // returns those two dates again, less any fractions of a second.
            set
            {
                this.barDatesAdded.Strings.Clear();
                List<string> dates = new List<string>() { "<All>" };
                if (value != null)
                {
                    foreach (DateTime d in value)
                    {
                        dates.Add(d.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                    }
                }
                this.barDatesAdded.Strings.AddRange(dates.ToArray());
                // Index 0 selects "<All>" after every assignment.
                this.barDatesAdded.DataIndex = 0;
            }
        }

        /// <summary>
        /// Satisfies ISupportViewModel by exposing the RunsheetViewModel held by mvvmContext.
        /// </summary>
        public object ViewModel => mvvmContext.GetViewModel<RunsheetViewModel>();
        #region Event handlers
        void RunsheetView_Load(object sender, EventArgs e)
        {
            this.InitializeUI();
        }

        /// <summary>
        /// Bindings are set up only once a view model is attached, and this step is skipped in the
        /// designer.
        /// </summary>
        void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
        {
            if (mvvmContext.IsDesignMode)
            {
                return;
            }

            this.InitializeBindings();
        }

        /// <summary>
        /// Supplies the control for a widget document when it is first shown. A document that
        /// matches none of the branches gets no control.
        /// </summary>
        void ViewWidgets_QueryControl(object sender, QueryControlEventArgs e)
        {
            ISupportViewModel control = null;
            if (e.Document == this.docInstruments)
            {
                // The instruments panel starts with the grid view named by the saved
                // DefaultInstrumentsViewType setting.
                control = new InstrumentsView();
                (control as InstrumentsView).GridViewName = System.Enum.GetName(typeof(InstrumentsViewType), ApplicationSettings.Default.DefaultInstrumentsViewType);
            }
            else if (e.Document == this.docGrantors)
            {
                control = new GrantorsView();
            }
            else if (e.Document == this.docGrantees)
            {
                control = new GranteesView();
            }
            else if (e.Document == this.docPropertiesSD)
            {
                // Each property or legals panel is hidden when the database context sets its
                // matching Hide flag. A missing database context leaves the panel visible.
                control = new PropertiesSdView();
                (control as Control).Visible = !(ApplicationModelContext.DatabaseContext?.HideSubdivisionProperties ?? false);
            }
            else if (e.Document == this.docPropertiesSV)
            {
                control = new PropertiesSvView();
                (control as Control).Visible = !(ApplicationModelContext.DatabaseContext?.HideSurveyProperties ?? false);
            }
            else if (e.Document == this.docPropertiesSTR)
            {
                control = new PropertiesStrView();
                (control as Control).Visible = !(ApplicationModelContext.DatabaseContext?.HideTownshipProperties ?? false);
            }
            else if (e.Document == this.docLegals)
            {
                control = new LegalsView();
                (control as Control).Visible = !(ApplicationModelContext.DatabaseContext?.HideLegals ?? false);
            }
            else if (e.Document == this.docImages)
            {
                control = new ImagesView()
                {
                    Visible = this._ImageControlVisible
                };
            }
            else if(e.Document == this.docInstrumentNotes)
            {
                control = new Instruments.InstrumentNotesView();
            }
            if (control == null)
            {
                return;
            }
            e.Control = (Control)control;
        }

        /// <summary>
        /// When a docked control loads, its view model is registered as a child of the
        /// RunsheetViewModel if it derives from the DevExpress ViewModelBase. Other controls are
        /// ignored.
        /// </summary>
        void ViewWidgets_ControlLoaded(object sender, DeferredControlLoadEventArgs e)
        {
            RunsheetViewModel viewModel = this.mvvmContext.GetViewModel<RunsheetViewModel>();
            object childViewModel = (e.Control as ISupportViewModel)?.ViewModel;
            if (childViewModel is ViewModelBase)
            {
                viewModel.RegisterChildView(childViewModel as ViewModelBase);
            }
        }

        /// <summary>
        /// Mirrors ViewWidgets_ControlLoaded: when a control is released, its ViewModelBase child
        /// is unregistered so that the RunsheetViewModel no longer tracks it.
        /// </summary>
        void ViewWidgets_ControlReleased(object sender, DeferredControlLoadEventArgs e)
        {
            RunsheetViewModel viewModel = this.mvvmContext.GetViewModel<RunsheetViewModel>();
            object childViewModel = (e.Control as ISupportViewModel)?.ViewModel;
            if(childViewModel is ViewModelBase)
            {
                viewModel.UnregisterChildView(childViewModel as ViewModelBase);
            }
        }
        #endregion Event handlers
    }
}
