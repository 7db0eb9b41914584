/*
 * Supplies the runsheet form's deferred document content and the menu and layout handlers around
 * it. Two document views, the runsheet tabs and the edit-instrument window, create each control on
 * demand in QueryControl. When a control is loaded or released, its view model is registered with
 * or unregistered from the form's RunsheetViewModel, so the parent tracks live child views. The
 * add and merge instrument menus are rebuilt every time they open, from the other open, editable
 * runsheets, and each item is bound to a command on this form's view model. Layout handlers
 * restore an embedded default layout for the active widget or tabbed view, or save the current
 * layout to a named file and add it to the views gallery.
 */
using DevExpress.Mvvm;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Views.Instruments;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

public sealed partial class RunsheetView : RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback
{
    #region Runsheet Window Events

    /// <summary>
    /// Runs when a deferred tab needs content, and creates a new control each time. The checks are
    /// separate ifs, not else-if, but each compares against a different document field, so at most
    /// one of them assigns.
    /// </summary>
    private void ViewTabs_QueryControl(object sender, QueryControlEventArgs e)
    {
        if (e.Document == docTabInstruments)
        {
            // The grid view name is the enum member name of the configured default instruments
            // view type; Enum.GetName returns null if the setting holds an undefined value.
            e.Control = new InstrumentsView();
            (e.Control as InstrumentsView).GridViewName = Enum.GetName(typeof(Model.ModelContext.InstrumentsViewType), Model.ModelContext.ApplicationSettings.Default.DefaultInstrumentsViewType);
        }

        // The images control takes the value of _ImageControlVisible at the moment it is created,
        // so later changes to that field do not reach it.
        if (e.Document == docTabImages)
            e.Control = new ImagesView() { Visible = _ImageControlVisible };

        if (e.Document == docTabGrantors)
            e.Control = new GrantorsView();

        if (e.Document == docTabGrantees)
            e.Control = new GranteesView();

        if (e.Document == docTabSdProperties)
            e.Control = new PropertiesSdView();

        if (e.Document == docTabSvProperties)
            e.Control = new PropertiesSvView();

        if (e.Document == docTabStrProperties)
            e.Control = new PropertiesStrView();

        if (e.Document == docTabLegals)
            e.Control = new LegalsView();

        if (e.Document == docTabInstrumentNotes)
            e.Control = new Instruments.InstrumentNotesView();

        // Any document not matched above gets an empty Control, so the view always has something
        // to host.
        e.Control ??= new Control();
    }

    /// <summary>
    /// Runs after a deferred control exists. Controls that do not implement ISupportViewModel, or
    /// whose ViewModel is not a ViewModelBase, are not registered.
    /// </summary>
    private void ViewTabs_ControlLoaded(object sender, DeferredControlLoadEventArgs e)
    {
        RunsheetViewModel runsheetViewModel = mvvmContext.GetViewModel<RunsheetViewModel>();

        if ((e.Control as ISupportViewModel)?.ViewModel is ViewModelBase viewModel)
            runsheetViewModel.RegisterChildView(viewModel);
    }

    /// <summary>
    /// Mirrors ViewTabs_ControlLoaded, so the parent does not keep view models of released
    /// controls; keep the two type checks identical.
    /// </summary>
    private void ViewTabs_ControlReleased(object sender, DeferredControlLoadEventArgs e)
    {
        RunsheetViewModel runsheetViewModel = mvvmContext.GetViewModel<RunsheetViewModel>();

        if ((e.Control as ISupportViewModel)?.ViewModel is ViewModelBase viewModel)
            runsheetViewModel.UnregisterChildView(viewModel);
    }
    
    #endregion

    #region Edit Instrument Window Events
    
    /// <summary>
    /// Same pattern for the edit-instrument window, but without the empty-Control fallback, so an
    /// unmatched document gets no control from this handler.
    /// </summary>
    private void ViewEditInstrument_QueryControl(object sender, QueryControlEventArgs e)
    {
        if (e.Document == docEditInstrumentList)
        {
            e.Control = new InstrumentsView();
            (e.Control as InstrumentsView).GridViewName = Enum.GetName(typeof(Model.ModelContext.InstrumentsViewType), Model.ModelContext.ApplicationSettings.Default.DefaultInstrumentsViewType);
        }

        if (e.Document == docEditInstrumentImages)
            e.Control = new ImagesView() { Visible = _ImageControlVisible };

        if (e.Document == docEditInstrument)
            e.Control = new InstrumentEditView();
    }

