namespace dalleTia.Client.View.WinForms.Views.Instruments
{
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.BandedGrid;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.Tile;
	using DevExpress.XtraRichEdit;
	using DevExpress.Utils;
	using DevExpress.Utils.MVVM;

	partial class InstrumentsView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan6 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan7 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan8 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement10 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement11 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement13 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement14 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition9 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition10 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition11 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition12 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition7 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan9 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan10 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement15 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement17 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement18 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement19 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement20 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement21 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement22 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement23 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement24 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstrumentsView));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.colIsDeleted3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRecentlyModified = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colUPD = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRecordType2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colInstrumentType2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colYear2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFileNumber2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateFiled2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateInstrument2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colGF_2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colGI2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopPartiesAsText1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colTags = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopPropertiesAsText1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colVolumePage = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colUPDAndSearchNums = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRecordType3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colInstrumentType3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colVolume3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colStartPage3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colYear3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFileNumber3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateFiled3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateInstrument3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colGF_3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colGI3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colSearchNums = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopNotesAsText1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colVolume2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colStartPage2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            this.gridInstruments = new DevExpress.XtraGrid.GridControl();
            this.bindingInstruments = new System.Windows.Forms.BindingSource(this.components);
            this.viewTiles = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colSelected = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopGrantors = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopGrantees = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopParties = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colYearFileNumber = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRtVolumePage = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colBookmark = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRecordType_InstrumentType = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateInstrument_Filed = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopSubdivisionProperties = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopSurveyProperties = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopTownshipProperties = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colInstrumentUniqueID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colInstrumentID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colVolumeID = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateEntered2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateChanged2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAmount2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colEntryUser2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFlags = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRunsheetFlags = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFirstSearchNum = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.viewBand = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBandMain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRecordType1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInstrumentType1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDateInstrument1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDateFiled1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colYear1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFileNumber1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolume1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStartPage1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGF_1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGI1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTopNotesAsText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandPartiesProperties = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTopGrantorsAsText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTopGranteesAsText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTopPartiesAsText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTopPropertiesAsText = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandProperties = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIsDeleted2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.viewTilesSmall = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopGrantors1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopGrantees1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopParties1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colVolumePage1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colYearFileNumber1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRtVolumePage1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colBookmark1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRecordType_InstrumentType1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateInstrument_Filed1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopPartiesAsText2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopSubdivisionProperties1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAllSurveyProperties1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopTownshipProperties1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopPropertiesAsText2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTopNotesAsText2 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colInstrumentUniqueID1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colInstrumentID1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colVolumeID1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateEntered3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colDateChanged3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAmount3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colEntryUser3 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFlags1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colRunsheetFlags1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colIsDeleted1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.viewBandSmall = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBandSmallMain = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.viewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstrumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartPage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateFiled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateInstrument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGF_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridSplitContainer = new DevExpress.XtraGrid.GridSplitContainer();
            this.flyoutPanelInstrument = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControlInstrument = new DevExpress.Utils.FlyoutPanelControl();
            this.richEditInstrument = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstruments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingInstruments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTilesSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBandSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer.Panel1)).BeginInit();
            this.gridSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer.Panel2)).BeginInit();
            this.gridSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelInstrument)).BeginInit();
            this.flyoutPanelInstrument.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlInstrument)).BeginInit();
            this.flyoutPanelControlInstrument.SuspendLayout();
            this.SuspendLayout();
            // 
            // colIsDeleted3
            // 
            this.colIsDeleted3.Caption = "Is Deleted";
            this.colIsDeleted3.FieldName = "IsDeleted";
            this.colIsDeleted3.Name = "colIsDeleted3";
            this.colIsDeleted3.Visible = true;
            this.colIsDeleted3.VisibleIndex = 35;
            // 
            // colRecentlyModified
            // 
            this.colRecentlyModified.Caption = "Recent";
            this.colRecentlyModified.FieldName = "IsRecentlyModified";
            this.colRecentlyModified.Name = "colRecentlyModified";
            this.colRecentlyModified.Visible = true;
            this.colRecentlyModified.VisibleIndex = 38;
            // 
            // colUPD
            // 
            this.colUPD.Caption = "UPD";
            this.colUPD.FieldName = "UPD";
            this.colUPD.Name = "colUPD";
            this.colUPD.Visible = true;
            this.colUPD.VisibleIndex = 39;
            // 
            // colRecordType2
            // 
            this.colRecordType2.FieldName = "RecordType";
            this.colRecordType2.Name = "colRecordType2";
            this.colRecordType2.Visible = true;
            this.colRecordType2.VisibleIndex = 19;
            // 
            // colInstrumentType2
            // 
            this.colInstrumentType2.FieldName = "InstrumentType";
            this.colInstrumentType2.Name = "colInstrumentType2";
            this.colInstrumentType2.Visible = true;
            this.colInstrumentType2.VisibleIndex = 20;
            // 
            // colYear2
            // 
            this.colYear2.FieldName = "Year";
            this.colYear2.Name = "colYear2";
            this.colYear2.Visible = true;
            this.colYear2.VisibleIndex = 23;
            // 
            // colFileNumber2
            // 
            this.colFileNumber2.FieldName = "FileNumber";
            this.colFileNumber2.Name = "colFileNumber2";
            this.colFileNumber2.Visible = true;
            this.colFileNumber2.VisibleIndex = 24;
            // 
            // colDateFiled2
            // 
            this.colDateFiled2.FieldName = "DateFiled";
            this.colDateFiled2.Name = "colDateFiled2";
            this.colDateFiled2.Visible = true;
            this.colDateFiled2.VisibleIndex = 25;
            // 
            // colDateInstrument2
            // 
            this.colDateInstrument2.FieldName = "DateInstrument";
            this.colDateInstrument2.Name = "colDateInstrument2";
            this.colDateInstrument2.Visible = true;
            this.colDateInstrument2.VisibleIndex = 26;
            // 
            // colGF_2
            // 
            this.colGF_2.FieldName = "GF_";
            this.colGF_2.Name = "colGF_2";
            this.colGF_2.Visible = true;
            this.colGF_2.VisibleIndex = 31;
            // 
            // colGI2
            // 
            this.colGI2.FieldName = "GI_String";
            this.colGI2.Name = "colGI2";
            this.colGI2.Visible = true;
            this.colGI2.VisibleIndex = 32;
            // 
            // colTopPartiesAsText1
            // 
            this.colTopPartiesAsText1.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopPartiesAsText1.FieldName = "TopPartiesAsText";
            this.colTopPartiesAsText1.Name = "colTopPartiesAsText1";
            this.colTopPartiesAsText1.OptionsColumn.ReadOnly = true;
            this.colTopPartiesAsText1.Visible = true;
            this.colTopPartiesAsText1.VisibleIndex = 10;
            // 
            // repositoryItemMemoEdit
            // 
            this.repositoryItemMemoEdit.Name = "repositoryItemMemoEdit";
            // 
            // colTags
            // 
            this.colTags.Caption = "Tags";
            this.colTags.FieldName = "RemarkTagsAsText";
            this.colTags.Name = "colTags";
            this.colTags.Visible = true;
            this.colTags.VisibleIndex = 41;
            // 
            // colTopPropertiesAsText1
            // 
            this.colTopPropertiesAsText1.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopPropertiesAsText1.FieldName = "TopPropertiesAsText";
            this.colTopPropertiesAsText1.Name = "colTopPropertiesAsText1";
            this.colTopPropertiesAsText1.OptionsColumn.ReadOnly = true;
            this.colTopPropertiesAsText1.Visible = true;
            this.colTopPropertiesAsText1.VisibleIndex = 14;
            // 
            // colVolumePage
            // 
            this.colVolumePage.FieldName = "VolumePage";
            this.colVolumePage.Name = "colVolumePage";
            this.colVolumePage.OptionsColumn.ReadOnly = true;
            this.colVolumePage.Visible = true;
            this.colVolumePage.VisibleIndex = 4;
            // 
            // colRemarks
            // 
            this.colRemarks.Caption = "Remarks";
            this.colRemarks.FieldName = "Remarks";
            this.colRemarks.Name = "colRemarks";
            this.colRemarks.Visible = true;
            this.colRemarks.VisibleIndex = 36;
            // 
            // colUPDAndSearchNums
            // 
            this.colUPDAndSearchNums.Caption = "UPD&Search#";
            this.colUPDAndSearchNums.FieldName = "UPDAndSearchNums";
            this.colUPDAndSearchNums.Name = "colUPDAndSearchNums";
            this.colUPDAndSearchNums.Visible = true;
            this.colUPDAndSearchNums.VisibleIndex = 42;
            // 
            // colRecordType3
            // 
            this.colRecordType3.FieldName = "RecordType";
            this.colRecordType3.Name = "colRecordType3";
            this.colRecordType3.Visible = true;
            this.colRecordType3.VisibleIndex = 19;
            // 
            // colInstrumentType3
            // 
            this.colInstrumentType3.FieldName = "InstrumentType";
            this.colInstrumentType3.Name = "colInstrumentType3";
            this.colInstrumentType3.Visible = true;
            this.colInstrumentType3.VisibleIndex = 20;
            // 
            // colVolume3
            // 
            this.colVolume3.FieldName = "Volume";
            this.colVolume3.Name = "colVolume3";
            this.colVolume3.Visible = true;
            this.colVolume3.VisibleIndex = 21;
            // 
            // colStartPage3
            // 
            this.colStartPage3.FieldName = "StartPage";
            this.colStartPage3.Name = "colStartPage3";
            this.colStartPage3.Visible = true;
            this.colStartPage3.VisibleIndex = 22;
            // 
            // colYear3
            // 
            this.colYear3.FieldName = "Year";
            this.colYear3.Name = "colYear3";
            this.colYear3.Visible = true;
            this.colYear3.VisibleIndex = 23;
            // 
            // colFileNumber3
            // 
            this.colFileNumber3.FieldName = "FileNumber";
            this.colFileNumber3.Name = "colFileNumber3";
            this.colFileNumber3.Visible = true;
            this.colFileNumber3.VisibleIndex = 24;
            // 
            // colDateFiled3
            // 
            this.colDateFiled3.FieldName = "DateFiled";
            this.colDateFiled3.Name = "colDateFiled3";
            this.colDateFiled3.Visible = true;
            this.colDateFiled3.VisibleIndex = 25;
            // 
            // colDateInstrument3
            // 
            this.colDateInstrument3.FieldName = "DateInstrument";
            this.colDateInstrument3.Name = "colDateInstrument3";
            this.colDateInstrument3.Visible = true;
            this.colDateInstrument3.VisibleIndex = 26;
            // 
            // colGF_3
            // 
            this.colGF_3.FieldName = "GF_";
            this.colGF_3.Name = "colGF_3";
            this.colGF_3.Visible = true;
            this.colGF_3.VisibleIndex = 31;
            // 
            // colGI3
            // 
            this.colGI3.FieldName = "GI_String";
            this.colGI3.Name = "colGI3";
            this.colGI3.Visible = true;
            this.colGI3.VisibleIndex = 32;
            // 
            // colSearchNums
            // 
            this.colSearchNums.Caption = "Search Nums";
            this.colSearchNums.FieldName = "SearchNums";
            this.colSearchNums.Name = "colSearchNums";
            this.colSearchNums.Visible = true;
            this.colSearchNums.VisibleIndex = 37;
            // 
            // colTopNotesAsText1
            // 
            this.colTopNotesAsText1.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopNotesAsText1.FieldName = "TopNotesAsText";
            this.colTopNotesAsText1.Name = "colTopNotesAsText1";
            this.colTopNotesAsText1.OptionsColumn.ReadOnly = true;
            this.colTopNotesAsText1.Visible = true;
            this.colTopNotesAsText1.VisibleIndex = 15;
            // 
            // colVolume2
            // 
            this.colVolume2.FieldName = "Volume";
            this.colVolume2.Name = "colVolume2";
            this.colVolume2.Visible = true;
            this.colVolume2.VisibleIndex = 21;
            // 
            // colStartPage2
            // 
            this.colStartPage2.FieldName = "StartPage";
            this.colStartPage2.Name = "colStartPage2";
            this.colStartPage2.Visible = true;
            this.colStartPage2.VisibleIndex = 22;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.Caption = "bandedGridColumn18";
            this.bandedGridColumn18.FieldName = "IsDeleted";
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.Visible = true;
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Instruments.InstrumentsViewModel);
            // 
            // gridInstruments
            // 
            this.gridInstruments.DataSource = this.bindingInstruments;
            this.gridInstruments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInstruments.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridInstruments.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridInstruments.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridInstruments.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridInstruments.EmbeddedNavigator.TextStringFormat = "Instrument {0} of {1}";
            this.gridInstruments.Location = new System.Drawing.Point(0, 0);
            this.gridInstruments.MainView = this.viewList;
            this.gridInstruments.Name = "gridInstruments";
            this.gridInstruments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit});
            this.gridInstruments.Size = new System.Drawing.Size(733, 499);
            this.gridInstruments.TabIndex = 0;
            this.gridInstruments.ToolTipController = this.toolTipController;
            this.gridInstruments.UseEmbeddedNavigator = true;
            this.gridInstruments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTiles,
            this.viewBand,
            this.viewTilesSmall,
            this.viewBandSmall,
            this.viewList});
            this.gridInstruments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridInstruments_MouseDown);
            // 
            // bindingInstruments
            // 
            this.bindingInstruments.DataSource = typeof(dalleTia.Client.Model.DataSets.Runsheets.Instrument);
            // 
            // viewTiles
            // 
            this.viewTiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colTopGrantors,
            this.colTopGrantees,
            this.colTopParties,
            this.colVolumePage,
            this.colYearFileNumber,
            this.colRtVolumePage,
            this.colBookmark,
            this.colRecordType_InstrumentType,
            this.colDateInstrument_Filed,
            this.colTopPartiesAsText1,
            this.colTopSubdivisionProperties,
            this.colTopSurveyProperties,
            this.colTopTownshipProperties,
            this.colTopPropertiesAsText1,
            this.colTopNotesAsText1,
            this.colInstrumentUniqueID,
            this.colInstrumentID,
            this.colVolumeID,
            this.colRecordType2,
            this.colInstrumentType2,
            this.colVolume2,
            this.colStartPage2,
            this.colYear2,
            this.colFileNumber2,
            this.colDateFiled2,
            this.colDateInstrument2,
            this.colDateEntered2,
            this.colDateChanged2,
            this.colAmount2,
            this.colEntryUser2,
            this.colGF_2,
            this.colGI2,
            this.colFlags,
            this.colRunsheetFlags,
            this.colIsDeleted3,
            this.colRemarks,
            this.colSearchNums,
            this.colFirstSearchNum,
            this.colRecentlyModified,
            this.colUPD,
            this.colTags,
            this.colUPDAndSearchNums});
            this.viewTiles.ColumnSet.CheckedColumn = this.colSelected;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsDeleted3;
            gridFormatRule1.Description = null;
            gridFormatRule1.Name = "IsDeleted";
            formatConditionRuleValue1.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colRecentlyModified;
            gridFormatRule2.ColumnApplyTo = this.colUPD;
            gridFormatRule2.Description = null;
            gridFormatRule2.Name = "IsRecentlyUpdated";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.White;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.viewTiles.FormatRules.Add(gridFormatRule1);
            this.viewTiles.FormatRules.Add(gridFormatRule2);
            this.viewTiles.GridControl = this.gridInstruments;
            this.viewTiles.Name = "viewTiles";
            this.viewTiles.OptionsBehavior.AllowSmoothScrolling = true;
            this.viewTiles.OptionsBehavior.ReadOnly = true;
            this.viewTiles.OptionsFind.AlwaysVisible = true;
            this.viewTiles.OptionsTiles.IndentBetweenGroups = 20;
            this.viewTiles.OptionsTiles.IndentBetweenItems = 5;
            this.viewTiles.OptionsTiles.ItemSize = new System.Drawing.Size(616, 119);
            this.viewTiles.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Table;
            this.viewTiles.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.viewTiles.OptionsTiles.Padding = new System.Windows.Forms.Padding(5);
            this.viewTiles.OptionsTiles.RowCount = 0;
            this.viewTiles.Tag = "Tiles";
            tableColumnDefinition1.Length.Value = 53D;
            tableColumnDefinition2.Length.Value = 108D;
            tableColumnDefinition3.Length.Value = 80D;
            tableColumnDefinition4.Length.Value = 80D;
            tableColumnDefinition5.Length.Value = 133D;
            tableColumnDefinition6.Length.Value = 132D;
            this.viewTiles.TileColumns.Add(tableColumnDefinition1);
            this.viewTiles.TileColumns.Add(tableColumnDefinition2);
            this.viewTiles.TileColumns.Add(tableColumnDefinition3);
            this.viewTiles.TileColumns.Add(tableColumnDefinition4);
            this.viewTiles.TileColumns.Add(tableColumnDefinition5);
            this.viewTiles.TileColumns.Add(tableColumnDefinition6);
            tableRowDefinition1.Length.Value = 14D;
            tableRowDefinition2.Length.Value = 22D;
            tableRowDefinition3.Length.Value = 22D;
            tableRowDefinition4.Length.Value = 21D;
            tableRowDefinition5.Length.Value = 24D;
            this.viewTiles.TileRows.Add(tableRowDefinition1);
            this.viewTiles.TileRows.Add(tableRowDefinition2);
            this.viewTiles.TileRows.Add(tableRowDefinition3);
            this.viewTiles.TileRows.Add(tableRowDefinition4);
            this.viewTiles.TileRows.Add(tableRowDefinition5);
            tableSpan1.ColumnSpan = 2;
            tableSpan1.RowIndex = 1;
            tableSpan2.ColumnIndex = 2;
            tableSpan2.ColumnSpan = 2;
            tableSpan2.RowIndex = 1;
            tableSpan3.ColumnIndex = 4;
            tableSpan3.RowIndex = 1;
            tableSpan3.RowSpan = 3;
            tableSpan4.ColumnIndex = 5;
            tableSpan4.RowIndex = 1;
            tableSpan4.RowSpan = 3;
            tableSpan5.ColumnSpan = 2;
            tableSpan5.RowIndex = 2;
            tableSpan6.ColumnIndex = 2;
            tableSpan6.ColumnSpan = 4;
            tableSpan6.RowIndex = 4;
            tableSpan7.ColumnSpan = 6;
            tableSpan8.ColumnSpan = 2;
            tableSpan8.RowIndex = 4;
            this.viewTiles.TileSpans.Add(tableSpan1);
            this.viewTiles.TileSpans.Add(tableSpan2);
            this.viewTiles.TileSpans.Add(tableSpan3);
            this.viewTiles.TileSpans.Add(tableSpan4);
            this.viewTiles.TileSpans.Add(tableSpan5);
            this.viewTiles.TileSpans.Add(tableSpan6);
            this.viewTiles.TileSpans.Add(tableSpan7);
            this.viewTiles.TileSpans.Add(tableSpan8);
            tileViewItemElement1.Column = this.colRecordType2;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.RowIndex = 1;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.Text = "colRecordType2";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Column = this.colInstrumentType2;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.StretchHorizontal = true;
            tileViewItemElement2.Text = "colInstrumentType2";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement3.Column = this.colYear2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.RowIndex = 3;
            tileViewItemElement3.StretchHorizontal = true;
            tileViewItemElement3.Text = "colYear2";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement4.Column = this.colFileNumber2;
            tileViewItemElement4.ColumnIndex = 1;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement4.RowIndex = 3;
            tileViewItemElement4.StretchHorizontal = true;
            tileViewItemElement4.Text = "colFileNumber2";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement5.Column = this.colDateFiled2;
            tileViewItemElement5.ColumnIndex = 3;
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement5.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement5.RowIndex = 2;
            tileViewItemElement5.StretchHorizontal = true;
            tileViewItemElement5.Text = "colDateFiled2";
            tileViewItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement6.Column = this.colDateInstrument2;
            tileViewItemElement6.ColumnIndex = 2;
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement6.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement6.RowIndex = 2;
            tileViewItemElement6.StretchHorizontal = true;
            tileViewItemElement6.Text = "colDateInstrument2";
            tileViewItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement7.Column = this.colGF_2;
            tileViewItemElement7.ColumnIndex = 2;
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement7.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement7.RowIndex = 3;
            tileViewItemElement7.StretchHorizontal = true;
            tileViewItemElement7.Text = "colGF_2";
            tileViewItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement8.Column = this.colGI2;
            tileViewItemElement8.ColumnIndex = 3;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement8.RowIndex = 3;
            tileViewItemElement8.StretchHorizontal = true;
            tileViewItemElement8.Text = "colGI2";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.Column = this.colTopPartiesAsText1;
            tileViewItemElement9.ColumnIndex = 4;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement9.RowIndex = 1;
            tileViewItemElement9.StretchHorizontal = true;
            tileViewItemElement9.Text = "colTopPartiesAsText1";
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement10.Appearance.Normal.BackColor = System.Drawing.Color.MidnightBlue;
            tileViewItemElement10.Appearance.Normal.ForeColor = System.Drawing.Color.White;
            tileViewItemElement10.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement10.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement10.Column = this.colTags;
            tileViewItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement10.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileViewItemElement10.StretchHorizontal = true;
            tileViewItemElement10.Text = "colTags";
            tileViewItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement11.Column = this.colTopPropertiesAsText1;
            tileViewItemElement11.ColumnIndex = 5;
            tileViewItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement11.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement11.RowIndex = 1;
            tileViewItemElement11.StretchHorizontal = true;
            tileViewItemElement11.Text = "colTopPropertiesAsText1";
            tileViewItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement12.Column = this.colVolumePage;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement12.RowIndex = 2;
            tileViewItemElement12.StretchHorizontal = true;
            tileViewItemElement12.Text = "colVolumePage";
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement13.Appearance.Normal.FontStyleDelta = System.Drawing.FontStyle.Italic;
            tileViewItemElement13.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement13.Column = this.colRemarks;
            tileViewItemElement13.ColumnIndex = 2;
            tileViewItemElement13.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement13.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileViewItemElement13.RowIndex = 4;
            tileViewItemElement13.Text = "colRemarks";
            tileViewItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement14.Column = this.colUPDAndSearchNums;
            tileViewItemElement14.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement14.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomOutside;
            tileViewItemElement14.RowIndex = 4;
            tileViewItemElement14.Text = "colUPDAndSearchNums";
            tileViewItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.viewTiles.TileTemplate.Add(tileViewItemElement1);
            this.viewTiles.TileTemplate.Add(tileViewItemElement2);
            this.viewTiles.TileTemplate.Add(tileViewItemElement3);
            this.viewTiles.TileTemplate.Add(tileViewItemElement4);
            this.viewTiles.TileTemplate.Add(tileViewItemElement5);
            this.viewTiles.TileTemplate.Add(tileViewItemElement6);
            this.viewTiles.TileTemplate.Add(tileViewItemElement7);
            this.viewTiles.TileTemplate.Add(tileViewItemElement8);
            this.viewTiles.TileTemplate.Add(tileViewItemElement9);
            this.viewTiles.TileTemplate.Add(tileViewItemElement10);
            this.viewTiles.TileTemplate.Add(tileViewItemElement11);
            this.viewTiles.TileTemplate.Add(tileViewItemElement12);
            this.viewTiles.TileTemplate.Add(tileViewItemElement13);
            this.viewTiles.TileTemplate.Add(tileViewItemElement14);
            this.viewTiles.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.ViewTiles_ItemCustomize);
            this.viewTiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewTiles_KeyDown);
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // colTopGrantors
            // 
            this.colTopGrantors.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopGrantors.FieldName = "TopGrantors";
            this.colTopGrantors.Name = "colTopGrantors";
            this.colTopGrantors.OptionsColumn.ReadOnly = true;
            this.colTopGrantors.Visible = true;
            this.colTopGrantors.VisibleIndex = 1;
            // 
            // colTopGrantees
            // 
            this.colTopGrantees.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopGrantees.FieldName = "TopGrantees";
            this.colTopGrantees.Name = "colTopGrantees";
            this.colTopGrantees.OptionsColumn.ReadOnly = true;
            this.colTopGrantees.Visible = true;
            this.colTopGrantees.VisibleIndex = 2;
            // 
            // colTopParties
            // 
            this.colTopParties.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopParties.FieldName = "TopParties";
            this.colTopParties.Name = "colTopParties";
            this.colTopParties.OptionsColumn.ReadOnly = true;
            this.colTopParties.Visible = true;
            this.colTopParties.VisibleIndex = 3;
            // 
            // colYearFileNumber
            // 
            this.colYearFileNumber.FieldName = "YearFileNumber";
            this.colYearFileNumber.Name = "colYearFileNumber";
            this.colYearFileNumber.OptionsColumn.ReadOnly = true;
            this.colYearFileNumber.Visible = true;
            this.colYearFileNumber.VisibleIndex = 5;
            // 
            // colRtVolumePage
            // 
            this.colRtVolumePage.FieldName = "RtVolumePage";
            this.colRtVolumePage.Name = "colRtVolumePage";
            this.colRtVolumePage.OptionsColumn.ReadOnly = true;
            this.colRtVolumePage.Visible = true;
            this.colRtVolumePage.VisibleIndex = 6;
            // 
            // colBookmark
            // 
            this.colBookmark.FieldName = "Bookmark";
            this.colBookmark.Name = "colBookmark";
            this.colBookmark.OptionsColumn.ReadOnly = true;
            this.colBookmark.Visible = true;
            this.colBookmark.VisibleIndex = 7;
            // 
            // colRecordType_InstrumentType
            // 
            this.colRecordType_InstrumentType.FieldName = "RecordType_InstrumentType";
            this.colRecordType_InstrumentType.Name = "colRecordType_InstrumentType";
            this.colRecordType_InstrumentType.OptionsColumn.ReadOnly = true;
            this.colRecordType_InstrumentType.Visible = true;
            this.colRecordType_InstrumentType.VisibleIndex = 8;
            // 
            // colDateInstrument_Filed
            // 
            this.colDateInstrument_Filed.FieldName = "DateInstrument_Filed";
            this.colDateInstrument_Filed.Name = "colDateInstrument_Filed";
            this.colDateInstrument_Filed.OptionsColumn.ReadOnly = true;
            this.colDateInstrument_Filed.Visible = true;
            this.colDateInstrument_Filed.VisibleIndex = 9;
            // 
            // colTopSubdivisionProperties
            // 
            this.colTopSubdivisionProperties.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopSubdivisionProperties.FieldName = "TopSubdivisionProperties";
            this.colTopSubdivisionProperties.Name = "colTopSubdivisionProperties";
            this.colTopSubdivisionProperties.OptionsColumn.ReadOnly = true;
            this.colTopSubdivisionProperties.Visible = true;
            this.colTopSubdivisionProperties.VisibleIndex = 11;
            // 
            // colTopSurveyProperties
            // 
            this.colTopSurveyProperties.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopSurveyProperties.FieldName = "TopSurveyProperties";
            this.colTopSurveyProperties.Name = "colTopSurveyProperties";
            this.colTopSurveyProperties.OptionsColumn.ReadOnly = true;
            this.colTopSurveyProperties.Visible = true;
            this.colTopSurveyProperties.VisibleIndex = 12;
            // 
            // colTopTownshipProperties
            // 
            this.colTopTownshipProperties.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopTownshipProperties.FieldName = "TopTownshipProperties";
            this.colTopTownshipProperties.Name = "colTopTownshipProperties";
            this.colTopTownshipProperties.OptionsColumn.ReadOnly = true;
            this.colTopTownshipProperties.Visible = true;
            this.colTopTownshipProperties.VisibleIndex = 13;
            // 
            // colInstrumentUniqueID
            // 
            this.colInstrumentUniqueID.FieldName = "InstrumentUniqueID";
            this.colInstrumentUniqueID.Name = "colInstrumentUniqueID";
            this.colInstrumentUniqueID.Visible = true;
            this.colInstrumentUniqueID.VisibleIndex = 16;
            // 
            // colInstrumentID
            // 
            this.colInstrumentID.FieldName = "InstrumentID";
            this.colInstrumentID.Name = "colInstrumentID";
            this.colInstrumentID.Visible = true;
            this.colInstrumentID.VisibleIndex = 17;
            // 
            // colVolumeID
            // 
            this.colVolumeID.FieldName = "VolumeID";
            this.colVolumeID.Name = "colVolumeID";
            this.colVolumeID.Visible = true;
            this.colVolumeID.VisibleIndex = 18;
            // 
            // colDateEntered2
            // 
            this.colDateEntered2.FieldName = "DateEntered";
            this.colDateEntered2.Name = "colDateEntered2";
            this.colDateEntered2.Visible = true;
            this.colDateEntered2.VisibleIndex = 27;
            // 
            // colDateChanged2
            // 
            this.colDateChanged2.FieldName = "DateChanged";
            this.colDateChanged2.Name = "colDateChanged2";
            this.colDateChanged2.Visible = true;
            this.colDateChanged2.VisibleIndex = 28;
            // 
            // colAmount2
            // 
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 29;
            // 
            // colEntryUser2
            // 
            this.colEntryUser2.FieldName = "EntryUser";
            this.colEntryUser2.Name = "colEntryUser2";
            this.colEntryUser2.Visible = true;
            this.colEntryUser2.VisibleIndex = 30;
            // 
            // colFlags
            // 
            this.colFlags.FieldName = "Flags";
            this.colFlags.Name = "colFlags";
            this.colFlags.Visible = true;
            this.colFlags.VisibleIndex = 33;
            // 
            // colRunsheetFlags
            // 
            this.colRunsheetFlags.FieldName = "RunsheetFlags";
            this.colRunsheetFlags.Name = "colRunsheetFlags";
            this.colRunsheetFlags.Visible = true;
            this.colRunsheetFlags.VisibleIndex = 34;
            // 
            // colFirstSearchNum
            // 
            this.colFirstSearchNum.Caption = "First Search#";
            this.colFirstSearchNum.FieldName = "FirstSearchNum";
            this.colFirstSearchNum.Name = "colFirstSearchNum";
            this.colFirstSearchNum.Visible = true;
            this.colFirstSearchNum.VisibleIndex = 40;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController_GetActiveObjectInfo);
            // 
            // viewBand
            // 
            this.viewBand.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandMain,
            this.gridBandPartiesProperties,
            this.gridBandProperties});
            this.viewBand.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTopPartiesAsText,
            this.colTopPropertiesAsText,
            this.colTopNotesAsText,
            this.colRecordType1,
            this.colInstrumentType1,
            this.colVolume1,
            this.colStartPage1,
            this.colYear1,
            this.colFileNumber1,
            this.colDateFiled1,
            this.colDateInstrument1,
            this.colAmount1,
            this.colGF_1,
            this.colGI1,
            this.colTopGrantorsAsText,
            this.colTopGranteesAsText,
            this.colIsDeleted2});
            this.viewBand.GridControl = this.gridInstruments;
            this.viewBand.Name = "viewBand";
            this.viewBand.OptionsBehavior.Editable = false;
            this.viewBand.OptionsBehavior.ReadOnly = true;
            this.viewBand.OptionsDetail.ShowDetailTabs = false;
            this.viewBand.OptionsFind.AlwaysVisible = true;
            this.viewBand.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            this.viewBand.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.viewBand.OptionsSelection.MultiSelect = true;
            this.viewBand.OptionsView.ColumnAutoWidth = true;
            this.viewBand.OptionsView.EnableAppearanceEvenRow = true;
            this.viewBand.OptionsView.ShowColumnHeaders = false;
            this.viewBand.OptionsView.ShowDetailButtons = false;
            this.viewBand.OptionsView.ShowGroupPanel = false;
            this.viewBand.Tag = "Bands";
            this.viewBand.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ViewBand_CustomDrawCell);
            this.viewBand.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.ViewBand_PopupMenuShowing);
            // 
            // gridBandMain
            // 
            this.gridBandMain.Caption = "Main";
            this.gridBandMain.Columns.Add(this.colRecordType1);
            this.gridBandMain.Columns.Add(this.colInstrumentType1);
            this.gridBandMain.Columns.Add(this.colDateInstrument1);
            this.gridBandMain.Columns.Add(this.colDateFiled1);
            this.gridBandMain.Columns.Add(this.colAmount1);
            this.gridBandMain.Columns.Add(this.colYear1);
            this.gridBandMain.Columns.Add(this.colFileNumber1);
            this.gridBandMain.Columns.Add(this.colVolume1);
            this.gridBandMain.Columns.Add(this.colStartPage1);
            this.gridBandMain.Columns.Add(this.colGF_1);
            this.gridBandMain.Columns.Add(this.colGI1);
            this.gridBandMain.Columns.Add(this.colTopNotesAsText);
            this.gridBandMain.Name = "gridBandMain";
            this.gridBandMain.VisibleIndex = 0;
            this.gridBandMain.Width = 584;
            // 
            // colRecordType1
            // 
            this.colRecordType1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colRecordType1.AppearanceCell.Options.UseFont = true;
            this.colRecordType1.Caption = "Record type";
            this.colRecordType1.FieldName = "RecordType";
            this.colRecordType1.Name = "colRecordType1";
            this.colRecordType1.Visible = true;
            this.colRecordType1.Width = 156;
            // 
            // colInstrumentType1
            // 
            this.colInstrumentType1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colInstrumentType1.AppearanceCell.Options.UseFont = true;
            this.colInstrumentType1.Caption = "Instrument type";
            this.colInstrumentType1.FieldName = "InstrumentType";
            this.colInstrumentType1.Name = "colInstrumentType1";
            this.colInstrumentType1.Visible = true;
            this.colInstrumentType1.Width = 156;
            // 
            // colDateInstrument1
            // 
            this.colDateInstrument1.Caption = "Instrument";
            this.colDateInstrument1.FieldName = "DateInstrument";
            this.colDateInstrument1.Name = "colDateInstrument1";
            this.colDateInstrument1.Visible = true;
            this.colDateInstrument1.Width = 66;
            // 
            // colDateFiled1
            // 
            this.colDateFiled1.Caption = "Filed";
            this.colDateFiled1.FieldName = "DateFiled";
            this.colDateFiled1.Name = "colDateFiled1";
            this.colDateFiled1.Visible = true;
            this.colDateFiled1.Width = 66;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "Amount";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.Visible = true;
            this.colAmount1.Width = 66;
            // 
            // colYear1
            // 
            this.colYear1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colYear1.AppearanceCell.Options.UseFont = true;
            this.colYear1.Caption = "Year";
            this.colYear1.FieldName = "Year";
            this.colYear1.Name = "colYear1";
            this.colYear1.RowIndex = 1;
            this.colYear1.Visible = true;
            this.colYear1.Width = 62;
            // 
            // colFileNumber1
            // 
            this.colFileNumber1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colFileNumber1.AppearanceCell.Options.UseFont = true;
            this.colFileNumber1.Caption = "File #";
            this.colFileNumber1.FieldName = "FileNumber";
            this.colFileNumber1.Name = "colFileNumber1";
            this.colFileNumber1.RowIndex = 1;
            this.colFileNumber1.Visible = true;
            this.colFileNumber1.Width = 94;
            // 
            // colVolume1
            // 
            this.colVolume1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colVolume1.AppearanceCell.Options.UseFont = true;
            this.colVolume1.Caption = "Volume";
            this.colVolume1.FieldName = "Volume";
            this.colVolume1.Name = "colVolume1";
            this.colVolume1.RowIndex = 1;
            this.colVolume1.Visible = true;
            this.colVolume1.Width = 73;
            // 
            // colStartPage1
            // 
            this.colStartPage1.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.colStartPage1.AppearanceCell.Options.UseFont = true;
            this.colStartPage1.Caption = "Page";
            this.colStartPage1.FieldName = "StartPage";
            this.colStartPage1.Name = "colStartPage1";
            this.colStartPage1.RowIndex = 1;
            this.colStartPage1.Visible = true;
            this.colStartPage1.Width = 83;
            // 
            // colGF_1
            // 
            this.colGF_1.Caption = "GF#";
            this.colGF_1.FieldName = "GF_";
            this.colGF_1.Name = "colGF_1";
            this.colGF_1.RowIndex = 1;
            this.colGF_1.Visible = true;
            this.colGF_1.Width = 74;
            // 
            // colGI1
            // 
            this.colGI1.Caption = "GI";
            this.colGI1.FieldName = "GI";
            this.colGI1.Name = "colGI1";
            this.colGI1.RowIndex = 1;
            this.colGI1.Visible = true;
            this.colGI1.Width = 74;
            // 
            // colTopNotesAsText
            // 
            this.colTopNotesAsText.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.colTopNotesAsText.AppearanceCell.Options.UseFont = true;
            this.colTopNotesAsText.Caption = "Notes";
            this.colTopNotesAsText.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopNotesAsText.FieldName = "TopNotesAsText";
            this.colTopNotesAsText.Name = "colTopNotesAsText";
            this.colTopNotesAsText.OptionsColumn.ReadOnly = true;
            this.colTopNotesAsText.RowCount = 2;
            this.colTopNotesAsText.RowIndex = 2;
            this.colTopNotesAsText.Visible = true;
            this.colTopNotesAsText.Width = 584;
            // 
            // gridBandPartiesProperties
            // 
            this.gridBandPartiesProperties.Caption = "Parties / Properties";
            this.gridBandPartiesProperties.Columns.Add(this.colTopGrantorsAsText);
            this.gridBandPartiesProperties.Columns.Add(this.colTopGranteesAsText);
            this.gridBandPartiesProperties.Columns.Add(this.colTopPartiesAsText);
            this.gridBandPartiesProperties.Columns.Add(this.colTopPropertiesAsText);
            this.gridBandPartiesProperties.Name = "gridBandPartiesProperties";
            this.gridBandPartiesProperties.VisibleIndex = 1;
            this.gridBandPartiesProperties.Width = 622;
            // 
            // colTopGrantorsAsText
            // 
            this.colTopGrantorsAsText.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.colTopGrantorsAsText.AppearanceCell.Options.UseFont = true;
            this.colTopGrantorsAsText.Caption = "Grantors";
            this.colTopGrantorsAsText.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopGrantorsAsText.FieldName = "TopGrantors";
            this.colTopGrantorsAsText.Name = "colTopGrantorsAsText";
            this.colTopGrantorsAsText.OptionsColumn.ReadOnly = true;
            this.colTopGrantorsAsText.RowCount = 2;
            this.colTopGrantorsAsText.Visible = true;
            this.colTopGrantorsAsText.Width = 307;
            // 
            // colTopGranteesAsText
            // 
            this.colTopGranteesAsText.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.colTopGranteesAsText.AppearanceCell.Options.UseFont = true;
            this.colTopGranteesAsText.Caption = "Grantees";
            this.colTopGranteesAsText.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopGranteesAsText.FieldName = "TopGrantees";
            this.colTopGranteesAsText.Name = "colTopGranteesAsText";
            this.colTopGranteesAsText.OptionsColumn.ReadOnly = true;
            this.colTopGranteesAsText.RowCount = 2;
            this.colTopGranteesAsText.Visible = true;
            this.colTopGranteesAsText.Width = 315;
            // 
            // colTopPartiesAsText
            // 
            this.colTopPartiesAsText.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.colTopPartiesAsText.AppearanceCell.Options.UseFont = true;
            this.colTopPartiesAsText.Caption = "Parties";
            this.colTopPartiesAsText.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopPartiesAsText.FieldName = "TopPartiesAsText";
            this.colTopPartiesAsText.Name = "colTopPartiesAsText";
            this.colTopPartiesAsText.OptionsColumn.ReadOnly = true;
            this.colTopPartiesAsText.RowCount = 3;
            this.colTopPartiesAsText.Width = 360;
            // 
            // colTopPropertiesAsText
            // 
            this.colTopPropertiesAsText.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Italic;
            this.colTopPropertiesAsText.AppearanceCell.Options.UseFont = true;
            this.colTopPropertiesAsText.Caption = "Properties";
            this.colTopPropertiesAsText.ColumnEdit = this.repositoryItemMemoEdit;
            this.colTopPropertiesAsText.FieldName = "TopPropertiesAsText";
            this.colTopPropertiesAsText.Name = "colTopPropertiesAsText";
            this.colTopPropertiesAsText.OptionsColumn.ReadOnly = true;
            this.colTopPropertiesAsText.RowCount = 2;
            this.colTopPropertiesAsText.RowIndex = 1;
            this.colTopPropertiesAsText.Visible = true;
            this.colTopPropertiesAsText.Width = 622;
            // 
            // gridBandProperties
            // 
            this.gridBandProperties.Caption = "Properties";
            this.gridBandProperties.Name = "gridBandProperties";
            this.gridBandProperties.Visible = false;
            this.gridBandProperties.VisibleIndex = -1;
            this.gridBandProperties.Width = 360;
            // 
            // colIsDeleted2
            // 
            this.colIsDeleted2.Caption = "bandedGridColumn19";
            this.colIsDeleted2.FieldName = "IsDeleted";
            this.colIsDeleted2.Name = "colIsDeleted2";
            this.colIsDeleted2.Visible = true;
            // 
            // viewTilesSmall
            // 
            this.viewTilesSmall.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected1,
            this.colTopGrantors1,
            this.colTopGrantees1,
            this.colTopParties1,
            this.colVolumePage1,
            this.colYearFileNumber1,
            this.colRtVolumePage1,
            this.colBookmark1,
            this.colRecordType_InstrumentType1,
            this.colDateInstrument_Filed1,
            this.colTopPartiesAsText2,
            this.colTopSubdivisionProperties1,
            this.colAllSurveyProperties1,
            this.colTopTownshipProperties1,
            this.colTopPropertiesAsText2,
            this.colTopNotesAsText2,
            this.colInstrumentUniqueID1,
            this.colInstrumentID1,
            this.colVolumeID1,
            this.colRecordType3,
            this.colInstrumentType3,
            this.colVolume3,
            this.colStartPage3,
            this.colYear3,
            this.colFileNumber3,
            this.colDateFiled3,
            this.colDateInstrument3,
            this.colDateEntered3,
            this.colDateChanged3,
            this.colAmount3,
            this.colEntryUser3,
            this.colGF_3,
            this.colGI3,
            this.colFlags1,
            this.colRunsheetFlags1,
            this.colIsDeleted1});
            this.viewTilesSmall.ColumnSet.CheckedColumn = this.colSelected1;
            this.viewTilesSmall.GridControl = this.gridInstruments;
            this.viewTilesSmall.Name = "viewTilesSmall";
            this.viewTilesSmall.OptionsBehavior.ReadOnly = true;
            this.viewTilesSmall.OptionsFind.AlwaysVisible = true;
            this.viewTilesSmall.OptionsTiles.IndentBetweenGroups = 20;
            this.viewTilesSmall.OptionsTiles.IndentBetweenItems = 5;
            this.viewTilesSmall.OptionsTiles.ItemSize = new System.Drawing.Size(650, 72);
            this.viewTilesSmall.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Table;
            this.viewTilesSmall.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.viewTilesSmall.OptionsTiles.Padding = new System.Windows.Forms.Padding(5);
            this.viewTilesSmall.OptionsTiles.RowCount = 0;
            this.viewTilesSmall.Tag = "SmallTiles";
            tableColumnDefinition7.Length.Value = 58D;
            tableColumnDefinition8.Length.Value = 73D;
            tableColumnDefinition9.Length.Value = 65D;
            tableColumnDefinition10.Length.Value = 220D;
            tableColumnDefinition11.Length.Value = 105D;
            tableColumnDefinition12.Length.Value = 105D;
            this.viewTilesSmall.TileColumns.Add(tableColumnDefinition7);
            this.viewTilesSmall.TileColumns.Add(tableColumnDefinition8);
            this.viewTilesSmall.TileColumns.Add(tableColumnDefinition9);
            this.viewTilesSmall.TileColumns.Add(tableColumnDefinition10);
            this.viewTilesSmall.TileColumns.Add(tableColumnDefinition11);
            this.viewTilesSmall.TileColumns.Add(tableColumnDefinition12);
            tableRowDefinition6.Length.Value = 15D;
            tableRowDefinition7.Length.Value = 15D;
            this.viewTilesSmall.TileRows.Add(tableRowDefinition6);
            this.viewTilesSmall.TileRows.Add(tableRowDefinition7);
            tableSpan9.ColumnSpan = 2;
            tableSpan10.ColumnIndex = 2;
            tableSpan10.ColumnSpan = 2;
            this.viewTilesSmall.TileSpans.Add(tableSpan9);
            this.viewTilesSmall.TileSpans.Add(tableSpan10);
            tileViewItemElement15.Column = this.colRecordType3;
            tileViewItemElement15.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement15.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement15.StretchHorizontal = true;
            tileViewItemElement15.Text = "colRecordType3";
            tileViewItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement16.Column = this.colInstrumentType3;
            tileViewItemElement16.ColumnIndex = 2;
            tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement16.StretchHorizontal = true;
            tileViewItemElement16.Text = "colInstrumentType3";
            tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement17.Column = this.colVolume3;
            tileViewItemElement17.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement17.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement17.RowIndex = 1;
            tileViewItemElement17.StretchHorizontal = true;
            tileViewItemElement17.Text = "colVolume3";
            tileViewItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement18.Column = this.colStartPage3;
            tileViewItemElement18.ColumnIndex = 1;
            tileViewItemElement18.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement18.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement18.RowIndex = 1;
            tileViewItemElement18.StretchHorizontal = true;
            tileViewItemElement18.Text = "colStartPage3";
            tileViewItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement19.Column = this.colYear3;
            tileViewItemElement19.ColumnIndex = 2;
            tileViewItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement19.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement19.RowIndex = 1;
            tileViewItemElement19.StretchHorizontal = true;
            tileViewItemElement19.Text = "colYear3";
            tileViewItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement20.Column = this.colFileNumber3;
            tileViewItemElement20.ColumnIndex = 3;
            tileViewItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement20.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement20.RowIndex = 1;
            tileViewItemElement20.StretchHorizontal = true;
            tileViewItemElement20.Text = "colFileNumber3";
            tileViewItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement21.Column = this.colDateFiled3;
            tileViewItemElement21.ColumnIndex = 4;
            tileViewItemElement21.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement21.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement21.RowIndex = 1;
            tileViewItemElement21.StretchHorizontal = true;
            tileViewItemElement21.Text = "colDateFiled3";
            tileViewItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement22.Column = this.colDateInstrument3;
            tileViewItemElement22.ColumnIndex = 4;
            tileViewItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement22.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement22.StretchHorizontal = true;
            tileViewItemElement22.Text = "colDateInstrument3";
            tileViewItemElement22.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement23.Column = this.colGF_3;
            tileViewItemElement23.ColumnIndex = 5;
            tileViewItemElement23.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement23.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement23.StretchHorizontal = true;
            tileViewItemElement23.Text = "colGF_3";
            tileViewItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement24.Column = this.colGI3;
            tileViewItemElement24.ColumnIndex = 5;
            tileViewItemElement24.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement24.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement24.RowIndex = 1;
            tileViewItemElement24.StretchHorizontal = true;
            tileViewItemElement24.Text = "colGI3";
            tileViewItemElement24.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement15);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement16);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement17);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement18);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement19);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement20);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement21);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement22);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement23);
            this.viewTilesSmall.TileTemplate.Add(tileViewItemElement24);
            this.viewTilesSmall.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.ViewTilesSmall_ItemCustomize);
            this.viewTilesSmall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewTilesSmall_KeyDown);
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 0;
            // 
            // colTopGrantors1
            // 
            this.colTopGrantors1.FieldName = "TopGrantors";
            this.colTopGrantors1.Name = "colTopGrantors1";
            this.colTopGrantors1.OptionsColumn.ReadOnly = true;
            this.colTopGrantors1.Visible = true;
            this.colTopGrantors1.VisibleIndex = 1;
            // 
            // colTopGrantees1
            // 
            this.colTopGrantees1.FieldName = "TopGrantees";
            this.colTopGrantees1.Name = "colTopGrantees1";
            this.colTopGrantees1.OptionsColumn.ReadOnly = true;
            this.colTopGrantees1.Visible = true;
            this.colTopGrantees1.VisibleIndex = 2;
            // 
            // colTopParties1
            // 
            this.colTopParties1.FieldName = "TopParties";
            this.colTopParties1.Name = "colTopParties1";
            this.colTopParties1.OptionsColumn.ReadOnly = true;
            this.colTopParties1.Visible = true;
            this.colTopParties1.VisibleIndex = 3;
            // 
            // colVolumePage1
            // 
            this.colVolumePage1.FieldName = "VolumePage";
            this.colVolumePage1.Name = "colVolumePage1";
            this.colVolumePage1.OptionsColumn.ReadOnly = true;
            this.colVolumePage1.Visible = true;
            this.colVolumePage1.VisibleIndex = 4;
            // 
            // colYearFileNumber1
            // 
            this.colYearFileNumber1.FieldName = "YearFileNumber";
            this.colYearFileNumber1.Name = "colYearFileNumber1";
            this.colYearFileNumber1.OptionsColumn.ReadOnly = true;
            this.colYearFileNumber1.Visible = true;
            this.colYearFileNumber1.VisibleIndex = 5;
            // 
            // colRtVolumePage1
            // 
            this.colRtVolumePage1.FieldName = "RtVolumePage";
            this.colRtVolumePage1.Name = "colRtVolumePage1";
            this.colRtVolumePage1.OptionsColumn.ReadOnly = true;
            this.colRtVolumePage1.Visible = true;
            this.colRtVolumePage1.VisibleIndex = 6;
            // 
            // colBookmark1
            // 
            this.colBookmark1.FieldName = "Bookmark";
            this.colBookmark1.Name = "colBookmark1";
            this.colBookmark1.OptionsColumn.ReadOnly = true;
            this.colBookmark1.Visible = true;
            this.colBookmark1.VisibleIndex = 7;
            // 
            // colRecordType_InstrumentType1
            // 
            this.colRecordType_InstrumentType1.FieldName = "RecordType_InstrumentType";
            this.colRecordType_InstrumentType1.Name = "colRecordType_InstrumentType1";
            this.colRecordType_InstrumentType1.OptionsColumn.ReadOnly = true;
            this.colRecordType_InstrumentType1.Visible = true;
            this.colRecordType_InstrumentType1.VisibleIndex = 8;
            // 
            // colDateInstrument_Filed1
            // 
            this.colDateInstrument_Filed1.FieldName = "DateInstrument_Filed";
            this.colDateInstrument_Filed1.Name = "colDateInstrument_Filed1";
            this.colDateInstrument_Filed1.OptionsColumn.ReadOnly = true;
            this.colDateInstrument_Filed1.Visible = true;
            this.colDateInstrument_Filed1.VisibleIndex = 9;
            // 
            // colTopPartiesAsText2
            // 
            this.colTopPartiesAsText2.FieldName = "TopPartiesAsText";
            this.colTopPartiesAsText2.Name = "colTopPartiesAsText2";
            this.colTopPartiesAsText2.OptionsColumn.ReadOnly = true;
            this.colTopPartiesAsText2.Visible = true;
            this.colTopPartiesAsText2.VisibleIndex = 10;
            // 
            // colTopSubdivisionProperties1
            // 
            this.colTopSubdivisionProperties1.FieldName = "TopSubdivisionProperties";
            this.colTopSubdivisionProperties1.Name = "colTopSubdivisionProperties1";
            this.colTopSubdivisionProperties1.OptionsColumn.ReadOnly = true;
            this.colTopSubdivisionProperties1.Visible = true;
            this.colTopSubdivisionProperties1.VisibleIndex = 11;
            // 
            // colAllSurveyProperties1
            // 
            this.colAllSurveyProperties1.FieldName = "TopSurveyProperties";
            this.colAllSurveyProperties1.Name = "colAllSurveyProperties1";
            this.colAllSurveyProperties1.OptionsColumn.ReadOnly = true;
            this.colAllSurveyProperties1.Visible = true;
            this.colAllSurveyProperties1.VisibleIndex = 12;
            // 
            // colTopTownshipProperties1
            // 
            this.colTopTownshipProperties1.FieldName = "TopTownshipProperties";
            this.colTopTownshipProperties1.Name = "colTopTownshipProperties1";
            this.colTopTownshipProperties1.OptionsColumn.ReadOnly = true;
            this.colTopTownshipProperties1.Visible = true;
            this.colTopTownshipProperties1.VisibleIndex = 13;
            // 
            // colTopPropertiesAsText2
            // 
            this.colTopPropertiesAsText2.FieldName = "TopPropertiesAsText";
            this.colTopPropertiesAsText2.Name = "colTopPropertiesAsText2";
            this.colTopPropertiesAsText2.OptionsColumn.ReadOnly = true;
            this.colTopPropertiesAsText2.Visible = true;
            this.colTopPropertiesAsText2.VisibleIndex = 14;
            // 
            // colTopNotesAsText2
            // 
            this.colTopNotesAsText2.FieldName = "TopNotesAsText";
            this.colTopNotesAsText2.Name = "colTopNotesAsText2";
            this.colTopNotesAsText2.OptionsColumn.ReadOnly = true;
            this.colTopNotesAsText2.Visible = true;
            this.colTopNotesAsText2.VisibleIndex = 15;
            // 
            // colInstrumentUniqueID1
            // 
            this.colInstrumentUniqueID1.FieldName = "InstrumentUniqueID";
            this.colInstrumentUniqueID1.Name = "colInstrumentUniqueID1";
            this.colInstrumentUniqueID1.Visible = true;
            this.colInstrumentUniqueID1.VisibleIndex = 16;
            // 
            // colInstrumentID1
            // 
            this.colInstrumentID1.FieldName = "InstrumentID";
            this.colInstrumentID1.Name = "colInstrumentID1";
            this.colInstrumentID1.Visible = true;
            this.colInstrumentID1.VisibleIndex = 17;
            // 
            // colVolumeID1
            // 
            this.colVolumeID1.FieldName = "VolumeID";
            this.colVolumeID1.Name = "colVolumeID1";
            this.colVolumeID1.Visible = true;
            this.colVolumeID1.VisibleIndex = 18;
            // 
            // colDateEntered3
            // 
            this.colDateEntered3.FieldName = "DateEntered";
            this.colDateEntered3.Name = "colDateEntered3";
            this.colDateEntered3.Visible = true;
            this.colDateEntered3.VisibleIndex = 27;
            // 
            // colDateChanged3
            // 
            this.colDateChanged3.FieldName = "DateChanged";
            this.colDateChanged3.Name = "colDateChanged3";
            this.colDateChanged3.Visible = true;
            this.colDateChanged3.VisibleIndex = 28;
            // 
            // colAmount3
            // 
            this.colAmount3.FieldName = "Amount";
            this.colAmount3.Name = "colAmount3";
            this.colAmount3.Visible = true;
            this.colAmount3.VisibleIndex = 29;
            // 
            // colEntryUser3
            // 
            this.colEntryUser3.FieldName = "EntryUser";
            this.colEntryUser3.Name = "colEntryUser3";
            this.colEntryUser3.Visible = true;
            this.colEntryUser3.VisibleIndex = 30;
            // 
            // colFlags1
            // 
            this.colFlags1.FieldName = "Flags";
            this.colFlags1.Name = "colFlags1";
            this.colFlags1.Visible = true;
            this.colFlags1.VisibleIndex = 33;
            // 
            // colRunsheetFlags1
            // 
            this.colRunsheetFlags1.FieldName = "RunsheetFlags";
            this.colRunsheetFlags1.Name = "colRunsheetFlags1";
            this.colRunsheetFlags1.Visible = true;
            this.colRunsheetFlags1.VisibleIndex = 34;
            // 
            // colIsDeleted1
            // 
            this.colIsDeleted1.Caption = "tileViewColumn1";
            this.colIsDeleted1.FieldName = "IsDeleted";
            this.colIsDeleted1.Name = "colIsDeleted1";
            this.colIsDeleted1.Visible = true;
            this.colIsDeleted1.VisibleIndex = 35;
            // 
            // viewBandSmall
            // 
            this.viewBandSmall.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandSmallMain});
            this.viewBandSmall.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn14,
            this.bandedGridColumn16,
            this.bandedGridColumn17,
            this.bandedGridColumn18});
            this.viewBandSmall.GridControl = this.gridInstruments;
            this.viewBandSmall.Name = "viewBandSmall";
            this.viewBandSmall.OptionsBehavior.Editable = false;
            this.viewBandSmall.OptionsBehavior.ReadOnly = true;
            this.viewBandSmall.OptionsDetail.ShowDetailTabs = false;
            this.viewBandSmall.OptionsFind.AlwaysVisible = true;
            this.viewBandSmall.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            this.viewBandSmall.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.viewBandSmall.OptionsSelection.MultiSelect = true;
            this.viewBandSmall.OptionsView.ColumnAutoWidth = true;
            this.viewBandSmall.OptionsView.EnableAppearanceEvenRow = true;
            this.viewBandSmall.OptionsView.ShowColumnHeaders = false;
            this.viewBandSmall.OptionsView.ShowDetailButtons = false;
            this.viewBandSmall.OptionsView.ShowGroupPanel = false;
            this.viewBandSmall.Tag = "SmallBands";
            this.viewBandSmall.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ViewBandSmall_CustomDrawCell);
            this.viewBandSmall.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.ViewBandSmall_PopupMenuShowing);
            // 
            // gridBandSmallMain
            // 
            this.gridBandSmallMain.Caption = "Main";
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn4);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn5);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn11);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn10);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn8);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn9);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn6);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn7);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn14);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn17);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn16);
            this.gridBandSmallMain.Columns.Add(this.bandedGridColumn3);
            this.gridBandSmallMain.Name = "gridBandSmallMain";
            this.gridBandSmallMain.VisibleIndex = 0;
            this.gridBandSmallMain.Width = 1423;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridColumn4.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn4.Caption = "Record type";
            this.bandedGridColumn4.FieldName = "RecordType";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 375;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridColumn5.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn5.Caption = "Instrument type";
            this.bandedGridColumn5.FieldName = "InstrumentType";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 330;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "Instrument";
            this.bandedGridColumn11.FieldName = "DateInstrument";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.Width = 212;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "Filed";
            this.bandedGridColumn10.FieldName = "DateFiled";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.Width = 506;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridColumn8.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn8.Caption = "Year";
            this.bandedGridColumn8.FieldName = "Year";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.RowIndex = 1;
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.Width = 157;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridColumn9.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn9.Caption = "File #";
            this.bandedGridColumn9.FieldName = "FileNumber";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.RowIndex = 1;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.Width = 218;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridColumn6.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn6.Caption = "Volume";
            this.bandedGridColumn6.FieldName = "Volume";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.RowIndex = 1;
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 183;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bandedGridColumn7.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn7.Caption = "Page";
            this.bandedGridColumn7.FieldName = "StartPage";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.RowIndex = 1;
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 147;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.Caption = "Amount";
            this.bandedGridColumn14.FieldName = "Amount";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.RowIndex = 1;
            this.bandedGridColumn14.Visible = true;
            this.bandedGridColumn14.Width = 212;
            // 
            // bandedGridColumn17
            // 
            this.bandedGridColumn17.Caption = "GI";
            this.bandedGridColumn17.FieldName = "GI";
            this.bandedGridColumn17.Name = "bandedGridColumn17";
            this.bandedGridColumn17.RowIndex = 1;
            this.bandedGridColumn17.Visible = true;
            this.bandedGridColumn17.Width = 244;
            // 
            // bandedGridColumn16
            // 
            this.bandedGridColumn16.Caption = "GF#";
            this.bandedGridColumn16.FieldName = "GF#";
            this.bandedGridColumn16.Name = "bandedGridColumn16";
            this.bandedGridColumn16.RowIndex = 1;
            this.bandedGridColumn16.Visible = true;
            this.bandedGridColumn16.Width = 262;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "Notes";
            this.bandedGridColumn3.FieldName = "TopNotesAsText";
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn3.RowIndex = 2;
            this.bandedGridColumn3.Width = 556;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Parties";
            this.bandedGridColumn1.FieldName = "TopPartiesAsText";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 360;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "Properties";
            this.bandedGridColumn2.FieldName = "TopPropertiesAsText";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 360;
            // 
            // viewList
            // 
            this.viewList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecordType,
            this.colInstrumentType,
            this.colVolume,
            this.colStartPage,
            this.colYear,
            this.colFileNumber,
            this.colDateFiled,
            this.colDateInstrument,
            this.colAmount,
            this.colGF_,
            this.colGI});
            this.viewList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.viewList.GridControl = this.gridInstruments;
            this.viewList.Name = "viewList";
            this.viewList.OptionsBehavior.Editable = false;
            this.viewList.OptionsBehavior.ReadOnly = true;
            this.viewList.OptionsDetail.EnableMasterViewMode = false;
            this.viewList.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.viewList.OptionsSelection.MultiSelect = true;
            this.viewList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewList.OptionsView.ColumnAutoWidth = false;
            this.viewList.OptionsView.EnableAppearanceEvenRow = true;
            this.viewList.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            this.viewList.OptionsView.ShowAutoFilterRow = true;
            this.viewList.OptionsView.ShowGroupedColumns = true;
            this.viewList.Tag = "List";
            this.viewList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ViewList_CustomDrawCell);
            // 
            // colRecordType
            // 
            this.colRecordType.FieldName = "RecordType";
            this.colRecordType.Name = "colRecordType";
            this.colRecordType.Visible = true;
            this.colRecordType.VisibleIndex = 1;
            this.colRecordType.Width = 65;
            // 
            // colInstrumentType
            // 
            this.colInstrumentType.FieldName = "InstrumentType";
            this.colInstrumentType.Name = "colInstrumentType";
            this.colInstrumentType.Visible = true;
            this.colInstrumentType.VisibleIndex = 2;
            this.colInstrumentType.Width = 108;
            // 
            // colVolume
            // 
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 3;
            this.colVolume.Width = 89;
            // 
            // colStartPage
            // 
            this.colStartPage.FieldName = "StartPage";
            this.colStartPage.Name = "colStartPage";
            this.colStartPage.Visible = true;
            this.colStartPage.VisibleIndex = 4;
            this.colStartPage.Width = 83;
            // 
            // colYear
            // 
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 5;
            this.colYear.Width = 72;
            // 
            // colFileNumber
            // 
            this.colFileNumber.FieldName = "FileNumber";
            this.colFileNumber.Name = "colFileNumber";
            this.colFileNumber.Visible = true;
            this.colFileNumber.VisibleIndex = 6;
            this.colFileNumber.Width = 86;
            // 
            // colDateFiled
            // 
            this.colDateFiled.FieldName = "DateFiled";
            this.colDateFiled.Name = "colDateFiled";
            this.colDateFiled.Visible = true;
            this.colDateFiled.VisibleIndex = 7;
            this.colDateFiled.Width = 76;
            // 
            // colDateInstrument
            // 
            this.colDateInstrument.FieldName = "DateInstrument";
            this.colDateInstrument.Name = "colDateInstrument";
            this.colDateInstrument.Visible = true;
            this.colDateInstrument.VisibleIndex = 8;
            this.colDateInstrument.Width = 76;
            // 
            // colAmount
            // 
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            this.colAmount.Width = 60;
            // 
            // colGF_
            // 
            this.colGF_.FieldName = "GF_";
            this.colGF_.Name = "colGF_";
            this.colGF_.Visible = true;
            this.colGF_.VisibleIndex = 10;
            this.colGF_.Width = 44;
            // 
            // colGI
            // 
            this.colGI.FieldName = "GI";
            this.colGI.Name = "colGI";
            this.colGI.Visible = true;
            this.colGI.VisibleIndex = 11;
            this.colGI.Width = 44;
            // 
            // gridSplitContainer
            // 
            this.gridSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSplitContainer.Grid = this.gridInstruments;
            this.gridSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridSplitContainer.Name = "gridSplitContainer";
            this.gridSplitContainer.Panel1.Controls.Add(this.flyoutPanelInstrument);
            this.gridSplitContainer.Panel1.Controls.Add(this.gridInstruments);
            this.gridSplitContainer.Size = new System.Drawing.Size(733, 499);
            this.gridSplitContainer.TabIndex = 0;
            // 
            // flyoutPanelInstrument
            // 
            this.flyoutPanelInstrument.Controls.Add(this.flyoutPanelControlInstrument);
            this.flyoutPanelInstrument.Location = new System.Drawing.Point(43, 101);
            this.flyoutPanelInstrument.Margin = new System.Windows.Forms.Padding(2);
            this.flyoutPanelInstrument.Name = "flyoutPanelInstrument";
            this.flyoutPanelInstrument.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
            this.flyoutPanelInstrument.Options.CloseOnOuterClick = true;
            this.flyoutPanelInstrument.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            this.flyoutPanelInstrument.OptionsBeakPanel.Opacity = 0.8D;
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            buttonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions3.Image")));
            buttonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions4.Image")));
            this.flyoutPanelInstrument.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Next", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Move to the next instrument", -1, true, null, true, false, true, "Next", -1, true),
            new DevExpress.Utils.PeekFormButton("Previous", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Move to the previous instrument", -1, true, null, true, false, true, "Previous", -1, true),
            new DevExpress.Utils.PeekFormButton("Stick", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Stick instrument\'s help", -1, true, null, true, false, true, "Stick", -1, false),
            new DevExpress.Utils.PeekFormButton("Hide", false, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Hide instrument\'s help", -1, true, null, true, false, true, "Hide", -1, false)});
            this.flyoutPanelInstrument.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyoutPanelInstrument.OwnerControl = this;
            this.flyoutPanelInstrument.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.flyoutPanelInstrument.Size = new System.Drawing.Size(507, 486);
            this.flyoutPanelInstrument.TabIndex = 1;
            this.flyoutPanelInstrument.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.FlyoutPanelInstrument_ButtonClick);
            // 
            // flyoutPanelControlInstrument
            // 
            this.flyoutPanelControlInstrument.Controls.Add(this.richEditInstrument);
            this.flyoutPanelControlInstrument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControlInstrument.FlyoutPanel = this.flyoutPanelInstrument;
            this.flyoutPanelControlInstrument.Location = new System.Drawing.Point(0, 30);
            this.flyoutPanelControlInstrument.Margin = new System.Windows.Forms.Padding(2);
            this.flyoutPanelControlInstrument.Name = "flyoutPanelControlInstrument";
            this.flyoutPanelControlInstrument.Size = new System.Drawing.Size(507, 456);
            this.flyoutPanelControlInstrument.TabIndex = 0;
            // 
            // richEditInstrument
            // 
            this.richEditInstrument.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditInstrument.DataBindings.Add(new System.Windows.Forms.Binding("HtmlText", this.bindingInstruments, "InstrumentAsHtml", true));
            this.richEditInstrument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditInstrument.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditInstrument.Location = new System.Drawing.Point(2, 2);
            this.richEditInstrument.Margin = new System.Windows.Forms.Padding(2);
            this.richEditInstrument.Name = "richEditInstrument";
            this.richEditInstrument.ReadOnly = true;
            this.richEditInstrument.Size = new System.Drawing.Size(503, 452);
            this.richEditInstrument.TabIndex = 0;
            this.richEditInstrument.DocumentLoaded += new System.EventHandler(this.RichEditInstrument_DocumentLoaded);
            // 
            // InstrumentsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridSplitContainer);
            this.Name = "InstrumentsView";
            this.Size = new System.Drawing.Size(733, 499);
            this.Load += new System.EventHandler(this.InstrumentsView_Load);
            this.Resize += new System.EventHandler(this.InstrumentsView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstruments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingInstruments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTilesSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBandSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer.Panel1)).EndInit();
            this.gridSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer)).EndInit();
            this.gridSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelInstrument)).EndInit();
            this.flyoutPanelInstrument.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControlInstrument)).EndInit();
            this.flyoutPanelControlInstrument.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Fields

        private FlyoutPanel flyoutPanelInstrument;
        private System.Windows.Forms.BindingSource bindingInstruments;
        private GridSplitContainer gridSplitContainer;
        private GridControl gridInstruments;
        private FlyoutPanelControl flyoutPanelControlInstrument;
        private RichEditControl richEditInstrument;
        private GridView viewList;
        private TileView viewTiles;
        private MVVMContext mvvmContext;
        private AdvBandedGridView viewBand;
        private GridBand gridBandMain;
        private BandedGridColumn colRecordType1;
        private BandedGridColumn colInstrumentType1;
        private BandedGridColumn colVolume1;
        private BandedGridColumn colStartPage1;
        private BandedGridColumn colYear1;
        private BandedGridColumn colFileNumber1;
        private BandedGridColumn colDateFiled1;
        private BandedGridColumn colDateInstrument1;
        private BandedGridColumn colAmount1;
        private TileViewColumn colSelected;
        private BandedGridColumn colGF_1;
        private BandedGridColumn colGI1;
        private GridBand gridBandPartiesProperties;
        private BandedGridColumn colTopGrantorsAsText;
        private BandedGridColumn colTopGranteesAsText;
        private BandedGridColumn colTopPartiesAsText;
        private BandedGridColumn colTopPropertiesAsText;
        private GridBand gridBandProperties;
        private TileViewColumn colTopGrantors;
        private TileViewColumn colTopGrantees;
        private TileViewColumn colTopParties;
        private TileViewColumn colVolumePage;
        private TileViewColumn colYearFileNumber;
        private TileViewColumn colRtVolumePage;
        private TileViewColumn colBookmark;
        private TileViewColumn colRecordType_InstrumentType;
        private TileViewColumn colDateInstrument_Filed;
        private TileViewColumn colTopSubdivisionProperties;
        private TileViewColumn colTopSurveyProperties;
        private TileViewColumn colTopTownshipProperties;
        private TileViewColumn colInstrumentUniqueID;
        private TileViewColumn colInstrumentID;
        private TileViewColumn colVolumeID;
        private TileViewColumn colDateEntered2;
        private TileViewColumn colDateChanged2;
        private TileViewColumn colAmount2;
        private TileViewColumn colEntryUser2;
        private TileViewColumn colFlags;
        private TileViewColumn colRunsheetFlags;
        private TileView viewTilesSmall;
        private AdvBandedGridView viewBandSmall;
        private TileViewColumn colSelected1;
        private TileViewColumn colTopGrantors1;
        private TileViewColumn colTopGrantees1;
        private TileViewColumn colTopParties1;
        private TileViewColumn colVolumePage1;
        private TileViewColumn colYearFileNumber1;
        private TileViewColumn colRtVolumePage1;
        private TileViewColumn colBookmark1;
        private TileViewColumn colRecordType_InstrumentType1;
        private TileViewColumn colDateInstrument_Filed1;
        private TileViewColumn colTopPartiesAsText2;
        private TileViewColumn colTopSubdivisionProperties1;
        private TileViewColumn colAllSurveyProperties1;
        private TileViewColumn colTopTownshipProperties1;
        private TileViewColumn colTopPropertiesAsText2;
        private TileViewColumn colTopNotesAsText2;
        private TileViewColumn colInstrumentUniqueID1;
        private TileViewColumn colInstrumentID1;
        private TileViewColumn colVolumeID1;
        private TileViewColumn colDateEntered3;
        private TileViewColumn colDateChanged3;
        private TileViewColumn colAmount3;
        private TileViewColumn colEntryUser3;
        private TileViewColumn colFlags1;
        private TileViewColumn colRunsheetFlags1;
        private BandedGridColumn colTopNotesAsText;
        private TileViewColumn colTopPartiesAsText1;
        private DevExpress.Utils.ToolTipController toolTipController;
        private TileViewColumn colTopNotesAsText1;
        private BandedGridColumn colIsDeleted2;
        private TileViewColumn colIsDeleted1;
        private TileViewColumn colVolume2;
        private TileViewColumn colStartPage2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit;
        private TileViewColumn colIsDeleted3;
        private TileViewColumn colTopPropertiesAsText1;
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
        private TileViewColumn colRemarks;
        private TileViewColumn colSearchNums;
        private TileViewColumn colRecentlyModified;
        private TileViewColumn colUPD;
        private TileViewColumn colTags;
        private TileViewColumn colUPDAndSearchNums;
        private TileViewColumn colRecordType2;
        private TileViewColumn colInstrumentType2;
        private TileViewColumn colYear2;
        private TileViewColumn colFileNumber2;
        private TileViewColumn colDateFiled2;
        private TileViewColumn colDateInstrument2;
        private TileViewColumn colGF_2;
        private TileViewColumn colGI2;
        private BandedGridColumn bandedGridColumn18;
        private TileViewColumn colFirstSearchNum;
        private TileViewColumn colRecordType3;
        private TileViewColumn colInstrumentType3;
        private TileViewColumn colVolume3;
        private TileViewColumn colStartPage3;
        private TileViewColumn colYear3;
        private TileViewColumn colFileNumber3;
        private TileViewColumn colDateFiled3;
        private TileViewColumn colDateInstrument3;
        private TileViewColumn colGF_3;
        private TileViewColumn colGI3;
        private BandedGridColumn bandedGridColumn1;
        private BandedGridColumn bandedGridColumn2;
        private GridBand gridBandSmallMain;
        private BandedGridColumn bandedGridColumn4;
        private BandedGridColumn bandedGridColumn5;
        private BandedGridColumn bandedGridColumn11;
        private BandedGridColumn bandedGridColumn10;
        private BandedGridColumn bandedGridColumn8;
        private BandedGridColumn bandedGridColumn9;
        private BandedGridColumn bandedGridColumn6;
        private BandedGridColumn bandedGridColumn7;
        private BandedGridColumn bandedGridColumn14;
        private BandedGridColumn bandedGridColumn17;
        private BandedGridColumn bandedGridColumn16;
        private BandedGridColumn bandedGridColumn3;
        #endregion Private Fields
    }
}
