/*
 * Builds the WinForms search screen that the class attribute ties to SearchViewModel2. The screen
 * is a DevExpress layout of text and button editors, grids with binding sources, check boxes, a
 * radio group and spin editors, along with MVVM, splash, progress, error, transition and tooltip
 * components. The constructor works in a fixed order: it starts profiling under the class name,
 * creates the controls, calls AdjustSizeForMonitor, and hides layout groups based on database
 * settings and the user's IsLORRALIN flag. It then calls SetupTooltips. The class also raises
 * PropertyChanged for INotifyPropertyChanged and keeps two private flags, _Updating and
 * _RunsheetNameValid.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using dalleTia.Client.Model;
using dalleTia.Client.Model.Models;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.Extensions;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Searches;

[ViewTypeAttribute(typeof(SearchViewModel2))]
public partial class SearchView2 : BaseViewControl, INotifyPropertyChanged
{
    /// <summary>
    /// Every visibility decision reads ModelContext.ApplicationModelContext once, when the control
    /// is built. Changing a database setting or the user afterwards does not re-run these lines, so
    /// the groups keep the visibility chosen here.
    /// </summary>
    public SearchView2()
    {
        // Profiling starts with the class name before InitializeComponent, so whatever it measures
        // begins before any control exists.
        dalleTia.Common.Utils.StartProfiling(nameof(SearchView2));
        // The layout group and item fields stay null until InitializeComponent creates them. Every
        // visibility assignment below depends on this call running first, and moving one above it
        // would throw a NullReferenceException.
        InitializeComponent();
        // An extension method from the Extensions namespace, called on this control only after its
        // child controls exist.
        this.AdjustSizeForMonitor();

        // Hide "Subdivision Properties" tab if setting in database settings is true
        layoutControlGroupSdProperties.Visibility = (ModelContext.ApplicationModelContext.DatabaseContext?.HideSubdivisionProperties ?? false) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        // Follows the same pattern as the subdivision line. A null DatabaseContext makes the ?.
        // chain yield null, and ?? turns that into false, so the group stays Always visible. Only
        // an explicit true hides the group with Never.
        layoutControlGroupSvProperties.Visibility = (ModelContext.ApplicationModelContext.DatabaseContext?.HideSurveyProperties ?? false) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        // With HideTownshipProperties true, this line and the next both resolve to Never, so the
        // township properties group and the STR free search group disappear together. With the
        // flag false, or with no database context, both stay visible.
        layoutControlGroupStrProperties.Visibility = (ModelContext.ApplicationModelContext.DatabaseContext?.HideTownshipProperties ?? false) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        // Reads HideTownshipProperties again rather than a separate free-search setting, so these
        // two groups cannot be toggled independently.
        this.layoutControlGroupSTRFreeSearch.Visibility = (ModelContext.ApplicationModelContext.DatabaseContext?.HideTownshipProperties ?? false) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        // Hide Legals, Group File, and Group File Return to if not from LORRALIN
        var lv = ModelContext.ApplicationModelContext.User.IsLORRALIN ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // The single LayoutVisibility value computed above is shared by Legals and both group-file
        // items, so all three always switch together based only on IsLORRALIN. Unlike the database
        // settings, User is dereferenced without a null check and must already be set when this
        // view is built.
        layoutControlLegals.Visibility = lv;
        layoutControlGFGroup.Visibility = lv;
        layoutControlGFGroup_ReturnTo.Visibility = lv;

        // Runs last, after InitializeComponent has created the controls and the visibility of
        // every group has been decided.
        SetupTooltips();
    }

    /// <summary>
    /// Private const strings: the compiler inlines their values wherever they are used in this
    /// class, and no code outside the class can reach them.
    /// </summary>
    private const string NarrowText = "Narrow the search";
    private const string BroadenText = "Broaden the search";

    /// <summary>
    /// Required by INotifyPropertyChanged. The event stays null until a handler subscribes, so any
    /// code raising it must check for null or use ?.Invoke.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// A plain bool that defaults to false; nothing in the constructor assigns it.
    /// </summary>
    private bool _Updating;

    /// <summary>
    /// The designer's container for non-visual components, which lets them be disposed together
    /// with this control.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// A DevExpress manager that can show splash screens or wait forms over this control.
    /// </summary>
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    /// <summary>
    /// A DevExpress MVVM context that can bind this view's controls to view model properties and
    /// commands. The class attribute names SearchViewModel2 as the view model type.
    /// </summary>
    private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
    /// <summary>
    /// The LayoutControlGroup and LayoutControlItem fields below arrange editors and grids inside a
    /// layout control. Setting a group's Visibility to Never hides every item inside it.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl;
    private DevExpress.XtraEditors.TextEdit textRunsheetName;
    private DevExpress.XtraEditors.TextEdit textDescription;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
    private DevExpress.XtraEditors.TextEdit textFileDates;
    private DevExpress.XtraEditors.TextEdit textGF;
    private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
    /// <summary>
    /// Grids are declared as GridControl and GridView pairs. The GridView defines the columns, rows
    /// and editing behaviour, while the GridControl hosts it on the form.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridSubdivisions;
    private DevExpress.XtraGrid.Views.Grid.GridView viewSubdivisions;
    private DevExpress.XtraGrid.GridControl gridTownships;
    private DevExpress.XtraGrid.Views.Grid.GridView viewTownships;
    private DevExpress.XtraGrid.GridControl gridSurveys;
    private DevExpress.XtraGrid.Views.Grid.GridView viewSurveys;
    private DevExpress.XtraGrid.GridControl gridGrantees;
    private DevExpress.XtraGrid.Views.Grid.GridView viewGrantees;
    private DevExpress.XtraGrid.GridControl gridGrantors;
    private DevExpress.XtraGrid.Views.Grid.GridView viewGrantors;
    private DevExpress.XtraEditors.SimpleButton btnJoinMain;
    private DevExpress.XtraEditors.SimpleButton btnGrantors;
    private DevExpress.XtraEditors.SimpleButton btnGrantees;
    private DevExpress.XtraEditors.SimpleButton btnJoinDetails;
    private DevExpress.XtraEditors.SimpleButton btnSdProperties;
    private DevExpress.XtraEditors.SimpleButton btnSvProperties;
    private DevExpress.XtraEditors.SimpleButton btnStrProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlJoinMain;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlJoinDetails;
    /// <summary>
    /// Hidden with Never when HideSubdivisionProperties is true, and shown otherwise.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSdProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlBtnSdProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGridSubdivisions;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupSvStrProperties;
    /// <summary>
    /// Hidden when HideTownshipProperties is true, together with layoutControlGroupSTRFreeSearch.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupStrProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlBtnStrProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGridTownships;
    private DevExpress.XtraEditors.TextEdit textPages;
    private DevExpress.XtraEditors.TextEdit textYears;
    private DevExpress.XtraEditors.TextEdit textFileNumbers;
    private DevExpress.XtraEditors.TextEdit textInstrumentDates;
    private DevExpress.XtraEditors.TextEdit textEntryDates;
    private DevExpress.XtraGrid.GridControl gridParties;
    private DevExpress.XtraGrid.Views.Grid.GridView viewParties;
    private DevExpress.XtraEditors.SimpleButton btnParties;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupParties;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrantorsGrantees;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrantors;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlBtnGrantors;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGridGrantors;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGrantees;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlBtnGrantees;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGridGrantees;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupParties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlParties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGridParties;
    private DevExpress.XtraEditors.TextEdit textNotes;
    /// <summary>
    /// Each BindingSource sits between a data source and the controls bound to it. It tracks the
    /// current item and passes list changes on to those controls.
    /// </summary>
    private System.Windows.Forms.BindingSource bindingParties;
    private System.Windows.Forms.BindingSource bindingGrantors;
    private System.Windows.Forms.BindingSource bindingGrantees;
    private System.Windows.Forms.BindingSource bindingSubdivisions;
    private System.Windows.Forms.BindingSource bindingSurveys;
    private System.Windows.Forms.BindingSource bindingTownships;
    /// <summary>
    /// The numeric suffixes on these column fields only keep the field names distinct.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colName3;
    private DevExpress.XtraGrid.Columns.GridColumn colPlatNum;
    private DevExpress.XtraGrid.Columns.GridColumn colSection;
    private DevExpress.XtraGrid.Columns.GridColumn colTownshipValue;
    private DevExpress.XtraGrid.Columns.GridColumn colRange;
    private DevExpress.XtraGrid.Columns.GridColumn colUSRS;
    private DevExpress.XtraGrid.Columns.GridColumn colName4;
    private DevExpress.XtraGrid.Columns.GridColumn colSurveyNum;
    private DevExpress.XtraGrid.Columns.GridColumn colAbstractNum;
    private DevExpress.XtraGrid.Columns.GridColumn colBlock;
    private DevExpress.XtraGrid.Columns.GridColumn colTownship;
    private DevExpress.XtraGrid.Columns.GridColumn colName2;
    private DevExpress.XtraGrid.Columns.GridColumn colName1;
    /// <summary>
    /// Hidden with Never when HideSurveyProperties is true, and shown otherwise.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSvProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlBtnSvProperties;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGridSurveys;
    private DevExpress.XtraGrid.GridControl gridFreeSearch;
    private DevExpress.XtraGrid.Views.Grid.GridView viewFreeSearch;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroupInstrumentList;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupInstruments;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRtVolumePage;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlVolumes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlPages;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlRecordTypes;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupItYearFileNumber;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlInstrumentTypes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlYears;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlFileNumbers;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDates;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlFiledDates;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlInstrumentDates;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlEntryDates;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMinorData;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGF;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlNotes;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFreeSearch;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGridFreeSearch;
    private DevExpress.XtraEditors.TextEdit textAmounts;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlAmounts;
    private DevExpress.XtraEditors.TextEdit textSdNotes;
    private DevExpress.XtraEditors.TextEdit textSdLots;
    private DevExpress.XtraEditors.TextEdit textSdBlocks;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSdBlocks;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSdLots;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSdNotes;
    private DevExpress.XtraEditors.TextEdit textStrNotes;
    private DevExpress.XtraEditors.TextEdit textStrLots;
    private DevExpress.XtraEditors.TextEdit textStrQuarters;
    private DevExpress.XtraEditors.TextEdit textStrAcres;
    private DevExpress.XtraEditors.TextEdit textSvNotes;
    private DevExpress.XtraEditors.TextEdit textSvQuarters;
    private DevExpress.XtraEditors.TextEdit textSvAcres;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSvAcres;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlQuarters;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSvNotes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlStrAcres;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlStrQuarters;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlStrLots;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlStrNotes;
    private DevExpress.XtraEditors.LabelControl lblSummary;
    /// <summary>
    /// A DevExpress animated wait indicator, placed in the layout through
    /// layoutControlProgressPanel.
    /// </summary>
    private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlProgressPanel;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlLblSummary;
    private DevExpress.XtraGrid.Columns.GridColumn colRecordType;
    private DevExpress.XtraGrid.Columns.GridColumn colInstrumentType;
    private DevExpress.XtraGrid.Columns.GridColumn colVolume;
    private DevExpress.XtraGrid.Columns.GridColumn colPageFrom;
    private DevExpress.XtraGrid.Columns.GridColumn colPageTo;
    private DevExpress.XtraGrid.Columns.GridColumn colYear;
    private DevExpress.XtraGrid.Columns.GridColumn colFileNumberFrom;
    private DevExpress.XtraGrid.Columns.GridColumn colFileNumberTo;
    private DevExpress.XtraGrid.Columns.GridColumn colInstrumentCount;
    private DevExpress.XtraGrid.Columns.GridColumn colImageCount;
    private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlCheckHasProperties;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.CheckEdit checkIncludePriorRef;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlIncludePriorRef;
    /// <summary>
    /// SpinEdit fields are numeric editors with up and down buttons, and their Value property is a
    /// decimal.
    /// </summary>
    private DevExpress.XtraEditors.SpinEdit spinPriorRefLevel;
    private DevExpress.XtraEditors.CheckEdit checkApplyPriorRefRestrictions;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlCheckApplyPriorRefRestrictions;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlPriorRefLevel;
    private DevExpress.XtraEditors.SpinEdit spinForwardRefLevel;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlForwardRefLevel;
    private DevExpress.XtraEditors.TextEdit textAddressState;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAddress;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlAddressState;
    private DevExpress.XtraEditors.TextEdit textAddressAddress2;
    private DevExpress.XtraEditors.TextEdit textAddressAddress1;
    private DevExpress.XtraEditors.TextEdit textAddressCity;
    private DevExpress.XtraEditors.TextEdit textAddressZip;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlAddressZip;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlAdressCity;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlAddressAddress1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlAddressAddress2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummary;
    private System.Windows.Forms.BindingSource bindingFreeFormSearchData;
    private DevExpress.XtraEditors.TextEdit textVolumes;
    /// <summary>
    /// Despite the text prefix, these two fields are ButtonEdit editors, which are text boxes with
    /// embedded buttons rather than plain TextEdits.
    /// </summary>
    private DevExpress.XtraEditors.ButtonEdit textRecordTypes;
    private DevExpress.XtraEditors.ButtonEdit textInstrumentTypes;
    /// <summary>
    /// A RadioGroup, not a check box, despite its prefix. It holds at most one selected item among
    /// its choices.
    /// </summary>
    private DevExpress.XtraEditors.RadioGroup checkHasProperties;
    private DevExpress.XtraEditors.CheckEdit checkStrIncludeEmpty;
    private DevExpress.XtraEditors.CheckEdit checkSvIncludeEmpty;
    private DevExpress.XtraEditors.CheckEdit checkSdIncludeEmpty;
    private DevExpress.XtraLayout.LayoutControlItem layoutSdIncludeEmpty;
    private DevExpress.XtraLayout.LayoutControlItem layoutStrIncludeEmpty;
    private DevExpress.XtraLayout.LayoutControlItem layoutSvIncludeEmpty;
    /// <summary>
    /// Also a ButtonEdit, despite the combo prefix: a text box with buttons, not a dropdown list
    /// editor.
    /// </summary>
    private DevExpress.XtraEditors.ButtonEdit comboRunsheetMaster;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
    /// <summary>
    /// A second LayoutControl, separate from layoutControl, which arranges its own items
    /// independently.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControlTop;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlRunsheetName;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlDescription;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlRunsheetMaster;
    /// <summary>
    /// Shows error icons and messages beside any editor that has an error set on this provider.
    /// </summary>
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    /// <summary>
    /// Shares its visibility rule with layoutControlGroupStrProperties; both are driven by
    /// HideTownshipProperties.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSTRFreeSearch;
    private DevExpress.XtraGrid.GridControl gridSTRFreeSearch;
    private DevExpress.XtraGrid.Views.Grid.GridView viewSTRFreeSearch;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlStrFreeSearch;
    private System.Windows.Forms.BindingSource bindingFreeFormSTRSearchData;
    /// <summary>
    /// The suffix 1 separates these column fields from the same-named column fields declared
    /// earlier.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn colSection1;
    private DevExpress.XtraGrid.Columns.GridColumn colTownShip1;
    private DevExpress.XtraGrid.Columns.GridColumn colRange1;
    private DevExpress.XtraGrid.Columns.GridColumn colLots;
    private DevExpress.XtraGrid.Columns.GridColumn colUSRS1;
    private DevExpress.XtraGrid.Columns.GridColumn colQuarters;
    private DevExpress.XtraGrid.Columns.GridColumn colAcreages;
    private DevExpress.XtraGrid.Columns.GridColumn colNotes;
    private DevExpress.XtraGrid.Columns.GridColumn colInstrumentCount1;
    private DevExpress.XtraGrid.Columns.GridColumn colPropertyCount;
    private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage1;
    /// <summary>
    /// A DevExpress TransitionManager, which animates a control as it changes from one visual state
    /// to another.
    /// </summary>
    private DevExpress.Utils.Animation.TransitionManager transitionManager;
    private DevExpress.XtraEditors.TextEdit textLegal;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlLegals;
    private DevExpress.XtraEditors.LabelControl labelDetailsWarning;
    private DevExpress.XtraLayout.LayoutControlItem layoutDetailsWarning;
    private DevExpress.XtraEditors.TextEdit textGFGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGFGroup;
    private DevExpress.XtraEditors.TextEdit textGFGroup_ReturnTo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlGFGroup_ReturnTo;
    private DevExpress.XtraEditors.TextEdit textSvLots;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlSvLots;
    /// <summary>
    /// A DevExpress component that controls how tooltips appear for the controls assigned to it.
    /// </summary>
    private DevExpress.Utils.ToolTipController toolTipController;

    /// <summary>
    /// Starts true, so the runsheet name reads as valid until some code sets this flag to false.
    /// </summary>
    private bool _RunsheetNameValid = true;

}
