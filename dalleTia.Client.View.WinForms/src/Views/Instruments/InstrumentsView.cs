/*
 * Shows a list of instruments in a DevExpress grid control that holds several views, including a
 * grid view and two tile views, wired to InstrumentsViewModel through an MVVM context. On load,
 * outside design mode, the instrument list feeds the binding source bindingInstruments, whose
 * current item is bound to the view model's CurrentInstrument and also to this control's
 * CurrentInstrument property. Keyboard shortcuts write each instrument's Selected flag: Ctrl+A and
 * Ctrl+U for all visible rows, Space for the focused tile. F1 opens a flyout panel. The small tile
 * view colors each tile from the instrument's state flags and from instrument type group colors.
 */
using DevExpress.Utils;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Instruments
{
    [ViewType(typeof(InstrumentsViewModel))]
    public partial class InstrumentsView : XtraUserControl, ISupportViewModel
    {
        public InstrumentsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called only from Load and only at run time. The view model's own InitializeBindings runs
        /// first, ahead of the data source binding to its Instruments list.
        /// </summary>
        private void InitializeBindings()
        {
            var mvvmFluent = mvvmContext.OfType<InstrumentsViewModel>();
            mvvmFluent.ViewModel.InitializeBindings();

            // Registers a grid helper typed on Instrument over gridInstruments, so the view model
            // can reach the grid through the MVVM service mechanism.
            mvvmContext.RegisterService(new dalleTia.Client.View.WinForms.Services.GridControlHelper<dalleTia.Client.Model.DataSets.Runsheets.Instrument>(gridInstruments));

            mvvmFluent.SetObjectDataSourceBinding(bindingInstruments, m => m.Instruments);
            // Moving the binding source's current item, for example by focusing another grid row,
            // updates the view model's CurrentInstrument.
            mvvmFluent.SetBinding(bindingInstruments, b => b.Current, m => m.CurrentInstrument);

            // Binds the control's own CurrentInstrument property, whose setter moves the binding
            // source and refreshes the grid.
            mvvmFluent.SetBinding(this, v => v.CurrentInstrument, m => m.CurrentInstrument);
        }

        /// <summary>
        /// Control combinations are checked first: Ctrl+A selects every visible row and Ctrl+U
        /// clears them, and any other Control combination does nothing here. Base processing still
        /// runs afterward for every key, so the grid's own handling is not suppressed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.Control) == Keys.Control && keyData != Keys.Enter)
            {
                if (keyData == (Keys.Control | Keys.A))
                {
                    if (gridInstruments.MainView is ColumnView columnView)
                    {
                        columnView.SelectAll();
                        UpdateSelection(columnView, true);
                    }
                }
                else if (keyData == (Keys.Control | Keys.U))
                {
                    if (gridInstruments.MainView is ColumnView view)
                    {
                        view.ClearSelection();
                        UpdateSelection(view, false);
                    }
                }
            }
            else if (keyData == Keys.F1 || keyData == (Keys.F1 | Keys.Shift))
            {
                // Plain F1 lets a click outside dismiss the beak form. Shift+F1 turns that off, so
                // the form stays open until closed another way.
                flyoutPanelInstrument.OptionsBeakPanel.CloseOnOuterClick = (keyData & Keys.Shift) == 0;
                flyoutPanelInstrument.ShowBeakForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks visible indexes 0 to RowCount-1 and converts each to a row handle, so only rows
        /// passing the active filter are changed. Rows whose object is not an Instrument are
        /// skipped. RefreshData then redraws the new flag values.
        /// </summary>
        void UpdateSelection(ColumnView view, bool value)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                var rowHandle = view.GetVisibleRowHandle(i);
                var inst = view.GetRow(rowHandle) as dalleTia.Client.Model.DataSets.Runsheets.Instrument;
                if (inst is not null)
                {
                    inst.Selected = value;
                }
            }
            view.RefreshData();
        }


        private void InstrumentsView_Load(object sender, EventArgs e)
        {
            if (!mvvmContext.IsDesignMode)
            {
                InitializeBindings();
            }

            // Forces the flyout panel and rich editor to create their controls now, before they
            // are first shown.
            flyoutPanelInstrument.CreateControl();
            richEditInstrument.CreateControl();

        }

        #region ISupportViewModel Members

        public object ViewModel => mvvmContext.GetViewModel<InstrumentsViewModel>();

        #endregion
        /// <summary>
        /// Kept out of designer serialization so it is never written into the generated
        /// initialization code. The getter casts the binding source's current item, so a null
        /// current item yields null.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public dalleTia.Client.Model.DataSets.Runsheets.Instrument CurrentInstrument
        {
            get => (dalleTia.Client.Model.DataSets.Runsheets.Instrument)bindingInstruments.Current;
            set
            {
                bindingInstruments.SetCurrent(value);
                gridInstruments.Refresh();
            }
        }

        /// <summary>
        /// Views are identified by their Tag. The getter returns an empty string when the main view
        /// has no Tag.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string GridViewName
        {
            get => Convert.ToString(gridInstruments.MainView.Tag);
            set
            {
                // Tags are matched case-insensitively and the first match wins. An unknown name
                // leaves MainView unchanged.
                var viewToActivate = gridInstruments.ViewCollection.Where(v => string.Compare(Convert.ToString(v.Tag), value, ignoreCase: true) == 0).FirstOrDefault();
                if (viewToActivate is not null)
                {
                    gridInstruments.MainView = viewToActivate;
                    if (viewToActivate is GridView gridView)
                    {
                        // Only grid views get a best fit of their columns; tile views are
                        // activated as they are.
                        gridView.BestFitColumns();
                    }
                }
            }
        }

        public void RefreshData()
        {
            gridInstruments.RefreshDataSource();
        }

        /// <summary>
        /// Remembers the current instrument, then applies the same filter string to every column
        /// view, so switching views later keeps the filter.
        /// </summary>
        public void SetFilter(string filter)
        {
            var currentInstrument = CurrentInstrument;
            // BeginUpdate/EndUpdate batch the per-view changes into one redraw, and finally
            // ensures EndUpdate runs even if a filter string throws.
            gridInstruments.BeginUpdate();
            try
            {
                foreach (var item in gridInstruments.ViewCollection)
                    if (item is ColumnView view)
                        view.ActiveFilterString = filter;
            }
            finally
            {
                gridInstruments.EndUpdate();
            }

            gridInstruments.RefreshDataSource();

            // With no filter, the remembered instrument is always restored. With a filter, it is
            // restored only if it still shows in the main view; otherwise the current item is
            // whatever the binding source now reports.
            if (string.IsNullOrEmpty(filter))
                CurrentInstrument = currentInstrument;
            else
            {
                if (gridInstruments.MainView is ColumnView columnView && columnView.IsObjectVisible(currentInstrument))
                {
                    CurrentInstrument = currentInstrument;
                }
            }

        }

        /// <summary>
        /// Does the same as RefreshData.
        /// </summary>
        public void RefreshDisplayedInstruments()
        {
            gridInstruments.RefreshDataSource();
        }

        /// <summary>
        /// Space flips Selected on the focused small tile and redraws only that row. Nothing
        /// happens if the focused row is not an Instrument.
        /// </summary>
        private void ViewTilesSmall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var rowHandle = viewTilesSmall.FocusedRowHandle;
                if (viewTilesSmall.GetRow(rowHandle) is dalleTia.Client.Model.DataSets.Runsheets.Instrument instrument)
                {
                    instrument.Selected = !instrument.Selected;
                    viewTilesSmall.RefreshRow(rowHandle);
                }
            }
        }

        /// <summary>
        /// Same toggle as the small tile view, for the large tile view.
        /// </summary>
        private void ViewTiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var rowHandle = viewTiles.FocusedRowHandle;
                if (viewTiles.GetRow(rowHandle) is dalleTia.Client.Model.DataSets.Runsheets.Instrument instrument)
                {
                    instrument.Selected = !instrument.Selected;
                    viewTiles.RefreshRow(rowHandle);
                }
            }
        }
        /// <summary>
        /// Returns (Color.Empty, Color.Empty) when the instrument or its type is missing, when the
        /// HighlightITGroups setting is off, or when no type group is found. The cheap checks run
        /// before the database lookup. Callers treat Color.Empty as "leave as is".
        /// </summary>
        private static (Color BackColor, Color ForeColor) GetInstrumentColors(dalleTia.Client.Model.DataSets.Runsheets.Instrument instrument)
        {
            if (string.IsNullOrWhiteSpace(instrument?.InstrumentType))
                return (Color.Empty, Color.Empty);

            var highlightITGroups = dalleTia.Client.Model.ModelContext.ApplicationSettings.Default.HighlightITGroups;
            if (!highlightITGroups)
                return (Color.Empty, Color.Empty);

            var itg = dalleTia.Client.Model.ModelContext.ApplicationModelContext.Database.GetInstrumentTypeGroup(instrument.InstrumentType);
            if (itg == null)
                return (Color.Empty, Color.Empty);

            var backColor = itg.BackColor.FromHtmlColor();
            var foreColor = itg.ForeColor.FromHtmlColor();

            return (backColor, foreColor);
        }

        /// <summary>
        /// Each tile's appearance is reset and rebuilt inside BeginUpdate/EndUpdate, so settings
        /// from earlier draws do not carry over.
        /// </summary>
        private void ViewTilesSmall_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            e.Item.AllowHtmlText = DefaultBoolean.True;

            if (e.Item == null) return;

            e.Item.AppearanceItem.Reset();
            e.Item.AppearanceItem.BeginUpdate();

            try
            {
                // When more than one row exists, the focused tile gets bold text and a black
                // border, and state and type group coloring are skipped for it. A single row is
                // colored like any other.
                if (e.RowHandle == viewTilesSmall.FocusedRowHandle && viewTilesSmall.RowCount > 1)
                {
                    e.Item.AppearanceItem.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
                    e.Item.AppearanceItem.Normal.FontStyleDelta = System.Drawing.FontStyle.Bold;
                    e.Item.AppearanceItem.Normal.BorderColor = Color.Black;
                    e.Item.AppearanceItem.Selected.FontStyleDelta = System.Drawing.FontStyle.Bold;
                    e.Item.AppearanceItem.Selected.BorderColor = Color.Black;
                    e.Item.BorderVisibility = TileItemBorderVisibility.Always;
                }
                else
                {
                    // Returning here still runs the finally block, so EndUpdate always pairs with
                    // BeginUpdate.
                    if (viewTilesSmall.GetRow(e.RowHandle) is not dalleTia.Client.Model.DataSets.Runsheets.Instrument instrument)
                        return;

                    var hasSpecialState = false;

                    // Fore colors follow a fixed priority, and the first match wins: deleted here
                    // or elsewhere, then in folders, then in other runsheets that are not
                    // searches, then in searches, then related.
                    if (instrument.IsDeleted || instrument.IsDeletedInOtherRunsheets)
                    {
                        // Deleted or Deleted in Other Runsheets
                        e.Item.AppearanceItem.Normal.ForeColor = clDeleted;
                        e.Item.AppearanceItem.Selected.ForeColor = clDeleted;
                        hasSpecialState = true;
                    }
                    else
                    {
                        // If ViewModel is not an InstrumentsViewModel, the folder check is skipped
                        // and the default branch runs.
                        switch (ViewModel as InstrumentsViewModel)
                        {
                            case InstrumentsViewModel instrumentsViewModel when instrumentsViewModel.IsInstrumentInFolders(instrument.InstrumentUniqueID):
                                e.Item.AppearanceItem.Normal.ForeColor = clInFolder;
                                e.Item.AppearanceItem.Selected.ForeColor = clInFolder;
                                hasSpecialState = true;
                                break;

                            default:
                                if (instrument.IsExistInOtherRunsheetsNonSearches)
                                {
                                    e.Item.AppearanceItem.Normal.ForeColor = clExistInOtherRunsheets;
                                    e.Item.AppearanceItem.Selected.ForeColor = clExistInOtherRunsheetsSelected;
                                    hasSpecialState = true;
                                }
                                else if (instrument.IsExistInOtherRunsheetsSearches)
                                {
                                    e.Item.AppearanceItem.Normal.ForeColor = clExistInOtherSearches;
                                    e.Item.AppearanceItem.Selected.ForeColor = clExistInOtherRunsheetsSelected;
                                    hasSpecialState = true;
                                }
                                else if (instrument.IsRelated)
                                {
                                    e.Item.AppearanceItem.Normal.ForeColor = clRelatedInstrument;
                                    e.Item.AppearanceItem.Selected.ForeColor = clRelatedInstrument;
                                    hasSpecialState = true;
                                }
                                break;
                        }
                    }

                    // Apply instrument type group colors; the fore color only if no special state colors were applied
                    var (itBackColor, itForeColor) = GetInstrumentColors(instrument);
                    // The type group back color applies even to tiles with a special state. The
                    // type group fore color applies only when no state color was set. Neither
                    // touches the Selected appearance.
                    if (itBackColor != Color.Empty)
                    {
                        e.Item.AppearanceItem.Normal.BackColor = itBackColor;
                    }
                    if (itForeColor != Color.Empty && !hasSpecialState)
                    {
                        e.Item.AppearanceItem.Normal.ForeColor = itForeColor;
                    }
                }
            }
            finally
            {
                e.Item.AppearanceItem.EndUpdate();
            }
        }



    }
}
