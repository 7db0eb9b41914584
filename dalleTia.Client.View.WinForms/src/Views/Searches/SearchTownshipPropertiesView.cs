/*
 * A WinForms view for picking and editing township rows (section, township, range and the rest) in
 * a grid, with detail text boxes and summary counts. It is bound to
 * SearchTownshipPropertiesViewModel through a DevExpress MVVMContext. When the view model is
 * assigned, bindings and services are registered and the layout is set for the model kind. Load
 * then applies user rights, makes a host dialog resizable and focuses the find box. Edits go
 * through the grid's edit form and are handed to the view model. Navigator Remove clicks are
 * routed to the view model, and the grid's own row deletion is always cancelled.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Common;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model;
using dalleTia.Client.View.WinForms.Services;
using DevExpress.Utils;
using dalleTia.Client.View.WinForms.Extensions;
using DevExpress.Utils.MVVM.Services;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars.Docking2010;
using dalleTia.Client.Model.DataSets.Lookups;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.DXErrorProvider;

namespace dalleTia.Client.View.WinForms.Views.Searches
{
    public class SearchTownshipPropertiesView : BaseViewControl
    {
        /// <summary>
        /// Set only in Load outside design mode. Until then the Waiting setter ignores every value,
        /// so early pushes from the Waiting binding do not show the splash form.
        /// </summary>
        private bool _IsLoaded;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created in InitializeComponent with ViewModelType set. Its ViewModelSet event drives
        /// InitializeBindings and the per-kind layout.
        /// </summary>
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraGrid.GridControl gridTownships;
        private BindingSource bindingTownships;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTownships;
        private DevExpress.XtraGrid.Columns.GridColumn colSection;
        private DevExpress.XtraGrid.Columns.GridColumn colTownshipValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRange;
        private DevExpress.XtraGrid.Columns.GridColumn colUSRS;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.TextEdit textQuarters;
        private DevExpress.XtraEditors.TextEdit textAcres;
        private DevExpress.XtraEditors.TextEdit textLots;
        private DevExpress.XtraEditors.TextEdit textNotes;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutAcres;
        private DevExpress.XtraLayout.LayoutControlItem layoutQuarters;
        private DevExpress.XtraLayout.LayoutControlItem layoutLots;
        private DevExpress.XtraLayout.LayoutControlItem layoutNotes;
        private DevExpress.XtraEditors.CheckEdit checkIncludeEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutIncludeEmpty;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsMaster;
        private DevExpress.XtraEditors.TextEdit textEditSummaryYears;
        private DevExpress.XtraEditors.TextEdit textEditSummaryInstruments;
        private DevExpress.XtraEditors.TextEdit textEditSummaryVolumes;
        private DevExpress.XtraEditors.TextEdit textEditSummaryITs;
        private DevExpress.XtraEditors.TextEdit textEditSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSTR;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryVolumes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryYears;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryITs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryInstruments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private FlyoutPanel flyoutHint;
        private DevExpress.XtraRichEdit.RichEditControl richEditHint;

        /// <summary>
        /// AdjustSizeForMonitor runs after InitializeComponent so that the designer sizes already
        /// exist when it acts.
        /// </summary>
        public SearchTownshipPropertiesView()
        {
            InitializeComponent();
            this.AdjustSizeForMonitor();
        }

        /// <summary>
        /// Runs from MvvmContext_ViewModelSet. The view model's own InitializeBindings runs first,
        /// then the dialog and grid helper services are registered, then the control bindings are
        /// made.
        /// </summary>
        private void InitializeBindings()
        {
            var modelContext = mvvmContext.OfType<SearchTownshipPropertiesViewModel>();
            modelContext.ViewModel.InitializeBindings();

            mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
            // Registers a grid helper typed to Township rows around gridTownships for the view
            // model to use.
            mvvmContext.RegisterService(new GridControlHelper<dalleTia.Client.Model.DataSets.Lookups.Township>(gridTownships));

            modelContext.SetObjectDataSourceBinding(bindingTownships, m => m.Townships);

            modelContext.SetBinding(textAcres, ed => ed.Text, m => m.Acres);
            modelContext.SetBinding(textQuarters, ed => ed.Text, m => m.Quarters);
            modelContext.SetBinding(textLots, ed => ed.Text, m => m.Lots);
            modelContext.SetBinding(textNotes, ed => ed.Text, m => m.Notes);
            modelContext.SetBinding(checkIncludeEmpty, ed => ed.Checked, m => m.IncludeEmpty);
            // Clicking the Summary group's header button runs ReviewSTRs with that button's Tag as
            // the argument, so the Info button passes "Info".
            modelContext.WithEvent<BaseButtonEventArgs>(layoutControlGroupSummary, "CustomButtonClick")
                .EventToCommand(m => m.ReviewSTRs(null), x => x.Button.Properties.Tag as string);
            // One-way binding of the view model's Waiting onto this control's Waiting property,
            // which shows or hides the splash form.
            modelContext.SetBinding(this, v => v.Waiting, m => m.Waiting);
        }

        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting
        {
            get
            {
                // Reports the actual splash state rather than a stored flag.
                return splashScreenManager.IsSplashFormVisible;
            }
            set
            {
                if (!_IsLoaded)
                    return;
                splashScreenManager.SetIsSplashFormVisible(value);
            }
        }

        /// <summary>
        /// Ctrl shortcuts move focus or change grid selection. Every key still goes on to
        /// base.ProcessCmdKey, so none of them is consumed here. Ctrl+Shift+A passes the Control
        /// mask test and is matched inside that branch.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.Control) == Keys.Control)
            {
                if (keyData == (Keys.Control | Keys.G))
                {
                    // Focus the last row (the Add Row row)
                    viewTownships.FocusRow(DevExpress.XtraGrid.GridControl.NewItemRowHandle, colSection);
                    // FocusRow only sets the focused row; focusing the view also moves keyboard
                    // input into the grid.
                    viewTownships.Focus();
                }
                else if (keyData == (Keys.Control | Keys.R))
                    textAcres.Focus();
                else if (keyData == (Keys.Control | Keys.Q))
                    textQuarters.Focus();
                else if (keyData == (Keys.Control | Keys.L))
                    textLots.Focus();
                else if (keyData == (Keys.Control | Keys.N))
                    textNotes.Focus();
                else if (keyData == (Keys.Control | Keys.A))
                    viewTownships.SelectAll();
                else if (keyData == (Keys.Control | Keys.Shift | Keys.A))
                    viewTownships.ClearSelection();

            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Called from Load. Without SearchEdit rights the grid is read-only and the edit-related
        /// navigator buttons and Edit header button are hidden. Remove stays hidden whether or not
        /// the user has rights.
        /// </summary>
        private void InitializeUI()
        {
            var hasRights = ApplicationModelContext.Database.HasRights(dalleTia.Common.Common.UserRights.SearchEdit);

            viewTownships.OptionsBehavior.Editable = hasRights;
            viewTownships.OptionsBehavior.ReadOnly = !hasRights;
            gridTownships.EmbeddedNavigator.Buttons.Edit.Visible = hasRights;
            gridTownships.EmbeddedNavigator.Buttons.CancelEdit.Visible = hasRights;
            gridTownships.EmbeddedNavigator.Buttons.EndEdit.Visible = hasRights;
            gridTownships.EmbeddedNavigator.Buttons.Append.Visible = hasRights;
            gridTownships.EmbeddedNavigator.Buttons.Remove.Visible = false;
            layoutControlGroupSTR.CustomHeaderButtons["Edit"].Properties.Visible = hasRights;
        }

        /// <summary>
        /// The design-mode check skips runtime setup while the designer loads the control.
        /// </summary>
        private void SearchTownshipPropertiesView_Load(object sender, EventArgs e)
        {
            if (mvvmContext.IsDesignMode)
                return;

            _IsLoaded = true;

            InitializeUI();

            // Resizing is applied only when the direct parent is an XtraDialogForm; in any other
            // host this step is skipped.
            var dialogForm = Parent as XtraDialogForm;
            if (dialogForm != null)
                dialogForm.MakeXtraDialogFormResizeableWithDelay();

            // After a 100 ms pause on a pool thread, the find panel's edit box gets focus. The
            // panel is always visible from the designer's OptionsFind.AlwaysVisible. Focus is set
            // through Invoke so it runs on the control's UI thread. If no FindControl is found,
            // nothing happens.
            Task.Run(() =>
            {
                System.Threading.Thread.Sleep(100);
                if (viewTownships.IsFindPanelVisible)
                {
                    var findControl = viewTownships.GridControl.Controls.OfType<DevExpress.XtraGrid.Controls.FindControl>().FirstOrDefault();
                    findControl?.Invoke((MethodInvoker)(() => findControl.FindEdit.Focus()));
                }
            });
        }

        /// <summary>
        /// Fires once a view model is set. It wires the bindings and then fits the layout to
        /// PropertyModelKind.
        /// </summary>
        private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
        {
            if (mvvmContext.IsDesignMode)
                return;

            InitializeBindings();

            var viewModel = mvvmContext.GetViewModel<SearchTownshipPropertiesViewModel>();

            // Only SearchModel shows the Acres, Quarters, Lots, Notes and Include-empty items and
            // allows multi-select. Any other kind hides them and restricts the grid to one
            // selected row.
            var visibility = (viewModel.PropertyModelKind == SearchTownshipPropertiesViewModel.ModelKind.SearchModel) ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutAcres.Visibility = visibility;
            layoutQuarters.Visibility = visibility;
            layoutLots.Visibility = visibility;
            layoutNotes.Visibility = visibility;
            layoutIncludeEmpty.Visibility = visibility;

            viewTownships.OptionsSelection.MultiSelect = (viewModel.PropertyModelKind == SearchTownshipPropertiesViewModel.ModelKind.SearchModel);
        }

        /// <summary>
        /// Replaces the default look, including even-row striping, for real Township rows. Other
        /// rows, such as the new-item row, do not return a Township and keep their default look.
        /// Selected rows are gray with white text; all other rows are light gray with black text.
        /// </summary>
        private void ViewTownships_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!(viewTownships.GetRow(e.RowHandle) is Township))
                return;

            if (viewTownships.IsRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.Color.Gray;
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGray;
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Space toggles the focused row's selection and then moves to the next row. With focus on
        /// row 3 in the Section column, for example, Space selects row 3 and focuses row 4.
        /// </summary>
        private void ViewTownships_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Space)
                return;

            var fieldName = viewTownships.FocusedColumn?.FieldName;
            if (string.IsNullOrWhiteSpace(fieldName))
                return;
            // The grid's checkbox selector column handles Space itself, so inverting here as well
            // would undo the toggle.
            if (string.Compare(fieldName, "DX$CheckboxSelectorColumn", true) == 0)
                return;

            var rowIndex = viewTownships.FocusedRowHandle;
            // No row is focused, so there is nothing to toggle.
            if (rowIndex == GridControl.InvalidRowHandle)
                return;

            viewTownships.InvertRowSelection(rowIndex);
            gridTownships.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.Next);
        }

        /// <summary>
        /// Header buttons are matched by caption. "ShowQuickTipSTR" toggles the quick-tip flyout
        /// and "Edit" opens the grid's edit form for the focused row.
        /// </summary>
        private void LayoutControlGroupSTR_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button is DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton gbButton)
            {
                if (gbButton.Caption == "ShowQuickTipSTR")
                {
                    if (flyoutHint.IsPopupOpen)
                    {
                        flyoutHint.Hide();
                    }
                    else
                    {
                        // The tip document is read again from an embedded resource on each open,
                        // then the flyout is enlarged from its 196x238 designer size to 680x800.
                        using (Stream stream = Utils.GetResource(GetType().Assembly, @"dalleTia.Client.View.WinForms.QuickTips.Quick Tips Search by STRs window_New.docx"))
                        {
                            richEditHint.LoadDocument(stream);
                            flyoutHint.Size = new System.Drawing.Size(680, 800);
                            flyoutHint.ShowBeakForm();
                        }
                    }
                }

                else if (gbButton.Caption == "Edit")
                {
                    viewTownships.ShowEditForm();
                }

            }
        }

        /// <summary>
        /// Runs after the edit form closes. Only the Update result is passed on, with the edited
        /// Township row, to the view model's UpdateTS. Cancelled edits and rows that are not
        /// Township are ignored.
        /// </summary>
        private async void ViewTownships_EditFormHidden(object sender, EditFormHiddenEventArgs e)
        {
            if (e.Result != EditFormResult.Update)
                return;

            var township = viewTownships.GetRow(e.RowHandle) as Township;
            if (township != null)
                await mvvmContext.OfType<SearchTownshipPropertiesViewModel>().ViewModel.UpdateTS(township);
        }

        /// <summary>
        /// Blocks every deletion the grid starts itself. Removal goes only through the navigator
        /// handler below.
        /// </summary>
        private void ViewTownships_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Marks the Remove click as handled so the grid does not try its own delete, then lets the
        /// view model's DeleteTSs act on its own state.
        /// </summary>
        private async void GridTownships_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            if (e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                e.Handled = true;
                await mvvmContext.OfType<SearchTownshipPropertiesViewModel>().ViewModel.DeleteTSs();
            }
        }

        /// <summary>
        /// Same toggle as the "ShowQuickTipSTR" header button: hide the flyout if it is open,
        /// otherwise load the tip document and show it.
        /// </summary>
        private void BtnQuickTips_Click(object sender, EventArgs e)
        {
            if (flyoutHint.IsPopupOpen)
                flyoutHint.Hide();

            else
            {
                using (Stream stream = Utils.GetResource(GetType().Assembly, @"dalleTia.Client.View.WinForms.QuickTips.Quick Tips Search by STRs window_New.docx"))
                {
                    richEditHint.LoadDocument(stream);
                    flyoutHint.Size = new System.Drawing.Size(680, 800);
                    flyoutHint.ShowBeakForm();
                }
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the components created with it, such as
        /// mvvmContext and bindingTownships, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It binds the summary text boxes to the current Township's counts
        /// through bindingTownships. It sets the grid to edit-form editing with checkbox
        /// multi-select, starting read-only until InitializeUI applies rights. It subscribes the
        /// event handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchTownshipPropertiesView));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            bindingTownships = new BindingSource(components);
            gridTownships = new DevExpress.XtraGrid.GridControl();
            viewTownships = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTownshipValue = new DevExpress.XtraGrid.Columns.GridColumn();
            colSection = new DevExpress.XtraGrid.Columns.GridColumn();
            colRange = new DevExpress.XtraGrid.Columns.GridColumn();
            colUSRS = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditIsMaster = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            textQuarters = new DevExpress.XtraEditors.TextEdit();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            textEditSummaryYears = new DevExpress.XtraEditors.TextEdit();
            textEditSummaryInstruments = new DevExpress.XtraEditors.TextEdit();
            textEditSummaryVolumes = new DevExpress.XtraEditors.TextEdit();
            textEditSummaryITs = new DevExpress.XtraEditors.TextEdit();
            textEditSummaryRTs = new DevExpress.XtraEditors.TextEdit();
            checkIncludeEmpty = new DevExpress.XtraEditors.CheckEdit();
            textLots = new DevExpress.XtraEditors.TextEdit();
            textNotes = new DevExpress.XtraEditors.TextEdit();
            textAcres = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupSTR = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupSummary = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemSummaryRTs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryVolumes = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryYears = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryITs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryInstruments = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutAcres = new DevExpress.XtraLayout.LayoutControlItem();
            layoutQuarters = new DevExpress.XtraLayout.LayoutControlItem();
            layoutLots = new DevExpress.XtraLayout.LayoutControlItem();
            layoutNotes = new DevExpress.XtraLayout.LayoutControlItem();
            layoutIncludeEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(DialogUtils.WaitDialog), true, true, typeof(UserControl));
            flyoutHint = new FlyoutPanel();
            richEditHint = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingTownships).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTownships).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewTownships).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textQuarters.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryYears.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryInstruments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryVolumes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryITs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryRTs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkIncludeEmpty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textLots.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textNotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textAcres.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSTR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSummary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryRTs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryVolumes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryYears).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryITs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryInstruments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutAcres).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutQuarters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutLots).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutIncludeEmpty).BeginInit();
            ((System.ComponentModel.ISupportInitialize)flyoutHint).BeginInit();
            flyoutHint.SuspendLayout();
            SuspendLayout();
            // 
            // mvvmContext
            // 
            mvvmContext.ContainerControl = this;
            mvvmContext.ViewModelType = typeof(SearchTownshipPropertiesViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // bindingTownships
            // 
            bindingTownships.DataSource = typeof(Township);
            // 
            // gridTownships
            // 
            gridTownships.DataSource = bindingTownships;
            gridTownships.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridTownships.EmbeddedNavigator.ButtonClick += GridTownships_EmbeddedNavigator_ButtonClick;

            gridTownships.Location = new Point(22, 55);
            gridTownships.MainView = viewTownships;
            gridTownships.Name = "gridTownships";
            gridTownships.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEditIsMaster });
            gridTownships.Size = new Size(856, 364);
            gridTownships.TabIndex = 0;
            gridTownships.UseEmbeddedNavigator = true;
            gridTownships.ViewCollection.AddRange(new BaseView[] { viewTownships });
            // 
            // viewTownships
            // 
            viewTownships.AutoFillColumn = colTownshipValue;
            viewTownships.Columns.AddRange(new GridColumn[] { colSection, colTownshipValue, colRange, colUSRS, colNotes, colIsMaster });
            viewTownships.GridControl = gridTownships;
            viewTownships.Name = "viewTownships";
            viewTownships.OptionsBehavior.Editable = false;
            viewTownships.OptionsBehavior.EditingMode = GridEditingMode.EditForm;
            viewTownships.OptionsBehavior.ReadOnly = true;
            viewTownships.OptionsEditForm.EditFormColumnCount = 2;
            viewTownships.OptionsFind.AlwaysVisible = true;
            viewTownships.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewTownships.OptionsSelection.MultiSelect = true;
            viewTownships.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            viewTownships.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            viewTownships.OptionsView.EnableAppearanceEvenRow = true;
            viewTownships.OptionsView.ShowAutoFilterRow = true;
            viewTownships.OptionsView.ShowGroupPanel = false;
            viewTownships.CustomDrawCell += ViewTownships_CustomDrawCell;
            viewTownships.EditFormHidden += ViewTownships_EditFormHidden;
            viewTownships.RowDeleting += ViewTownships_RowDeleting;
            viewTownships.KeyDown += ViewTownships_KeyDown;
            // 
            // colTownshipValue
            // 
            colTownshipValue.Caption = "Township";
            colTownshipValue.FieldName = "TownshipValue";
            colTownshipValue.Name = "colTownshipValue";
            colTownshipValue.OptionsEditForm.RowSpan = 2;
            colTownshipValue.OptionsEditForm.UseEditorColRowSpan = false;
            colTownshipValue.Visible = true;
            colTownshipValue.VisibleIndex = 3;
            // 
            // colSection
            // 
            colSection.FieldName = "Section";
            colSection.Name = "colSection";
            colSection.OptionsEditForm.RowSpan = 2;
            colSection.OptionsEditForm.UseEditorColRowSpan = false;
            colSection.Visible = true;
            colSection.VisibleIndex = 2;
            // 
            // colRange
            // 
            colRange.FieldName = "Range";
            colRange.Name = "colRange";
            colRange.OptionsEditForm.RowSpan = 2;
            colRange.OptionsEditForm.UseEditorColRowSpan = false;
            colRange.Visible = true;
            colRange.VisibleIndex = 4;
            // 
            // colUSRS
            // 
            colUSRS.FieldName = "USRS";
            colUSRS.Name = "colUSRS";
            colUSRS.OptionsEditForm.RowSpan = 2;
            colUSRS.OptionsEditForm.UseEditorColRowSpan = false;
            colUSRS.Visible = true;
            colUSRS.VisibleIndex = 5;
            // 
            // colNotes
            // 
            colNotes.FieldName = "Notes";
            colNotes.Name = "colNotes";
            colNotes.OptionsEditForm.ColumnSpan = 2;
            colNotes.OptionsEditForm.RowSpan = 2;
            colNotes.OptionsEditForm.UseEditorColRowSpan = false;
            colNotes.Visible = true;
            colNotes.VisibleIndex = 6;
            // 
            // colIsMaster
            // 
            colIsMaster.Caption = "M";
            colIsMaster.ColumnEdit = repositoryItemCheckEditIsMaster;
            colIsMaster.FieldName = "IsMaster";
            colIsMaster.MaxWidth = 24;
            colIsMaster.Name = "colIsMaster";
            colIsMaster.OptionsColumn.AllowEdit = false;
            colIsMaster.OptionsColumn.ReadOnly = true;
            colIsMaster.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            colIsMaster.Visible = true;
            colIsMaster.VisibleIndex = 1;
            colIsMaster.Width = 24;
            // 
            // repositoryItemCheckEditIsMaster
            // 
            repositoryItemCheckEditIsMaster.AutoHeight = false;
            repositoryItemCheckEditIsMaster.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgFlag1;
            repositoryItemCheckEditIsMaster.Name = "repositoryItemCheckEditIsMaster";
            repositoryItemCheckEditIsMaster.ReadOnly = true;
            // 
            // textQuarters
            // 
            textQuarters.Location = new Point(138, 480);
            textQuarters.Name = "textQuarters";
            textQuarters.Properties.NullValuePrompt = "Enter Quarters";
            textQuarters.Size = new Size(113, 20);
            textQuarters.StyleController = layoutControl;
            textQuarters.TabIndex = 4;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(textEditSummaryYears);
            layoutControl.Controls.Add(textEditSummaryInstruments);
            layoutControl.Controls.Add(textEditSummaryVolumes);
            layoutControl.Controls.Add(textEditSummaryITs);
            layoutControl.Controls.Add(textEditSummaryRTs);
            layoutControl.Controls.Add(checkIncludeEmpty);
            layoutControl.Controls.Add(textLots);
            layoutControl.Controls.Add(textNotes);
            layoutControl.Controls.Add(gridTownships);
            layoutControl.Controls.Add(textQuarters);
            layoutControl.Controls.Add(textAcres);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(2388, 667, 650, 400);
            layoutControl.Root = layoutControlGroup;
            layoutControl.Size = new Size(900, 600);
            layoutControl.TabIndex = 9;
            layoutControl.Text = "layoutControl1";
            // 
            // textEditSummaryYears
            // 
            textEditSummaryYears.DataBindings.Add(new Binding("Text", bindingTownships, "Years", true));
            textEditSummaryYears.Location = new Point(394, 560);
            textEditSummaryYears.Name = "textEditSummaryYears";
            textEditSummaryYears.Properties.ReadOnly = true;
            textEditSummaryYears.Properties.UseReadOnlyAppearance = false;
            textEditSummaryYears.Size = new Size(239, 20);
            textEditSummaryYears.StyleController = layoutControl;
            textEditSummaryYears.TabIndex = 14;
            // 
            // textEditSummaryInstruments
            // 
            textEditSummaryInstruments.DataBindings.Add(new Binding("Text", bindingTownships, "InstrumentCount", true));
            textEditSummaryInstruments.Location = new Point(637, 520);
            textEditSummaryInstruments.Name = "textEditSummaryInstruments";
            textEditSummaryInstruments.Properties.ReadOnly = true;
            textEditSummaryInstruments.Properties.UseReadOnlyAppearance = false;
            textEditSummaryInstruments.Size = new Size(241, 20);
            textEditSummaryInstruments.StyleController = layoutControl;
            textEditSummaryInstruments.TabIndex = 13;
            // 
            // textEditSummaryVolumes
            // 
            textEditSummaryVolumes.DataBindings.Add(new Binding("Text", bindingTownships, "VolumeCount", true));
            textEditSummaryVolumes.Location = new Point(394, 520);
            textEditSummaryVolumes.Name = "textEditSummaryVolumes";
            textEditSummaryVolumes.Properties.ReadOnly = true;
            textEditSummaryVolumes.Properties.UseReadOnlyAppearance = false;
            textEditSummaryVolumes.Size = new Size(239, 20);
            textEditSummaryVolumes.StyleController = layoutControl;
            textEditSummaryVolumes.TabIndex = 12;
            // 
            // textEditSummaryITs
            // 
            textEditSummaryITs.DataBindings.Add(new Binding("Text", bindingTownships, "ItCount", true));
            textEditSummaryITs.Location = new Point(637, 480);
            textEditSummaryITs.Name = "textEditSummaryITs";
            textEditSummaryITs.Properties.ReadOnly = true;
            textEditSummaryITs.Properties.UseReadOnlyAppearance = false;
            textEditSummaryITs.Size = new Size(241, 20);
            textEditSummaryITs.StyleController = layoutControl;
            textEditSummaryITs.TabIndex = 11;
            // 
            // textEditSummaryRTs
            // 
            textEditSummaryRTs.DataBindings.Add(new Binding("Text", bindingTownships, "RtCount", true));
            textEditSummaryRTs.Location = new Point(394, 480);
            textEditSummaryRTs.Name = "textEditSummaryRTs";
            textEditSummaryRTs.Properties.ReadOnly = true;
            textEditSummaryRTs.Properties.UseReadOnlyAppearance = false;
            textEditSummaryRTs.Size = new Size(239, 20);
            textEditSummaryRTs.StyleController = layoutControl;
            textEditSummaryRTs.TabIndex = 10;
            // 
            // checkIncludeEmpty
            // 
            checkIncludeEmpty.Location = new Point(22, 544);
            checkIncludeEmpty.Name = "checkIncludeEmpty";
            checkIncludeEmpty.Properties.Caption = "Include empty";
            checkIncludeEmpty.Size = new Size(346, 20);
            checkIncludeEmpty.StyleController = layoutControl;
            checkIncludeEmpty.TabIndex = 9;
            // 
            // textLots
            // 
            textLots.Location = new Point(255, 480);
            textLots.Name = "textLots";
            textLots.Properties.NullValuePrompt = "Enter Lot/Tr";
            textLots.Size = new Size(113, 20);
            textLots.StyleController = layoutControl;
            textLots.TabIndex = 6;
            // 
            // textNotes
            // 
            textNotes.Location = new Point(22, 520);
            textNotes.Name = "textNotes";
            textNotes.Properties.NullValuePrompt = "Enter Notes";
            textNotes.Size = new Size(346, 20);
            textNotes.StyleController = layoutControl;
            textNotes.TabIndex = 8;
            // 
            // textAcres
            // 
            textAcres.Location = new Point(22, 480);
            textAcres.Name = "textAcres";
            textAcres.Properties.NullValuePrompt = "Enter Acres";
            textAcres.Size = new Size(112, 20);
            textAcres.StyleController = layoutControl;
            textAcres.TabIndex = 2;
            // 
            // layoutControlGroup
            // 
            layoutControlGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Items.AddRange(new BaseLayoutItem[] { layoutControlGroupSTR, layoutControlGroupSummary, layoutControlGroupDetails });
            layoutControlGroup.Name = "Root";
            layoutControlGroup.Size = new Size(900, 600);
            layoutControlGroup.TextVisible = false;
            // 
            // layoutControlGroupSTR
            // 
            buttonImageOptions1.Image = Properties.Resources.address_book2_edit_16;
            buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
            layoutControlGroupSTR.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Edit Township", -1, true, null, true, false, true, "Edit", -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("ShowQuickTipSTR", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Quick Tips", -1, true, null, true, false, true, null, -1) });
            layoutControlGroupSTR.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroupSTR.Items.AddRange(new BaseLayoutItem[] { layoutGrid });
            layoutControlGroupSTR.Location = new Point(0, 0);
            layoutControlGroupSTR.Name = "layoutControlGroupSTR";
            layoutControlGroupSTR.Size = new Size(882, 423);
            layoutControlGroupSTR.Text = "Townships";
            layoutControlGroupSTR.CustomButtonClick += LayoutControlGroupSTR_CustomButtonClick;
            // 
            // layoutGrid
            // 
            layoutGrid.Control = gridTownships;
            layoutGrid.Location = new Point(0, 0);
            layoutGrid.Name = "layoutGrid";
            layoutGrid.Size = new Size(860, 368);
            layoutGrid.TextVisible = false;
            // 
            // layoutControlGroupSummary
            // 
            buttonImageOptions3.Image = Properties.Resources.info_16;
            layoutControlGroupSummary.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Info", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Review Township", -1, true, null, true, false, true, "Info", -1) });
            layoutControlGroupSummary.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutControlGroupSummary.Items.AddRange(new BaseLayoutItem[] { layoutControlItemSummaryRTs, layoutControlItemSummaryVolumes, layoutControlItemSummaryYears, layoutControlItemSummaryITs, layoutControlItemSummaryInstruments, emptySpaceItem1 });
            layoutControlGroupSummary.Location = new Point(372, 423);
            layoutControlGroupSummary.Name = "layoutControlGroupSummary";
            layoutControlGroupSummary.Size = new Size(510, 161);
            layoutControlGroupSummary.Text = "Summary";
            // 
            // layoutControlItemSummaryRTs
            // 
            layoutControlItemSummaryRTs.Control = textEditSummaryRTs;
            layoutControlItemSummaryRTs.Location = new Point(0, 0);
            layoutControlItemSummaryRTs.Name = "layoutControlItemSummaryRTs";
            layoutControlItemSummaryRTs.Size = new Size(243, 40);
            layoutControlItemSummaryRTs.Text = "Record types:";
            layoutControlItemSummaryRTs.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItemSummaryRTs.TextSize = new Size(91, 13);
            // 
            // layoutControlItemSummaryVolumes
            // 
            layoutControlItemSummaryVolumes.Control = textEditSummaryVolumes;
            layoutControlItemSummaryVolumes.Location = new Point(0, 40);
            layoutControlItemSummaryVolumes.Name = "layoutControlItemSummaryVolumes";
            layoutControlItemSummaryVolumes.Size = new Size(243, 40);
            layoutControlItemSummaryVolumes.Text = "Volumes:";
            layoutControlItemSummaryVolumes.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItemSummaryVolumes.TextSize = new Size(91, 13);
            // 
            // layoutControlItemSummaryYears
            // 
            layoutControlItemSummaryYears.Control = textEditSummaryYears;
            layoutControlItemSummaryYears.Location = new Point(0, 80);
            layoutControlItemSummaryYears.Name = "layoutControlItemSummaryYears";
            layoutControlItemSummaryYears.Size = new Size(243, 40);
            layoutControlItemSummaryYears.Text = "Years:";
            layoutControlItemSummaryYears.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItemSummaryYears.TextSize = new Size(91, 13);
            // 
            // layoutControlItemSummaryITs
            // 
            layoutControlItemSummaryITs.Control = textEditSummaryITs;
            layoutControlItemSummaryITs.Location = new Point(243, 0);
            layoutControlItemSummaryITs.Name = "layoutControlItemSummaryITs";
            layoutControlItemSummaryITs.Size = new Size(245, 40);
            layoutControlItemSummaryITs.Text = "Instrument types:";
            layoutControlItemSummaryITs.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItemSummaryITs.TextSize = new Size(91, 13);
            // 
            // layoutControlItemSummaryInstruments
            // 
            layoutControlItemSummaryInstruments.Control = textEditSummaryInstruments;
            layoutControlItemSummaryInstruments.Location = new Point(243, 40);
            layoutControlItemSummaryInstruments.Name = "layoutControlItemSummaryInstruments";
            layoutControlItemSummaryInstruments.Size = new Size(245, 40);
            layoutControlItemSummaryInstruments.Text = "Instruments:";
            layoutControlItemSummaryInstruments.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItemSummaryInstruments.TextSize = new Size(91, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(243, 80);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(245, 40);
            // 
            // layoutControlGroupDetails
            // 
            layoutControlGroupDetails.Items.AddRange(new BaseLayoutItem[] { layoutAcres, layoutQuarters, layoutLots, layoutNotes, layoutIncludeEmpty });
            layoutControlGroupDetails.Location = new Point(0, 423);
            layoutControlGroupDetails.Name = "layoutControlGroupDetails";
            layoutControlGroupDetails.Size = new Size(372, 161);
            layoutControlGroupDetails.Text = "Details";
            // 
            // layoutAcres
            // 
            layoutAcres.Control = textAcres;
            layoutAcres.Location = new Point(0, 0);
            layoutAcres.Name = "layoutAcres";
            layoutAcres.Size = new Size(116, 40);
            layoutAcres.Text = "Acres (Ctrl+R):";
            layoutAcres.TextLocation = DevExpress.Utils.Locations.Left;
            layoutAcres.TextSize = new Size(91, 13);
            // 
            // layoutQuarters
            // 
            layoutQuarters.Control = textQuarters;
            layoutQuarters.Location = new Point(116, 0);
            layoutQuarters.Name = "layoutQuarters";
            layoutQuarters.Size = new Size(117, 40);
            layoutQuarters.Text = "Quarters (Ctrl+Q):";
            layoutQuarters.TextLocation = DevExpress.Utils.Locations.Left;
            layoutQuarters.TextSize = new Size(91, 13);
            // 
            // layoutLots
            // 
            layoutLots.Control = textLots;
            layoutLots.Location = new Point(233, 0);
            layoutLots.Name = "layoutLots";
            layoutLots.Size = new Size(117, 40);
            layoutLots.Text = "Lt/Tr (Ctrl+L):";
            layoutLots.TextLocation = DevExpress.Utils.Locations.Left;
            layoutLots.TextSize = new Size(91, 13);
            // 
            // layoutNotes
            // 
            layoutNotes.Control = textNotes;
            layoutNotes.Location = new Point(0, 40);
            layoutNotes.Name = "layoutNotes";
            layoutNotes.Size = new Size(350, 40);
            layoutNotes.Text = "Notes (Ctrl+N):";
            layoutNotes.TextLocation = DevExpress.Utils.Locations.Left;
            layoutNotes.TextSize = new Size(91, 13);
            // 
            // layoutIncludeEmpty
            // 
            layoutIncludeEmpty.Control = checkIncludeEmpty;
            layoutIncludeEmpty.Location = new Point(0, 80);
            layoutIncludeEmpty.Name = "layoutIncludeEmpty";
            layoutIncludeEmpty.Size = new Size(350, 40);
            layoutIncludeEmpty.TextVisible = false;
            // 
            // splashScreenManager
            // 
            splashScreenManager.ClosingDelay = 500;
            // 
            // flyoutHint
            // 
            flyoutHint.Appearance.BackColor = Color.Transparent;
            flyoutHint.Appearance.ForeColor = Color.Transparent;
            flyoutHint.Appearance.Options.UseBackColor = true;
            flyoutHint.Appearance.Options.UseForeColor = true;
            flyoutHint.Controls.Add(richEditHint);
            flyoutHint.Location = new Point(171, 128);
            flyoutHint.Name = "flyoutHint";
            flyoutHint.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Left;
            flyoutHint.OptionsBeakPanel.BackColor = Color.Transparent;
            flyoutHint.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Bottom;
            flyoutHint.OptionsButtonPanel.ButtonPanelContentAlignment = ContentAlignment.MiddleCenter;
            flyoutHint.OwnerControl = this;
            flyoutHint.Size = new Size(196, 238);
            flyoutHint.TabIndex = 16;
            // 
            // richEditHint
            // 
            richEditHint.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            richEditHint.Dock = DockStyle.Fill;
            richEditHint.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            richEditHint.Location = new Point(0, 0);
            richEditHint.Name = "richEditHint";
            richEditHint.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            richEditHint.ReadOnly = true;
            richEditHint.Size = new Size(196, 238);
            richEditHint.TabIndex = 0;
            // 
            // SearchTownshipPropertiesView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(flyoutHint);
            Controls.Add(layoutControl);
            Name = "SearchTownshipPropertiesView";
            Size = new Size(900, 600);
            Load += SearchTownshipPropertiesView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingTownships).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTownships).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewTownships).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).EndInit();
            ((System.ComponentModel.ISupportInitialize)textQuarters.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)textEditSummaryYears.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryInstruments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryVolumes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryITs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryRTs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkIncludeEmpty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textLots.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textAcres.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSTR).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSummary).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryRTs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryVolumes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryYears).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryITs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryInstruments).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutAcres).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutQuarters).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutLots).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutIncludeEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutHint).EndInit();
            flyoutHint.ResumeLayout(false);
            ResumeLayout(false);

        }
    }
}
