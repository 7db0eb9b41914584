/*
 * Ribbon and dock-panel button handlers for the runsheet form. Saved view layouts are ".layout"
 * files in a "RunsheetViews" folder under the application data folder. LoadViewLayouts lists each
 * file in the first group of the views gallery, with its Tag set to the file name. Deleting a
 * layout removes both the file and the gallery item whose Tag matches. Most handlers fetch
 * RunsheetViewModel from mvvmContext on each call and delegate to it; instrument filtering and
 * refreshing is applied to both the widget-docked and the tab-docked InstrumentsView.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Views.Instruments;
using dalleTia.Common;

namespace dalleTia.Client.View.WinForms.Views.Runsheets
{
    public partial class RunsheetView : DevExpress.XtraBars.Ribbon.RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback
    {
        /// <summary>
        /// Only a current view name ending in ".layout" (any case) can be deleted; a null, blank or
        /// other name shows a warning and returns before anything is touched.
        /// </summary>
        private void BarDeleteViewLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewFileName = _CurrentRunsheetViewName;
            if (String.IsNullOrWhiteSpace(viewFileName)
                || !viewFileName.EndsWith(".layout", StringComparison.CurrentCultureIgnoreCase))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    "Current view cannot be deleted",
                    "Cannot delete view",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Strips ".layout" for the confirmation text, e.g. "Shift A.layout" gives "Shift A";
            // Replace is case-sensitive and removes every occurrence.
            var currentViewName = _CurrentRunsheetViewName != null
                    ? Path.GetFileName(viewFileName).Replace(".layout", "")
                    : null;

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this,
                    $"Do you want to delete runsheet view '{currentViewName}'?",
                    "Confirm deleting runsheet view",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // Same folder LoadViewLayouts reads, so the deleted file and the gallery entry come
            // from one place.
            var viewsFolder = Path.Combine(Utils.ApplicationDataFolder, "RunsheetViews");

            Utils.ForceDirectories(viewsFolder);

            // Path.Combine returns viewFileName unchanged if it is rooted; a bare file name
            // resolves inside the views folder.
            var viewFilePath = Path.Combine(viewsFolder, viewFileName);

            // A file already gone is not an error; the gallery item and current name are still
            // cleared below.
            if (File.Exists(viewFilePath))
            {
                File.Delete(viewFilePath);
            }

            // Rebuilds the "name.layout" form that LoadViewLayouts stores in each item's Tag.
            currentViewName += ".layout";

            var items = ribbonGalleryBarItemViews.Gallery.Groups[0].Items;
            // Tag matching ignores case (third argument true), so "shift a.layout" matches "Shift
            // A.layout"; only the first match is removed.
            var item = items.FirstOrDefault(item => String.Compare(Convert.ToString(item.Tag), currentViewName, true) == 0);
            if (item != null)
            {
                items.Remove(item);
            }

            // Clearing the name makes a repeated delete click fall into the warning branch above.
            _CurrentRunsheetViewName = null;
        }

        /// <summary>
        /// Appends one gallery item per "*.layout" file; a missing folder leaves the gallery as it
        /// is, and existing items are not cleared first.
        /// </summary>
        private void LoadViewLayouts()
        {
            var viewsFolder = Path.Combine(dalleTia.Common.Utils.ApplicationDataFolder, "RunsheetViews");
            if (!Directory.Exists(viewsFolder))
            {
                return;
            }

            var files = Directory.GetFiles(viewsFolder, "*.layout");
            foreach (var file in files)
            {
                var caption = Path.GetFileNameWithoutExtension(file);
                var item = new DevExpress.XtraBars.Ribbon.GalleryItem
                {
                    Caption = caption,
                    Tag = caption + ".layout"
                };
                item.ImageOptions.Image = dalleTia.Client.View.WinForms.Properties.Resources.module_16;
                ribbonGalleryBarItemViews.Gallery.Groups[0].Items.Add(item);
            }
        }

        // Send error report ...
        private async void BarErrorTypes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked ribbon item's caption and description serve as the report's type and
            // description.
            var errorType = e.Item.Caption;
            var errorDescription = e.Item.Description;

            var viewModel = mvvmContext.GetViewModel<RunsheetViewModel>();
            await viewModel.SendErrorReport(errorType, errorDescription);
        }

        /// <summary>
        /// Toggles the image panel of whichever document view is active; if the matching document
        /// has no control, nothing changes.
        /// </summary>
        private void BarImageVisible_Click(object sender, ItemClickEventArgs e)
        {
            if (documentManager.View == viewWidgets
                    && docImages?.Control != null)
            {
                // The using declaration disposes this at the end of the block, after the
                // visibility change, bracketing it with the view's BeginUpdate and EndUpdate
                // delegates.
                using var waitProcessing = new WaitProcessing(() => viewWidgets.BeginUpdate(), () => viewWidgets.EndUpdate());
                docImages.Control.Visible = !docImages.Control.Visible;
                // Records the new visibility state after the toggle.
                _ImageControlVisible = docImages.Control.Visible;
            }
            else if (documentManager.View == viewTabs
                    && docTabImages?.Control != null)
            {
                using var waitProcessing = new WaitProcessing(() => viewTabs.BeginUpdate(), () => viewTabs.EndUpdate());
                docTabImages.Control.Visible = !docTabImages.Control.Visible;
                _ImageControlVisible = docTabImages.Control.Visible;
            }
        }

        // Start editing ...
        private void BarStartEditing_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = mvvmContext.GetViewModel<RunsheetViewModel>();
            // Editing is only switched on when the view model allows it; otherwise the user gets a
            // warning.
            if (!viewModel.CanEditRunsheet)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Runsheet cannot be edited.", "Cannot edit runsheet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            viewModel.Editing = true;
        }

        // Stop editing ...
        private async void BarStopEditing_ItemClick(object sender, ItemClickEventArgs e)
        {
            var viewModel = mvvmContext.GetViewModel<RunsheetViewModel>();
            if (!viewModel.Editing)
            {
                return;
            }

            // On an Error result the form stays on its current view; any other result switches
            // views below.
            if (await viewModel.StopEditRunsheet() == StopEditRunsheetResult.Error)
                return;

            // After editing ends, the form returns to the configured default view, or "Widgets"
            // when that setting is blank.
            if (!string.IsNullOrWhiteSpace(Client.Model.ModelContext.ApplicationSettings.Default.DefaultRunsheetViewName))
            {
                RunsheetViewName = Client.Model.ModelContext.ApplicationSettings.Default.DefaultRunsheetViewName;
            }
            else
            {
                RunsheetViewName = "Widgets";
            }
        }

        // docInstruments
        private void DocInstruments_CustomButtonClick(object sender, ButtonEventArgs e)
        {
            var viewModel = mvvmContext.GetViewModel<RunsheetViewModel>();

            // Buttons are told apart by their Tag string; an unknown tag does nothing.
            switch (Convert.ToString(e.Button.Properties.Tag))
            {
                case "Sort":
                    {
                        // The widget-docked view wins if visible; if neither view is visible, no
                        // popup is shown.
                        if (docInstruments.Control is InstrumentsView instrumentsView && instrumentsView.Visible)
                        {
                            // The popup sits at the control's top, 80 px left of its right edge,
                            // never left of Left: Left=0, Right=300 gives x=220; Right=50 gives
                            // max(0, -30)=0.
                            popupSort.ShowPopup(instrumentsView.PointToScreen(new System.Drawing.Point(Math.Max(instrumentsView.Left, instrumentsView.Right - 80), instrumentsView.Top)));
                        }
                        else if (docTabInstruments.Control is InstrumentsView tabInstrumentsView && tabInstrumentsView.Visible)
                        {
                            popupSort.ShowPopup(tabInstrumentsView.PointToScreen(new System.Drawing.Point(Math.Max(tabInstrumentsView.Left, tabInstrumentsView.Right - 80), tabInstrumentsView.Top)));
                        }

                        break;
                    }
                case "All":
                    viewModel.SelectAllOrNoneInstruments();
                    break;
                case "Related":
                    viewModel.SelectRelatedInstruments();
                    break;
                case "Selection":
                    {
                        if (docInstruments.Control is InstrumentsView instrumentsView && instrumentsView.Visible)
                        {
                            // Same placement as the sort popup but 60 px from the right edge:
                            // Left=0, Right=300 gives x=240.
                            popupSelection.ShowPopup(instrumentsView.PointToScreen(new System.Drawing.Point(Math.Max(instrumentsView.Left, instrumentsView.Right - 60), instrumentsView.Top)));
                        }
                        else if (docTabInstruments.Control is InstrumentsView tabInstrumentsView && tabInstrumentsView.Visible)
                        {
                            popupSelection.ShowPopup(tabInstrumentsView.PointToScreen(new System.Drawing.Point(Math.Max(tabInstrumentsView.Left, tabInstrumentsView.Right - 60), tabInstrumentsView.Top)));
                        }
                        break;
                    }
            }
        }

        // docImages
        private void DocImages_CustomButtonChecked(object sender, ButtonEventArgs e)
        {
            var viewModel = mvvmContext.GetViewModel<RunsheetViewModel>();

            switch (Convert.ToString(e.Button.Properties.Tag))
            {
                // Checking the AutoRefresh button turns auto-refresh on; the Unchecked handler
                // below turns it off, so the view model follows the button state.
                case "AutoRefresh":
                    viewModel.AutoRefresh = true;
                    break;
            }
        }

        // docImages
        private void DocImages_CustomButtonUnchecked(object sender, ButtonEventArgs e)
        {
            var viewModel = mvvmContext.GetViewModel<RunsheetViewModel>();

            switch (Convert.ToString(e.Button.Properties.Tag))
            {
                case "AutoRefresh":
                    viewModel.AutoRefresh = false;
                    break;
            }
        }

        /// <summary>
        /// Applies the "[Selected] = true" filter expression to both instruments views; a document
        /// whose control is not an InstrumentsView is skipped by the null-conditional call.
        /// </summary>
        public void FilterSelectedInstruments()
        {
            var instrumentsView = docInstruments.Control as InstrumentsView;
            instrumentsView?.SetFilter("[Selected] = true");

            var tabInstrumentsView = docTabInstruments.Control as InstrumentsView;
            tabInstrumentsView?.SetFilter("[Selected] = true");
        }

        public void ClearInstrumentsFilter()
        {
            var instrumentsView = docInstruments.Control as InstrumentsView;
            // A null filter removes any filter on the view.
            instrumentsView?.SetFilter(null);

            var tabInstrumentsView = docTabInstruments.Control as InstrumentsView;
            tabInstrumentsView?.SetFilter(null);

        }

        /// <summary>
        /// Forwards the refresh to both views, skipping any that is not an InstrumentsView.
        /// </summary>
        public void RefreshDisplayedInstruments()
        {
            var instrumentsView = docInstruments.Control as InstrumentsView;
            instrumentsView?.RefreshDisplayedInstruments();

            var tabInstrumentsView = docTabInstruments.Control as InstrumentsView;
            tabInstrumentsView?.RefreshDisplayedInstruments();
        }

        // docInstruments
        private void DocInstruments_CustomButtonChecked(object sender, ButtonEventArgs e)
        {
            // Only the "Selected" toggle filters; checking it limits both views to selected
            // instruments, and unchecking it (below) clears the filter.
            if (Convert.ToString(e.Button.Properties.Tag) == "Selected")
            {
                FilterSelectedInstruments();
            }
        }

        // docInstruments
        private void DocInstruments_CustomButtonUnchecked(object sender, ButtonEventArgs e)
        {
            if (Convert.ToString(e.Button.Properties.Tag) == "Selected")
            {
                ClearInstrumentsFilter();
            }
        }
    }
}