    /// <summary>
    /// Registers with the same RunsheetViewModel as the tab view, so both windows' children feed
    /// one parent.
    /// </summary>
    private void ViewEditInstrument_ControlLoaded(object sender, DeferredControlLoadEventArgs e)
    {
        RunsheetViewModel runsheetModel = mvvmContext.GetViewModel<RunsheetViewModel>();

        if ((e.Control as ISupportViewModel)?.ViewModel is ViewModelBase viewModel)
            runsheetModel.RegisterChildView(viewModel);
    }

    private void ViewEditInstrument_ControlReleased(object sender, DeferredControlLoadEventArgs e)
    {
        RunsheetViewModel runsheetModel = mvvmContext.GetViewModel<RunsheetViewModel>();

        if ((e.Control as ISupportViewModel)?.ViewModel is ViewModelBase viewModel)
            runsheetModel.UnregisterChildView(viewModel);
    }

    #endregion

    #region Popup Menu

    /// <summary>
    /// The Apps key or F3 opens the popup menu a third of the way across and a tenth of the way
    /// down. For example, a 900x600 form gives client point (300, 60) before conversion to screen
    /// coordinates.
    /// </summary>
    private void RunsheetView_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Apps || e.KeyCode == Keys.F3)
            ShowPopupMenu(PointToScreen(new Point(Width / 3, Height / 10)));
    }

    /// <summary>
    /// Public, so other code can open the same menu at any screen point.
    /// </summary>
    public void ShowPopupMenu(Point point)
    {
        popupMenu.ShowPopup(point);
    }

    private async void BarDatesAdded_ListItemClick(object sender, ListItemClickEventArgs e)
    {
        // A negative index means no list entry was clicked, so nothing is filtered.
        if (e.Index < 0)
            return;

        RunsheetViewModel runsheetModel = mvvmContext.GetViewModel<RunsheetViewModel>();

        // The clicked string is parsed with the invariant culture. Any entry that fails to parse
        // passes null to the filter instead of a date.
        if (DateTime.TryParse((e.Item as BarListItem).Strings[e.Index], CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateAdded))
            await runsheetModel.FilterInstrumentsByDateAdded(dateAdded);
        else
            await runsheetModel.FilterInstrumentsByDateAdded(null);
    }

    /// <summary>
    /// Rebuilds the submenu on each request. Clearing the old links first keeps items from piling
    /// up across openings.
    /// </summary>
    private void PopupAddInstrumentsToRunsheet_GetItemData(object sender, EventArgs e)
    {
        popupAddInstrumentsToRunsheet.ItemLinks.Clear();

        MVVMContextFluentAPI<RunsheetViewModel> mvvm = mvvmContext.OfType<RunsheetViewModel>();

        foreach (RunsheetViewModel runsheetModel in mvvm.ViewModel.GetOpenRunsheetModels())
        {
            // Skips this form's own view model and runsheets that cannot be edited; if none are
            // left, the submenu is empty.
            if (runsheetModel == mvvm.ViewModel || !runsheetModel.CanEditRunsheet)
                continue;

            // The caption is the title's ToString with HTML rendering turned off, so any markup
            // shows as literal text. A null title gives a null caption.
            BarButtonItem buttonItem = new(popupAddInstrumentsToRunsheet.Manager, runsheetModel.HtmlTitle?.ToString())
            {
                AllowHtmlText = DefaultBoolean.False
            };

            buttonItem.ImageOptions.Image = Properties.Resources.address_book_16;
            buttonItem.ImageOptions.LargeImage = Properties.Resources.address_book_32;
            // Tag keeps a reference to the target view model on the item.
            buttonItem.Tag = runsheetModel;

            popupAddInstrumentsToRunsheet.AddItem(buttonItem);

            // Binds the button to this form's AddInstrumentsToRunsheet, with the target's Runsheet
            // as the parameter. The lambda captures the foreach variable, which C# scopes per
            // iteration, so each button keeps its own target.
            mvvm.BindCommand(buttonItem, m => m.AddInstrumentsToRunsheet(null), m => runsheetModel.Runsheet);
        }
    }

    /// <summary>
    /// Same construction as PopupAddInstrumentsToRunsheet_GetItemData, but bound to
    /// MergeInstrumentsToRunsheet.
    /// </summary>
    private void PopupMergeInstrumentsToRunsheet_GetItemData(object sender, EventArgs e)
    {
        popupMergeInstrumentsToRunsheet.ItemLinks.Clear();

        MVVMContextFluentAPI<RunsheetViewModel> mvvm = mvvmContext.OfType<RunsheetViewModel>();

        foreach (RunsheetViewModel runsheetModel in mvvm.ViewModel.GetOpenRunsheetModels())
        {
            if (runsheetModel == mvvm.ViewModel || !runsheetModel.CanEditRunsheet)
                continue;

            BarButtonItem buttonItem = new(popupMergeInstrumentsToRunsheet.Manager, runsheetModel.HtmlTitle?.ToString())
            {
                AllowHtmlText = DefaultBoolean.False
            };

            buttonItem.ImageOptions.Image = Properties.Resources.address_book_16;
            buttonItem.ImageOptions.LargeImage = Properties.Resources.address_book_32;
            buttonItem.Tag = runsheetModel;

            popupMergeInstrumentsToRunsheet.AddItem(buttonItem);

            mvvm.BindCommand(buttonItem, m => m.MergeInstrumentsToRunsheet(null), m => runsheetModel.Runsheet);
        }
    }

    /// <summary>
    /// Builds the same target list for a different popup menu, on BeforePopup instead of
    /// GetItemData.
    /// </summary>
    private void PopupAddInstruments_BeforePopup(object sender, CancelEventArgs e)
    {
        popupAddInstruments.ItemLinks.Clear();

        MVVMContextFluentAPI<RunsheetViewModel> mvvm = mvvmContext.OfType<RunsheetViewModel>();

        foreach (RunsheetViewModel runsheetModel in mvvm.ViewModel.GetOpenRunsheetModels())
        {
            if (runsheetModel == mvvm.ViewModel || !runsheetModel.CanEditRunsheet)
                continue;

            BarButtonItem buttonItem = new(popupAddInstruments.Manager, runsheetModel.HtmlTitle?.ToString())
            {
                AllowHtmlText = DefaultBoolean.False
            };

            buttonItem.ImageOptions.Image = Properties.Resources.address_book_16;
            buttonItem.ImageOptions.LargeImage = Properties.Resources.address_book_32;
            buttonItem.Tag = runsheetModel;

            popupAddInstruments.AddItem(buttonItem);

            mvvm.BindCommand(buttonItem, m => m.AddInstrumentsToRunsheet(null), m => runsheetModel.Runsheet);
        }
    }

    /// <summary>
    /// Merge counterpart of PopupAddInstruments_BeforePopup, built the same way.
    /// </summary>
    private void PopupMergeInstruments_BeforePopup(object sender, CancelEventArgs e)
    {
        popupMergeInstruments.ItemLinks.Clear();

        MVVMContextFluentAPI<RunsheetViewModel> mvvm = mvvmContext.OfType<RunsheetViewModel>();

        foreach (RunsheetViewModel runsheetModel in mvvm.ViewModel.GetOpenRunsheetModels())
        {
            if (runsheetModel == mvvm.ViewModel || !runsheetModel.CanEditRunsheet)
                continue;

            BarButtonItem buttonItem = new(popupMergeInstruments.Manager, runsheetModel.HtmlTitle?.ToString())
            {
                AllowHtmlText = DefaultBoolean.False
            };

            buttonItem.ImageOptions.Image = Properties.Resources.address_book_16;
            buttonItem.ImageOptions.LargeImage = Properties.Resources.address_book_32;
            buttonItem.Tag = runsheetModel;

            popupMergeInstruments.AddItem(buttonItem);

            mvvm.BindCommand(buttonItem, m => m.MergeInstrumentsToRunsheet(null), m => runsheetModel.Runsheet);
        }
    }

    #endregion

    private void RunsheetView_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Clears the document manager's views when the form closes.
        documentManager.ViewCollection.Clear();
    }

    /// <summary>
    /// Picks the embedded default layout by view type. Any view that is neither widget nor tabbed
    /// returns before the wait transition starts.
    /// </summary>
    private void BarRestoreViewLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        string layoutFilename = null;
        BaseView activeView = documentManager.View;

        if (activeView is WidgetView)
            layoutFilename = "Layout_Widgets_Main.xml";
        else if (activeView is TabbedView)
            layoutFilename = "Layout_Tabbed_Main.xml";

        if (layoutFilename == null)
            return;

        using Common.WaitProcessing waiter = new(delegate { transitionManager.StartTransition(this); }, delegate { transitionManager.EndTransition(); });

        // The waiter above is disposed when the method ends, so its end delegate runs after
        // docking, restoring and restrictions. Floating documents are copied to a list first,
        // because docking them changes FloatDocuments while it is iterated.
        if (activeView.FloatDocuments.Count > 0)
        {
            List<BaseDocument> lstFloatDocuments = [];
            lstFloatDocuments.AddRange(activeView.FloatDocuments);

            if (activeView is WidgetView widgetView)
            {
                foreach (var floatDocument in lstFloatDocuments)
                    widgetView.Controller.Dock(floatDocument);
            }
            else if (activeView is TabbedView tabbedView)
            {
                foreach (var floatDocument in lstFloatDocuments)
                    tabbedView.Controller.Dock(floatDocument);
            }
        }
        
        // Builds the manifest resource name from the folder path, for example
        // "dalleTia.Client.View.WinForms.Layouts.RunsheetView.Layout_Tabbed_Main.xml". The stream
        // is disposed after the restore.
        using (Stream stream = Common.Utils.GetResource(GetType().Assembly, "dalleTia.Client.View.WinForms.Layouts.RunsheetView." + layoutFilename))
            documentManager.View.RestoreLayoutFromXml(stream);

        // Runs after the restore, so the restored XML cannot leave the view-level close and float
        // settings in a different state.
        ApplyRestrictionsToRunsheetView(activeView);
    }

    /// <summary>
    /// Turns off close and float at view level, then sets both to True on each document present
    /// now. Documents added later fall back to the view-level false.
    /// </summary>
    private void ApplyRestrictionsToRunsheetView(BaseView view)
    {
        if (view is WidgetView widgetView)
        {
            widgetView.DocumentProperties.AllowClose = false;
            widgetView.DocumentProperties.AllowFloat = false;

            foreach (var document in widgetView.Documents)
            {
                document.Properties.AllowClose = DefaultBoolean.True;
                document.Properties.AllowFloat = DefaultBoolean.True;
            }
        }
        else if (view is TabbedView tabbedView)
        {
            tabbedView.DocumentProperties.AllowClose = false;
            tabbedView.DocumentProperties.AllowFloat = false;

            foreach (var document in tabbedView.Documents)
            {
                document.Properties.AllowClose = DefaultBoolean.True;
                document.Properties.AllowFloat = DefaultBoolean.True;
            }
        }
    }

    /// <summary>
    /// Cancels any transition once the form is disposed or disposing, so no animation starts on a
    /// dead form.
    /// </summary>
    private void TransitionManager_BeforeTransitionStarts(ITransition transition, CancelEventArgs e)
    {
        if (IsDisposed ||  Disposing)
            e.Cancel = true;
    }

    /// <summary>
    /// Saves layouts as files under the application data folder in RunsheetViews, creating the
    /// folder if needed.
    /// </summary>
    private void BarSaveViewLayout_ItemClick(object sender, ItemClickEventArgs e)
    {
        string saveDirectory = Path.Combine(Common.Utils.ApplicationDataFolder, @"RunsheetViews");
        Common.Utils.ForceDirectories(saveDirectory);

        var activeView = documentManager.View;

        string viewType = null;

        if (activeView is WidgetView)
            viewType = "Widget";
        else if (activeView is TabbedView)
            viewType = "Tab";

        // Only widget and tabbed views have a save format here; any other view type shows a
        // warning and stops.
        if (string.IsNullOrWhiteSpace(viewType))
        {
            XtraMessageBox.Show(this, "Current view cannot be saved", "Cannot save view", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        string viewName = XtraInputBox.Show(this, "Enter view name: ", "View name", string.Empty);
        // Invalid file name characters are stripped, and a name that ends up empty or whitespace
        // is rejected.
        viewName = Common.Utils.RemoveInvalidFilenameCharacters(viewName);

        if (string.IsNullOrWhiteSpace(viewName))
        {
            XtraMessageBox.Show(this, "View name is invalid. Correct view name shall be valid file name.", "Invalid view name", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // For example, the name "My View" becomes the file "My View.layout".
        string viewFilePath = Path.Combine(saveDirectory, viewName + ".layout");

        // An existing file is never overwritten; the user must choose another name.
        if (File.Exists(viewFilePath))
        {
            XtraMessageBox.Show(this, "View with this name already exists.", "Invalid view name", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        activeView.SaveLayoutToXml(viewFilePath);

        var newItemImage = Properties.Resources.module_16;
        // Tag holds the file name relative to the save directory. The item goes into the first
        // gallery group, so that group must already exist.
        GalleryItem newItem = new()
        {
            Caption = viewName,
            Tag = viewName + ".layout",
        };

        newItem.ImageOptions.Image = newItemImage;

        ribbonGalleryBarItemViews.Gallery.Groups[0].Items.Add(newItem);
    }
}
