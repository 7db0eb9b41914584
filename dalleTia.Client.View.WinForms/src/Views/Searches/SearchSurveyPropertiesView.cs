/*
 * Shows a survey grid for a search and lets the user review, select, edit and delete surveys
 * through a DevExpress MVVM view model. When the view model is attached, the fluent bindings and
 * services are wired and the visible fields are chosen by the model kind. Later, on Load, edit
 * rights are applied and focus is moved into the find panel. Grid events (space-key selection, the
 * edit form, delete) and the header buttons are routed to view-model methods such as UpdateSV,
 * DeleteSVs and ReviewSVs. The Waiting property connects the view model's busy flag to a wait
 * splash form.
 */
namespace dalleTia.Client.View.WinForms.Views.Searches {
    using DevExpress.Utils;
    using DevExpress.Utils.Win;
    using DevExpress.Utils.MVVM;
    using DevExpress.Utils.MVVM.Services;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ButtonsPanelControl;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Controls;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraRichEdit;
    using DevExpress.XtraSplashScreen;
    using dalleTia.Client.Model.DataSets.Lookups;
    using dalleTia.Client.Model.Models.Searches;
    using dalleTia.Client.Model.ModelContext;
    using dalleTia.Client.View.WinForms.Extensions;
    using dalleTia.Client.View.WinForms.Services;
    using dalleTia.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class SearchSurveyPropertiesView : BaseViewControl {
        /// <summary>
        /// Set once in Load outside design mode; until then the Waiting setter ignores values, so
        /// the splash form never opens before the control has loaded.
        /// </summary>
        private bool _IsLoaded;
        private IContainer components;
        private MVVMContext mvvmContext;
        private GridControl gridSurveys;
        private GridView viewSurveys;
        private BindingSource bindingSurveys;
        private TextEdit textQuarters;
        private TextEdit textAcres;
        private GridColumn colName;
        private GridColumn colSurveyNum;
        private GridColumn colAbstractNum;
        private GridColumn colBlock;
        private GridColumn colTownship;
        private GridColumn colNotes;
        private TextEdit textNotes;
        private SplashScreenManager splashScreenManager;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSV;
        private DevExpress.XtraLayout.LayoutControlItem layoutGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutAcres;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuarters;
        private DevExpress.XtraLayout.LayoutControlItem layoutNotes;
        private CheckEdit checkIncludeEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutIncludeEmpty;
        private GridColumn colIsMaster;
        private RepositoryItemCheckEdit repositoryItemCheckEditIsMaster;
        private TextEdit textEditSummaryYears;
        private TextEdit textEditSummaryInstruments;
        private TextEdit textEditSummaryVolumes;
        private TextEdit textEditSummaryITs;
        private TextEdit textEditSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryVolumes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryYears;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryITs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryInstruments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        private TextEdit textLots;
        private DevExpress.XtraLayout.LayoutControlItem layoutLots;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private FlyoutPanel flyoutHint;
        private RichEditControl richEditHint;

        /// <summary>
        /// InitializeComponent must run first so every control exists before AdjustSizeForMonitor
        /// resizes the control.
        /// </summary>
        public SearchSurveyPropertiesView() {
            InitializeComponent();
            DialogExtensions.AdjustSizeForMonitor(this);
        }

        /// <summary>
        /// Runs from the ViewModelSet handler, so the view model already exists. The view model's
        /// own InitializeBindings is called before the dialog and grid services are registered and
        /// before any property is bound.
        /// </summary>
        private void InitializeBindings() {
            var fluent = mvvmContext.OfType<SearchSurveyPropertiesViewModel>();
            fluent.ViewModel.InitializeBindings();
            mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
            mvvmContext.RegisterService(new GridControlHelper<Survey>(gridSurveys));
            // The grid shows the view model's Surveys collection through bindingSurveys, and the
            // read-only summary editors are bound to that same binding source.
            fluent.SetObjectDataSourceBinding<System.Collections.ObjectModel.ObservableCollection<Survey>>(bindingSurveys, m => m.Surveys);
            fluent.SetBinding(textAcres, ed => ed.Text, m => m.Acres);
            fluent.SetBinding(textQuarters, ed => ed.Text, m => m.Quarters);
            fluent.SetBinding(textLots, ed => ed.Text, m => m.Lots);
            fluent.SetBinding(textNotes, ed => ed.Text, m => m.Notes);
            fluent.SetBinding(checkIncludeEmpty, ed => ed.Checked, m => m.IncludeEmpty);
            // Clicking a header button of the Summary group calls ReviewSVs, passing the clicked
            // button's Tag string as the argument. The null in the expression only names the
            // method.
            fluent.WithEvent<BaseButtonEventArgs>(layoutControlGroupSummary, "CustomButtonClick")
                .EventToCommand(m => m.ReviewSVs(null), x => (string)x.Button.Properties.Tag);
            // Binds the view model's Waiting flag one way into this view's Waiting property, which
            // shows or hides the splash form.
            fluent.SetBinding<SearchSurveyPropertiesView, bool>(this, v => v.Waiting, m => m.Waiting);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true, BindingDirection.OneWay)]
        public bool Waiting {
            get { return splashScreenManager.IsSplashFormVisible; }
            set { if (_IsLoaded) splashScreenManager.SetIsSplashFormVisible(value); }
        }

