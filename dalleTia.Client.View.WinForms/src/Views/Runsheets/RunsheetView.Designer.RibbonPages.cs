/*
 * Sets up ribbon buttons, pages and groups, binds the form to RunsheetViewModel, and nests widget
 * documents into docking containers.
 */
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using dalleTia.Client.Model.Models.Runsheets;
using dalleTia.Client.View.WinForms.Code;

namespace dalleTia.Client.View.WinForms.Views.Runsheets;

public partial class RunsheetView : RibbonForm, ISupportViewModel, RunsheetViewModel.ICallback
{
    /// <summary>
    /// Some items, such as barBigImage and barImageVisible, appear in several groups because each
    /// group adds its own link to the same item.
    /// </summary>
    private void InitializeComponentPart5()
    {
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerImages = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerInstruments = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerDetails = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerInstrumentNotes = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerParties = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerGrantors = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerGrantees = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerPropertiesSD = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerPropertiesSV = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerPropertiesSTR = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerLegals = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerEditInstrumentList = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerEditInstrumentImages = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer dockingContainerEditInstrument = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer();
        // 
        // barRunsheetEditSummary
        // 
        this.barRunsheetEditSummary.ImageOptions.LargeImage = Properties.Resources.document_info_32;
        this.barRunsheetEditSummary.Name = "barRunsheetEditSummary";
        SuperToolTip superToolTip24 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem24 = new ToolTipTitleItem();
        toolTipTitleItem24.ImageOptions.Image = Properties.Resources.document_info_16;
        toolTipTitleItem24.Text = "Edit Summary";
        ToolTipItem toolTipItem24 = new ToolTipItem();
        toolTipItem24.Text = "Shows summary information about editing instruments and new and non-master lookup (RecordType, InstrumentType, Subdivisions, Surveys, Townships) values.";
        superToolTip24.Items.Add(toolTipTitleItem24);
        superToolTip24.Items.Add(toolTipItem24);
        this.barRunsheetEditSummary.SuperTip = superToolTip24;
        // 
        // barEditCopyParts
        // 
        this.barEditCopyParts.Caption = "Copy parts";
        this.barEditCopyParts.Id = 92;
        this.barEditCopyParts.ImageOptions.Image = Properties.Resources.assembly_export_16;
        this.barEditCopyParts.ImageOptions.LargeImage = Properties.Resources.assembly_export_32;
        this.barEditCopyParts.Name = "barEditCopyParts";
        SuperToolTip superToolTip25 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem25 = new ToolTipTitleItem();
        toolTipTitleItem25.Text = "Copy parts";
        ToolTipItem toolTipItem25 = new ToolTipItem();
        toolTipItem25.ImageOptions.Image = Properties.Resources.assembly_export_16;
        toolTipItem25.Text = "Copy parties and/or properties from another instrument.";
        superToolTip25.Items.Add(toolTipTitleItem25);
        superToolTip25.Items.Add(toolTipItem25);
        this.barEditCopyParts.SuperTip = superToolTip25;
        // 
        // barReExecuteSearchesInOpenRunsheets
        // 
        this.barReExecuteSearchesInOpenRunsheets.Caption = "Update open runsheets";
        this.barReExecuteSearchesInOpenRunsheets.Id = 94;
        this.barReExecuteSearchesInOpenRunsheets.ImageOptions.Image = Properties.Resources.folder_execute_16;
        this.barReExecuteSearchesInOpenRunsheets.ImageOptions.LargeImage = Properties.Resources.folder_execute_32;
        this.barReExecuteSearchesInOpenRunsheets.Name = "barReExecuteSearchesInOpenRunsheets";
        SuperToolTip superToolTip26 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem26 = new ToolTipTitleItem();
        toolTipTitleItem26.Text = "Re-execute searches in open runsheets";
        ToolTipItem toolTipItem26 = new ToolTipItem();
        toolTipItem26.ImageOptions.Image = Properties.Resources.folder_execute_16;
        toolTipItem26.Text = "Re-execute all searches in currently open runsheets";
        superToolTip26.Items.Add(toolTipTitleItem26);
        superToolTip26.Items.Add(toolTipItem26);
        this.barReExecuteSearchesInOpenRunsheets.SuperTip = superToolTip26;
        this.barReExecuteSearchesInOpenRunsheets.Visibility = BarItemVisibility.Never;
        // 
        // barReportAllRunsheetsDefault
        // 
        this.barReportAllRunsheetsDefault.Caption = "LORRALIN RS";
        this.barReportAllRunsheetsDefault.Id = 95;
        this.barReportAllRunsheetsDefault.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsDefault.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsDefault.Name = "barReportAllRunsheetsDefault";
        // 
        // barReportAllRunsheetsDefault2
        // 
        this.barReportAllRunsheetsDefault2.Caption = "LORRALIN RS2";
        this.barReportAllRunsheetsDefault2.Id = 96;
        this.barReportAllRunsheetsDefault2.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsDefault2.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsDefault2.Name = "barReportAllRunsheetsDefault2";
        // 
        // barReportAllRunsheetsPermian
        // 
        this.barReportAllRunsheetsPermian.Caption = "Permian";
        this.barReportAllRunsheetsPermian.Id = 97;
        this.barReportAllRunsheetsPermian.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsPermian.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsPermian.Name = "barReportAllRunsheetsPermian";
        // 
        // barReportAllRunsheetsPermianCustomNotes
        // 
        this.barReportAllRunsheetsPermianCustomNotes.Caption = "Permian (custom notes)";
        this.barReportAllRunsheetsPermianCustomNotes.Id = 98;
        this.barReportAllRunsheetsPermianCustomNotes.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsPermianCustomNotes.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsPermianCustomNotes.Name = "barReportAllRunsheetsPermianCustomNotes";
        // 
        // barReportAllRunsheetsPellavel
        // 
        this.barReportAllRunsheetsPellavel.Caption = "Pellavel";
        this.barReportAllRunsheetsPellavel.Id = 99;
        this.barReportAllRunsheetsPellavel.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsPellavel.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsPellavel.Name = "barReportAllRunsheetsPellavel";
        // 
        // barReportAllRunsheetsEcat
        // 
        this.barReportAllRunsheetsEcat.Caption = "Valvovan";
        this.barReportAllRunsheetsEcat.Id = 100;
        this.barReportAllRunsheetsEcat.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsEcat.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsEcat.Name = "barReportAllRunsheetsEcat";
        // 
        // barAllInstrumentsReport
        // 
        this.barAllInstrumentsReport.ButtonStyle = BarButtonStyle.DropDown;
        this.barAllInstrumentsReport.Caption = "Print all RS";
        this.barAllInstrumentsReport.DropDownControl = this.popupOpenRunsheetsReport;
        this.barAllInstrumentsReport.Id = 101;
        this.barAllInstrumentsReport.ImageOptions.Image = Properties.Resources.report_16;
        this.barAllInstrumentsReport.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barAllInstrumentsReport.Name = "barAllInstrumentsReport";
        SuperToolTip superToolTip27 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem27 = new ToolTipTitleItem();
        toolTipTitleItem27.Text = "Instruments report";
        ToolTipItem toolTipItem27 = new ToolTipItem();
        toolTipItem27.ImageOptions.Image = Properties.Resources.report_16;
        toolTipItem27.Text = "Print instruments from all open runsheets";
        superToolTip27.Items.Add(toolTipTitleItem27);
        superToolTip27.Items.Add(toolTipItem27);
        this.barAllInstrumentsReport.SuperTip = superToolTip27;
        // 
        // popupOpenRunsheetsReport
        // 
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsDefault);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsDefault2);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsPermian, true);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsPermianCustomNotes);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsPellavel, true);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsEcat, true);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsTALVAVIO, true);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsDORMETOR, true);
        this.popupOpenRunsheetsReport.ItemLinks.Add(this.barReportAllRunsheetsUT, true);
        this.popupOpenRunsheetsReport.Name = "popupOpenRunsheetsReport";
        this.popupOpenRunsheetsReport.Ribbon = this.ribbon;
        // 
        // barReportAllRunsheetsTALVAVIO
        // 
        this.barReportAllRunsheetsTALVAVIO.Caption = "TALVAVIO";
        this.barReportAllRunsheetsTALVAVIO.Id = 105;
        this.barReportAllRunsheetsTALVAVIO.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsTALVAVIO.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsTALVAVIO.Name = "barReportAllRunsheetsTALVAVIO";
        // 
        // barReportAllRunsheetsDORMETOR
        // 
        this.barReportAllRunsheetsDORMETOR.Caption = "DORMETOR";
        this.barReportAllRunsheetsDORMETOR.Id = 115;
        this.barReportAllRunsheetsDORMETOR.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsDORMETOR.ImageOptions.LargeImage = Properties.Resources.results_32;
        this.barReportAllRunsheetsDORMETOR.Name = "barReportAllRunsheetsDORMETOR";
        // 
        // barReportAllRunsheetsUT
        // 
        this.barReportAllRunsheetsUT.Caption = "UT";
        this.barReportAllRunsheetsUT.Id = 130;
        this.barReportAllRunsheetsUT.ImageOptions.Image = Properties.Resources.report_16;
        this.barReportAllRunsheetsUT.ImageOptions.LargeImage = Properties.Resources.report_32;
        this.barReportAllRunsheetsUT.Name = "barReportAllRunsheetsUT";
        // 
        // btnDeleteDeletedInstruments
        // 
        this.btnDeleteDeletedInstruments.Caption = "Delete deleted instruments";
        this.btnDeleteDeletedInstruments.Id = 106;
        this.btnDeleteDeletedInstruments.ImageOptions.Image = Properties.Resources.account_book_delete_16;
        this.btnDeleteDeletedInstruments.ImageOptions.LargeImage = Properties.Resources.account_book_delete_32;
        this.btnDeleteDeletedInstruments.Name = "btnDeleteDeletedInstruments";
        SuperToolTip superToolTip28 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem28 = new ToolTipTitleItem();
        toolTipTitleItem28.Text = "Delete deleted instruments";
        ToolTipItem toolTipItem28 = new ToolTipItem();
        toolTipItem28.ImageOptions.Image = Properties.Resources.account_book_delete_16;
        toolTipItem28.Text = "Delete instruments that were deleted in other runsheets and searches.";
        superToolTip28.Items.Add(toolTipTitleItem28);
        superToolTip28.Items.Add(toolTipItem28);
        this.btnDeleteDeletedInstruments.SuperTip = superToolTip28;
        this.btnDeleteDeletedInstruments.Visibility = BarItemVisibility.Never;
        // 
        // barListRunsheets
        // 
        this.barListRunsheets.Caption = "List RS";
        this.barListRunsheets.Hint = "List runsheets";
        this.barListRunsheets.Id = 110;
        this.barListRunsheets.ImageOptions.Image = Properties.Resources.documents_16;
        this.barListRunsheets.ImageOptions.LargeImage = Properties.Resources.documents_32;
        this.barListRunsheets.Name = "barListRunsheets";
        // 
        // barSelectIntersectedInstruments
        // 
        this.barSelectIntersectedInstruments.Caption = "Intersected";
        this.barSelectIntersectedInstruments.Id = 111;
        this.barSelectIntersectedInstruments.ImageOptions.Image = Properties.Resources.document_link_16;
        this.barSelectIntersectedInstruments.ImageOptions.LargeImage = Properties.Resources.document_link_32;
        this.barSelectIntersectedInstruments.Name = "barSelectIntersectedInstruments";
        SuperToolTip superToolTip29 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem29 = new ToolTipTitleItem();
        toolTipTitleItem29.Text = "Intersection";
        ToolTipItem toolTipItem29 = new ToolTipItem();
        toolTipItem29.Text = "Select instruments that exist in other runsheets. Already selected instruments stay selected.";
        superToolTip29.Items.Add(toolTipTitleItem29);
        superToolTip29.Items.Add(toolTipItem29);
        this.barSelectIntersectedInstruments.SuperTip = superToolTip29;
        // 
        // barSelectAllInstruments
        // 
        this.barSelectAllInstruments.Caption = "Select All";
        this.barSelectAllInstruments.Id = 112;
        this.barSelectAllInstruments.ImageOptions.Image = Properties.Resources.documents_add_16;
        this.barSelectAllInstruments.ImageOptions.LargeImage = Properties.Resources.documents_add_32;
        this.barSelectAllInstruments.Name = "barSelectAllInstruments";
        this.barSelectAllInstruments.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
        SuperToolTip superToolTip30 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem30 = new ToolTipTitleItem();
        toolTipTitleItem30.Text = "Select All";
        ToolTipItem toolTipItem30 = new ToolTipItem();
        toolTipItem30.Text = "Select all instruments";
        superToolTip30.Items.Add(toolTipTitleItem30);
        superToolTip30.Items.Add(toolTipItem30);
        this.barSelectAllInstruments.SuperTip = superToolTip30;
        // 
        // barSelectNoneInstruments
        // 
        this.barSelectNoneInstruments.Caption = "Select None";
        this.barSelectNoneInstruments.Id = 113;
        this.barSelectNoneInstruments.ImageOptions.Image = Properties.Resources.documents_remove_16;
        this.barSelectNoneInstruments.ImageOptions.LargeImage = Properties.Resources.documents_remove_32;
        this.barSelectNoneInstruments.Name = "barSelectNoneInstruments";
        this.barSelectNoneInstruments.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
        SuperToolTip superToolTip31 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem31 = new ToolTipTitleItem();
        toolTipTitleItem31.Text = "Select None";
        ToolTipItem toolTipItem31 = new ToolTipItem();
        toolTipItem31.Text = "Unselect all instruments";
        superToolTip31.Items.Add(toolTipTitleItem31);
        superToolTip31.Items.Add(toolTipItem31);
        this.barSelectNoneInstruments.SuperTip = superToolTip31;
        // 
        // barSelectToggleInstruments
        // 
        this.barSelectToggleInstruments.Caption = "Toggle Selection";
        this.barSelectToggleInstruments.Id = 114;
        this.barSelectToggleInstruments.ImageOptions.Image = Properties.Resources.documents_new_16;
        this.barSelectToggleInstruments.ImageOptions.LargeImage = Properties.Resources.documents_new_32;
        this.barSelectToggleInstruments.Name = "barSelectToggleInstruments";
        this.barSelectToggleInstruments.RibbonStyle = RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText;
        SuperToolTip superToolTip32 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem32 = new ToolTipTitleItem();
        toolTipTitleItem32.Text = "Toggle selection";
        ToolTipItem toolTipItem32 = new ToolTipItem();
        toolTipItem32.Text = "Toggle instruments selection";
        superToolTip32.Items.Add(toolTipTitleItem32);
        superToolTip32.Items.Add(toolTipItem32);
        this.barSelectToggleInstruments.SuperTip = superToolTip32;
        // 
        // btnSortOrderRtVolumePage
        // 
        this.btnSortOrderRtVolumePage.Caption = "Added+RT+Volume+Page";
        this.btnSortOrderRtVolumePage.Id = 123;
        this.btnSortOrderRtVolumePage.ImageOptions.Image = Properties.Resources.address_book_table_16;
        this.btnSortOrderRtVolumePage.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
        this.btnSortOrderRtVolumePage.Name = "btnSortOrderRtVolumePage";
        // 
        // btnSortOrderAddedYearFileNumber
        // 
        this.btnSortOrderAddedYearFileNumber.Caption = "Added+Year+Instrument#";
        this.btnSortOrderAddedYearFileNumber.Id = 124;
        this.btnSortOrderAddedYearFileNumber.ImageOptions.Image = Properties.Resources.address_book_table_16;
        this.btnSortOrderAddedYearFileNumber.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
        this.btnSortOrderAddedYearFileNumber.Name = "btnSortOrderAddedYearFileNumber";
        // 
        // btnSortOrderAddedDateFiled
        // 
        this.btnSortOrderAddedDateFiled.Caption = "Added+Filed date";
        this.btnSortOrderAddedDateFiled.Id = 125;
        this.btnSortOrderAddedDateFiled.ImageOptions.Image = Properties.Resources.address_book_table_16;
        this.btnSortOrderAddedDateFiled.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
        this.btnSortOrderAddedDateFiled.Name = "btnSortOrderAddedDateFiled";
        // 
        // btnSortOrderSearchNumYearFileNumber
        // 
        this.btnSortOrderSearchNumYearFileNumber.Caption = "Search#+Year+Instrument#";
        this.btnSortOrderSearchNumYearFileNumber.Id = 126;
        this.btnSortOrderSearchNumYearFileNumber.ImageOptions.Image = Properties.Resources.address_book_table_16;
        this.btnSortOrderSearchNumYearFileNumber.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
        this.btnSortOrderSearchNumYearFileNumber.Name = "btnSortOrderSearchNumYearFileNumber";
        // 
        // btnSortOrderSearchNumRtVolumePage
        // 
        this.btnSortOrderSearchNumRtVolumePage.Caption = "Search#+RT+Volume+Page";
        this.btnSortOrderSearchNumRtVolumePage.Id = 127;
        this.btnSortOrderSearchNumRtVolumePage.ImageOptions.Image = Properties.Resources.address_book_table_16;
        this.btnSortOrderSearchNumRtVolumePage.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
        this.btnSortOrderSearchNumRtVolumePage.Name = "btnSortOrderSearchNumRtVolumePage";
        // 
        // btnSortOrderSearchNumDateFiled
        // 
        this.btnSortOrderSearchNumDateFiled.Caption = "Search#+Filed date";
        this.btnSortOrderSearchNumDateFiled.Id = 128;
        this.btnSortOrderSearchNumDateFiled.ImageOptions.Image = Properties.Resources.address_book_table_16;
        this.btnSortOrderSearchNumDateFiled.ImageOptions.LargeImage = Properties.Resources.address_book_table_32;
        this.btnSortOrderSearchNumDateFiled.Name = "btnSortOrderSearchNumDateFiled";
        // 
        // barCheckShowSearchCredentialsInReports
        // 
        this.barCheckShowSearchCredentialsInReports.Caption = "Show search creds";
        this.barCheckShowSearchCredentialsInReports.CheckBoxVisibility = CheckBoxVisibility.BeforeText;
        this.barCheckShowSearchCredentialsInReports.Id = 131;
        this.barCheckShowSearchCredentialsInReports.Name = "barCheckShowSearchCredentialsInReports";
        SuperToolTip superToolTip33 = new SuperToolTip();
        ToolTipTitleItem toolTipTitleItem33 = new ToolTipTitleItem();
        toolTipTitleItem33.Text = "Show search creds";
        ToolTipItem toolTipItem33 = new ToolTipItem();
        toolTipItem33.Text = "Show search crediantials in reports";
        superToolTip33.Items.Add(toolTipTitleItem33);
        superToolTip33.Items.Add(toolTipItem33);
        this.barCheckShowSearchCredentialsInReports.SuperTip = superToolTip33;
        // 
        // btnDeleteFocusedInstrument
        // 
        this.btnDeleteFocusedInstrument.Caption = "Delete current instrument";
        this.btnDeleteFocusedInstrument.Id = 132;
        this.btnDeleteFocusedInstrument.ImageOptions.Image = Properties.Resources.account_book_remove2_16;
        this.btnDeleteFocusedInstrument.ItemShortcut = new BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.D);
        this.btnDeleteFocusedInstrument.Name = "btnDeleteFocusedInstrument";
        // 
        // ribbonPageRunsheet
        // 
        this.ribbonPageRunsheet.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSearch,
            this.ribbonPageGroupReports,
            this.ribbonPageGroupRunsheetTools,
            this.ribbonPageGroupViewFilter,
            this.ribbonPageGroupFolders,
            this.ribbonPageGroupRunsheet,
            this.ribbonPageGroupInstruments,
            this.ribbonPageGroupHomeRunsheet});
        this.ribbonPageRunsheet.Name = "ribbonPageRunsheet";
        this.ribbonPageRunsheet.Text = "Runsheet";
        // 
        // ribbonPageGroupSearch
        // 
        this.ribbonPageGroupSearch.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupSearch.ItemLinks.Add(this.barSearch2);
        this.ribbonPageGroupSearch.ItemLinks.Add(this.barButtonBasket, true);
        this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditRunsheetNotes, true);
        this.ribbonPageGroupSearch.ItemLinks.Add(this.barEditInstrumentNotes);
        this.ribbonPageGroupSearch.Name = "ribbonPageGroupSearch";
        this.ribbonPageGroupSearch.Text = "Search";
        // 
        // ribbonPageGroupReports
        // 
        this.ribbonPageGroupReports.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupReports.ItemLinks.Add(this.ribbonGalleryBarItemInstrumentReports);
        this.ribbonPageGroupReports.ItemLinks.Add(this.ribbonGalleryBarItemImageReports, true);
        this.ribbonPageGroupReports.ItemLinks.Add(this.barInstrumentsReport);
        this.ribbonPageGroupReports.ItemLinks.Add(this.barAllInstrumentsReport);
        this.ribbonPageGroupReports.ItemLinks.Add(this.barImagesReport);
        this.ribbonPageGroupReports.ItemLinks.Add(this.barImagesLink);
        this.ribbonPageGroupReports.Name = "ribbonPageGroupReports";
        this.ribbonPageGroupReports.Text = "Reports";
        // 
        // ribbonPageGroupRunsheetTools
        // 
        this.ribbonPageGroupRunsheetTools.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupRunsheetTools.ItemLinks.Add(this.btnToolsInstruments);
        this.ribbonPageGroupRunsheetTools.ItemLinks.Add(this.barBigImage);
        this.ribbonPageGroupRunsheetTools.ItemLinks.Add(this.barImageVisible);
        this.ribbonPageGroupRunsheetTools.ItemLinks.Add(this.barRequestReview, true);
        this.ribbonPageGroupRunsheetTools.Name = "ribbonPageGroupRunsheetTools";
        this.ribbonPageGroupRunsheetTools.Text = "Tools";
        // 
        // ribbonPageGroupViewFilter
        // 
        this.ribbonPageGroupViewFilter.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupViewFilter.ItemLinks.Add(this.barDatesAdded);
        this.ribbonPageGroupViewFilter.Name = "ribbonPageGroupViewFilter";
        this.ribbonPageGroupViewFilter.Text = "Filter";
        // 
        // ribbonPageGroupFolders
        // 
        this.ribbonPageGroupFolders.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupFolders.ItemLinks.Add(this.ribbonGalleryBarItemFolders);
        this.ribbonPageGroupFolders.ItemLinks.Add(this.barButtonFolderActions, true);
        this.ribbonPageGroupFolders.Name = "ribbonPageGroupFolders";
        this.ribbonPageGroupFolders.Text = "Commitments";
        // 
        // ribbonPageGroupRunsheet
        // 
        this.ribbonPageGroupRunsheet.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupRunsheet.ItemLinks.Add(this.barOrderRunsheet, true);
        this.ribbonPageGroupRunsheet.ItemLinks.Add(this.barNonOrderRunsheet);
        this.ribbonPageGroupRunsheet.Name = "ribbonPageGroupRunsheet";
        this.ribbonPageGroupRunsheet.Text = "Runsheet";
        // 
        // ribbonPageGroupInstruments
        // 
        this.ribbonPageGroupInstruments.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupInstruments.ItemLinks.Add(this.btnDeleteInstruments);
        this.ribbonPageGroupInstruments.ItemLinks.Add(this.btnShowAllInstruments, true);
        this.ribbonPageGroupInstruments.ItemLinks.Add(this.btnShowDeletedInstruments);
        this.ribbonPageGroupInstruments.ItemLinks.Add(this.btnRestoreInstruments, true);
        this.ribbonPageGroupInstruments.ItemLinks.Add(this.btnRestoreInstrumentsInBasket);
        this.ribbonPageGroupInstruments.Name = "ribbonPageGroupInstruments";
        this.ribbonPageGroupInstruments.Text = "Instruments";
        this.ribbonPageGroupInstruments.Visible = false;
        // 
        // ribbonPageGroupHomeRunsheet
        // 
        this.ribbonPageGroupHomeRunsheet.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupHomeRunsheet.ItemLinks.Add(this.barAddInstrumentsToBasket);
        this.ribbonPageGroupHomeRunsheet.ItemLinks.Add(this.barMergeToBasket);
        this.ribbonPageGroupHomeRunsheet.Name = "ribbonPageGroupHomeRunsheet";
        this.ribbonPageGroupHomeRunsheet.Text = "Non Order Runsheet";
        this.ribbonPageGroupHomeRunsheet.Visible = false;
        // 
        // ribbonPageRunsheetControl
        // 
        this.ribbonPageRunsheetControl.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupTools,
            this.ribbonPageGroupFilter,
            this.ribbonPageGroupSelection});
        this.ribbonPageRunsheetControl.Name = "ribbonPageRunsheetControl";
        this.ribbonPageRunsheetControl.Text = "Control";
        // 
        // ribbonPageGroupTools
        // 
        this.ribbonPageGroupTools.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupTools.ItemLinks.Add(this.barReplaceSearches, true);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barReExecuteSearches);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barReExecuteSearchesInOpenRunsheets);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barRenameOrder, true);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barDeleteOrder);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barRenameRunsheet, true);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barCloneRunsheet);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barListRunsheets);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barCreateRunsheet, true);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barDeleteRunsheet);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barEditSettings, true);
        this.ribbonPageGroupTools.ItemLinks.Add(this.barErrors, true);
        this.ribbonPageGroupTools.Name = "ribbonPageGroupTools";
        this.ribbonPageGroupTools.Text = "Tools";
        // 
        // ribbonPageGroupFilter
        // 
        this.ribbonPageGroupFilter.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupFilter.ItemLinks.Add(this.barSearchesItem);
        this.ribbonPageGroupFilter.ItemLinks.Add(this.barCheckFilterParties);
        this.ribbonPageGroupFilter.ItemLinks.Add(this.barCheckFilterProperties);
        this.ribbonPageGroupFilter.ItemLinks.Add(this.barCheckShowIntersectedInstruments);
        this.ribbonPageGroupFilter.ItemLinks.Add(this.barCheckShowSearchCredentialsInReports);
        this.ribbonPageGroupFilter.Name = "ribbonPageGroupFilter";
        this.ribbonPageGroupFilter.Text = "Filter";
        // 
        // ribbonPageGroupSelection
        // 
        this.ribbonPageGroupSelection.ItemLinks.Add(this.barSelectAllInstruments);
        this.ribbonPageGroupSelection.ItemLinks.Add(this.barSelectNoneInstruments);
        this.ribbonPageGroupSelection.ItemLinks.Add(this.barSelectToggleInstruments);
        this.ribbonPageGroupSelection.ItemLinks.Add(this.barSelectIntersectedInstruments, true);
        this.ribbonPageGroupSelection.Name = "ribbonPageGroupSelection";
        this.ribbonPageGroupSelection.Text = "Selection";
        // 
        // ribbonPageView
        // 
        this.ribbonPageView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSortOrder,
            this.ribbonPageGroupViews,
            this.ribbonPageGroupInstrumentViews,
            this.ribbonPageGroupSnaps,
            this.ribbonPageGroupSpreadsheets,
            this.ribbonPageGroupViewTools});
        this.ribbonPageView.Name = "ribbonPageView";
        this.ribbonPageView.Text = "View";
        // 
        // ribbonPageGroupSortOrder
        // 
        this.ribbonPageGroupSortOrder.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupSortOrder.ItemLinks.Add(this.ribbonGalleryBarItemSortOrder);
        this.ribbonPageGroupSortOrder.Name = "ribbonPageGroupSortOrder";
        SuperToolTip superToolTip34 = new SuperToolTip();
        ToolTipItem toolTipItem34 = new ToolTipItem();
        toolTipItem34.AllowHtmlText = DefaultBoolean.True;
        toolTipItem34.Text = "Sort instruments with selected order. To sort in descending order - press <b>Ctrl</b> and click corresponding sort item.";
        superToolTip34.Items.Add(toolTipItem34);
        this.ribbonPageGroupSortOrder.SuperTip = superToolTip34;
        this.ribbonPageGroupSortOrder.Text = "Sort order";
        // 
        // ribbonPageGroupViews
        // 
        this.ribbonPageGroupViews.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupViews.ItemLinks.Add(this.ribbonGalleryBarItemViews);
        this.ribbonPageGroupViews.ItemLinks.Add(this.barRestoreViewLayout);
        this.ribbonPageGroupViews.ItemLinks.Add(this.barSaveViewLayout);
        this.ribbonPageGroupViews.ItemLinks.Add(this.barDeleteViewLayout);
        this.ribbonPageGroupViews.Name = "ribbonPageGroupViews";
        this.ribbonPageGroupViews.Text = "Displays";
        // 
        // ribbonPageGroupInstrumentViews
        // 
        this.ribbonPageGroupInstrumentViews.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupInstrumentViews.ItemLinks.Add(this.ribbonGalleryBarItemInstrumentViews);
        this.ribbonPageGroupInstrumentViews.Name = "ribbonPageGroupInstrumentViews";
        this.ribbonPageGroupInstrumentViews.Text = "Instrument Panel Views";
        // 
        // ribbonPageGroupSnaps
        // 
        this.ribbonPageGroupSnaps.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupSnaps.ItemLinks.Add(this.ribbonGalleryBarItemSnaps);
        this.ribbonPageGroupSnaps.Name = "ribbonPageGroupSnaps";
        this.ribbonPageGroupSnaps.Text = "Snaps";
        this.ribbonPageGroupSnaps.Visible = false;
        // 
        // ribbonPageGroupSpreadsheets
        // 
        this.ribbonPageGroupSpreadsheets.CaptionButtonVisible = DefaultBoolean.False;
        this.ribbonPageGroupSpreadsheets.ItemLinks.Add(this.ribbonGalleryBarItemSpreadsheets);
        this.ribbonPageGroupSpreadsheets.Name = "ribbonPageGroupSpreadsheets";
        this.ribbonPageGroupSpreadsheets.Text = "Spreadsheets";
        // 
        // ribbonPageGroupViewTools
        // 
        this.ribbonPageGroupViewTools.ItemLinks.Add(this.barBigImage);
        this.ribbonPageGroupViewTools.ItemLinks.Add(this.barImageVisible);
        this.ribbonPageGroupViewTools.Name = "ribbonPageGroupViewTools";
        this.ribbonPageGroupViewTools.Text = "Tools";
        // 
        // ribbonPageEdit
        // 
        this.ribbonPageEdit.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupEdit,
            this.ribbonPageGroupEditInfo,
            this.ribbonPageGroupSynchronization,
            this.ribbonPageGroupEditTools});
        this.ribbonPageEdit.Name = "ribbonPageEdit";
        this.ribbonPageEdit.Text = "Edit";
        this.ribbonPageEdit.Visible = false;
        // 
        // ribbonPageGroupEdit
        // 
        this.ribbonPageGroupEdit.ItemLinks.Add(this.barStartEditing);
        this.ribbonPageGroupEdit.ItemLinks.Add(this.barStopEditing);
        this.ribbonPageGroupEdit.Name = "ribbonPageGroupEdit";
        this.ribbonPageGroupEdit.Text = "Edit";
        // 
        // ribbonPageGroupEditInfo
        // 
        this.ribbonPageGroupEditInfo.ItemLinks.Add(this.barRunsheetEditSummary);
        this.ribbonPageGroupEditInfo.Name = "ribbonPageGroupEditInfo";
        this.ribbonPageGroupEditInfo.Text = "Info";
        // 
        // ribbonPageGroupSynchronization
        // 
        this.ribbonPageGroupSynchronization.ItemLinks.Add(this.barSynchronizeRunsheet);
        this.ribbonPageGroupSynchronization.ItemLinks.Add(this.barSynchronizeInstrument);
        this.ribbonPageGroupSynchronization.Name = "ribbonPageGroupSynchronization";
        this.ribbonPageGroupSynchronization.Text = "Synchronization";
        // 
        // ribbonPageGroupEditTools
        // 
        this.ribbonPageGroupEditTools.ItemLinks.Add(this.barEditCopyParts);
        this.ribbonPageGroupEditTools.Name = "ribbonPageGroupEditTools";
        this.ribbonPageGroupEditTools.Text = "Tools";
        // 
        // ribbonPageLandman
        // 
        this.ribbonPageLandman.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupLandmanSearch,
            this.ribbonPageGroupLandmanReports,
            this.ribbonPageGroupLandmanTools,
            this.ribbonPageGroupLandmanRunsheet,
            this.ribbonPageGroupLandmanSortOrder,
            this.ribbonPageGroupLandmanInstrumentPanelViews});
        this.ribbonPageLandman.Name = "ribbonPageLandman";
        this.ribbonPageLandman.Text = "Landman";
        // 
        // ribbonPageGroupLandmanSearch
        // 
        this.ribbonPageGroupLandmanSearch.ItemLinks.Add(this.barSearchLandman);
        this.ribbonPageGroupLandmanSearch.Name = "ribbonPageGroupLandmanSearch";
        this.ribbonPageGroupLandmanSearch.Text = "Search";
        // 
        // ribbonPageGroupLandmanReports
        // 
        this.ribbonPageGroupLandmanReports.ItemLinks.Add(this.barInstrumentsReport);
        this.ribbonPageGroupLandmanReports.ItemLinks.Add(this.barImagesReport);
        this.ribbonPageGroupLandmanReports.ItemLinks.Add(this.barDatabaseUsage);
        this.ribbonPageGroupLandmanReports.Name = "ribbonPageGroupLandmanReports";
        this.ribbonPageGroupLandmanReports.Text = "Reports";
        // 
        // ribbonPageGroupLandmanTools
        // 
        this.ribbonPageGroupLandmanTools.ItemLinks.Add(this.btnToolsInstruments);
        this.ribbonPageGroupLandmanTools.ItemLinks.Add(this.barBigImage);
        this.ribbonPageGroupLandmanTools.ItemLinks.Add(this.barImageVisible);
        this.ribbonPageGroupLandmanTools.Name = "ribbonPageGroupLandmanTools";
        this.ribbonPageGroupLandmanTools.Text = "Tools";
        // 
        // ribbonPageGroupLandmanRunsheet
        // 
        this.ribbonPageGroupLandmanRunsheet.ItemLinks.Add(this.barNonOrderRunsheet);
        this.ribbonPageGroupLandmanRunsheet.Name = "ribbonPageGroupLandmanRunsheet";
        this.ribbonPageGroupLandmanRunsheet.Text = "Runsheet";
        // 
        // ribbonPageGroupLandmanSortOrder
        // 
        this.ribbonPageGroupLandmanSortOrder.ItemLinks.Add(this.ribbonGalleryBarItemSortOrder);
        this.ribbonPageGroupLandmanSortOrder.Name = "ribbonPageGroupLandmanSortOrder";
        this.ribbonPageGroupLandmanSortOrder.Text = "Sort order";
        // 
        // ribbonPageGroupLandmanInstrumentPanelViews
        // 
        this.ribbonPageGroupLandmanInstrumentPanelViews.ItemLinks.Add(this.ribbonGalleryBarItemInstrumentViews);
        this.ribbonPageGroupLandmanInstrumentPanelViews.Name = "ribbonPageGroupLandmanInstrumentPanelViews";
        this.ribbonPageGroupLandmanInstrumentPanelViews.Text = "Instrument panel views";
        // 
        // ribbonStatusBar
        // 
        this.ribbonStatusBar.Location = new System.Drawing.Point(0, 830);
        this.ribbonStatusBar.Name = "ribbonStatusBar";
        this.ribbonStatusBar.Ribbon = this.ribbon;
        this.ribbonStatusBar.Size = new System.Drawing.Size(1425, 24);
        // 
        // mvvmContext
        // 
        this.mvvmContext.ContainerControl = this;
        this.mvvmContext.ViewModelType = typeof(RunsheetViewModel);
        this.mvvmContext.ViewModelSet += new ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
        // 
        // documentManager
        // 
        this.documentManager.ContainerControl = this;
        this.documentManager.MenuManager = this.ribbon;
        this.documentManager.View = this.viewWidgets;
        this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.viewWidgets,
            this.viewEditInstrument,
            this.viewTabs});
        // 
        // viewWidgets
        // 
        this.viewWidgets.DocumentProperties.AllowClose = false;
        this.viewWidgets.DocumentProperties.AllowFloat = false;
        this.viewWidgets.DocumentProperties.ShowCloseButton = false;
        this.viewWidgets.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.docInstruments,
            this.docGrantors,
            this.docGrantees,
            this.docPropertiesSD,
            this.docPropertiesSV,
            this.docPropertiesSTR,
            this.docInstrumentNotes,
            this.docImages,
            this.docLegals});
        this.viewWidgets.FreeLayoutProperties.FreeLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docInstruments,
            this.docGrantors,
            this.docGrantees,
            this.docPropertiesSD,
            this.docPropertiesSV,
            this.docPropertiesSTR,
            this.docInstrumentNotes,
            this.docImages,
            this.docLegals,
            this.docEditInstrumentList,
            this.docEditInstrumentImages,
            this.docEditInstrument});
        this.viewWidgets.FreeLayoutProperties.ItemDragStyle = DevExpress.XtraBars.Docking2010.Views.Widget.ItemDragStyle.FillPressed;
        this.viewWidgets.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.FreeLayout;
        dockingContainerImages.Element = this.docImages;
        dockingContainerInstruments.Element = this.docInstruments;
        dockingContainerInstrumentNotes.Element = this.docInstrumentNotes;
        dockingContainerGrantors.Element = this.docGrantors;
        dockingContainerGrantees.Element = this.docGrantees;
        dockingContainerParties.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainerGrantors,
            dockingContainerGrantees});
        dockingContainerPropertiesSD.Element = this.docPropertiesSD;
        dockingContainerPropertiesSV.Element = this.docPropertiesSV;
        dockingContainerPropertiesSTR.Element = this.docPropertiesSTR;
        dockingContainerLegals.Element = this.docLegals;
        dockingContainerDetails.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainerInstrumentNotes,
            dockingContainerParties,
            dockingContainerPropertiesSD,
            dockingContainerPropertiesSV,
            dockingContainerPropertiesSTR,
            dockingContainerLegals});
        dockingContainerDetails.Orientation = System.Windows.Forms.Orientation.Vertical;
        dockingContainer1.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainerImages,
            dockingContainerInstruments,
            dockingContainerDetails});
        dockingContainerEditInstrumentList.Element = this.docEditInstrumentList;
        dockingContainerEditInstrumentImages.Element = this.docEditInstrumentImages;
        dockingContainerEditInstrument.Element = this.docEditInstrument;
        this.viewWidgets.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1,
            dockingContainerEditInstrumentList,
            dockingContainerEditInstrumentImages,
            dockingContainerEditInstrument});
        this.viewWidgets.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
        this.viewWidgets.StackGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.StackGroup[] {
            this.stackGroup1,
            this.stackGroup2,
            this.stackGroup3});
        this.viewWidgets.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.True;
        this.viewWidgets.UseLoadingIndicator = DevExpress.Utils.DefaultBoolean.True;
        this.viewWidgets.UseSnappingEmulation = DevExpress.Utils.DefaultBoolean.True;
        this.viewWidgets.ControlLoaded += new DevExpress.XtraBars.Docking2010.Views.DeferredControlLoadEventHandler(this.ViewWidgets_ControlLoaded);
        this.viewWidgets.ControlReleased += new DevExpress.XtraBars.Docking2010.Views.DeferredControlLoadEventHandler(this.ViewWidgets_ControlReleased);
        // 
        // stackGroup1
        // 
        this.stackGroup1.Caption = "Instruments";
        this.stackGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docInstruments,
            this.docGrantors,
            this.docGrantees,
            this.docPropertiesSD,
            this.docPropertiesSV,
            this.docPropertiesSTR,
            this.docInstrumentNotes,
            this.docImages});
        // 
        // stackGroup2
        // 
        this.stackGroup2.Caption = "Parties/Properties";
        // 
        // stackGroup3
        // 
        this.stackGroup3.Caption = "Images";
        // 
        // viewEditInstrument
        // 
        this.viewEditInstrument.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.docEditInstrumentList,
            this.docEditInstrumentImages,
            this.docEditInstrument});
        this.viewEditInstrument.FreeLayoutProperties.FreeLayoutItems.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.Document[] {
            this.docEditInstrumentList,
            this.docEditInstrumentImages,
            this.docEditInstrument});
    }
}
