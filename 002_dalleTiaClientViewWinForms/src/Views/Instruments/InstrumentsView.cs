using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.View.WinForms.Code;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Common.Extensions;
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
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraGrid.GridControl gridInstruments;
        private DevExpress.XtraGrid.Views.Grid.GridView viewList;
        private DevExpress.XtraGrid.Columns.GridColumn colRecordType;
        private DevExpress.XtraGrid.Columns.GridColumn colInstrumentType;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colStartPage;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colFileNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDateFiled;
        private DevExpress.XtraGrid.Columns.GridColumn colDateInstrument;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colGF_;
        private DevExpress.XtraGrid.Columns.GridColumn colGI;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInstrumentType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRecordType1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateFiled1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateInstrument1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGF_1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colYear1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFileNumber1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolume1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartPage1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGI1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTopNotesAsText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTopPartiesAsText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTopPropertiesAsText;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView viewBandSmall;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSmallMain;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer;
        private DevExpress.XtraGrid.Views.Tile.TileView viewTiles;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSelected;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopGrantors;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopGrantees;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopParties;
        private DevExpress.XtraGrid.Columns.TileViewColumn colVolumePage;
        private DevExpress.XtraGrid.Columns.TileViewColumn colYearFileNumber;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRtVolumePage;
        private DevExpress.XtraGrid.Columns.TileViewColumn colBookmark;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRecordType_InstrumentType;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateInstrument_Filed;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopPartiesAsText1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopSubdivisionProperties;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopSurveyProperties;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopTownshipProperties;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopPropertiesAsText1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopNotesAsText1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colInstrumentUniqueID;
        private DevExpress.XtraGrid.Columns.TileViewColumn colInstrumentID;
        private DevExpress.XtraGrid.Columns.TileViewColumn colVolumeID;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRecordType2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colInstrumentType2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colVolume2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colStartPage2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colYear2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colFileNumber2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateFiled2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateInstrument2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateEntered2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateChanged2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAmount2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colEntryUser2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colGF_2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colGI2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colFlags;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRunsheetFlags;
        private DevExpress.XtraGrid.Views.Tile.TileView viewTilesSmall;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSelected1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopGrantors1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopGrantees1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopParties1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colVolumePage1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colYearFileNumber1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRtVolumePage1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colBookmark1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRecordType_InstrumentType1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateInstrument_Filed1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopPartiesAsText2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopSubdivisionProperties1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAllSurveyProperties1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopTownshipProperties1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopPropertiesAsText2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTopNotesAsText2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colInstrumentUniqueID1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colInstrumentID1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colVolumeID1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRecordType3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colInstrumentType3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colVolume3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colStartPage3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colYear3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colFileNumber3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateFiled3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateInstrument3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateEntered3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colDateChanged3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAmount3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colEntryUser3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colGF_3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colGI3;
        private DevExpress.XtraGrid.Columns.TileViewColumn colFlags1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRunsheetFlags1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTopGrantorsAsText;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTopGranteesAsText;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMain;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPartiesProperties;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandProperties;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIsDeleted1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsDeleted2;
        private DevExpress.XtraGrid.Columns.TileViewColumn colIsDeleted3;
        private DevExpress.Utils.FlyoutPanel flyoutPanelInstrument;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlInstrument;
        private DevExpress.XtraRichEdit.RichEditControl richEditInstrument;
        protected internal System.Windows.Forms.BindingSource bindingInstruments;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRemarks;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSearchNums;
        private DevExpress.XtraGrid.Columns.TileViewColumn colRecentlyModified;
        private DevExpress.XtraGrid.Columns.TileViewColumn colUPD;
        private DevExpress.XtraGrid.Columns.TileViewColumn colFirstSearchNum;
        private DevExpress.XtraGrid.Columns.TileViewColumn colTags;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraGrid.Columns.TileViewColumn colUPDAndSearchNums;

        public InstrumentsView()
        {
            InitializeComponent();
        }

        private void InitializeBindings()
        {
            var mvvmFluent = mvvmContext.OfType<InstrumentsViewModel>();
            mvvmFluent.ViewModel.InitializeBindings();

            mvvmContext.RegisterService(new dalleTia.Client.View.WinForms.Services.GridControlHelper<dalleTia.Client.Model.DataSets.Runsheets.Instrument>(gridInstruments));

            mvvmFluent.SetObjectDataSourceBinding(bindingInstruments, m => m.Instruments);
            mvvmFluent.SetBinding(bindingInstruments, b => b.Current, m => m.CurrentInstrument);

            mvvmFluent.SetBinding(this, v => v.CurrentInstrument, m => m.CurrentInstrument);
        }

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
                flyoutPanelInstrument.OptionsBeakPanel.CloseOnOuterClick = (keyData & Keys.Shift) == 0;
                flyoutPanelInstrument.ShowBeakForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        void UpdateSelection(ColumnView view, bool value)
        {
            for (int i = 0; i < view.RowCount; i++)
            {
                var hnd = view.GetVisibleRowHandle(i);
                var inst = view.GetRow(hnd) as dalleTia.Client.Model.DataSets.Runsheets.Instrument;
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

            flyoutPanelInstrument.CreateControl();
            richEditInstrument.CreateControl();

        }

        #region ISupportViewModel Members

        public object ViewModel => mvvmContext.GetViewModel<InstrumentsViewModel>();

        #endregion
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string GridViewName
        {
            get => Convert.ToString(gridInstruments.MainView.Tag);
            set
            {
                var viewToActivate = gridInstruments.ViewCollection.Where(v => string.Compare(Convert.ToString(v.Tag), value, ignoreCase: true) == 0).FirstOrDefault();
                if (viewToActivate is not null)
                {
                    gridInstruments.MainView = viewToActivate;
                    if (viewToActivate is GridView gridView)
                    {
                        gridView.BestFitColumns();
                    }
                }
            }
        }

        public void RefreshData()
        {
            gridInstruments.RefreshDataSource();
        }

        public void SetFilter(string filter)
        {
            var currentInstrument = CurrentInstrument;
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

        public void RefreshDisplayedInstruments()
        {
            gridInstruments.RefreshDataSource();
        }

        private void ViewTilesSmall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var hnd = viewTilesSmall.FocusedRowHandle;
                if (viewTilesSmall.GetRow(hnd) is dalleTia.Client.Model.DataSets.Runsheets.Instrument instrument)
                {
                    instrument.Selected = !instrument.Selected;
                    viewTilesSmall.RefreshRow(hnd);
                }
            }
        }

        private void ViewTiles_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var hnd = viewTiles.FocusedRowHandle;
                if (viewTiles.GetRow(hnd) is dalleTia.Client.Model.DataSets.Runsheets.Instrument instrument)
                {
                    instrument.Selected = !instrument.Selected;
                    viewTiles.RefreshRow(hnd);
                }
            }
        }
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

        private void ViewTilesSmall_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            e.Item.AllowHtmlText = DefaultBoolean.True;

            if (e.Item == null) return;

            e.Item.AppearanceItem.Reset();
            e.Item.AppearanceItem.BeginUpdate();

            try
            {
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
                    if (viewTilesSmall.GetRow(e.RowHandle) is not dalleTia.Client.Model.DataSets.Runsheets.Instrument instrument)
                        return;

                    var hasSpecialState = false;

                    if (instrument.IsDeleted || instrument.IsDeletedInOtherRunsheets)
                    {
                        // Deleted or Deleted in Other Runsheets
                        e.Item.AppearanceItem.Normal.ForeColor = clDeleted;
                        e.Item.AppearanceItem.Selected.ForeColor = clDeleted;
                        hasSpecialState = true;
                    }
                    else
                    {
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
