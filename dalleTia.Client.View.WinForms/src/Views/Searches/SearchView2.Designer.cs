namespace dalleTia.Client.View.WinForms.Views.Searches;

using System.ComponentModel;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;
using dalleTia.Client.Model.DataSets;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.DialogUtils;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Client.View.WinForms.Views.Runsheets;

public partial class SearchView2 : BaseViewControl, INotifyPropertyChanged
{
    /// <summary>
    /// Designer-generated layout for the search screen; edit through the designer, since hand edits
    /// here are overwritten. The three date boxes share one regex mask accepting a date or a
    /// dash-joined range, two- or four-digit year, e.g. 1/5/98-12/31/2005. The prior and forward
    /// ref spinners run from -1 to 10 and start at -1. Button Tag strings such as "Clear",
    /// "Spreadsheet" and "VerifyFreeSearchData" are what click handlers match on.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchView2));
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SuperToolTip superToolTipFreeSearchTabClearImportSummarize = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
        DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions11 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions12 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions13 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions14 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions15 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
        DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
        DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
        DevExpress.Utils.Animation.FadeTransition fadeTransition1 = new DevExpress.Utils.Animation.FadeTransition();
        this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(dalleTia.Client.View.WinForms.DialogUtils.WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
        this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
        this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
        this.textSvLots = new DevExpress.XtraEditors.TextEdit();
        this.textGFGroup_ReturnTo = new DevExpress.XtraEditors.TextEdit();
        this.textGFGroup = new DevExpress.XtraEditors.TextEdit();
        this.labelDetailsWarning = new DevExpress.XtraEditors.LabelControl();
        this.textLegal = new DevExpress.XtraEditors.TextEdit();
        this.gridSTRFreeSearch = new DevExpress.XtraGrid.GridControl();
        this.bindingFreeFormSTRSearchData = new System.Windows.Forms.BindingSource(this.components);
        this.viewSTRFreeSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colSection1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTownShip1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRange1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colLots = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUSRS1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colQuarters = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAcreages = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colInstrumentCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPropertyCount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colErrorMessage1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.checkStrIncludeEmpty = new DevExpress.XtraEditors.CheckEdit();
        this.checkSvIncludeEmpty = new DevExpress.XtraEditors.CheckEdit();
        this.checkSdIncludeEmpty = new DevExpress.XtraEditors.CheckEdit();
        this.textAddressAddress2 = new DevExpress.XtraEditors.TextEdit();
        this.textAddressAddress1 = new DevExpress.XtraEditors.TextEdit();
        this.textAddressCity = new DevExpress.XtraEditors.TextEdit();
        this.textAddressZip = new DevExpress.XtraEditors.TextEdit();
        this.textAddressState = new DevExpress.XtraEditors.TextEdit();
        this.spinForwardRefLevel = new DevExpress.XtraEditors.SpinEdit();
        this.spinPriorRefLevel = new DevExpress.XtraEditors.SpinEdit();
        this.checkApplyPriorRefRestrictions = new DevExpress.XtraEditors.CheckEdit();
        this.checkIncludePriorRef = new DevExpress.XtraEditors.CheckEdit();
        this.lblSummary = new DevExpress.XtraEditors.LabelControl();
        this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
        this.textStrNotes = new DevExpress.XtraEditors.TextEdit();
        this.textStrLots = new DevExpress.XtraEditors.TextEdit();
        this.textStrQuarters = new DevExpress.XtraEditors.TextEdit();
        this.textStrAcres = new DevExpress.XtraEditors.TextEdit();
        this.textSvNotes = new DevExpress.XtraEditors.TextEdit();
        this.textSvQuarters = new DevExpress.XtraEditors.TextEdit();
        this.textSvAcres = new DevExpress.XtraEditors.TextEdit();
        this.textSdNotes = new DevExpress.XtraEditors.TextEdit();
        this.textSdLots = new DevExpress.XtraEditors.TextEdit();
        this.textSdBlocks = new DevExpress.XtraEditors.TextEdit();
        this.gridFreeSearch = new DevExpress.XtraGrid.GridControl();
        this.bindingFreeFormSearchData = new System.Windows.Forms.BindingSource(this.components);
        this.viewFreeSearch = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colRecordType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colInstrumentType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPageFrom = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPageTo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colFileNumberFrom = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colFileNumberTo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colInstrumentCount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colImageCount = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridParties = new DevExpress.XtraGrid.GridControl();
        this.bindingParties = new System.Windows.Forms.BindingSource(this.components);
        this.viewParties = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridSubdivisions = new DevExpress.XtraGrid.GridControl();
        this.bindingSubdivisions = new System.Windows.Forms.BindingSource(this.components);
        this.viewSubdivisions = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colPlatNum = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridTownships = new DevExpress.XtraGrid.GridControl();
        this.bindingTownships = new System.Windows.Forms.BindingSource(this.components);
        this.viewTownships = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colTownshipValue = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSection = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colRange = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colUSRS = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridSurveys = new DevExpress.XtraGrid.GridControl();
        this.bindingSurveys = new System.Windows.Forms.BindingSource(this.components);
        this.viewSurveys = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colName4 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colAbstractNum = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colSurveyNum = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colBlock = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colTownship = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridGrantees = new DevExpress.XtraGrid.GridControl();
        this.bindingGrantees = new System.Windows.Forms.BindingSource(this.components);
        this.viewGrantees = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridGrantors = new DevExpress.XtraGrid.GridControl();
        this.bindingGrantors = new System.Windows.Forms.BindingSource(this.components);
        this.viewGrantors = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.textFileDates = new DevExpress.XtraEditors.TextEdit();
        this.textGF = new DevExpress.XtraEditors.TextEdit();
        this.btnJoinMain = new DevExpress.XtraEditors.SimpleButton();
        this.btnGrantors = new DevExpress.XtraEditors.SimpleButton();
        this.btnGrantees = new DevExpress.XtraEditors.SimpleButton();
        this.btnJoinDetails = new DevExpress.XtraEditors.SimpleButton();
        this.btnSdProperties = new DevExpress.XtraEditors.SimpleButton();
        this.btnSvProperties = new DevExpress.XtraEditors.SimpleButton();
        this.btnStrProperties = new DevExpress.XtraEditors.SimpleButton();
        this.textPages = new DevExpress.XtraEditors.TextEdit();
        this.textYears = new DevExpress.XtraEditors.TextEdit();
        this.textFileNumbers = new DevExpress.XtraEditors.TextEdit();
        this.textInstrumentDates = new DevExpress.XtraEditors.TextEdit();
        this.textEntryDates = new DevExpress.XtraEditors.TextEdit();
        this.btnParties = new DevExpress.XtraEditors.SimpleButton();
        this.textNotes = new DevExpress.XtraEditors.TextEdit();
        this.textAmounts = new DevExpress.XtraEditors.TextEdit();
        this.textVolumes = new DevExpress.XtraEditors.TextEdit();
        this.textRecordTypes = new DevExpress.XtraEditors.ButtonEdit();
        this.textInstrumentTypes = new DevExpress.XtraEditors.ButtonEdit();
        this.checkHasProperties = new DevExpress.XtraEditors.RadioGroup();
        this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
        this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
        this.layoutControlJoinMain = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlCheckHasProperties = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.layoutControlIncludePriorRef = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlPriorRefLevel = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlForwardRefLevel = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlCheckApplyPriorRefRestrictions = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutDetailsWarning = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlJoinDetails = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupSdProperties = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlBtnSdProperties = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGridSubdivisions = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlSdBlocks = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlSdLots = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlSdNotes = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutSdIncludeEmpty = new DevExpress.XtraLayout.LayoutControlItem();
        this.tabbedControlGroupSvStrProperties = new DevExpress.XtraLayout.TabbedControlGroup();
        this.layoutControlGroupSTRFreeSearch = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlStrFreeSearch = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupSvProperties = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlBtnSvProperties = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlSvAcres = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlQuarters = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlSvNotes = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutSvIncludeEmpty = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGridSurveys = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlSvLots = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupStrProperties = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlBtnStrProperties = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGridTownships = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlStrAcres = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlStrQuarters = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlStrLots = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlStrNotes = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutStrIncludeEmpty = new DevExpress.XtraLayout.LayoutControlItem();
        this.tabbedControlGroupParties = new DevExpress.XtraLayout.TabbedControlGroup();
        this.layoutControlGroupParties = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlParties = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGridParties = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupGrantorsGrantees = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlGroupGrantors = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlBtnGrantors = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGridGrantors = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupGrantees = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlBtnGrantees = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGridGrantees = new DevExpress.XtraLayout.LayoutControlItem();
        this.tabbedControlGroupInstrumentList = new DevExpress.XtraLayout.TabbedControlGroup();
        this.layoutControlGroupInstruments = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlGroupRtVolumePage = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlVolumes = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlPages = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlRecordTypes = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupItYearFileNumber = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlInstrumentTypes = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlYears = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlFileNumbers = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupDates = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlFiledDates = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlInstrumentDates = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlEntryDates = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupMinorData = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlGF = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlAmounts = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGFGroup = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlNotes = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGFGroup_ReturnTo = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupFreeSearch = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlGridFreeSearch = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupAddress = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlAddressState = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlAddressZip = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlAddressAddress1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlAdressCity = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlAddressAddress2 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroupSummary = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlLblSummary = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlProgressPanel = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlLegals = new DevExpress.XtraLayout.LayoutControlItem();
        this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
        this.textRunsheetName = new DevExpress.XtraEditors.TextEdit();
        this.layoutControlTop = new DevExpress.XtraLayout.LayoutControl();
        this.textDescription = new DevExpress.XtraEditors.TextEdit();
        this.comboRunsheetMaster = new DevExpress.XtraEditors.ButtonEdit();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlRunsheetName = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.layoutControlDescription = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlRunsheetMaster = new DevExpress.XtraLayout.LayoutControlItem();
        this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
        this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
        this.transitionManager = new DevExpress.Utils.Animation.TransitionManager(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
        this.layoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textSvLots.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textGFGroup_ReturnTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textGFGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textLegal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSTRFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingFreeFormSTRSearchData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSTRFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkStrIncludeEmpty.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkSvIncludeEmpty.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkSdIncludeEmpty.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressAddress2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressAddress1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressCity.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressZip.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressState.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinForwardRefLevel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinPriorRefLevel.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkApplyPriorRefRestrictions.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkIncludePriorRef.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrNotes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrLots.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrQuarters.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrAcres.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSvNotes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSvQuarters.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSvAcres.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSdNotes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSdLots.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSdBlocks.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingFreeFormSearchData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridParties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingParties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewParties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSubdivisions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSubdivisions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSubdivisions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridTownships)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingTownships)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewTownships)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSurveys)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSurveys)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSurveys)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textFileDates.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textGF.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textPages.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textYears.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textFileNumbers.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textInstrumentDates.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEntryDates.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAmounts.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textVolumes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textRecordTypes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textInstrumentTypes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkHasProperties.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlJoinMain)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheckHasProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlIncludePriorRef)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlPriorRefLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlForwardRefLevel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheckApplyPriorRefRestrictions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutDetailsWarning)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlJoinDetails)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSdProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnSdProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridSubdivisions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSdBlocks)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSdLots)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSdNotes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutSdIncludeEmpty)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupSvStrProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSTRFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSvProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnSvProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSvAcres)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlQuarters)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSvNotes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutSvIncludeEmpty)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridSurveys)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSvLots)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStrProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnStrProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridTownships)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrAcres)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrQuarters)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrLots)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrNotes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutStrIncludeEmpty)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupParties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlParties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridParties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrantorsGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridGrantors)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridGrantees)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupInstrumentList)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInstruments)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRtVolumePage)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlVolumes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlPages)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRecordTypes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupItYearFileNumber)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstrumentTypes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlYears)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlFileNumbers)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlFiledDates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstrumentDates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlEntryDates)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMinorData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGF)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAmounts)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGFGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGFGroup_ReturnTo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridFreeSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAddress)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressState)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressZip)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressAddress1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAdressCity)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressAddress2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlLblSummary)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlProgressPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlLegals)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textRunsheetName.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlTop)).BeginInit();
        this.layoutControlTop.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboRunsheetMaster.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRunsheetName)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlDescription)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRunsheetMaster)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
        this.splitContainerControl.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
        this.splitContainerControl.Panel2.SuspendLayout();
        this.splitContainerControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // splashScreenManager
        // 
        this.splashScreenManager.ClosingDelay = 500;
        // 
        // mvvmContext
        // 
        this.mvvmContext.ContainerControl = this;
        this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Searches.SearchViewModel2);
        this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
        // 
        // layoutControl
        // 
        this.layoutControl.Controls.Add(this.textSvLots);
        this.layoutControl.Controls.Add(this.textGFGroup_ReturnTo);
        this.layoutControl.Controls.Add(this.textGFGroup);
        this.layoutControl.Controls.Add(this.labelDetailsWarning);
        this.layoutControl.Controls.Add(this.textLegal);
        this.layoutControl.Controls.Add(this.gridSTRFreeSearch);
        this.layoutControl.Controls.Add(this.checkStrIncludeEmpty);
        this.layoutControl.Controls.Add(this.checkSvIncludeEmpty);
        this.layoutControl.Controls.Add(this.checkSdIncludeEmpty);
        this.layoutControl.Controls.Add(this.textAddressAddress2);
        this.layoutControl.Controls.Add(this.textAddressAddress1);
        this.layoutControl.Controls.Add(this.textAddressCity);
        this.layoutControl.Controls.Add(this.textAddressZip);
        this.layoutControl.Controls.Add(this.textAddressState);
        this.layoutControl.Controls.Add(this.spinForwardRefLevel);
        this.layoutControl.Controls.Add(this.spinPriorRefLevel);
        this.layoutControl.Controls.Add(this.checkApplyPriorRefRestrictions);
        this.layoutControl.Controls.Add(this.checkIncludePriorRef);
        this.layoutControl.Controls.Add(this.lblSummary);
        this.layoutControl.Controls.Add(this.progressPanel);
        this.layoutControl.Controls.Add(this.textStrNotes);
        this.layoutControl.Controls.Add(this.textStrLots);
        this.layoutControl.Controls.Add(this.textStrQuarters);
        this.layoutControl.Controls.Add(this.textStrAcres);
        this.layoutControl.Controls.Add(this.textSvNotes);
        this.layoutControl.Controls.Add(this.textSvQuarters);
        this.layoutControl.Controls.Add(this.textSvAcres);
        this.layoutControl.Controls.Add(this.textSdNotes);
        this.layoutControl.Controls.Add(this.textSdLots);
        this.layoutControl.Controls.Add(this.textSdBlocks);
        this.layoutControl.Controls.Add(this.gridFreeSearch);
        this.layoutControl.Controls.Add(this.gridParties);
        this.layoutControl.Controls.Add(this.gridSubdivisions);
        this.layoutControl.Controls.Add(this.gridTownships);
        this.layoutControl.Controls.Add(this.gridSurveys);
        this.layoutControl.Controls.Add(this.gridGrantees);
        this.layoutControl.Controls.Add(this.gridGrantors);
        this.layoutControl.Controls.Add(this.textFileDates);
        this.layoutControl.Controls.Add(this.textGF);
        this.layoutControl.Controls.Add(this.btnJoinMain);
        this.layoutControl.Controls.Add(this.btnGrantors);
        this.layoutControl.Controls.Add(this.btnGrantees);
        this.layoutControl.Controls.Add(this.btnJoinDetails);
        this.layoutControl.Controls.Add(this.btnSdProperties);
        this.layoutControl.Controls.Add(this.btnSvProperties);
        this.layoutControl.Controls.Add(this.btnStrProperties);
        this.layoutControl.Controls.Add(this.textPages);
        this.layoutControl.Controls.Add(this.textYears);
        this.layoutControl.Controls.Add(this.textFileNumbers);
        this.layoutControl.Controls.Add(this.textInstrumentDates);
        this.layoutControl.Controls.Add(this.textEntryDates);
        this.layoutControl.Controls.Add(this.btnParties);
        this.layoutControl.Controls.Add(this.textNotes);
        this.layoutControl.Controls.Add(this.textAmounts);
        this.layoutControl.Controls.Add(this.textVolumes);
        this.layoutControl.Controls.Add(this.textRecordTypes);
        this.layoutControl.Controls.Add(this.textInstrumentTypes);
        this.layoutControl.Controls.Add(this.checkHasProperties);
        this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl.Location = new System.Drawing.Point(0, 0);
        this.layoutControl.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
        this.layoutControl.Name = "layoutControl";
        this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2843, 347, 842, 937);
        this.layoutControl.Root = this.layoutControlGroupRoot;
        this.layoutControl.Size = new System.Drawing.Size(1400, 869);
        this.layoutControl.TabIndex = 0;
        this.layoutControl.Text = "layoutControl";
        this.layoutControl.ToolTipController = this.toolTipController;
        // 
        // textSvLots
        // 
        this.textSvLots.Location = new System.Drawing.Point(1247, 777);
        this.textSvLots.Name = "textSvLots";
        this.textSvLots.Size = new System.Drawing.Size(129, 20);
        this.textSvLots.StyleController = this.layoutControl;
        this.textSvLots.TabIndex = 67;
        // 
        // textGFGroup_ReturnTo
        // 
        this.textGFGroup_ReturnTo.Location = new System.Drawing.Point(1210, 138);
        this.textGFGroup_ReturnTo.Name = "textGFGroup_ReturnTo";
        this.textGFGroup_ReturnTo.Size = new System.Drawing.Size(154, 20);
        this.textGFGroup_ReturnTo.StyleController = this.layoutControl;
        this.textGFGroup_ReturnTo.TabIndex = 66;
        // 
        // textGFGroup
        // 
        this.textGFGroup.Location = new System.Drawing.Point(1210, 98);
        this.textGFGroup.Name = "textGFGroup";
        this.textGFGroup.Size = new System.Drawing.Size(154, 20);
        this.textGFGroup.StyleController = this.layoutControl;
        this.textGFGroup.TabIndex = 65;
        // 
        // labelDetailsWarning
        // 
        this.labelDetailsWarning.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        this.labelDetailsWarning.Appearance.ForeColor = System.Drawing.Color.Red;
        this.labelDetailsWarning.Appearance.Options.UseFont = true;
        this.labelDetailsWarning.Appearance.Options.UseForeColor = true;
        this.labelDetailsWarning.Appearance.Options.UseTextOptions = true;
        this.labelDetailsWarning.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelDetailsWarning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.labelDetailsWarning.Location = new System.Drawing.Point(24, 483);
        this.labelDetailsWarning.Name = "labelDetailsWarning";
        this.labelDetailsWarning.Size = new System.Drawing.Size(208, 1);
        this.labelDetailsWarning.StyleController = this.layoutControl;
        this.labelDetailsWarning.TabIndex = 64;
        // 
        // textLegal
        // 
        this.textLegal.Location = new System.Drawing.Point(470, 837);
        this.textLegal.Name = "textLegal";
        this.textLegal.Size = new System.Drawing.Size(918, 20);
        this.textLegal.StyleController = this.layoutControl;
        this.textLegal.TabIndex = 63;
        // 
        // gridSTRFreeSearch
        // 
        this.gridSTRFreeSearch.DataSource = this.bindingFreeFormSTRSearchData;
        this.gridSTRFreeSearch.Location = new System.Drawing.Point(883, 562);
        this.gridSTRFreeSearch.MainView = this.viewSTRFreeSearch;
        this.gridSTRFreeSearch.Name = "gridSTRFreeSearch";
        this.gridSTRFreeSearch.Size = new System.Drawing.Size(493, 259);
        this.gridSTRFreeSearch.TabIndex = 62;
        this.gridSTRFreeSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewSTRFreeSearch});
        // 
        // bindingFreeFormSTRSearchData
        // 
        this.bindingFreeFormSTRSearchData.DataSource = typeof(dalleTia.Client.Model.Models.Searches.FreeFormSTRSearchData);
        // 
        // viewSTRFreeSearch
        // 
        this.viewSTRFreeSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colSection1,
        this.colTownShip1,
        this.colRange1,
        this.colLots,
        this.colUSRS1,
        this.colQuarters,
        this.colAcreages,
        this.colNotes,
        this.colInstrumentCount1,
        this.colPropertyCount,
        this.colErrorMessage1});
        this.viewSTRFreeSearch.GridControl = this.gridSTRFreeSearch;
        this.viewSTRFreeSearch.Name = "viewSTRFreeSearch";
        this.viewSTRFreeSearch.OptionsBehavior.Editable = false;
        this.viewSTRFreeSearch.OptionsBehavior.ReadOnly = true;
        this.viewSTRFreeSearch.OptionsView.ShowGroupPanel = false;
        // 
        // colSection1
        // 
        this.colSection1.FieldName = "Section";
        this.colSection1.Name = "colSection1";
        this.colSection1.Visible = true;
        this.colSection1.VisibleIndex = 0;
        // 
        // colTownShip1
        // 
        this.colTownShip1.FieldName = "TownShip";
        this.colTownShip1.Name = "colTownShip1";
        this.colTownShip1.Visible = true;
        this.colTownShip1.VisibleIndex = 1;
        // 
        // colRange1
        // 
        this.colRange1.FieldName = "Range";
        this.colRange1.Name = "colRange1";
        this.colRange1.Visible = true;
        this.colRange1.VisibleIndex = 2;
        // 
        // colLots
        // 
        this.colLots.FieldName = "Lots";
        this.colLots.Name = "colLots";
        this.colLots.Visible = true;
        this.colLots.VisibleIndex = 3;
        // 
        // colUSRS1
        // 
        this.colUSRS1.FieldName = "USRS";
        this.colUSRS1.Name = "colUSRS1";
        this.colUSRS1.Visible = true;
        this.colUSRS1.VisibleIndex = 4;
        // 
        // colQuarters
        // 
        this.colQuarters.FieldName = "Quarters";
        this.colQuarters.Name = "colQuarters";
        this.colQuarters.Visible = true;
        this.colQuarters.VisibleIndex = 5;
        // 
        // colAcreages
        // 
        this.colAcreages.FieldName = "Acreages";
        this.colAcreages.Name = "colAcreages";
        this.colAcreages.Visible = true;
        this.colAcreages.VisibleIndex = 6;
        // 
        // colNotes
        // 
        this.colNotes.FieldName = "Notes";
        this.colNotes.Name = "colNotes";
        this.colNotes.Visible = true;
        this.colNotes.VisibleIndex = 7;
        // 
        // colInstrumentCount1
        // 
        this.colInstrumentCount1.FieldName = "InstrumentCount";
        this.colInstrumentCount1.Name = "colInstrumentCount1";
        this.colInstrumentCount1.Visible = true;
        this.colInstrumentCount1.VisibleIndex = 8;
        // 
        // colPropertyCount
        // 
        this.colPropertyCount.FieldName = "PropertyCount";
        this.colPropertyCount.Name = "colPropertyCount";
        this.colPropertyCount.Visible = true;
        this.colPropertyCount.VisibleIndex = 9;
        // 
        // colErrorMessage1
        // 
        this.colErrorMessage1.FieldName = "ErrorMessage";
        this.colErrorMessage1.Name = "colErrorMessage1";
        this.colErrorMessage1.Visible = true;
        this.colErrorMessage1.VisibleIndex = 10;
        // 
        // checkStrIncludeEmpty
        // 
        this.checkStrIncludeEmpty.Location = new System.Drawing.Point(1281, 801);
        this.checkStrIncludeEmpty.Name = "checkStrIncludeEmpty";
        this.checkStrIncludeEmpty.Properties.Caption = "Include empty";
        this.checkStrIncludeEmpty.Size = new System.Drawing.Size(95, 20);
        this.checkStrIncludeEmpty.StyleController = this.layoutControl;
        this.checkStrIncludeEmpty.TabIndex = 61;
        // 
        // checkSvIncludeEmpty
        // 
        this.checkSvIncludeEmpty.Location = new System.Drawing.Point(1276, 801);
        this.checkSvIncludeEmpty.Name = "checkSvIncludeEmpty";
        this.checkSvIncludeEmpty.Properties.Caption = "Include empty";
        this.checkSvIncludeEmpty.Size = new System.Drawing.Size(100, 20);
        this.checkSvIncludeEmpty.StyleController = this.layoutControl;
        this.checkSvIncludeEmpty.TabIndex = 60;
        // 
        // checkSdIncludeEmpty
        // 
        this.checkSdIncludeEmpty.Location = new System.Drawing.Point(759, 801);
        this.checkSdIncludeEmpty.Name = "checkSdIncludeEmpty";
        this.checkSdIncludeEmpty.Properties.Caption = "Include empty";
        this.checkSdIncludeEmpty.Size = new System.Drawing.Size(96, 20);
        this.checkSdIncludeEmpty.StyleController = this.layoutControl;
        this.checkSdIncludeEmpty.TabIndex = 59;
        // 
        // textAddressAddress2
        // 
        this.textAddressAddress2.Location = new System.Drawing.Point(24, 756);
        this.textAddressAddress2.Name = "textAddressAddress2";
        this.textAddressAddress2.Properties.NullValuePrompt = "Address 2";
        this.textAddressAddress2.Size = new System.Drawing.Size(318, 20);
        this.textAddressAddress2.StyleController = this.layoutControl;
        this.textAddressAddress2.TabIndex = 56;
        // 
        // textAddressAddress1
        // 
        this.textAddressAddress1.Location = new System.Drawing.Point(24, 724);
        this.textAddressAddress1.Name = "textAddressAddress1";
        this.textAddressAddress1.Properties.NullValuePrompt = "Address 1";
        this.textAddressAddress1.Size = new System.Drawing.Size(318, 20);
        this.textAddressAddress1.StyleController = this.layoutControl;
        this.textAddressAddress1.TabIndex = 55;
        // 
        // textAddressCity
        // 
        this.textAddressCity.Location = new System.Drawing.Point(24, 788);
        this.textAddressCity.Name = "textAddressCity";
        this.textAddressCity.Properties.NullValuePrompt = "City";
        this.textAddressCity.Size = new System.Drawing.Size(318, 20);
        this.textAddressCity.StyleController = this.layoutControl;
        this.textAddressCity.TabIndex = 54;
        // 
        // textAddressZip
        // 
        this.textAddressZip.Location = new System.Drawing.Point(209, 818);
        this.textAddressZip.Name = "textAddressZip";
        this.textAddressZip.Properties.NullValuePrompt = "Zip";
        this.textAddressZip.Size = new System.Drawing.Size(133, 20);
        this.textAddressZip.StyleController = this.layoutControl;
        this.textAddressZip.TabIndex = 53;
        // 
        // textAddressState
        // 
        this.textAddressState.Location = new System.Drawing.Point(24, 818);
        this.textAddressState.Name = "textAddressState";
        this.textAddressState.Properties.NullValuePrompt = "State";
        this.textAddressState.Size = new System.Drawing.Size(181, 20);
        this.textAddressState.StyleController = this.layoutControl;
        this.textAddressState.TabIndex = 52;
        // 
        // spinForwardRefLevel
        // 
        this.spinForwardRefLevel.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.spinForwardRefLevel.Location = new System.Drawing.Point(132, 376);
        this.spinForwardRefLevel.Name = "spinForwardRefLevel";
        this.spinForwardRefLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.spinForwardRefLevel.Properties.MaxValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.spinForwardRefLevel.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.spinForwardRefLevel.Size = new System.Drawing.Size(100, 20);
        this.spinForwardRefLevel.StyleController = this.layoutControl;
        this.spinForwardRefLevel.TabIndex = 51;
        // 
        // spinPriorRefLevel
        // 
        this.spinPriorRefLevel.EditValue = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.spinPriorRefLevel.Location = new System.Drawing.Point(24, 376);
        this.spinPriorRefLevel.Name = "spinPriorRefLevel";
        this.spinPriorRefLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.spinPriorRefLevel.Properties.MaxValue = new decimal(new int[] {
        10,
        0,
        0,
        0});
        this.spinPriorRefLevel.Properties.MinValue = new decimal(new int[] {
        1,
        0,
        0,
        -2147483648});
        this.spinPriorRefLevel.Size = new System.Drawing.Size(104, 20);
        this.spinPriorRefLevel.StyleController = this.layoutControl;
        this.spinPriorRefLevel.TabIndex = 50;
        // 
        // checkApplyPriorRefRestrictions
        // 
        this.checkApplyPriorRefRestrictions.EditValue = true;
        this.checkApplyPriorRefRestrictions.Location = new System.Drawing.Point(132, 336);
        this.checkApplyPriorRefRestrictions.Name = "checkApplyPriorRefRestrictions";
        this.checkApplyPriorRefRestrictions.Properties.Caption = "Restrict Prop";
        this.checkApplyPriorRefRestrictions.Size = new System.Drawing.Size(100, 20);
        this.checkApplyPriorRefRestrictions.StyleController = this.layoutControl;
        this.checkApplyPriorRefRestrictions.TabIndex = 49;
        // 
        // checkIncludePriorRef
        // 
        this.checkIncludePriorRef.EditValue = true;
        this.checkIncludePriorRef.Location = new System.Drawing.Point(24, 336);
        this.checkIncludePriorRef.Name = "checkIncludePriorRef";
        this.checkIncludePriorRef.Properties.Caption = "Include prior ref.";
        this.checkIncludePriorRef.Size = new System.Drawing.Size(104, 20);
        this.checkIncludePriorRef.StyleController = this.layoutControl;
        this.checkIncludePriorRef.TabIndex = 48;
        // 
        // lblSummary
        // 
        this.lblSummary.AllowHtmlString = true;
        this.lblSummary.Appearance.Options.UseTextOptions = true;
        this.lblSummary.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblSummary.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblSummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblSummary.Location = new System.Drawing.Point(54, 565);
        this.lblSummary.MinimumSize = new System.Drawing.Size(0, 110);
        this.lblSummary.Name = "lblSummary";
        this.lblSummary.Size = new System.Drawing.Size(288, 110);
        this.lblSummary.StyleController = this.layoutControl;
        this.lblSummary.TabIndex = 46;
        this.lblSummary.Text = "Summary:";
        // 
        // progressPanel
        // 
        this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.progressPanel.Appearance.Options.UseBackColor = true;
        this.progressPanel.Caption = "";
        this.progressPanel.Description = "";
        this.progressPanel.Location = new System.Drawing.Point(24, 565);
        this.progressPanel.Name = "progressPanel";
        this.progressPanel.ShowCaption = false;
        this.progressPanel.ShowDescription = false;
        this.progressPanel.Size = new System.Drawing.Size(26, 16);
        this.progressPanel.StyleController = this.layoutControl;
        this.progressPanel.TabIndex = 45;
        // 
        // textStrNotes
        // 
        this.textStrNotes.Location = new System.Drawing.Point(920, 801);
        this.textStrNotes.Name = "textStrNotes";
        this.textStrNotes.Size = new System.Drawing.Size(357, 20);
        this.textStrNotes.StyleController = this.layoutControl;
        this.textStrNotes.TabIndex = 44;
        // 
        // textStrLots
        // 
        this.textStrLots.Location = new System.Drawing.Point(1297, 777);
        this.textStrLots.Name = "textStrLots";
        this.textStrLots.Size = new System.Drawing.Size(79, 20);
        this.textStrLots.StyleController = this.layoutControl;
        this.textStrLots.TabIndex = 43;
        // 
        // textStrQuarters
        // 
        this.textStrQuarters.Location = new System.Drawing.Point(1124, 777);
        this.textStrQuarters.Name = "textStrQuarters";
        this.textStrQuarters.Size = new System.Drawing.Size(131, 20);
        this.textStrQuarters.StyleController = this.layoutControl;
        this.textStrQuarters.TabIndex = 42;
        // 
        // textStrAcres
        // 
        this.textStrAcres.Location = new System.Drawing.Point(919, 777);
        this.textStrAcres.Name = "textStrAcres";
        this.textStrAcres.Size = new System.Drawing.Size(149, 20);
        this.textStrAcres.StyleController = this.layoutControl;
        this.textStrAcres.TabIndex = 41;
        // 
        // textSvNotes
        // 
        this.textSvNotes.Location = new System.Drawing.Point(920, 801);
        this.textSvNotes.Name = "textSvNotes";
        this.textSvNotes.Size = new System.Drawing.Size(352, 20);
        this.textSvNotes.StyleController = this.layoutControl;
        this.textSvNotes.TabIndex = 40;
        // 
        // textSvQuarters
        // 
        this.textSvQuarters.Location = new System.Drawing.Point(1101, 777);
        this.textSvQuarters.Name = "textSvQuarters";
        this.textSvQuarters.Size = new System.Drawing.Size(110, 20);
        this.textSvQuarters.StyleController = this.layoutControl;
        this.textSvQuarters.TabIndex = 39;
        // 
        // textSvAcres
        // 
        this.textSvAcres.Location = new System.Drawing.Point(919, 777);
        this.textSvAcres.Name = "textSvAcres";
        this.textSvAcres.Size = new System.Drawing.Size(126, 20);
        this.textSvAcres.StyleController = this.layoutControl;
        this.textSvAcres.TabIndex = 38;
        // 
        // textSdNotes
        // 
        this.textSdNotes.Location = new System.Drawing.Point(407, 801);
        this.textSdNotes.Name = "textSdNotes";
        this.textSdNotes.Size = new System.Drawing.Size(348, 20);
        this.textSdNotes.StyleController = this.layoutControl;
        this.textSdNotes.TabIndex = 37;
        // 
        // textSdLots
        // 
        this.textSdLots.Location = new System.Drawing.Point(644, 777);
        this.textSdLots.Name = "textSdLots";
        this.textSdLots.Size = new System.Drawing.Size(211, 20);
        this.textSdLots.StyleController = this.layoutControl;
        this.textSdLots.TabIndex = 36;
        // 
        // textSdBlocks
        // 
        this.textSdBlocks.Location = new System.Drawing.Point(408, 777);
        this.textSdBlocks.Name = "textSdBlocks";
        this.textSdBlocks.Size = new System.Drawing.Size(203, 20);
        this.textSdBlocks.StyleController = this.layoutControl;
        this.textSdBlocks.TabIndex = 35;
        // 
        // gridFreeSearch
        // 
        this.gridFreeSearch.DataSource = this.bindingFreeFormSearchData;
        this.gridFreeSearch.Location = new System.Drawing.Point(24, 49);
        this.gridFreeSearch.MainView = this.viewFreeSearch;
        this.gridFreeSearch.Name = "gridFreeSearch";
        this.gridFreeSearch.Size = new System.Drawing.Size(1352, 161);
        this.gridFreeSearch.TabIndex = 33;
        this.gridFreeSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewFreeSearch});
        // 
        // bindingFreeFormSearchData
        // 
        this.bindingFreeFormSearchData.DataSource = typeof(dalleTia.Client.Model.DataSets.Searches.FreeSearchData);
        // 
        // viewFreeSearch
        // 
        this.viewFreeSearch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colRecordType,
        this.colInstrumentType,
        this.colVolume,
        this.colPageFrom,
        this.colPageTo,
        this.colYear,
        this.colFileNumberFrom,
        this.colFileNumberTo,
        this.colInstrumentCount,
        this.colImageCount,
        this.colErrorMessage});
        this.viewFreeSearch.GridControl = this.gridFreeSearch;
        this.viewFreeSearch.Name = "viewFreeSearch";
        this.viewFreeSearch.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
        this.viewFreeSearch.OptionsView.ShowFooter = true;
        this.viewFreeSearch.OptionsView.ShowGroupPanel = false;
        this.viewFreeSearch.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.ViewFreeSearch_RowUpdated);
        // 
        // colRecordType
        // 
        this.colRecordType.FieldName = "RecordType";
        this.colRecordType.Name = "colRecordType";
        this.colRecordType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, DevExpress.Data.SummaryMode.Selection, "RecordType", "{0}")});
        this.colRecordType.Visible = true;
        this.colRecordType.VisibleIndex = 0;
        // 
        // colInstrumentType
        // 
        this.colInstrumentType.FieldName = "InstrumentType";
        this.colInstrumentType.Name = "colInstrumentType";
        this.colInstrumentType.Visible = true;
        this.colInstrumentType.VisibleIndex = 1;
        // 
        // colVolume
        // 
        this.colVolume.FieldName = "Volume";
        this.colVolume.Name = "colVolume";
        this.colVolume.Visible = true;
        this.colVolume.VisibleIndex = 2;
        // 
        // colPageFrom
        // 
        this.colPageFrom.FieldName = "PageFrom";
        this.colPageFrom.Name = "colPageFrom";
        this.colPageFrom.Visible = true;
        this.colPageFrom.VisibleIndex = 3;
        // 
        // colPageTo
        // 
        this.colPageTo.FieldName = "PageTo";
        this.colPageTo.Name = "colPageTo";
        this.colPageTo.Visible = true;
        this.colPageTo.VisibleIndex = 4;
        // 
        // colYear
        // 
        this.colYear.FieldName = "Year";
        this.colYear.Name = "colYear";
        this.colYear.Visible = true;
        this.colYear.VisibleIndex = 5;
        // 
        // colFileNumberFrom
        // 
        this.colFileNumberFrom.FieldName = "FileNumberFrom";
        this.colFileNumberFrom.Name = "colFileNumberFrom";
        this.colFileNumberFrom.Visible = true;
        this.colFileNumberFrom.VisibleIndex = 6;
        // 
        // colFileNumberTo
        // 
        this.colFileNumberTo.FieldName = "FileNumberTo";
        this.colFileNumberTo.Name = "colFileNumberTo";
        this.colFileNumberTo.Visible = true;
        this.colFileNumberTo.VisibleIndex = 7;
        // 
        // colInstrumentCount
        // 
        this.colInstrumentCount.FieldName = "InstrumentCount";
        this.colInstrumentCount.Name = "colInstrumentCount";
        this.colInstrumentCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, DevExpress.Data.SummaryMode.Selection, "InstrumentCount", "SUM={0:0.##}")});
        this.colInstrumentCount.Visible = true;
        this.colInstrumentCount.VisibleIndex = 8;
        // 
        // colImageCount
        // 
        this.colImageCount.FieldName = "ImageCount";
        this.colImageCount.Name = "colImageCount";
        this.colImageCount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
        new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, DevExpress.Data.SummaryMode.Selection, "ImageCount", "SUM={0:0.##}")});
        this.colImageCount.Visible = true;
        this.colImageCount.VisibleIndex = 9;
        // 
        // colErrorMessage
        // 
        this.colErrorMessage.FieldName = "ErrorMessage";
        this.colErrorMessage.Name = "colErrorMessage";
        this.colErrorMessage.Visible = true;
        this.colErrorMessage.VisibleIndex = 10;
        // 
        // gridParties
        // 
        this.gridParties.DataSource = this.bindingParties;
        this.gridParties.Location = new System.Drawing.Point(260, 313);
        this.gridParties.MainView = this.viewParties;
        this.gridParties.MinimumSize = new System.Drawing.Size(0, 120);
        this.gridParties.Name = "gridParties";
        this.gridParties.Size = new System.Drawing.Size(1116, 171);
        this.gridParties.TabIndex = 31;
        this.gridParties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewParties});
        // 
        // bindingParties
        // 
        this.bindingParties.DataSource = typeof(dalleTia.Client.Model.DataSets.Lookups.Party);
        // 
        // viewParties
        // 
        this.viewParties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colName});
        this.viewParties.GridControl = this.gridParties;
        this.viewParties.Name = "viewParties";
        this.viewParties.OptionsBehavior.Editable = false;
        this.viewParties.OptionsBehavior.ReadOnly = true;
        this.viewParties.OptionsView.ShowGroupPanel = false;
        // 
        // colName
        // 
        this.colName.FieldName = "Name";
        this.colName.Name = "colName";
        this.colName.Visible = true;
        this.colName.VisibleIndex = 0;
        // 
        // gridSubdivisions
        // 
        this.gridSubdivisions.DataSource = this.bindingSubdivisions;
        this.gridSubdivisions.Location = new System.Drawing.Point(370, 585);
        this.gridSubdivisions.MainView = this.viewSubdivisions;
        this.gridSubdivisions.MinimumSize = new System.Drawing.Size(0, 120);
        this.gridSubdivisions.Name = "gridSubdivisions";
        this.gridSubdivisions.Size = new System.Drawing.Size(485, 188);
        this.gridSubdivisions.TabIndex = 23;
        this.gridSubdivisions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewSubdivisions});
        // 
        // bindingSubdivisions
        // 
        this.bindingSubdivisions.DataSource = typeof(dalleTia.Client.Model.DataSets.Lookups.Subdivision);
        // 
        // viewSubdivisions
        // 
        this.viewSubdivisions.AutoFillColumn = this.colName3;
        this.viewSubdivisions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colName3,
        this.colPlatNum});
        this.viewSubdivisions.GridControl = this.gridSubdivisions;
        this.viewSubdivisions.Name = "viewSubdivisions";
        this.viewSubdivisions.OptionsBehavior.Editable = false;
        this.viewSubdivisions.OptionsBehavior.ReadOnly = true;
        this.viewSubdivisions.OptionsView.ShowGroupPanel = false;
        // 
        // colName3
        // 
        this.colName3.FieldName = "Name";
        this.colName3.Name = "colName3";
        this.colName3.Visible = true;
        this.colName3.VisibleIndex = 0;
        this.colName3.Width = 302;
        // 
        // colPlatNum
        // 
        this.colPlatNum.FieldName = "PlatNum";
        this.colPlatNum.Name = "colPlatNum";
        this.colPlatNum.Visible = true;
        this.colPlatNum.VisibleIndex = 1;
        // 
        // gridTownships
        // 
        this.gridTownships.DataSource = this.bindingTownships;
        this.gridTownships.Location = new System.Drawing.Point(883, 588);
        this.gridTownships.MainView = this.viewTownships;
        this.gridTownships.MinimumSize = new System.Drawing.Size(0, 120);
        this.gridTownships.Name = "gridTownships";
        this.gridTownships.Size = new System.Drawing.Size(493, 185);
        this.gridTownships.TabIndex = 22;
        this.gridTownships.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewTownships});
        // 
        // bindingTownships
        // 
        this.bindingTownships.DataSource = typeof(dalleTia.Client.Model.DataSets.Lookups.Township);
        // 
        // viewTownships
        // 
        this.viewTownships.AutoFillColumn = this.colTownshipValue;
        this.viewTownships.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colSection,
        this.colTownshipValue,
        this.colRange,
        this.colUSRS});
        this.viewTownships.GridControl = this.gridTownships;
        this.viewTownships.Name = "viewTownships";
        this.viewTownships.OptionsBehavior.Editable = false;
        this.viewTownships.OptionsBehavior.ReadOnly = true;
        this.viewTownships.OptionsView.ShowGroupPanel = false;
        // 
        // colTownshipValue
        // 
        this.colTownshipValue.FieldName = "TownshipValue";
        this.colTownshipValue.Name = "colTownshipValue";
        this.colTownshipValue.Visible = true;
        this.colTownshipValue.VisibleIndex = 1;
        // 
        // colSection
        // 
        this.colSection.FieldName = "Section";
        this.colSection.Name = "colSection";
        this.colSection.Visible = true;
        this.colSection.VisibleIndex = 0;
        // 
        // colRange
        // 
        this.colRange.FieldName = "Range";
        this.colRange.Name = "colRange";
        this.colRange.Visible = true;
        this.colRange.VisibleIndex = 2;
        // 
        // colUSRS
        // 
        this.colUSRS.FieldName = "USRS";
        this.colUSRS.Name = "colUSRS";
        this.colUSRS.Visible = true;
        this.colUSRS.VisibleIndex = 3;
        // 
        // gridSurveys
        // 
        this.gridSurveys.DataSource = this.bindingSurveys;
        this.gridSurveys.Location = new System.Drawing.Point(883, 588);
        this.gridSurveys.MainView = this.viewSurveys;
        this.gridSurveys.MinimumSize = new System.Drawing.Size(0, 120);
        this.gridSurveys.Name = "gridSurveys";
        this.gridSurveys.Size = new System.Drawing.Size(493, 185);
        this.gridSurveys.TabIndex = 21;
        this.gridSurveys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewSurveys});
        // 
        // bindingSurveys
        // 
        this.bindingSurveys.DataSource = typeof(dalleTia.Client.Model.DataSets.Lookups.Survey);
        // 
        // viewSurveys
        // 
        this.viewSurveys.AutoFillColumn = this.colName4;
        this.viewSurveys.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colName4,
        this.colAbstractNum,
        this.colSurveyNum,
        this.colBlock,
        this.colTownship});
        this.viewSurveys.GridControl = this.gridSurveys;
        this.viewSurveys.Name = "viewSurveys";
        this.viewSurveys.OptionsBehavior.Editable = false;
        this.viewSurveys.OptionsBehavior.ReadOnly = true;
        this.viewSurveys.OptionsView.ShowGroupPanel = false;
        // 
        // colName4
        // 
        this.colName4.FieldName = "Name";
        this.colName4.Name = "colName4";
        this.colName4.Visible = true;
        this.colName4.VisibleIndex = 0;
        // 
        // colAbstractNum
        // 
        this.colAbstractNum.FieldName = "AbstractNum";
        this.colAbstractNum.Name = "colAbstractNum";
        this.colAbstractNum.Visible = true;
        this.colAbstractNum.VisibleIndex = 1;
        // 
        // colSurveyNum
        // 
        this.colSurveyNum.FieldName = "SurveyNum";
        this.colSurveyNum.Name = "colSurveyNum";
        this.colSurveyNum.Visible = true;
        this.colSurveyNum.VisibleIndex = 2;
        // 
        // colBlock
        // 
        this.colBlock.FieldName = "Block";
        this.colBlock.Name = "colBlock";
        this.colBlock.Visible = true;
        this.colBlock.VisibleIndex = 3;
        // 
        // colTownship
        // 
        this.colTownship.FieldName = "Township";
        this.colTownship.Name = "colTownship";
        this.colTownship.Visible = true;
        this.colTownship.VisibleIndex = 4;
        // 
        // gridGrantees
        // 
        this.gridGrantees.DataSource = this.bindingGrantees;
        this.gridGrantees.Location = new System.Drawing.Point(765, 346);
        this.gridGrantees.MainView = this.viewGrantees;
        this.gridGrantees.MinimumSize = new System.Drawing.Size(0, 100);
        this.gridGrantees.Name = "gridGrantees";
        this.gridGrantees.Size = new System.Drawing.Size(599, 126);
        this.gridGrantees.TabIndex = 16;
        this.gridGrantees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewGrantees});
        // 
        // bindingGrantees
        // 
        this.bindingGrantees.DataSource = typeof(dalleTia.Client.Model.DataSets.Lookups.Party);
        // 
        // viewGrantees
        // 
        this.viewGrantees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colName2});
        this.viewGrantees.GridControl = this.gridGrantees;
        this.viewGrantees.Name = "viewGrantees";
        this.viewGrantees.OptionsView.ShowGroupPanel = false;
        // 
        // colName2
        // 
        this.colName2.FieldName = "Name";
        this.colName2.Name = "colName2";
        this.colName2.Visible = true;
        this.colName2.VisibleIndex = 0;
        // 
        // gridGrantors
        // 
        this.gridGrantors.DataSource = this.bindingGrantors;
        this.gridGrantors.Location = new System.Drawing.Point(272, 346);
        this.gridGrantors.MainView = this.viewGrantors;
        this.gridGrantors.MinimumSize = new System.Drawing.Size(0, 100);
        this.gridGrantors.Name = "gridGrantors";
        this.gridGrantors.Size = new System.Drawing.Size(465, 126);
        this.gridGrantors.TabIndex = 15;
        this.gridGrantors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.viewGrantors});
        // 
        // bindingGrantors
        // 
        this.bindingGrantors.DataSource = typeof(dalleTia.Client.Model.DataSets.Lookups.Party);
        // 
        // viewGrantors
        // 
        this.viewGrantors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colName1});
        this.viewGrantors.GridControl = this.gridGrantors;
        this.viewGrantors.Name = "viewGrantors";
        this.viewGrantors.OptionsView.ShowGroupPanel = false;
        // 
        // colName1
        // 
        this.colName1.FieldName = "Name";
        this.colName1.Name = "colName1";
        this.colName1.Visible = true;
        this.colName1.VisibleIndex = 0;
        // 
        // textFileDates
        // 
        this.textFileDates.Location = new System.Drawing.Point(714, 98);
        this.textFileDates.Name = "textFileDates";
        this.textFileDates.Properties.Mask.EditMask = "(0?[1-9]|10|11|12)/(0?[1-9]|[12]\\d|30|31)/\\d{2}\\d{2}?(\\-(0?[1-9]|10|11|12)/(0?[" +
            "1-9]|[12]\\d|30|31)/\\d{2}\\d{2}?)?";
        this.textFileDates.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.textFileDates.Size = new System.Drawing.Size(310, 20);
        this.textFileDates.StyleController = this.layoutControl;
        this.textFileDates.TabIndex = 9;
        this.textFileDates.Validated += new System.EventHandler(this.TextFileDates_Validated);
        // 
        // textGF
        // 
        this.textGF.Location = new System.Drawing.Point(1052, 98);
        this.textGF.Name = "textGF";
        this.textGF.Size = new System.Drawing.Size(154, 20);
        this.textGF.StyleController = this.layoutControl;
        this.textGF.TabIndex = 10;
        // 
        // btnJoinMain
        // 
        this.btnJoinMain.Location = new System.Drawing.Point(12, 226);
        this.btnJoinMain.Name = "btnJoinMain";
        this.btnJoinMain.Size = new System.Drawing.Size(1376, 22);
        this.btnJoinMain.StyleController = this.layoutControl;
        this.btnJoinMain.TabIndex = 11;
        this.btnJoinMain.Text = NarrowText;
        // 
        // btnGrantors
        // 
        this.btnGrantors.Location = new System.Drawing.Point(272, 320);
        this.btnGrantors.Name = "btnGrantors";
        this.btnGrantors.Size = new System.Drawing.Size(465, 22);
        this.btnGrantors.StyleController = this.layoutControl;
        this.btnGrantors.TabIndex = 13;
        this.btnGrantors.Text = "Click here to open Grantor Search window";
        // 
        // btnGrantees
        // 
        this.btnGrantees.Location = new System.Drawing.Point(765, 320);
        this.btnGrantees.Name = "btnGrantees";
        this.btnGrantees.Size = new System.Drawing.Size(599, 22);
        this.btnGrantees.StyleController = this.layoutControl;
        this.btnGrantees.TabIndex = 14;
        this.btnGrantees.Text = "Click here to open Grantee Search window";
        // 
        // btnJoinDetails
        // 
        this.btnJoinDetails.Location = new System.Drawing.Point(12, 500);
        this.btnJoinDetails.Name = "btnJoinDetails";
        this.btnJoinDetails.Size = new System.Drawing.Size(1376, 22);
        this.btnJoinDetails.StyleController = this.layoutControl;
        this.btnJoinDetails.TabIndex = 17;
        this.btnJoinDetails.Text = BroadenText;
        // 
        // btnSdProperties
        // 
        this.btnSdProperties.Location = new System.Drawing.Point(370, 559);
        this.btnSdProperties.Name = "btnSdProperties";
        this.btnSdProperties.Size = new System.Drawing.Size(485, 22);
        this.btnSdProperties.StyleController = this.layoutControl;
        this.btnSdProperties.TabIndex = 18;
        this.btnSdProperties.Text = "Click here to open Subdivision Search window";
        // 
        // btnSvProperties
        // 
        this.btnSvProperties.Location = new System.Drawing.Point(883, 562);
        this.btnSvProperties.Name = "btnSvProperties";
        this.btnSvProperties.Size = new System.Drawing.Size(493, 22);
        this.btnSvProperties.StyleController = this.layoutControl;
        this.btnSvProperties.TabIndex = 19;
        this.btnSvProperties.Text = "Click here to open Survey (A#/Sec/Blk/Tsp) Search window";
        // 
        // btnStrProperties
        // 
        this.btnStrProperties.Location = new System.Drawing.Point(883, 562);
        this.btnStrProperties.Name = "btnStrProperties";
        this.btnStrProperties.Size = new System.Drawing.Size(493, 22);
        this.btnStrProperties.StyleController = this.layoutControl;
        this.btnStrProperties.TabIndex = 20;
        this.btnStrProperties.Text = "Click here to open STR (MAP/M&B) Search window";
        // 
        // textPages
        // 
        this.textPages.Location = new System.Drawing.Point(36, 178);
        this.textPages.Name = "textPages";
        this.textPages.Size = new System.Drawing.Size(311, 20);
        this.textPages.StyleController = this.layoutControl;
        this.textPages.TabIndex = 25;
        // 
        // textYears
        // 
        this.textYears.Location = new System.Drawing.Point(375, 138);
        this.textYears.Name = "textYears";
        this.textYears.Size = new System.Drawing.Size(311, 20);
        this.textYears.StyleController = this.layoutControl;
        this.textYears.TabIndex = 26;
        // 
        // textFileNumbers
        // 
        this.textFileNumbers.Location = new System.Drawing.Point(375, 178);
        this.textFileNumbers.Name = "textFileNumbers";
        this.textFileNumbers.Size = new System.Drawing.Size(311, 20);
        this.textFileNumbers.StyleController = this.layoutControl;
        this.textFileNumbers.TabIndex = 27;
        // 
        // textInstrumentDates
        // 
        this.textInstrumentDates.Location = new System.Drawing.Point(714, 138);
        this.textInstrumentDates.Name = "textInstrumentDates";
        this.textInstrumentDates.Properties.Mask.EditMask = "(0?[1-9]|10|11|12)/(0?[1-9]|[12]\\d|30|31)/\\d{2}\\d{2}?(\\-(0?[1-9]|10|11|12)/(0?[" +
            "1-9]|[12]\\d|30|31)/\\d{2}\\d{2}?)?";
        this.textInstrumentDates.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.textInstrumentDates.Size = new System.Drawing.Size(310, 20);
        this.textInstrumentDates.StyleController = this.layoutControl;
        this.textInstrumentDates.TabIndex = 28;
        this.textInstrumentDates.Validated += new System.EventHandler(this.TextInstrumentDates_Validated);
        // 
        // textEntryDates
        // 
        this.textEntryDates.Location = new System.Drawing.Point(714, 178);
        this.textEntryDates.Name = "textEntryDates";
        this.textEntryDates.Properties.Mask.EditMask = "(0?[1-9]|10|11|12)/(0?[1-9]|[12]\\d|30|31)/\\d{2}\\d{2}?(\\-(0?[1-9]|10|11|12)/(0?[" +
            "1-9]|[12]\\d|30|31)/\\d{2}\\d{2}?)?";
        this.textEntryDates.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
        this.textEntryDates.Size = new System.Drawing.Size(310, 20);
        this.textEntryDates.StyleController = this.layoutControl;
        this.textEntryDates.TabIndex = 29;
        this.textEntryDates.Validated += new System.EventHandler(this.TextEntryDates_Validated);
        // 
        // btnParties
        // 
        this.btnParties.Location = new System.Drawing.Point(260, 287);
        this.btnParties.Name = "btnParties";
        this.btnParties.Size = new System.Drawing.Size(1116, 22);
        this.btnParties.StyleController = this.layoutControl;
        this.btnParties.TabIndex = 30;
        this.btnParties.Text = "Click here to open Party Search window";
        // 
        // textNotes
        // 
        this.textNotes.Location = new System.Drawing.Point(1052, 178);
        this.textNotes.Name = "textNotes";
        this.textNotes.Size = new System.Drawing.Size(312, 20);
        this.textNotes.StyleController = this.layoutControl;
        this.textNotes.TabIndex = 32;
        // 
        // textAmounts
        // 
        this.textAmounts.Location = new System.Drawing.Point(1052, 138);
        this.textAmounts.Name = "textAmounts";
        this.textAmounts.Size = new System.Drawing.Size(154, 20);
        this.textAmounts.StyleController = this.layoutControl;
        this.textAmounts.TabIndex = 34;
        // 
        // textVolumes
        // 
        this.textVolumes.Location = new System.Drawing.Point(36, 138);
        this.textVolumes.Name = "textVolumes";
        this.textVolumes.Size = new System.Drawing.Size(311, 20);
        this.textVolumes.StyleController = this.layoutControl;
        this.textVolumes.TabIndex = 24;
        // 
        // textRecordTypes
        // 
        this.textRecordTypes.Location = new System.Drawing.Point(36, 98);
        this.textRecordTypes.Name = "textRecordTypes";
        this.textRecordTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.textRecordTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.textRecordTypes.Size = new System.Drawing.Size(311, 20);
        this.textRecordTypes.StyleController = this.layoutControl;
        this.textRecordTypes.TabIndex = 7;
        // 
        // textInstrumentTypes
        // 
        this.textInstrumentTypes.Location = new System.Drawing.Point(375, 98);
        this.textInstrumentTypes.Name = "textInstrumentTypes";
        this.textInstrumentTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.textInstrumentTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.textInstrumentTypes.Size = new System.Drawing.Size(311, 20);
        this.textInstrumentTypes.StyleController = this.layoutControl;
        this.textInstrumentTypes.TabIndex = 8;
        // 
        // checkHasProperties
        // 
        this.checkHasProperties.EditValue = 0;
        this.checkHasProperties.Location = new System.Drawing.Point(24, 285);
        this.checkHasProperties.Name = "checkHasProperties";
        this.checkHasProperties.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.checkHasProperties.Properties.Appearance.Options.UseBackColor = true;
        this.checkHasProperties.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.checkHasProperties.Properties.Columns = 3;
        this.checkHasProperties.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Has prop."),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Has no prop.")});
        this.checkHasProperties.Size = new System.Drawing.Size(208, 47);
        this.checkHasProperties.StyleController = this.layoutControl;
        this.checkHasProperties.TabIndex = 47;
        // 
        // layoutControlGroupRoot
        // 
        this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroupRoot.GroupBordersVisible = false;
        this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.simpleSeparator1,
        this.layoutControlJoinMain,
        this.layoutControlGroupDetails,
        this.layoutControlJoinDetails,
        this.layoutControlGroupSdProperties,
        this.tabbedControlGroupSvStrProperties,
        this.tabbedControlGroupParties,
        this.tabbedControlGroupInstrumentList,
        this.layoutControlGroupAddress,
        this.layoutControlGroupSummary,
        this.layoutControlLegals});
        this.layoutControlGroupRoot.Name = "Root";
        this.layoutControlGroupRoot.Size = new System.Drawing.Size(1400, 869);
        this.layoutControlGroupRoot.TextVisible = false;
        // 
        // simpleSeparator1
        // 
        this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
        this.simpleSeparator1.Name = "simpleSeparator1";
        this.simpleSeparator1.Size = new System.Drawing.Size(1380, 1);
        // 
        // layoutControlJoinMain
        // 
        this.layoutControlJoinMain.Control = this.btnJoinMain;
        this.layoutControlJoinMain.Location = new System.Drawing.Point(0, 214);
        this.layoutControlJoinMain.Name = "layoutControlJoinMain";
        this.layoutControlJoinMain.Size = new System.Drawing.Size(1380, 26);
        this.layoutControlJoinMain.TextVisible = false;
        // 
        // layoutControlGroupDetails
        // 
        this.layoutControlGroupDetails.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", false, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Clear", -1, true, null, true, false, true, "Clear", -1)});
        this.layoutControlGroupDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlCheckHasProperties,
        this.emptySpaceItem2,
        this.layoutControlIncludePriorRef,
        this.layoutControlPriorRefLevel,
        this.layoutControlForwardRefLevel,
        this.layoutControlCheckApplyPriorRefRestrictions,
        this.layoutDetailsWarning});
        this.layoutControlGroupDetails.Location = new System.Drawing.Point(0, 240);
        this.layoutControlGroupDetails.Name = "layoutControlGroupDetails";
        this.layoutControlGroupDetails.Size = new System.Drawing.Size(236, 248);
        this.layoutControlGroupDetails.Text = "Details";
        // 
        // layoutControlCheckHasProperties
        // 
        this.layoutControlCheckHasProperties.Control = this.checkHasProperties;
        this.layoutControlCheckHasProperties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlCheckHasProperties.Name = "layoutControlCheckHasProperties";
        this.layoutControlCheckHasProperties.Size = new System.Drawing.Size(212, 51);
        this.layoutControlCheckHasProperties.TextVisible = false;
        // 
        // emptySpaceItem2
        // 
        this.emptySpaceItem2.Location = new System.Drawing.Point(0, 115);
        this.emptySpaceItem2.Name = "emptySpaceItem2";
        this.emptySpaceItem2.Size = new System.Drawing.Size(212, 83);
        // 
        // layoutControlIncludePriorRef
        // 
        this.layoutControlIncludePriorRef.Control = this.checkIncludePriorRef;
        this.layoutControlIncludePriorRef.Location = new System.Drawing.Point(0, 51);
        this.layoutControlIncludePriorRef.Name = "layoutControlIncludePriorRef";
        this.layoutControlIncludePriorRef.Size = new System.Drawing.Size(108, 24);
        this.layoutControlIncludePriorRef.TextVisible = false;
        // 
        // layoutControlPriorRefLevel
        // 
        this.layoutControlPriorRefLevel.Control = this.spinPriorRefLevel;
        this.layoutControlPriorRefLevel.Location = new System.Drawing.Point(0, 75);
        this.layoutControlPriorRefLevel.Name = "layoutControlPriorRefLevel";
        this.layoutControlPriorRefLevel.Size = new System.Drawing.Size(108, 40);
        this.layoutControlPriorRefLevel.Text = "Prior ref. level:";
        this.layoutControlPriorRefLevel.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlPriorRefLevel.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlForwardRefLevel
        // 
        this.layoutControlForwardRefLevel.Control = this.spinForwardRefLevel;
        this.layoutControlForwardRefLevel.Location = new System.Drawing.Point(108, 75);
        this.layoutControlForwardRefLevel.Name = "layoutControlForwardRefLevel";
        this.layoutControlForwardRefLevel.Size = new System.Drawing.Size(104, 40);
        this.layoutControlForwardRefLevel.Text = "Forward ref. level:";
        this.layoutControlForwardRefLevel.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlForwardRefLevel.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlCheckApplyPriorRefRestrictions
        // 
        this.layoutControlCheckApplyPriorRefRestrictions.Control = this.checkApplyPriorRefRestrictions;
        this.layoutControlCheckApplyPriorRefRestrictions.Location = new System.Drawing.Point(108, 51);
        this.layoutControlCheckApplyPriorRefRestrictions.Name = "layoutControlCheckApplyPriorRefRestrictions";
        this.layoutControlCheckApplyPriorRefRestrictions.Size = new System.Drawing.Size(104, 24);
        this.layoutControlCheckApplyPriorRefRestrictions.TextVisible = false;
        // 
        // layoutDetailsWarning
        // 
        this.layoutDetailsWarning.Control = this.labelDetailsWarning;
        this.layoutDetailsWarning.Location = new System.Drawing.Point(0, 198);
        this.layoutDetailsWarning.Name = "layoutDetailsWarning";
        this.layoutDetailsWarning.Size = new System.Drawing.Size(212, 5);
        this.layoutDetailsWarning.TextVisible = false;
        // 
        // layoutControlJoinDetails
        // 
        this.layoutControlJoinDetails.Control = this.btnJoinDetails;
        this.layoutControlJoinDetails.Location = new System.Drawing.Point(0, 488);
        this.layoutControlJoinDetails.Name = "layoutControlJoinDetails";
        this.layoutControlJoinDetails.Size = new System.Drawing.Size(1380, 26);
        this.layoutControlJoinDetails.TextVisible = false;
        // 
        // layoutControlGroupSdProperties
        // 
        this.layoutControlGroupSdProperties.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", false, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Clear", -1, true, null, true, false, true, "Clear", -1)});
        this.layoutControlGroupSdProperties.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupSdProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlBtnSdProperties,
        this.layoutControlGridSubdivisions,
        this.layoutControlSdBlocks,
        this.layoutControlSdLots,
        this.layoutControlSdNotes,
        this.layoutSdIncludeEmpty});
        this.layoutControlGroupSdProperties.Location = new System.Drawing.Point(346, 514);
        this.layoutControlGroupSdProperties.Name = "layoutControlGroupSdProperties";
        this.layoutControlGroupSdProperties.Size = new System.Drawing.Size(513, 311);
        this.layoutControlGroupSdProperties.Text = "SD properties";
        // 
        // layoutControlBtnSdProperties
        // 
        this.layoutControlBtnSdProperties.Control = this.btnSdProperties;
        this.layoutControlBtnSdProperties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlBtnSdProperties.Name = "layoutControlBtnSdProperties";
        this.layoutControlBtnSdProperties.Size = new System.Drawing.Size(489, 26);
        this.layoutControlBtnSdProperties.TextVisible = false;
        // 
        // layoutControlGridSubdivisions
        // 
        this.layoutControlGridSubdivisions.Control = this.gridSubdivisions;
        this.layoutControlGridSubdivisions.Location = new System.Drawing.Point(0, 26);
        this.layoutControlGridSubdivisions.Name = "layoutControlGridSubdivisions";
        this.layoutControlGridSubdivisions.Size = new System.Drawing.Size(489, 192);
        this.layoutControlGridSubdivisions.TextVisible = false;
        // 
        // layoutControlSdBlocks
        // 
        this.layoutControlSdBlocks.Control = this.textSdBlocks;
        this.layoutControlSdBlocks.Location = new System.Drawing.Point(0, 218);
        this.layoutControlSdBlocks.Name = "layoutControlSdBlocks";
        this.layoutControlSdBlocks.Size = new System.Drawing.Size(245, 24);
        this.layoutControlSdBlocks.Text = "Blocks:";
        this.layoutControlSdBlocks.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlSdBlocks.TextSize = new System.Drawing.Size(33, 13);
        this.layoutControlSdBlocks.TextToControlDistance = 5;
        // 
        // layoutControlSdLots
        // 
        this.layoutControlSdLots.Control = this.textSdLots;
        this.layoutControlSdLots.Location = new System.Drawing.Point(245, 218);
        this.layoutControlSdLots.Name = "layoutControlSdLots";
        this.layoutControlSdLots.Size = new System.Drawing.Size(244, 24);
        this.layoutControlSdLots.Text = "Lots:";
        this.layoutControlSdLots.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlSdLots.TextSize = new System.Drawing.Size(24, 13);
        this.layoutControlSdLots.TextToControlDistance = 5;
        // 
        // layoutControlSdNotes
        // 
        this.layoutControlSdNotes.Control = this.textSdNotes;
        this.layoutControlSdNotes.Location = new System.Drawing.Point(0, 242);
        this.layoutControlSdNotes.Name = "layoutControlSdNotes";
        this.layoutControlSdNotes.Size = new System.Drawing.Size(389, 24);
        this.layoutControlSdNotes.Text = "Notes:";
        this.layoutControlSdNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlSdNotes.TextSize = new System.Drawing.Size(32, 13);
        this.layoutControlSdNotes.TextToControlDistance = 5;
        // 
        // layoutSdIncludeEmpty
        // 
        this.layoutSdIncludeEmpty.Control = this.checkSdIncludeEmpty;
        this.layoutSdIncludeEmpty.Location = new System.Drawing.Point(389, 242);
        this.layoutSdIncludeEmpty.MaxSize = new System.Drawing.Size(100, 23);
        this.layoutSdIncludeEmpty.MinSize = new System.Drawing.Size(100, 23);
        this.layoutSdIncludeEmpty.Name = "layoutSdIncludeEmpty";
        this.layoutSdIncludeEmpty.Size = new System.Drawing.Size(100, 24);
        this.layoutSdIncludeEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutSdIncludeEmpty.TextVisible = false;
        // 
        // tabbedControlGroupSvStrProperties
        // 
        editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
        editorButtonImageOptions4.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
        toolTipTitleItem3.Text = "Spreadsheet";
        toolTipItem4.LeftIndent = 6;
        toolTipItem4.Text = "Import free search data from spreadsheet";
        superToolTipFreeSearchTabClearImportSummarize.Items.Add(toolTipTitleItem3);
        superToolTipFreeSearchTabClearImportSummarize.Items.Add(toolTipItem4);
        editorButtonImageOptions5.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_find_16;
        this.tabbedControlGroupSvStrProperties.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", -1, true, true, editorButtonImageOptions3, serializableAppearanceObject3, "Clear", "Clear", null),
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Spreadsheet", -1, true, true, editorButtonImageOptions4, serializableAppearanceObject4, "", "Spreadsheet", superToolTipFreeSearchTabClearImportSummarize),
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Verify", -1, true, true, editorButtonImageOptions5, serializableAppearanceObject5, "Verify free STR search", "VerifyFreeSearchData", null)});
        this.tabbedControlGroupSvStrProperties.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
        this.tabbedControlGroupSvStrProperties.Location = new System.Drawing.Point(859, 514);
        this.tabbedControlGroupSvStrProperties.MultiLine = DevExpress.Utils.DefaultBoolean.False;
        this.tabbedControlGroupSvStrProperties.Name = "tabbedControlGroupSvStrProperties";
        this.tabbedControlGroupSvStrProperties.SelectedTabPage = this.layoutControlGroupSvProperties;
        this.tabbedControlGroupSvStrProperties.Size = new System.Drawing.Size(521, 311);
        this.tabbedControlGroupSvStrProperties.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroupSvProperties,
        this.layoutControlGroupStrProperties,
        this.layoutControlGroupSTRFreeSearch});
        // 
        // layoutControlGroupSTRFreeSearch
        // 
        this.layoutControlGroupSTRFreeSearch.CustomizationFormText = "STR free search";
        this.layoutControlGroupSTRFreeSearch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlStrFreeSearch});
        this.layoutControlGroupSTRFreeSearch.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupSTRFreeSearch.Name = "layoutControlGroupSTRFreeSearch";
        this.layoutControlGroupSTRFreeSearch.Size = new System.Drawing.Size(497, 263);
        this.layoutControlGroupSTRFreeSearch.Text = "STR free search";
        // 
        // layoutControlStrFreeSearch
        // 
        this.layoutControlStrFreeSearch.Control = this.gridSTRFreeSearch;
        this.layoutControlStrFreeSearch.Location = new System.Drawing.Point(0, 0);
        this.layoutControlStrFreeSearch.Name = "layoutControlStrFreeSearch";
        this.layoutControlStrFreeSearch.Size = new System.Drawing.Size(497, 263);
        this.layoutControlStrFreeSearch.TextVisible = false;
        // 
        // layoutControlGroupSvProperties
        // 
        this.layoutControlGroupSvProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlBtnSvProperties,
        this.layoutControlSvAcres,
        this.layoutControlQuarters,
        this.layoutControlSvNotes,
        this.layoutSvIncludeEmpty,
        this.layoutControlGridSurveys,
        this.layoutControlSvLots});
        this.layoutControlGroupSvProperties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupSvProperties.Name = "layoutControlGroupSvProperties";
        this.layoutControlGroupSvProperties.Size = new System.Drawing.Size(497, 263);
        this.layoutControlGroupSvProperties.Text = "SV properties";
        // 
        // layoutControlBtnSvProperties
        // 
        this.layoutControlBtnSvProperties.Control = this.btnSvProperties;
        this.layoutControlBtnSvProperties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlBtnSvProperties.Name = "layoutControlBtnSvProperties";
        this.layoutControlBtnSvProperties.Size = new System.Drawing.Size(497, 26);
        this.layoutControlBtnSvProperties.TextVisible = false;
        // 
        // layoutControlSvAcres
        // 
        this.layoutControlSvAcres.Control = this.textSvAcres;
        this.layoutControlSvAcres.Location = new System.Drawing.Point(0, 215);
        this.layoutControlSvAcres.MinSize = new System.Drawing.Size(90, 24);
        this.layoutControlSvAcres.Name = "layoutControlSvAcres";
        this.layoutControlSvAcres.Size = new System.Drawing.Size(166, 24);
        this.layoutControlSvAcres.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlSvAcres.Text = "Acres:";
        this.layoutControlSvAcres.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlSvAcres.TextSize = new System.Drawing.Size(31, 13);
        this.layoutControlSvAcres.TextToControlDistance = 5;
        // 
        // layoutControlQuarters
        // 
        this.layoutControlQuarters.Control = this.textSvQuarters;
        this.layoutControlQuarters.Location = new System.Drawing.Point(166, 215);
        this.layoutControlQuarters.Name = "layoutControlQuarters";
        this.layoutControlQuarters.Size = new System.Drawing.Size(166, 24);
        this.layoutControlQuarters.Text = "Quarters:";
        this.layoutControlQuarters.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlQuarters.TextSize = new System.Drawing.Size(47, 13);
        this.layoutControlQuarters.TextToControlDistance = 5;
        // 
        // layoutControlSvNotes
        // 
        this.layoutControlSvNotes.Control = this.textSvNotes;
        this.layoutControlSvNotes.Location = new System.Drawing.Point(0, 239);
        this.layoutControlSvNotes.Name = "layoutControlSvNotes";
        this.layoutControlSvNotes.Size = new System.Drawing.Size(393, 24);
        this.layoutControlSvNotes.Text = "Notes:";
        this.layoutControlSvNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlSvNotes.TextSize = new System.Drawing.Size(32, 13);
        this.layoutControlSvNotes.TextToControlDistance = 5;
        // 
        // layoutSvIncludeEmpty
        // 
        this.layoutSvIncludeEmpty.Control = this.checkSvIncludeEmpty;
        this.layoutSvIncludeEmpty.Location = new System.Drawing.Point(393, 239);
        this.layoutSvIncludeEmpty.MinSize = new System.Drawing.Size(94, 23);
        this.layoutSvIncludeEmpty.Name = "layoutSvIncludeEmpty";
        this.layoutSvIncludeEmpty.Size = new System.Drawing.Size(104, 24);
        this.layoutSvIncludeEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutSvIncludeEmpty.TextVisible = false;
        // 
        // layoutControlGridSurveys
        // 
        this.layoutControlGridSurveys.Control = this.gridSurveys;
        this.layoutControlGridSurveys.Location = new System.Drawing.Point(0, 26);
        this.layoutControlGridSurveys.Name = "layoutControlGridSurveys";
        this.layoutControlGridSurveys.Size = new System.Drawing.Size(497, 189);
        this.layoutControlGridSurveys.TextVisible = false;
        // 
        // layoutControlSvLots
        // 
        this.layoutControlSvLots.Control = this.textSvLots;
        this.layoutControlSvLots.Location = new System.Drawing.Point(332, 215);
        this.layoutControlSvLots.Name = "layoutControlSvLots";
        this.layoutControlSvLots.Size = new System.Drawing.Size(165, 24);
        this.layoutControlSvLots.Text = "Lt/Tr:";
        this.layoutControlSvLots.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlSvLots.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutControlSvLots.TextSize = new System.Drawing.Size(27, 13);
        this.layoutControlSvLots.TextToControlDistance = 5;
        // 
        // layoutControlGroupStrProperties
        // 
        this.layoutControlGroupStrProperties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlBtnStrProperties,
        this.layoutControlGridTownships,
        this.layoutControlStrAcres,
        this.layoutControlStrQuarters,
        this.layoutControlStrLots,
        this.layoutControlStrNotes,
        this.layoutStrIncludeEmpty});
        this.layoutControlGroupStrProperties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupStrProperties.Name = "layoutControlGroupStrProperties";
        this.layoutControlGroupStrProperties.Size = new System.Drawing.Size(497, 263);
        this.layoutControlGroupStrProperties.Text = "STR properties";
        // 
        // layoutControlBtnStrProperties
        // 
        this.layoutControlBtnStrProperties.Control = this.btnStrProperties;
        this.layoutControlBtnStrProperties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlBtnStrProperties.Name = "layoutControlBtnStrProperties";
        this.layoutControlBtnStrProperties.Size = new System.Drawing.Size(497, 26);
        this.layoutControlBtnStrProperties.TextVisible = false;
        // 
        // layoutControlGridTownships
        // 
        this.layoutControlGridTownships.Control = this.gridTownships;
        this.layoutControlGridTownships.Location = new System.Drawing.Point(0, 26);
        this.layoutControlGridTownships.Name = "layoutControlGridTownships";
        this.layoutControlGridTownships.Size = new System.Drawing.Size(497, 189);
        this.layoutControlGridTownships.TextVisible = false;
        // 
        // layoutControlStrAcres
        // 
        this.layoutControlStrAcres.Control = this.textStrAcres;
        this.layoutControlStrAcres.Location = new System.Drawing.Point(0, 215);
        this.layoutControlStrAcres.Name = "layoutControlStrAcres";
        this.layoutControlStrAcres.Size = new System.Drawing.Size(189, 24);
        this.layoutControlStrAcres.Text = "Acres:";
        this.layoutControlStrAcres.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlStrAcres.TextSize = new System.Drawing.Size(31, 13);
        this.layoutControlStrAcres.TextToControlDistance = 5;
        // 
        // layoutControlStrQuarters
        // 
        this.layoutControlStrQuarters.Control = this.textStrQuarters;
        this.layoutControlStrQuarters.Location = new System.Drawing.Point(189, 215);
        this.layoutControlStrQuarters.Name = "layoutControlStrQuarters";
        this.layoutControlStrQuarters.Size = new System.Drawing.Size(187, 24);
        this.layoutControlStrQuarters.Text = "Quarters:";
        this.layoutControlStrQuarters.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlStrQuarters.TextSize = new System.Drawing.Size(47, 13);
        this.layoutControlStrQuarters.TextToControlDistance = 5;
        // 
        // layoutControlStrLots
        // 
        this.layoutControlStrLots.Control = this.textStrLots;
        this.layoutControlStrLots.Location = new System.Drawing.Point(376, 215);
        this.layoutControlStrLots.Name = "layoutControlStrLots";
        this.layoutControlStrLots.Size = new System.Drawing.Size(121, 24);
        this.layoutControlStrLots.Text = "Lot/Tr:";
        this.layoutControlStrLots.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlStrLots.TextSize = new System.Drawing.Size(33, 13);
        this.layoutControlStrLots.TextToControlDistance = 5;
        // 
        // layoutControlStrNotes
        // 
        this.layoutControlStrNotes.Control = this.textStrNotes;
        this.layoutControlStrNotes.Location = new System.Drawing.Point(0, 239);
        this.layoutControlStrNotes.Name = "layoutControlStrNotes";
        this.layoutControlStrNotes.Size = new System.Drawing.Size(398, 24);
        this.layoutControlStrNotes.Text = "Notes:";
        this.layoutControlStrNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutControlStrNotes.TextSize = new System.Drawing.Size(32, 13);
        this.layoutControlStrNotes.TextToControlDistance = 5;
        // 
        // layoutStrIncludeEmpty
        // 
        this.layoutStrIncludeEmpty.Control = this.checkStrIncludeEmpty;
        this.layoutStrIncludeEmpty.Location = new System.Drawing.Point(398, 239);
        this.layoutStrIncludeEmpty.MaxSize = new System.Drawing.Size(99, 23);
        this.layoutStrIncludeEmpty.MinSize = new System.Drawing.Size(99, 23);
        this.layoutStrIncludeEmpty.Name = "layoutStrIncludeEmpty";
        this.layoutStrIncludeEmpty.Size = new System.Drawing.Size(99, 24);
        this.layoutStrIncludeEmpty.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutStrIncludeEmpty.TextVisible = false;
        // 
        // tabbedControlGroupParties
        // 
        editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
        this.tabbedControlGroupParties.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", -1, true, true, editorButtonImageOptions6, serializableAppearanceObject6, "Clear", "Clear", null)});
        this.tabbedControlGroupParties.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
        this.tabbedControlGroupParties.Location = new System.Drawing.Point(236, 240);
        this.tabbedControlGroupParties.MultiLine = DevExpress.Utils.DefaultBoolean.False;
        this.tabbedControlGroupParties.Name = "tabbedControlGroupParties";
        this.tabbedControlGroupParties.SelectedTabPage = this.layoutControlGroupParties;
        this.tabbedControlGroupParties.Size = new System.Drawing.Size(1144, 248);
        this.tabbedControlGroupParties.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroupParties,
        this.layoutControlGroupGrantorsGrantees});
        this.tabbedControlGroupParties.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupParties_SelectedPageChanged);
        // 
        // layoutControlGroupParties
        // 
        this.layoutControlGroupParties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlParties,
        this.layoutControlGridParties});
        this.layoutControlGroupParties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupParties.Name = "layoutControlGroupParties";
        this.layoutControlGroupParties.Size = new System.Drawing.Size(1120, 201);
        this.layoutControlGroupParties.Text = "Parties";
        // 
        // layoutControlParties
        // 
        this.layoutControlParties.Control = this.btnParties;
        this.layoutControlParties.Location = new System.Drawing.Point(0, 0);
        this.layoutControlParties.Name = "layoutControlParties";
        this.layoutControlParties.Size = new System.Drawing.Size(1120, 26);
        this.layoutControlParties.TextVisible = false;
        // 
        // layoutControlGridParties
        // 
        this.layoutControlGridParties.Control = this.gridParties;
        this.layoutControlGridParties.Location = new System.Drawing.Point(0, 26);
        this.layoutControlGridParties.Name = "layoutControlGridParties";
        this.layoutControlGridParties.Size = new System.Drawing.Size(1120, 175);
        this.layoutControlGridParties.TextVisible = false;
        // 
        // layoutControlGroupGrantorsGrantees
        // 
        this.layoutControlGroupGrantorsGrantees.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroupGrantors,
        this.layoutControlGroupGrantees});
        this.layoutControlGroupGrantorsGrantees.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupGrantorsGrantees.Name = "layoutControlGroupGrantorsGrantees";
        this.layoutControlGroupGrantorsGrantees.Size = new System.Drawing.Size(1120, 201);
        this.layoutControlGroupGrantorsGrantees.Text = "Grantors / Grantees";
        // 
        // layoutControlGroupGrantors
        // 
        this.layoutControlGroupGrantors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlBtnGrantors,
        this.layoutControlGridGrantors});
        this.layoutControlGroupGrantors.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupGrantors.Name = "layoutControlGroupGrantors";
        this.layoutControlGroupGrantors.Size = new System.Drawing.Size(493, 201);
        this.layoutControlGroupGrantors.Text = "Grantors";
        // 
        // layoutControlBtnGrantors
        // 
        this.layoutControlBtnGrantors.Control = this.btnGrantors;
        this.layoutControlBtnGrantors.Location = new System.Drawing.Point(0, 0);
        this.layoutControlBtnGrantors.Name = "layoutControlBtnGrantors";
        this.layoutControlBtnGrantors.Size = new System.Drawing.Size(469, 26);
        this.layoutControlBtnGrantors.TextVisible = false;
        // 
        // layoutControlGridGrantors
        // 
        this.layoutControlGridGrantors.Control = this.gridGrantors;
        this.layoutControlGridGrantors.Location = new System.Drawing.Point(0, 26);
        this.layoutControlGridGrantors.Name = "layoutControlGridGrantors";
        this.layoutControlGridGrantors.Size = new System.Drawing.Size(469, 130);
        this.layoutControlGridGrantors.TextVisible = false;
        // 
        // layoutControlGroupGrantees
        // 
        this.layoutControlGroupGrantees.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlBtnGrantees,
        this.layoutControlGridGrantees});
        this.layoutControlGroupGrantees.Location = new System.Drawing.Point(493, 0);
        this.layoutControlGroupGrantees.Name = "layoutControlGroupGrantees";
        this.layoutControlGroupGrantees.Size = new System.Drawing.Size(627, 201);
        this.layoutControlGroupGrantees.Text = "Grantees";
        // 
        // layoutControlBtnGrantees
        // 
        this.layoutControlBtnGrantees.Control = this.btnGrantees;
        this.layoutControlBtnGrantees.Location = new System.Drawing.Point(0, 0);
        this.layoutControlBtnGrantees.Name = "layoutControlBtnGrantees";
        this.layoutControlBtnGrantees.Size = new System.Drawing.Size(603, 26);
        this.layoutControlBtnGrantees.TextVisible = false;
        // 
        // layoutControlGridGrantees
        // 
        this.layoutControlGridGrantees.Control = this.gridGrantees;
        this.layoutControlGridGrantees.Location = new System.Drawing.Point(0, 26);
        this.layoutControlGridGrantees.Name = "layoutControlGridGrantees";
        this.layoutControlGridGrantees.Size = new System.Drawing.Size(603, 130);
        this.layoutControlGridGrantees.TextVisible = false;
        // 
        // tabbedControlGroupInstrumentList
        // 
        editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
        editorButtonImageOptions8.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_16;
        editorButtonImageOptions9.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.table_find_16;
        this.tabbedControlGroupInstrumentList.CustomHeaderButtons.AddRange(new DevExpress.XtraTab.Buttons.CustomHeaderButton[] {
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", -1, true, true, editorButtonImageOptions7, serializableAppearanceObject7, "Clear", "Clear", null),
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Spreadsheet", -1, true, true, editorButtonImageOptions8, serializableAppearanceObject8, "Import free search data from spreadsheet", "Spreadsheet", null),
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Verify", -1, true, true, editorButtonImageOptions9, serializableAppearanceObject9, "Verify free search data", "VerifyFreeSearchData", null),
        new DevExpress.XtraTab.Buttons.CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Collapse, "", -1, true, true, editorButtonImageOptions10, serializableAppearanceObject10, "", "Collapse", null)});
        this.tabbedControlGroupInstrumentList.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
        this.tabbedControlGroupInstrumentList.Location = new System.Drawing.Point(0, 1);
        this.tabbedControlGroupInstrumentList.MultiLine = DevExpress.Utils.DefaultBoolean.False;
        this.tabbedControlGroupInstrumentList.Name = "tabbedControlGroupInstrumentList";
        this.tabbedControlGroupInstrumentList.SelectedTabPage = this.layoutControlGroupInstruments;
        this.tabbedControlGroupInstrumentList.Size = new System.Drawing.Size(1380, 213);
        this.tabbedControlGroupInstrumentList.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroupInstruments,
        this.layoutControlGroupFreeSearch});
        this.tabbedControlGroupInstrumentList.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.TabbedControlGroupInstrumentList_SelectedPageChanged);
        this.tabbedControlGroupInstrumentList.CustomHeaderButtonClick += new DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventHandler(this.TabbedControlGroupInstrumentList_CustomHeaderButtonClick);
        // 
        // layoutControlGroupInstruments
        // 
        this.layoutControlGroupInstruments.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupInstruments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGroupRtVolumePage,
        this.layoutControlGroupItYearFileNumber,
        this.layoutControlGroupDates,
        this.layoutControlGroupMinorData});
        this.layoutControlGroupInstruments.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupInstruments.Name = "layoutControlGroupInstruments";
        this.layoutControlGroupInstruments.Size = new System.Drawing.Size(1356, 165);
        this.layoutControlGroupInstruments.Text = "Instruments";
        // 
        // layoutControlGroupRtVolumePage
        // 
        this.layoutControlGroupRtVolumePage.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", false, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Clear", -1, true, null, true, false, true, "Clear", -1)});
        this.layoutControlGroupRtVolumePage.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupRtVolumePage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlVolumes,
        this.layoutControlPages,
        this.layoutControlRecordTypes});
        this.layoutControlGroupRtVolumePage.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupRtVolumePage.Name = "layoutControlGroupRtVolumePage";
        this.layoutControlGroupRtVolumePage.Size = new System.Drawing.Size(339, 165);
        this.layoutControlGroupRtVolumePage.Text = "RT / Volume / Page";
        // 
        // layoutControlVolumes
        // 
        this.layoutControlVolumes.Control = this.textVolumes;
        this.layoutControlVolumes.Location = new System.Drawing.Point(0, 40);
        this.layoutControlVolumes.Name = "layoutControlVolumes";
        this.layoutControlVolumes.Size = new System.Drawing.Size(315, 40);
        this.layoutControlVolumes.Text = "Volume:";
        this.layoutControlVolumes.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlVolumes.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlPages
        // 
        this.layoutControlPages.Control = this.textPages;
        this.layoutControlPages.Location = new System.Drawing.Point(0, 80);
        this.layoutControlPages.Name = "layoutControlPages";
        this.layoutControlPages.Size = new System.Drawing.Size(315, 40);
        this.layoutControlPages.Text = "Page:";
        this.layoutControlPages.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlPages.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlRecordTypes
        // 
        this.layoutControlRecordTypes.Control = this.textRecordTypes;
        this.layoutControlRecordTypes.Location = new System.Drawing.Point(0, 0);
        this.layoutControlRecordTypes.Name = "layoutControlRecordTypes";
        this.layoutControlRecordTypes.Size = new System.Drawing.Size(315, 40);
        this.layoutControlRecordTypes.Text = "Record type:";
        this.layoutControlRecordTypes.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlRecordTypes.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlGroupItYearFileNumber
        // 
        this.layoutControlGroupItYearFileNumber.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", false, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Clear", -1, true, null, true, false, true, "Clear", -1)});
        this.layoutControlGroupItYearFileNumber.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupItYearFileNumber.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlInstrumentTypes,
        this.layoutControlYears,
        this.layoutControlFileNumbers});
        this.layoutControlGroupItYearFileNumber.Location = new System.Drawing.Point(339, 0);
        this.layoutControlGroupItYearFileNumber.Name = "layoutControlGroupItYearFileNumber";
        this.layoutControlGroupItYearFileNumber.Size = new System.Drawing.Size(339, 165);
        this.layoutControlGroupItYearFileNumber.Text = "IT / Year / File #";
        // 
        // layoutControlInstrumentTypes
        // 
        this.layoutControlInstrumentTypes.Control = this.textInstrumentTypes;
        this.layoutControlInstrumentTypes.Location = new System.Drawing.Point(0, 0);
        this.layoutControlInstrumentTypes.Name = "layoutControlInstrumentTypes";
        this.layoutControlInstrumentTypes.Size = new System.Drawing.Size(315, 40);
        this.layoutControlInstrumentTypes.Text = "Instrument type:";
        this.layoutControlInstrumentTypes.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlInstrumentTypes.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlYears
        // 
        this.layoutControlYears.Control = this.textYears;
        this.layoutControlYears.Location = new System.Drawing.Point(0, 40);
        this.layoutControlYears.Name = "layoutControlYears";
        this.layoutControlYears.Size = new System.Drawing.Size(315, 40);
        this.layoutControlYears.Text = "Year:";
        this.layoutControlYears.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlYears.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlFileNumbers
        // 
        this.layoutControlFileNumbers.Control = this.textFileNumbers;
        this.layoutControlFileNumbers.Location = new System.Drawing.Point(0, 80);
        this.layoutControlFileNumbers.Name = "layoutControlFileNumbers";
        this.layoutControlFileNumbers.Size = new System.Drawing.Size(315, 40);
        this.layoutControlFileNumbers.Text = "File number:";
        this.layoutControlFileNumbers.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlFileNumbers.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlGroupDates
        // 
        this.layoutControlGroupDates.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", false, buttonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Clear", -1, true, null, true, false, true, "Clear", -1)});
        this.layoutControlGroupDates.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupDates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlFiledDates,
        this.layoutControlInstrumentDates,
        this.layoutControlEntryDates});
        this.layoutControlGroupDates.Location = new System.Drawing.Point(678, 0);
        this.layoutControlGroupDates.Name = "layoutControlGroupDates";
        this.layoutControlGroupDates.Size = new System.Drawing.Size(338, 165);
        this.layoutControlGroupDates.Text = "Dates:";
        // 
        // layoutControlFiledDates
        // 
        this.layoutControlFiledDates.Control = this.textFileDates;
        this.layoutControlFiledDates.Location = new System.Drawing.Point(0, 0);
        this.layoutControlFiledDates.Name = "layoutControlFiledDates";
        this.layoutControlFiledDates.Size = new System.Drawing.Size(314, 40);
        this.layoutControlFiledDates.Text = "Filed:";
        this.layoutControlFiledDates.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlFiledDates.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlInstrumentDates
        // 
        this.layoutControlInstrumentDates.Control = this.textInstrumentDates;
        this.layoutControlInstrumentDates.Location = new System.Drawing.Point(0, 40);
        this.layoutControlInstrumentDates.Name = "layoutControlInstrumentDates";
        this.layoutControlInstrumentDates.Size = new System.Drawing.Size(314, 40);
        this.layoutControlInstrumentDates.Text = "Instrument:";
        this.layoutControlInstrumentDates.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlInstrumentDates.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlEntryDates
        // 
        this.layoutControlEntryDates.Control = this.textEntryDates;
        this.layoutControlEntryDates.Location = new System.Drawing.Point(0, 80);
        this.layoutControlEntryDates.Name = "layoutControlEntryDates";
        this.layoutControlEntryDates.Size = new System.Drawing.Size(314, 40);
        this.layoutControlEntryDates.Text = "Entered:";
        this.layoutControlEntryDates.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlEntryDates.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlGroupMinorData
        // 
        this.layoutControlGroupMinorData.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", false, buttonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Clear", -1, true, null, true, false, true, "Clear", -1)});
        this.layoutControlGroupMinorData.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupMinorData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGF,
        this.layoutControlAmounts,
        this.layoutControlGFGroup,
        this.layoutControlNotes,
        this.layoutControlGFGroup_ReturnTo});
        this.layoutControlGroupMinorData.Location = new System.Drawing.Point(1016, 0);
        this.layoutControlGroupMinorData.Name = "layoutControlGroupMinorData";
        this.layoutControlGroupMinorData.Size = new System.Drawing.Size(340, 165);
        this.layoutControlGroupMinorData.Text = "Details";
        // 
        // layoutControlGF
        // 
        this.layoutControlGF.Control = this.textGF;
        this.layoutControlGF.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGF.Name = "layoutControlGF";
        this.layoutControlGF.Size = new System.Drawing.Size(158, 40);
        this.layoutControlGF.Text = "GF:";
        this.layoutControlGF.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlGF.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlAmounts
        // 
        this.layoutControlAmounts.Control = this.textAmounts;
        this.layoutControlAmounts.Location = new System.Drawing.Point(0, 40);
        this.layoutControlAmounts.Name = "layoutControlAmounts";
        this.layoutControlAmounts.Size = new System.Drawing.Size(158, 40);
        this.layoutControlAmounts.Text = "Amount:";
        this.layoutControlAmounts.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlAmounts.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlGFGroup
        // 
        this.layoutControlGFGroup.Control = this.textGFGroup;
        this.layoutControlGFGroup.Location = new System.Drawing.Point(158, 0);
        this.layoutControlGFGroup.Name = "layoutControlGFGroup";
        this.layoutControlGFGroup.Size = new System.Drawing.Size(158, 40);
        this.layoutControlGFGroup.Text = "GF Group:";
        this.layoutControlGFGroup.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlGFGroup.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlNotes
        // 
        this.layoutControlNotes.Control = this.textNotes;
        this.layoutControlNotes.Location = new System.Drawing.Point(0, 80);
        this.layoutControlNotes.Name = "layoutControlNotes";
        this.layoutControlNotes.Size = new System.Drawing.Size(316, 40);
        this.layoutControlNotes.Text = "Instrument notes:";
        this.layoutControlNotes.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlNotes.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlGFGroup_ReturnTo
        // 
        this.layoutControlGFGroup_ReturnTo.Control = this.textGFGroup_ReturnTo;
        this.layoutControlGFGroup_ReturnTo.Location = new System.Drawing.Point(158, 40);
        this.layoutControlGFGroup_ReturnTo.Name = "layoutControlGFGroup_ReturnTo";
        this.layoutControlGFGroup_ReturnTo.Size = new System.Drawing.Size(158, 40);
        this.layoutControlGFGroup_ReturnTo.Text = "GF Group Return To:";
        this.layoutControlGFGroup_ReturnTo.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutControlGFGroup_ReturnTo.TextSize = new System.Drawing.Size(100, 13);
        // 
        // layoutControlGroupFreeSearch
        // 
        this.layoutControlGroupFreeSearch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlGridFreeSearch});
        this.layoutControlGroupFreeSearch.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupFreeSearch.Name = "layoutControlGroupFreeSearch";
        this.layoutControlGroupFreeSearch.Size = new System.Drawing.Size(1356, 165);
        this.layoutControlGroupFreeSearch.Text = "Multi-instrument Search";
        // 
        // layoutControlGridFreeSearch
        // 
        this.layoutControlGridFreeSearch.Control = this.gridFreeSearch;
        this.layoutControlGridFreeSearch.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGridFreeSearch.Name = "layoutControlGridFreeSearch";
        this.layoutControlGridFreeSearch.Size = new System.Drawing.Size(1356, 165);
        this.layoutControlGridFreeSearch.TextVisible = false;
        // 
        // layoutControlGroupAddress
        // 
        this.layoutControlGroupAddress.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", false, buttonImageOptions13, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Clear", -1, true, null, true, false, true, "Clear", -1)});
        this.layoutControlGroupAddress.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupAddress.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlAddressState,
        this.layoutControlAddressZip,
        this.layoutControlAddressAddress1,
        this.layoutControlAdressCity,
        this.layoutControlAddressAddress2});
        this.layoutControlGroupAddress.Location = new System.Drawing.Point(0, 679);
        this.layoutControlGroupAddress.Name = "layoutControlGroupAddress";
        this.layoutControlGroupAddress.Size = new System.Drawing.Size(346, 170);
        this.layoutControlGroupAddress.Text = "Address";
        // 
        // layoutControlAddressState
        // 
        this.layoutControlAddressState.Control = this.textAddressState;
        this.layoutControlAddressState.Location = new System.Drawing.Point(0, 94);
        this.layoutControlAddressState.MinSize = new System.Drawing.Size(1, 24);
        this.layoutControlAddressState.Name = "layoutControlAddressState";
        this.layoutControlAddressState.Size = new System.Drawing.Size(185, 31);
        this.layoutControlAddressState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlAddressState.Text = "State:";
        this.layoutControlAddressState.TextVisible = false;
        // 
        // layoutControlAddressZip
        // 
        this.layoutControlAddressZip.Control = this.textAddressZip;
        this.layoutControlAddressZip.Location = new System.Drawing.Point(185, 94);
        this.layoutControlAddressZip.MinSize = new System.Drawing.Size(1, 24);
        this.layoutControlAddressZip.Name = "layoutControlAddressZip";
        this.layoutControlAddressZip.Size = new System.Drawing.Size(137, 31);
        this.layoutControlAddressZip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlAddressZip.Text = "Zip:";
        this.layoutControlAddressZip.TextVisible = false;
        // 
        // layoutControlAddressAddress1
        // 
        this.layoutControlAddressAddress1.Control = this.textAddressAddress1;
        this.layoutControlAddressAddress1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlAddressAddress1.MinSize = new System.Drawing.Size(1, 24);
        this.layoutControlAddressAddress1.Name = "layoutControlAddressAddress1";
        this.layoutControlAddressAddress1.Size = new System.Drawing.Size(322, 32);
        this.layoutControlAddressAddress1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlAddressAddress1.Text = "Address 1:";
        this.layoutControlAddressAddress1.TextVisible = false;
        // 
        // layoutControlAdressCity
        // 
        this.layoutControlAdressCity.Control = this.textAddressCity;
        this.layoutControlAdressCity.Location = new System.Drawing.Point(0, 64);
        this.layoutControlAdressCity.MinSize = new System.Drawing.Size(1, 24);
        this.layoutControlAdressCity.Name = "layoutControlAdressCity";
        this.layoutControlAdressCity.Size = new System.Drawing.Size(322, 30);
        this.layoutControlAdressCity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlAdressCity.Text = "City:";
        this.layoutControlAdressCity.TextVisible = false;
        // 
        // layoutControlAddressAddress2
        // 
        this.layoutControlAddressAddress2.Control = this.textAddressAddress2;
        this.layoutControlAddressAddress2.Location = new System.Drawing.Point(0, 32);
        this.layoutControlAddressAddress2.MinSize = new System.Drawing.Size(1, 24);
        this.layoutControlAddressAddress2.Name = "layoutControlAddressAddress2";
        this.layoutControlAddressAddress2.Size = new System.Drawing.Size(322, 32);
        this.layoutControlAddressAddress2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlAddressAddress2.Text = "Address 2:";
        this.layoutControlAddressAddress2.TextVisible = false;
        // 
        // layoutControlGroupSummary
        // 
        buttonImageOptions14.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions8.Image")));
        buttonImageOptions14.SvgImageSize = new System.Drawing.Size(16, 16);
        buttonImageOptions15.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.refresh_update_16;
        buttonImageOptions15.SvgImageSize = new System.Drawing.Size(16, 16);
        this.layoutControlGroupSummary.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Auto", false, buttonImageOptions14, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "Automatically update summary", -1, true, null, true, true, true, "Auto", -1),
        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", false, buttonImageOptions15, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Refresh summary", -1, true, null, true, false, true, "Refresh", -1)});
        this.layoutControlGroupSummary.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
        this.layoutControlGroupSummary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlLblSummary,
        this.layoutControlProgressPanel});
        this.layoutControlGroupSummary.Location = new System.Drawing.Point(0, 514);
        this.layoutControlGroupSummary.Name = "layoutControlGroupSummary";
        this.layoutControlGroupSummary.Size = new System.Drawing.Size(346, 165);
        this.layoutControlGroupSummary.Text = "Summary";
        // 
        // layoutControlLblSummary
        // 
        this.layoutControlLblSummary.Control = this.lblSummary;
        this.layoutControlLblSummary.Location = new System.Drawing.Point(30, 0);
        this.layoutControlLblSummary.MinSize = new System.Drawing.Size(52, 114);
        this.layoutControlLblSummary.Name = "layoutControlLblSummary";
        this.layoutControlLblSummary.Size = new System.Drawing.Size(292, 114);
        this.layoutControlLblSummary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlLblSummary.TextVisible = false;
        // 
        // layoutControlProgressPanel
        // 
        this.layoutControlProgressPanel.Control = this.progressPanel;
        this.layoutControlProgressPanel.Location = new System.Drawing.Point(0, 0);
        this.layoutControlProgressPanel.MaxSize = new System.Drawing.Size(30, 20);
        this.layoutControlProgressPanel.MinSize = new System.Drawing.Size(30, 20);
        this.layoutControlProgressPanel.Name = "layoutControlProgressPanel";
        this.layoutControlProgressPanel.Size = new System.Drawing.Size(30, 114);
        this.layoutControlProgressPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlProgressPanel.TextVisible = false;
        this.layoutControlProgressPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // layoutControlLegals
        // 
        this.layoutControlLegals.Control = this.textLegal;
        this.layoutControlLegals.Location = new System.Drawing.Point(346, 825);
        this.layoutControlLegals.Name = "layoutControlLegals";
        this.layoutControlLegals.Size = new System.Drawing.Size(1034, 24);
        this.layoutControlLegals.Text = "Legal:";
        this.layoutControlLegals.TextSize = new System.Drawing.Size(100, 13);
        // 
        // toolTipController
        // 
        this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController_GetActiveObjectInfo);
        // 
        // textRunsheetName
        // 
        this.textRunsheetName.Location = new System.Drawing.Point(106, 12);
        this.textRunsheetName.Name = "textRunsheetName";
        this.textRunsheetName.Size = new System.Drawing.Size(327, 20);
        this.textRunsheetName.StyleController = this.layoutControlTop;
        this.textRunsheetName.TabIndex = 4;
        // 
        // layoutControlTop
        // 
        this.layoutControlTop.AutoScroll = false;
        this.layoutControlTop.Controls.Add(this.textRunsheetName);
        this.layoutControlTop.Controls.Add(this.textDescription);
        this.layoutControlTop.Controls.Add(this.comboRunsheetMaster);
        this.layoutControlTop.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControlTop.Location = new System.Drawing.Point(0, 0);
        this.layoutControlTop.Margin = new System.Windows.Forms.Padding(0);
        this.layoutControlTop.Name = "layoutControlTop";
        this.layoutControlTop.Root = this.layoutControlGroup1;
        this.layoutControlTop.Size = new System.Drawing.Size(1400, 45);
        this.layoutControlTop.TabIndex = 0;
        this.layoutControlTop.Text = "layoutControl1";
        // 
        // textDescription
        // 
        this.textDescription.Location = new System.Drawing.Point(531, 12);
        this.textDescription.Name = "textDescription";
        this.textDescription.Size = new System.Drawing.Size(373, 20);
        this.textDescription.StyleController = this.layoutControlTop;
        this.textDescription.TabIndex = 5;
        // 
        // comboRunsheetMaster
        // 
        this.comboRunsheetMaster.Location = new System.Drawing.Point(1002, 12);
        this.comboRunsheetMaster.Name = "comboRunsheetMaster";
        toolTipItem5.Text = "Select master runsheet";
        superToolTip3.Items.Add(toolTipItem5);
        toolTipItem6.Text = "Create master runsheet";
        superToolTip4.Items.Add(toolTipItem6);
        this.comboRunsheetMaster.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "Select master runsheet", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, "", "Select", superToolTip3, DevExpress.Utils.ToolTipAnchor.Default),
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Up, "Create new runsheet", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, "", "CreateRunsheet", superToolTip4, DevExpress.Utils.ToolTipAnchor.Default)});
        this.comboRunsheetMaster.Properties.ReadOnly = true;
        this.comboRunsheetMaster.Properties.UseReadOnlyAppearance = false;
        this.comboRunsheetMaster.Size = new System.Drawing.Size(386, 20);
        this.comboRunsheetMaster.StyleController = this.layoutControlTop;
        this.comboRunsheetMaster.TabIndex = 6;
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutControlRunsheetName,
        this.emptySpaceItem1,
        this.layoutControlDescription,
        this.layoutControlRunsheetMaster});
        this.layoutControlGroup1.Name = "layoutControlGroup1";
        this.layoutControlGroup1.Size = new System.Drawing.Size(1400, 54);
        this.layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlRunsheetName
        // 
        this.layoutControlRunsheetName.Control = this.textRunsheetName;
        this.layoutControlRunsheetName.Location = new System.Drawing.Point(0, 0);
        this.layoutControlRunsheetName.Name = "layoutControlRunsheetName";
        this.layoutControlRunsheetName.Size = new System.Drawing.Size(425, 24);
        this.layoutControlRunsheetName.Text = "Runsheet name:";
        this.layoutControlRunsheetName.TextSize = new System.Drawing.Size(82, 13);
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
        this.emptySpaceItem1.Name = "emptySpaceItem1";
        this.emptySpaceItem1.Size = new System.Drawing.Size(1380, 10);
        // 
        // layoutControlDescription
        // 
        this.layoutControlDescription.Control = this.textDescription;
        this.layoutControlDescription.Location = new System.Drawing.Point(425, 0);
        this.layoutControlDescription.Name = "layoutControlDescription";
        this.layoutControlDescription.Size = new System.Drawing.Size(471, 24);
        this.layoutControlDescription.Text = "Description:";
        this.layoutControlDescription.TextSize = new System.Drawing.Size(82, 13);
        // 
        // layoutControlRunsheetMaster
        // 
        this.layoutControlRunsheetMaster.Control = this.comboRunsheetMaster;
        this.layoutControlRunsheetMaster.Location = new System.Drawing.Point(896, 0);
        this.layoutControlRunsheetMaster.Name = "layoutControlRunsheetMaster";
        this.layoutControlRunsheetMaster.Size = new System.Drawing.Size(484, 24);
        this.layoutControlRunsheetMaster.Text = "Add to runsheet:";
        this.layoutControlRunsheetMaster.TextSize = new System.Drawing.Size(82, 13);
        // 
        // splitContainerControl
        // 
        this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl.Horizontal = false;
        this.splitContainerControl.IsSplitterFixed = true;
        this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
        this.splitContainerControl.Name = "splitContainerControl";
        // 
        // splitContainerControl.Panel1
        // 
        this.splitContainerControl.Panel1.Controls.Add(this.layoutControlTop);
        this.splitContainerControl.Panel1.Text = "Panel1";
        // 
        // splitContainerControl.Panel2
        // 
        this.splitContainerControl.Panel2.Controls.Add(this.layoutControl);
        this.splitContainerControl.Panel2.Text = "Panel2";
        this.splitContainerControl.Size = new System.Drawing.Size(1400, 924);
        this.splitContainerControl.SplitterPosition = 45;
        this.splitContainerControl.TabIndex = 1;
        this.splitContainerControl.Text = "splitContainerControl1";
        // 
        // dxErrorProvider
        // 
        this.dxErrorProvider.ContainerControl = this;
        // 
        // transitionManager
        // 
        transition1.BarWaitingIndicatorProperties.Caption = "";
        transition1.BarWaitingIndicatorProperties.Description = "";
        transition1.Control = this;
        transition1.LineWaitingIndicatorProperties.AnimationElementCount = 5;
        transition1.LineWaitingIndicatorProperties.Caption = "";
        transition1.LineWaitingIndicatorProperties.Description = "";
        transition1.RingWaitingIndicatorProperties.AnimationElementCount = 5;
        transition1.RingWaitingIndicatorProperties.Caption = "";
        transition1.RingWaitingIndicatorProperties.Description = "";
        transition1.TransitionType = fadeTransition1;
        transition1.WaitingIndicatorProperties.Caption = "";
        transition1.WaitingIndicatorProperties.Description = "";
        this.transitionManager.Transitions.Add(transition1);
        // 
        // SearchView2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.splitContainerControl);
        this.Name = "SearchView2";
        this.Size = new System.Drawing.Size(1400, 924);
        this.Load += new System.EventHandler(this.SearchView2_Load);
        this.ParentChanged += new System.EventHandler(this.SearchView2_ParentChanged);
        ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
        this.layoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textSvLots.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textGFGroup_ReturnTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textGFGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textLegal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSTRFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingFreeFormSTRSearchData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSTRFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkStrIncludeEmpty.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkSvIncludeEmpty.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkSdIncludeEmpty.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressAddress2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressAddress1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressCity.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressZip.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAddressState.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinForwardRefLevel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spinPriorRefLevel.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkApplyPriorRefRestrictions.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkIncludePriorRef.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrNotes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrLots.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrQuarters.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textStrAcres.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSvNotes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSvQuarters.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSvAcres.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSdNotes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSdLots.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textSdBlocks.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingFreeFormSearchData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridParties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingParties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewParties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSubdivisions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSubdivisions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSubdivisions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridTownships)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingTownships)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewTownships)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSurveys)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSurveys)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSurveys)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridGrantees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingGrantees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewGrantees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridGrantors)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingGrantors)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewGrantors)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textFileDates.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textGF.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textPages.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textYears.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textFileNumbers.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textInstrumentDates.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEntryDates.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAmounts.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textVolumes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textRecordTypes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textInstrumentTypes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkHasProperties.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlJoinMain)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheckHasProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlIncludePriorRef)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlPriorRefLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlForwardRefLevel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheckApplyPriorRefRestrictions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutDetailsWarning)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlJoinDetails)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSdProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnSdProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridSubdivisions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSdBlocks)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSdLots)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSdNotes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutSdIncludeEmpty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupSvStrProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSTRFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSvProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnSvProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSvAcres)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlQuarters)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSvNotes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutSvIncludeEmpty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridSurveys)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSvLots)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupStrProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnStrProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridTownships)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrAcres)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrQuarters)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrLots)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlStrNotes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutStrIncludeEmpty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupParties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupParties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlParties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridParties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrantorsGrantees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrantors)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnGrantors)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridGrantors)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGrantees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlBtnGrantees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridGrantees)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupInstrumentList)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupInstruments)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRtVolumePage)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlVolumes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlPages)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRecordTypes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupItYearFileNumber)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstrumentTypes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlYears)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlFileNumbers)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlFiledDates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstrumentDates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlEntryDates)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMinorData)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGF)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAmounts)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGFGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGFGroup_ReturnTo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGridFreeSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAddress)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressState)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressZip)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressAddress1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAdressCity)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlAddressAddress2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlLblSummary)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlProgressPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlLegals)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textRunsheetName.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlTop)).EndInit();
        this.layoutControlTop.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.comboRunsheetMaster.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRunsheetName)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlDescription)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlRunsheetMaster)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
        this.splitContainerControl.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
        this.splitContainerControl.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
        this.splitContainerControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
        this.ResumeLayout(false);
    }
}