        /// <summary>
        /// Matches exact key combinations only, so a combination such as Alt+Shift+G reaches no
        /// case. The key is always passed on to base afterwards, so these shortcuts do not consume
        /// it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if ((keyData & Keys.Alt) == Keys.Alt) {
                switch (keyData) {
                    // Alt + G events
                    case Keys.Alt | Keys.G: {
                        // Puts focus on the auto-filter row's Name cell so typing filters the grid
                        // at once.
                        viewSurveys.FocusRow(GridControl.AutoFilterRowHandle, colName);
                        viewSurveys.Focus();
                        break;
                    }
                    // Alt + R events
                    case Keys.Alt | Keys.R: {
                        textAcres.Focus();
                        break;
                    }
                    // Alt + Q events
                    case Keys.Alt | Keys.Q: {
                        textQuarters.Focus();
                        break;
                    }
                    // Alt + L events
                    case Keys.Alt | Keys.L: {
                        textLots.Focus();
                        break;
                    }
                    // Alt + N events
                    case Keys.Alt | Keys.N: {
                        textNotes.Focus();
                        break;
                    }
                    // Alt + A events
                    case Keys.Alt | Keys.A: {
                        viewSurveys.SelectAll();
                        break;
                    }
                    // Alt + Shift + A events
                    case Keys.Alt | Keys.Shift | Keys.A: {
                        viewSurveys.ClearSelection();
                        break;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Turns the rights check into grid editability, navigator edit buttons and the Edit header
        /// button. Remove stays hidden whatever the rights, because deletion is meant to go through
        /// the navigator handler.
        /// </summary>
        private void InitializeUI() {
            bool mayChange = ApplicationModelContext.Database.HasRights(Common.Common.UserRights.IC_Update_Survey_Attributes);
            viewSurveys.OptionsBehavior.Editable = mayChange;
            viewSurveys.OptionsBehavior.ReadOnly = !mayChange;
            gridSurveys.EmbeddedNavigator.Buttons.Edit.Visible = mayChange;
            gridSurveys.EmbeddedNavigator.Buttons.CancelEdit.Visible = mayChange;
            gridSurveys.EmbeddedNavigator.Buttons.EndEdit.Visible = mayChange;
            gridSurveys.EmbeddedNavigator.Buttons.Append.Visible = mayChange;
            gridSurveys.EmbeddedNavigator.Buttons.Remove.Visible = false;
            layoutControlGroupSV.CustomHeaderButtons["Edit"].Properties.Visible = mayChange;
        }

        private void SearchSurveyPropertiesView_Load(object sender, EventArgs e) {
            if (!mvvmContext.IsDesignMode) {
                // _IsLoaded is set before anything else here so that Waiting changes made from
                // this point on take effect.
                _IsLoaded = true;
                InitializeUI();
                // when inside a XtraDialog...
                if (Parent is XtraDialogForm xtraDialogForm) {
                    xtraDialogForm.MakeXtraDialogFormResizeableWithDelay();
                }
                // The find panel is always visible. After a 100 ms pause on a worker thread, focus
                // is moved into its editor, and Invoke carries that call back to the UI thread.
                Task.Run(() => {
                    System.Threading.Thread.Sleep(100);
                    if (viewSurveys.IsFindPanelVisible) {
                        var aVisibleFindControl = viewSurveys.GridControl.Controls.OfType<FindControl>().FirstOrDefault();
                        if (aVisibleFindControl != null) {
                            aVisibleFindControl.Invoke(new MethodInvoker(() => {
                                aVisibleFindControl.FindEdit.Focus();
                            }));
                        }
                    }
                });
            }
        }

        /// <summary>
        /// In AcreageReview mode the acres, quarters, notes and include-empty fields are shown and
        /// multi-select is on. Any other kind hides these fields and allows only single selection.
        /// Lots is not part of this switch.
        /// </summary>
        private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e) {
            if (!mvvmContext.IsDesignMode) {
                InitializeBindings();
                var vm = mvvmContext.GetViewModel<SearchSurveyPropertiesViewModel>();
                var layoutVisibility = vm.PropertyModelKind == SearchSurveyPropertiesViewModel.ModelKind.AcreageReview ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutAcres.Visibility = layoutVisibility;
                layoutQuarters.Visibility = layoutVisibility;
                layoutNotes.Visibility = layoutVisibility;
                layoutIncludeEmpty.Visibility = layoutVisibility;
                viewSurveys.OptionsSelection.MultiSelect = vm.PropertyModelKind == SearchSurveyPropertiesViewModel.ModelKind.AcreageReview;
            }
        }

        /// <summary>
        /// Row handles whose row object is not a Survey keep their default look. Survey rows are
        /// dark gray with white text when selected and light gray otherwise, so selection shows
        /// even without focus.
        /// </summary>
        private void ViewSurveys_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            if (!(viewSurveys.GetRow(e.RowHandle) is Survey)) { return; }
            if (viewSurveys.IsRowSelected(e.RowHandle)) {
                e.Appearance.BackColor = Color.Gray;
                e.Appearance.ForeColor = Color.White;
            }
            else {
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Space toggles the focused row's selection and moves to the next row. Example: with focus
        /// on row 3 in the Name column, Space selects row 3 and focuses row 4. The checkbox
        /// selector column is excluded because it handles Space itself.
        /// </summary>
        private void ViewSurveys_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Space) {
                string focusedFieldName = viewSurveys.FocusedColumn?.FieldName;
                if (!string.IsNullOrWhiteSpace(focusedFieldName) && string.Compare(focusedFieldName, "DX$CheckboxSelectorColumn", true) != 0) {
                    int focusedRowHandle = viewSurveys.FocusedRowHandle;
                    if (focusedRowHandle != int.MinValue) { // Assert for valid row handle
                        viewSurveys.InvertRowSelection(focusedRowHandle);
                        gridSurveys.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.Next);
                    }
                }
            }
        }

        /// <summary>
        /// Buttons are told apart by Caption. ShowQuickTipSV toggles the hint flyout, and Edit
        /// opens the edit form for the focused row.
        /// </summary>
        private void LayoutControlGroupSVs_CustomButtonClick(object sender, BaseButtonEventArgs e) {
            if (e.Button is GroupBoxButton groupBoxButton) {
                if (groupBoxButton.Caption == "ShowQuickTipSV") {
                    if (flyoutHint.IsPopupOpen) {
                        flyoutHint.Hide();
                    }
                    else {
                        // The embedded document is reloaded each time the flyout opens. The stream
                        // is disposed once the rich editor has read it.
                        using (Stream stream = Utils.GetResource(GetType().Assembly, "dalleTia.Client.View.WinForms.QuickTips.Quick Tips Search by Surveys window_New.docx")) {
                            richEditHint.LoadDocument(stream);
                        }
                        flyoutHint.Size = new Size(680, 800);
                        flyoutHint.ShowBeakForm();
                    }
                }
                else if (groupBoxButton.Caption == "Edit") {
                    viewSurveys.ShowEditForm();
                }
            }
        }

        /// <summary>
        /// Only an Update result reaches the view model; a cancelled edit form leaves the data
        /// alone. The row is read after the form closes, so it carries the edited values.
        /// </summary>
        private async void ViewSurveys_EditFormHidden(object sender, EditFormHiddenEventArgs e) {
            if (e.Result == EditFormResult.Update) {
                if (viewSurveys.GetRow(e.RowHandle) is Survey survey) {
                    await mvvmContext.OfType<SearchSurveyPropertiesViewModel>().ViewModel.UpdateSV(survey);
                }
            }
        }

        private void ViewSurveys_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e) {
            // Blocks every grid-level delete, including the Delete key, so rows can only be
            // removed through the navigator path below.
            e.Cancel = true; // Suppress deleting
        }

        /// <summary>
        /// Marking the event handled stops the grid from removing rows itself. The view model's
        /// DeleteSVs then decides what is deleted.
        /// </summary>
        private async void GridSurveys_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e) {
            if (e.Button.ButtonType == NavigatorButtonType.Remove) {
                e.Handled = true;
                await mvvmContext.OfType<SearchSurveyPropertiesViewModel>().ViewModel.DeleteSVs();
            }
        }

        /// <summary>
        /// Does the same flyout toggle as the ShowQuickTipSV header button: close if open,
        /// otherwise load the tips document and show it at 680 by 800.
        /// </summary>
        private void BtnQuickTips_Click(object sender, EventArgs e) {
            if (flyoutHint.IsPopupOpen) {
                flyoutHint.Hide();
            }
            else {
                using (Stream stream = Utils.GetResource(GetType().Assembly, "dalleTia.Client.View.WinForms.QuickTips.Quick Tips Search by Surveys window_New.docx")) {
                    richEditHint.LoadDocument(stream);
                }
                flyoutHint.Size = new Size(680, 800);
                flyoutHint.ShowBeakForm();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, layout groups and event wiring. The summary editors bind to
        /// RtCount, ItCount, VolumeCount, InstrumentCount and Years on bindingSurveys' current
        /// item. The grid starts read-only with multi-select on, which InitializeUI and the
        /// ViewModelSet handler later change.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchSurveyPropertiesView));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(this.components);
            this.bindingSurveys = new System.Windows.Forms.BindingSource(this.components);
            this.gridSurveys = new DevExpress.XtraGrid.GridControl();
            this.viewSurveys = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbstractNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurveyNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTownship = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditIsMaster = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.textAcres = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.textLots = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryYears = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryInstruments = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryVolumes = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryITs = new DevExpress.XtraEditors.TextEdit();
            this.textEditSummaryRTs = new DevExpress.XtraEditors.TextEdit();
            this.checkIncludeEmpty = new DevExpress.XtraEditors.CheckEdit();
            this.textNotes = new DevExpress.XtraEditors.TextEdit();
            this.textQuarters = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupSV = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupSummary = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSummaryRTs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryVolumes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryYears = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryITs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSummaryInstruments = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutAcres = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutQuarters = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutIncludeEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutLots = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(dalleTia.Client.View.WinForms.DialogUtils.WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
            this.flyoutHint = new DevExpress.Utils.FlyoutPanel();
            this.richEditHint = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSurveys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSurveys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewSurveys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAcres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLots.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryInstruments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryVolumes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryITs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryRTs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEmpty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textQuarters.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryRTs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryITs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryInstruments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAcres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutQuarters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutIncludeEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutLots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutHint)).BeginInit();
            this.flyoutHint.SuspendLayout();
            this.SuspendLayout();
            // 
            // mvvmContext
            // 
            this.mvvmContext.ContainerControl = this;
            this.mvvmContext.ViewModelType = typeof(dalleTia.Client.Model.Models.Searches.SearchSurveyPropertiesViewModel);
            this.mvvmContext.ViewModelSet += new DevExpress.Utils.MVVM.ViewModelSetEventHandler(this.MvvmContext_ViewModelSet);
            // 
            // bindingSurveys
            // 
            this.bindingSurveys.DataSource = typeof(dalleTia.Client.Model.DataSets.Lookups.Survey);
            // 
            // gridSurveys
            // 
            this.gridSurveys.DataSource = this.bindingSurveys;
            this.gridSurveys.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridSurveys.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.GridSurveys_EmbeddedNavigator_ButtonClick);
        this.gridSurveys.Location = new System.Drawing.Point(22, 55);
        this.gridSurveys.MainView = this.viewSurveys;
        this.gridSurveys.Name = "gridSurveys";
        this.gridSurveys.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                    this.repositoryItemCheckEditIsMaster});
        this.gridSurveys.Size = new System.Drawing.Size(856, 364);
        this.gridSurveys.TabIndex = 0;
        this.gridSurveys.UseEmbeddedNavigator = true;
        this.gridSurveys.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                    this.viewSurveys});
        // 
        // viewSurveys
        // 
        this.viewSurveys.AutoFillColumn = this.colName;
        this.viewSurveys.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                    this.colName,
                    this.colAbstractNum,
                    this.colSurveyNum,
                    this.colBlock,
                    this.colTownship,
                    this.colNotes,
                    this.colIsMaster});
        this.viewSurveys.GridControl = this.gridSurveys;
        this.viewSurveys.Name = "viewSurveys";
        this.viewSurveys.OptionsBehavior.Editable = false;
        this.viewSurveys.OptionsBehavior.EditingMode = GridEditingMode.EditForm;
        this.viewSurveys.OptionsBehavior.ReadOnly = true;
        this.viewSurveys.OptionsEditForm.EditFormColumnCount = 2;
        this.viewSurveys.OptionsFind.AlwaysVisible = true;
        this.viewSurveys.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
        this.viewSurveys.OptionsSelection.MultiSelect = true;
        this.viewSurveys.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        this.viewSurveys.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
        this.viewSurveys.OptionsView.EnableAppearanceEvenRow = true;
        this.viewSurveys.OptionsView.ShowAutoFilterRow = true;
        this.viewSurveys.OptionsView.ShowGroupPanel = false;
        this.viewSurveys.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.ViewSurveys_CustomDrawCell);
        this.viewSurveys.EditFormHidden += new DevExpress.XtraGrid.Views.Grid.EditFormHiddenEventHandler(this.ViewSurveys_EditFormHidden);
        this.viewSurveys.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.ViewSurveys_RowDeleting);
        this.viewSurveys.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ViewSurveys_KeyDown);
        // 
        // colName
        // 
        this.colName.FieldName = "Name";
        this.colName.Name = "colName";
        this.colName.OptionsEditForm.ColumnSpan = 2;
        this.colName.OptionsEditForm.RowSpan = 2;
        this.colName.OptionsEditForm.UseEditorColRowSpan = false;
        this.colName.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
        this.colName.Visible = true;
        this.colName.VisibleIndex = 2;
        this.colName.Width = 250;
        // 
        // colAbstractNum
        // 
        this.colAbstractNum.FieldName = "AbstractNum";
        this.colAbstractNum.Name = "colAbstractNum";
        this.colAbstractNum.OptionsEditForm.RowSpan = 2;
        this.colAbstractNum.OptionsEditForm.UseEditorColRowSpan = false;
        this.colAbstractNum.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
        this.colAbstractNum.Visible = true;
        this.colAbstractNum.VisibleIndex = 3;
        this.colAbstractNum.Width = 85;
        // 
        // colSurveyNum
        // 
        this.colSurveyNum.Caption = "Sec/Survey#";
        this.colSurveyNum.FieldName = "SurveyNum";
        this.colSurveyNum.Name = "colSurveyNum";
        this.colSurveyNum.OptionsEditForm.RowSpan = 2;
        this.colSurveyNum.OptionsEditForm.UseEditorColRowSpan = false;
        this.colSurveyNum.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
        this.colSurveyNum.Visible = true;
        this.colSurveyNum.VisibleIndex = 4;
        this.colSurveyNum.Width = 96;
        // 
        // colBlock
        // 
        this.colBlock.FieldName = "Block";
        this.colBlock.Name = "colBlock";
        this.colBlock.OptionsEditForm.RowSpan = 2;
        this.colBlock.OptionsEditForm.UseEditorColRowSpan = false;
        this.colBlock.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
        this.colBlock.Visible = true;
        this.colBlock.VisibleIndex = 5;
        this.colBlock.Width = 85;
        // 
        // colTownship
        // 
        this.colTownship.FieldName = "Township";
        this.colTownship.Name = "colTownship";
        this.colTownship.OptionsEditForm.RowSpan = 2;
        this.colTownship.OptionsEditForm.UseEditorColRowSpan = false;
        this.colTownship.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
        this.colTownship.Visible = true;
        this.colTownship.VisibleIndex = 6;
        this.colTownship.Width = 85;
        // 
        // colNotes
        // 
        this.colNotes.FieldName = "Notes";
        this.colNotes.Name = "colNotes";
        this.colNotes.OptionsEditForm.ColumnSpan = 2;
        this.colNotes.OptionsEditForm.RowSpan = 2;
        this.colNotes.OptionsEditForm.UseEditorColRowSpan = false;
        this.colNotes.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
        this.colNotes.Visible = true;
        this.colNotes.VisibleIndex = 7;
        this.colNotes.Width = 150;
        // 
        // colIsMaster
        // 
        this.colIsMaster.Caption = "M";
        this.colIsMaster.ColumnEdit = this.repositoryItemCheckEditIsMaster;
        this.colIsMaster.FieldName = "IsMaster";
        this.colIsMaster.MaxWidth = 24;
        this.colIsMaster.Name = "colIsMaster";
        this.colIsMaster.OptionsColumn.AllowEdit = false;
        this.colIsMaster.OptionsColumn.ReadOnly = true;
        this.colIsMaster.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
        this.colIsMaster.Visible = true;
        this.colIsMaster.VisibleIndex = 1;
        this.colIsMaster.Width = 24;
        // 
        // repositoryItemCheckEditIsMaster
        // 
        this.repositoryItemCheckEditIsMaster.AutoHeight = false;
        this.repositoryItemCheckEditIsMaster.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
        this.repositoryItemCheckEditIsMaster.Name = "repositoryItemCheckEditIsMaster";
        this.repositoryItemCheckEditIsMaster.ReadOnly = true;
        // 
        // textAcres
        // 
        this.textAcres.Location = new System.Drawing.Point(22, 480);
        this.textAcres.Name = "textAcres";
        this.textAcres.Properties.NullValuePrompt = "Enter Acres";
        this.textAcres.Size = new System.Drawing.Size(112, 20);
        this.textAcres.StyleController = this.layoutControl;
        this.textAcres.TabIndex = 2;
        // 
        // layoutControl
        // 
        this.layoutControl.Controls.Add(this.textLots);
        this.layoutControl.Controls.Add(this.textEditSummaryYears);
        this.layoutControl.Controls.Add(this.textEditSummaryInstruments);
        this.layoutControl.Controls.Add(this.textEditSummaryVolumes);
        this.layoutControl.Controls.Add(this.textEditSummaryITs);
        this.layoutControl.Controls.Add(this.textEditSummaryRTs);
        this.layoutControl.Controls.Add(this.checkIncludeEmpty);
        this.layoutControl.Controls.Add(this.textNotes);
        this.layoutControl.Controls.Add(this.textQuarters);
        this.layoutControl.Controls.Add(this.gridSurveys);
        this.layoutControl.Controls.Add(this.textAcres);
        this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutControl.Location = new System.Drawing.Point(0, 0);
        this.layoutControl.Name = "layoutControl";
        this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2438, 539, 450, 400);
        this.layoutControl.Root = this.layoutControlGroup;
        this.layoutControl.Size = new System.Drawing.Size(900, 600);
        this.layoutControl.TabIndex = 9;
        this.layoutControl.Text = "layoutControl1";
        // 
        // textLots
        // 
        this.textLots.Location = new System.Drawing.Point(255, 480);
        this.textLots.Name = "textLots";
        this.textLots.Size = new System.Drawing.Size(113, 20);
        this.textLots.StyleController = this.layoutControl;
        this.textLots.TabIndex = 15;
        // 
        // textEditSummaryYears
        // 
        this.textEditSummaryYears.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSurveys, "Years", true));
        this.textEditSummaryYears.Location = new System.Drawing.Point(394, 560);
        this.textEditSummaryYears.Name = "textEditSummaryYears";
        this.textEditSummaryYears.Properties.ReadOnly = true;
        this.textEditSummaryYears.Properties.UseReadOnlyAppearance = false;
        this.textEditSummaryYears.Size = new System.Drawing.Size(241, 20);
        this.textEditSummaryYears.StyleController = this.layoutControl;
        this.textEditSummaryYears.TabIndex = 14;
        // 
        // textEditSummaryInstruments
        // 
        this.textEditSummaryInstruments.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSurveys, "InstrumentCount", true));
        this.textEditSummaryInstruments.Location = new System.Drawing.Point(639, 520);
        this.textEditSummaryInstruments.Name = "textEditSummaryInstruments";
        this.textEditSummaryInstruments.Properties.ReadOnly = true;
        this.textEditSummaryInstruments.Properties.UseReadOnlyAppearance = false;
        this.textEditSummaryInstruments.Size = new System.Drawing.Size(239, 20);
        this.textEditSummaryInstruments.StyleController = this.layoutControl;
        this.textEditSummaryInstruments.TabIndex = 13;
        // 
        // textEditSummaryVolumes
        // 
        this.textEditSummaryVolumes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSurveys, "VolumeCount", true));
        this.textEditSummaryVolumes.Location = new System.Drawing.Point(394, 520);
        this.textEditSummaryVolumes.Name = "textEditSummaryVolumes";
        this.textEditSummaryVolumes.Properties.ReadOnly = true;
        this.textEditSummaryVolumes.Properties.UseReadOnlyAppearance = false;
        this.textEditSummaryVolumes.Size = new System.Drawing.Size(241, 20);
        this.textEditSummaryVolumes.StyleController = this.layoutControl;
        this.textEditSummaryVolumes.TabIndex = 12;
        // 
        // textEditSummaryITs
        // 
        this.textEditSummaryITs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSurveys, "ItCount", true));
        this.textEditSummaryITs.Location = new System.Drawing.Point(639, 480);
        this.textEditSummaryITs.Name = "textEditSummaryITs";
        this.textEditSummaryITs.Properties.ReadOnly = true;
        this.textEditSummaryITs.Properties.UseReadOnlyAppearance = false;
        this.textEditSummaryITs.Size = new System.Drawing.Size(239, 20);
        this.textEditSummaryITs.StyleController = this.layoutControl;
        this.textEditSummaryITs.TabIndex = 11;
        // 
        // textEditSummaryRTs
        // 
        this.textEditSummaryRTs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSurveys, "RtCount", true));
        this.textEditSummaryRTs.Location = new System.Drawing.Point(394, 480);
        this.textEditSummaryRTs.Name = "textEditSummaryRTs";
        this.textEditSummaryRTs.Properties.ReadOnly = true;
        this.textEditSummaryRTs.Properties.UseReadOnlyAppearance = false;
        this.textEditSummaryRTs.Size = new System.Drawing.Size(241, 20);
        this.textEditSummaryRTs.StyleController = this.layoutControl;
        this.textEditSummaryRTs.TabIndex = 10;
        // 
        // checkIncludeEmpty
        // 
        this.checkIncludeEmpty.Location = new System.Drawing.Point(22, 544);
        this.checkIncludeEmpty.Name = "checkIncludeEmpty";
        this.checkIncludeEmpty.Properties.Caption = "Include empty";
        this.checkIncludeEmpty.Size = new System.Drawing.Size(346, 20);
        this.checkIncludeEmpty.StyleController = this.layoutControl;
        this.checkIncludeEmpty.TabIndex = 9;
        // 
        // textNotes
        // 
        this.textNotes.Location = new System.Drawing.Point(22, 520);
        this.textNotes.Name = "textNotes";
        this.textNotes.Properties.NullValuePrompt = "Enter Notes";
        this.textNotes.Size = new System.Drawing.Size(346, 20);
        this.textNotes.StyleController = this.layoutControl;
        this.textNotes.TabIndex = 8;
        // 
        // textQuarters
        // 
        this.textQuarters.Location = new System.Drawing.Point(138, 480);
        this.textQuarters.Name = "textQuarters";
        this.textQuarters.Properties.NullValuePrompt = "Enter Quarters";
        this.textQuarters.Size = new System.Drawing.Size(113, 20);
        this.textQuarters.StyleController = this.layoutControl;
        this.textQuarters.TabIndex = 4;
        // 
        // layoutControlGroup
        // 
        this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup.GroupBordersVisible = false;
        this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupSV,
            this.layoutControlGroupSummary,
            this.layoutControlGroupDetails});
        this.layoutControlGroup.Name = "Root";
        this.layoutControlGroup.Size = new System.Drawing.Size(900, 600);
        this.layoutControlGroup.TextVisible = false;
        // 
        // layoutControlGroupSV
        // 
        buttonImageOptions1.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.address_book2_edit_16;
        buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
        this.layoutControlGroupSV.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Edit Survey", -1, true, null, true, false, true, "Edit", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("ShowQuickTipSV", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Quick Tips", -1, true, null, true, false, true, "", -1)});
        this.layoutControlGroupSV.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        this.layoutControlGroupSV.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGrid});
        this.layoutControlGroupSV.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroupSV.Name = "layoutControlGroupSV";
        this.layoutControlGroupSV.Size = new System.Drawing.Size(882, 423);
        this.layoutControlGroupSV.Text = "Surveys";
        this.layoutControlGroupSV.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.LayoutControlGroupSVs_CustomButtonClick);
        // 
        // layoutGrid
        // 
        this.layoutGrid.Control = this.gridSurveys;
        this.layoutGrid.Location = new System.Drawing.Point(0, 0);
        this.layoutGrid.Name = "layoutGrid";
        this.layoutGrid.Size = new System.Drawing.Size(860, 368);
        this.layoutGrid.TextVisible = false;
        // 
        // layoutControlGroupSummary
        // 
        buttonImageOptions3.Image = global::dalleTia.Client.View.WinForms.Properties.Resources.info_16;
        this.layoutControlGroupSummary.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Info", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Review Survey", -1, true, null, true, false, true, "Info", -1)});
        this.layoutControlGroupSummary.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        this.layoutControlGroupSummary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSummaryRTs,
            this.layoutControlItemSummaryVolumes,
            this.layoutControlItemSummaryYears,
            this.layoutControlItemSummaryITs,
            this.layoutControlItemSummaryInstruments,
            this.emptySpaceItem1});
        this.layoutControlGroupSummary.Location = new System.Drawing.Point(372, 423);
        this.layoutControlGroupSummary.Name = "layoutControlGroupSummary";
        this.layoutControlGroupSummary.Size = new System.Drawing.Size(510, 161);
        this.layoutControlGroupSummary.Text = "Summary";
        // 
        // layoutControlItemSummaryRTs
        // 
        this.layoutControlItemSummaryRTs.Control = this.textEditSummaryRTs;
        this.layoutControlItemSummaryRTs.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItemSummaryRTs.Name = "layoutControlItemSummaryRTs";
        this.layoutControlItemSummaryRTs.Size = new System.Drawing.Size(245, 40);
        this.layoutControlItemSummaryRTs.Text = "Record types:";
        this.layoutControlItemSummaryRTs.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutControlItemSummaryRTs.TextSize = new System.Drawing.Size(91, 13);
        // 
        // layoutControlItemSummaryVolumes
        // 
        this.layoutControlItemSummaryVolumes.Control = this.textEditSummaryVolumes;
        this.layoutControlItemSummaryVolumes.Location = new System.Drawing.Point(0, 40);
        this.layoutControlItemSummaryVolumes.Name = "layoutControlItemSummaryVolumes";
        this.layoutControlItemSummaryVolumes.Size = new System.Drawing.Size(245, 40);
        this.layoutControlItemSummaryVolumes.Text = "Volumes:";
        this.layoutControlItemSummaryVolumes.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutControlItemSummaryVolumes.TextSize = new System.Drawing.Size(91, 13);
        // 
        // layoutControlItemSummaryYears
        // 
        this.layoutControlItemSummaryYears.Control = this.textEditSummaryYears;
        this.layoutControlItemSummaryYears.Location = new System.Drawing.Point(0, 80);
        this.layoutControlItemSummaryYears.Name = "layoutControlItemSummaryYears";
        this.layoutControlItemSummaryYears.Size = new System.Drawing.Size(245, 40);
        this.layoutControlItemSummaryYears.Text = "Years:";
        this.layoutControlItemSummaryYears.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutControlItemSummaryYears.TextSize = new System.Drawing.Size(91, 13);
        // 
        // layoutControlItemSummaryITs
        // 
        this.layoutControlItemSummaryITs.Control = this.textEditSummaryITs;
        this.layoutControlItemSummaryITs.Location = new System.Drawing.Point(245, 0);
        this.layoutControlItemSummaryITs.Name = "layoutControlItemSummaryITs";
        this.layoutControlItemSummaryITs.Size = new System.Drawing.Size(243, 40);
        this.layoutControlItemSummaryITs.Text = "Instrument types:";
        this.layoutControlItemSummaryITs.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutControlItemSummaryITs.TextSize = new System.Drawing.Size(91, 13);
        // 
        // layoutControlItemSummaryInstruments
        // 
        this.layoutControlItemSummaryInstruments.Control = this.textEditSummaryInstruments;
        this.layoutControlItemSummaryInstruments.Location = new System.Drawing.Point(245, 40);
        this.layoutControlItemSummaryInstruments.Name = "layoutControlItemSummaryInstruments";
        this.layoutControlItemSummaryInstruments.Size = new System.Drawing.Size(243, 40);
        this.layoutControlItemSummaryInstruments.Text = "Instruments:";
        this.layoutControlItemSummaryInstruments.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutControlItemSummaryInstruments.TextSize = new System.Drawing.Size(91, 13);
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.Location = new System.Drawing.Point(245, 80);
        this.emptySpaceItem1.Name = "emptySpaceItem1";
        this.emptySpaceItem1.Size = new System.Drawing.Size(243, 40);
        // 
        // layoutControlGroupDetails
        // 
        this.layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutAcres,
            this.layoutQuarters,
            this.layoutNotes,
            this.layoutIncludeEmpty,
            this.layoutLots});
        this.layoutControlGroupDetails.Location = new System.Drawing.Point(0, 423);
        this.layoutControlGroupDetails.Name = "layoutControlGroupDetails";
        this.layoutControlGroupDetails.Size = new System.Drawing.Size(372, 161);
        this.layoutControlGroupDetails.Text = "Details";
        // 
        // layoutAcres
        // 
        this.layoutAcres.Control = this.textAcres;
        this.layoutAcres.Location = new System.Drawing.Point(0, 0);
        this.layoutAcres.Name = "layoutAcres";
        this.layoutAcres.Size = new System.Drawing.Size(116, 40);
        this.layoutAcres.Text = "Acres (Ctrl+R):";
        this.layoutAcres.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutAcres.TextSize = new System.Drawing.Size(91, 13);
        // 
        // layoutQuarters
        // 
        this.layoutQuarters.Control = this.textQuarters;
        this.layoutQuarters.Location = new System.Drawing.Point(116, 0);
        this.layoutQuarters.Name = "layoutQuarters";
        this.layoutQuarters.Size = new System.Drawing.Size(117, 40);
        this.layoutQuarters.Text = "Quarters (Ctrl+Q):";
        this.layoutQuarters.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutQuarters.TextSize = new System.Drawing.Size(91, 13);
        // 
        // layoutNotes
        // 
        this.layoutNotes.Control = this.textNotes;
        this.layoutNotes.Location = new System.Drawing.Point(0, 40);
        this.layoutNotes.Name = "layoutNotes";
        this.layoutNotes.Size = new System.Drawing.Size(350, 40);
        this.layoutNotes.Text = "Notes (Ctrl+N):";
        this.layoutNotes.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutNotes.TextSize = new System.Drawing.Size(91, 13);
        // 
        // layoutIncludeEmpty
        // 
        this.layoutIncludeEmpty.Control = this.checkIncludeEmpty;
        this.layoutIncludeEmpty.Location = new System.Drawing.Point(0, 80);
        this.layoutIncludeEmpty.Name = "layoutIncludeEmpty";
        this.layoutIncludeEmpty.Size = new System.Drawing.Size(350, 40);
        this.layoutIncludeEmpty.TextVisible = false;
        // 
        // layoutLots
        // 
        this.layoutLots.Control = this.textLots;
        this.layoutLots.Location = new System.Drawing.Point(233, 0);
        this.layoutLots.Name = "layoutLots";
        this.layoutLots.Size = new System.Drawing.Size(117, 40);
        this.layoutLots.Text = "Lt/Tr (Ctrl+L):";
        this.layoutLots.TextLocation = DevExpress.Utils.Locations.Left;
        this.layoutLots.TextSize = new System.Drawing.Size(91, 13);
        // 
        // splashScreenManager
        // 
        this.splashScreenManager.ClosingDelay = 500;
        // 
        // flyoutHint
        // 
        this.flyoutHint.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.flyoutHint.Appearance.ForeColor = System.Drawing.Color.Transparent;
        this.flyoutHint.Appearance.Options.UseBackColor = true;
        this.flyoutHint.Appearance.Options.UseForeColor = true;
        this.flyoutHint.Controls.Add(this.richEditHint);
        this.flyoutHint.Location = new System.Drawing.Point(106, 118);
        this.flyoutHint.Name = "flyoutHint";
        this.flyoutHint.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.BottomRight;
        this.flyoutHint.OptionsBeakPanel.BackColor = System.Drawing.Color.Transparent;
        this.flyoutHint.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.TopRight;
        this.flyoutHint.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.flyoutHint.OwnerControl = this;
        this.flyoutHint.Size = new System.Drawing.Size(154, 244);
        this.flyoutHint.TabIndex = 17;
        // 
        // richEditHint
        // 
        this.richEditHint.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
        this.richEditHint.Dock = System.Windows.Forms.DockStyle.Fill;
        this.richEditHint.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
        this.richEditHint.Location = new System.Drawing.Point(0, 0);
        this.richEditHint.Name = "richEditHint";
        this.richEditHint.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
        this.richEditHint.ReadOnly = true;
        this.richEditHint.Size = new System.Drawing.Size(154, 244);
        this.richEditHint.TabIndex = 0;
        // 
        // SearchSurveyPropertiesView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.flyoutHint);
        this.Controls.Add(this.layoutControl);
        this.Name = "SearchSurveyPropertiesView";
        this.Size = new System.Drawing.Size(900, 600);
        this.Load += new System.EventHandler(this.SearchSurveyPropertiesView_Load);
        ((System.ComponentModel.ISupportInitialize)(this.mvvmContext)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSurveys)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridSurveys)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.viewSurveys)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditIsMaster)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textAcres.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
        this.layoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.textLots.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryYears.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryInstruments.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryVolumes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryITs.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textEditSummaryRTs.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkIncludeEmpty.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textNotes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textQuarters.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSV)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummary)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryRTs)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryVolumes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryYears)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryITs)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummaryInstruments)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDetails)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutAcres)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutQuarters)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutNotes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutIncludeEmpty)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutLots)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.flyoutHint)).EndInit();
        this.flyoutHint.ResumeLayout(false);
        this.ResumeLayout(false);

        }
    }
}
