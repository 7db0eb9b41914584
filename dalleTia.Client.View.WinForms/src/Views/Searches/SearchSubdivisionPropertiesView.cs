/*
 * Lets the user search and pick subdivisions in a grid, with block, lot, notes and include-empty
 * inputs bound to a SearchSubdivisionPropertiesViewModel through a DevExpress MVVMContext. Control
 * runs in this order: InitializeComponent builds the layout, then setting the view model triggers
 * the bindings and shows or hides the detail inputs by model kind, and the Load handler applies
 * user rights and focuses the find panel. Grid selection changes refill the Valid Blocks list from
 * the view model, and picking a block refills Valid Lots. Those two lists also feed the
 * autocomplete of the Blocks and Lots editors. Edits made in the grid's edit form are pushed back
 * with UpdateSD, and the navigator's Remove button is redirected to DeleteSDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.DialogUtils;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Properties;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using dalleTia.Common.Common;
using DevExpress.XtraEditors.DXErrorProvider;

namespace dalleTia.Client.View.WinForms.Views.Searches
{
    /// <summary>
    /// Search for subdivision properties (block, lot, notes).  From this dialog comes a selected list of subdivisions
    /// to be used in the document browse search.
    /// </summary  >
    public class SearchSubdivisionPropertiesView : BaseViewControl
    {
        /// <summary>
        /// Set only in the Load handler outside design mode; until then the Waiting setter ignores
        /// every value, so the splash form is not shown before the control is loaded.
        /// </summary>
        private bool _IsLoaded;


        /// <summary>
        /// AdjustSizeForMonitor runs after InitializeComponent so it works on the sizes the
        /// designer code has already set.
        /// </summary>
        public SearchSubdivisionPropertiesView()
        {
            InitializeComponent();
            this.AdjustSizeForMonitor();
        }

        /// <summary>
        /// Called from the ViewModelSet handler, so the view model exists before any binding is
        /// made. The dialog service and grid helper are registered here so the view model can reach
        /// the dialog and the grid.
        /// </summary>
        private void InitializeBindings()
        {
            var fluent = mvvmContext.OfType<SearchSubdivisionPropertiesViewModel>();
            fluent.ViewModel.InitializeBindings();

            mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
            mvvmContext.RegisterService(
                new GridControlHelper<Subdivision>(gridSubdivisions));

            // The grid and the read-only summary editors share bindingSubdivisions, so the summary
            // shows values of the binding source's current item.
            fluent.SetObjectDataSourceBinding(bindingSubdivisions, m => m.Subdivisions);

            fluent.SetBinding(textBlocks, ed => ed.Text, m => m.Blocks);
            fluent.SetBinding(textLots, ed => ed.Text, m => m.Lots);
            fluent.SetBinding(textNotes, ed => ed.Text, m => m.Notes);
            fluent.SetBinding(checkIncludeEmpty, ed => ed.Checked, m => m.IncludeEmpty);

            // Clicking a header button of the Summary group runs ReviewSDs, passing the clicked
            // button's Tag cast to string as the command parameter.
            fluent.WithEvent<BaseButtonEventArgs>(layoutControlGroupSummary, nameof(layoutControlGroupSummary.CustomButtonClick))
                .EventToCommand(m => m.ReviewSDs(null), x => (string)x.Button.Properties.Tag);

            // Lets the view model switch the wait splash on and off through the Waiting property.
            fluent.SetBinding(this, v => v.Waiting, m => m.Waiting);
        }

        /// <summary>
        /// Ctrl shortcuts move focus or change the grid selection. The key is always passed on to
        /// the base method afterwards, so it is not marked as handled here. Each branch tests for
        /// an exact key combination, so Ctrl+Shift+A reaches only the clear-selection branch and
        /// never the select-all one.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData & Keys.Control) == Keys.Control)
            {
                if (keyData == (Keys.Control | Keys.G))
                {
                    // Ctrl+G puts the cursor in the auto-filter row under the Name column, so the
                    // user can type a filter at once.
                    viewSubdivisions.FocusRow(GridControl.AutoFilterRowHandle, colName);
                    viewSubdivisions.Focus();
                }
                else if (keyData == (Keys.Control | Keys.B))
                {
                    textBlocks.Focus();
                }
                else if (keyData == (Keys.Control | Keys.L))
                {
                    textLots.Focus();
                }
                else if (keyData == (Keys.Control | Keys.N))
                {
                    textNotes.Focus();
                }
                else if (keyData == (Keys.Control | Keys.A))
                {
                    viewSubdivisions.SelectAll();
                }
                else if (keyData == (Keys.Control | Keys.Shift | Keys.A))
                {
                    viewSubdivisions.ClearSelection();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Edit rights decide whether the grid can be edited and which navigator and header buttons
        /// appear. The navigator Remove button stays hidden in every case.
        /// </summary>
        private void InitializeUI()
        {
            // user rights
            var hasEditRights = ApplicationModelContext.Database.HasRights(UserRights.UpdateRights);

            viewSubdivisions.OptionsBehavior.Editable = hasEditRights;
            viewSubdivisions.OptionsBehavior.ReadOnly = !hasEditRights;

            // remove +,-,del, etc. buttons from the navigator, otherwise a row will be added to the grid!
            gridSubdivisions.EmbeddedNavigator.Buttons.Edit.Visible = hasEditRights;
            gridSubdivisions.EmbeddedNavigator.Buttons.CancelEdit.Visible = hasEditRights;
            gridSubdivisions.EmbeddedNavigator.Buttons.EndEdit.Visible = hasEditRights;
            gridSubdivisions.EmbeddedNavigator.Buttons.Append.Visible = hasEditRights;
            gridSubdivisions.EmbeddedNavigator.Buttons.Remove.Visible = false;

            // ...and custom button to open the edit form
            layoutControlGroupSD.CustomHeaderButtons["Edit"].Properties.Visible = hasEditRights;
        }
        /// <summary>
        /// Does nothing in design mode. Otherwise it marks the control as loaded, applies rights
        /// and makes the parent dialog resizable if there is one.
        /// </summary>
        private void SearchSubdivisionPropertiesView_Load(object sender, EventArgs e)
        {
            if (!mvvmContext.IsDesignMode)
            {
                _IsLoaded = true;

                InitializeUI();

                var formSubdivision = Parent as XtraDialogForm;
                formSubdivision?.MakeXtraDialogFormResizeableWithDelay();                

                // Waits 100 ms on a background task before looking for the grid's FindControl. The
                // focus call is sent back through Invoke, because control methods must run on the
                // thread that owns the control.
                Task.Run(() =>
                    {
                        System.Threading.Thread.Sleep(100);

                        if (viewSubdivisions.IsFindPanelVisible)
                        {
                            var findControl =
                                viewSubdivisions.GridControl
                                    .Controls
                                    .OfType<FindControl>()
                                    .FirstOrDefault();

                            findControl?.Invoke((MethodInvoker)(() =>
                            {
                                findControl.FindEdit.Focus();
                            }));
                        }
                    });
            }
        }
        /// <summary>
        /// Sets up the bindings, then shows the Blocks, Lots, Notes and Include-empty items only
        /// when PropertyModelKind is Subdivision. In every other kind they are hidden and the grid
        /// allows only a single selected row.
        /// </summary>
        private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
        {
            if (!mvvmContext.IsDesignMode)
            {
                InitializeBindings();

                var viewModel = mvvmContext.GetViewModel<SearchSubdivisionPropertiesViewModel>();
                var visibility = viewModel.PropertyModelKind == SearchSubdivisionPropertiesViewModel.ModelKind.Subdivision
                    ? LayoutVisibility.Always
                    : LayoutVisibility.Never;

                layoutBlocks.Visibility = visibility;
                layoutLots.Visibility = visibility;
                layoutNotes.Visibility = visibility;
                layoutIncludeEmpty.Visibility = visibility;

                viewSubdivisions.OptionsSelection.MultiSelect = viewModel.PropertyModelKind == SearchSubdivisionPropertiesViewModel.ModelKind.Subdivision;
            }
        }

        /// <summary>
        /// One-way bindable flag. Reading it reports whether the splash form is visible. Setting it
        /// before Load has run does nothing.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting 
        { 
            get => splashScreenManager.IsSplashFormVisible;
            set 
            {
                if (_IsLoaded) splashScreenManager.SetIsSplashFormVisible(value);
            }
        }

        /// <summary>
        /// place a different background color for each selected cell
        /// </summary>
        private void ViewSubdivisions_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Rows that do not hold a Subdivision keep their default look. GetRow does not return
            // a Subdivision for handles such as the auto-filter row.
            var row = viewSubdivisions.GetRow(e.RowHandle);
            if (row is not Subdivision)
            {
                return;
            }

            if (viewSubdivisions.IsRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = Color.Gray;
                e.Appearance.ForeColor = Color.White;
            }
            else
            {
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// GridView Preview KeyDown: pressing the spacebar to toggle selection status
        /// </summary>
        /// <remarks>if the focused cell is a checkbox cell, the spacebar will toggle the checkbox itself,</remarks>
        private void ViewSubdivisions_KeyDown(object sender, KeyEventArgs e)
        {
            // Spacebar
            if (e.KeyCode == Keys.Space)
            {
                // Space on the checkbox selector column is left to the grid, which toggles the
                // checkbox. On any other column with a field name, Space flips the focused row's
                // selection and moves to the next row, so repeated presses can select a run of
                // rows.
                var fieldName = viewSubdivisions.FocusedColumn?.FieldName;
                if (!string.IsNullOrWhiteSpace(fieldName) &&
                    string.Compare(fieldName, "DX$CheckboxSelectorColumn", true) != 0)
                {
                    var handle = viewSubdivisions.FocusedRowHandle;
                    if (handle != GridControl.InvalidRowHandle)
                    {
                        viewSubdivisions.InvertRowSelection(handle);
                        // move on to the next row
                        gridSubdivisions.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.Next);
                    }
                }
            }
        }

        /// <summary>
        /// Both lists are cleared at once, but only Valid Blocks is refilled. Valid Lots stays
        /// empty until a block is picked in ListValidBlocks_SelectedIndexChanged. Items are added
        /// between BeginUpdate and EndUpdate, and the using declaration calls EndUpdate when the
        /// method ends.
        /// </summary>
        private async void ViewSubdivisions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            listValidBlocks.Items.Clear();
            listValidLots.Items.Clear();

            var items = await mvvmContext.GetViewModel<SearchSubdivisionPropertiesViewModel>().GetValidBlocks();

            var updater = listValidBlocks.Items;
            using var waiter = new WaitProcessing(updater.BeginUpdate, updater.EndUpdate);
            foreach (var item in items)
            {
                updater.Add(item);
            }
        }

        /// <summary>
        /// when Edit Subdivision button is clicked 
        /// </summary>
        /// <remarks>
        /// show the edit form for the focused subdivision, when changed, a call will be made to update the subdivision in the database.
        /// </remarks>
        private void LayoutControlGroupSD_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            // Buttons are told apart by caption. "ShowQuickTipSd" opens or closes the quick-tip
            // flyout, and "Edit" opens the grid edit form for the focused row.
            if (e.Button is GroupBoxButton button)
            {
                if (button.Caption == "ShowQuickTipSd")
                {
                    if (flyoutHint.IsPopupOpen)
                    {
                        flyoutHint.Hide();
                    }
                    else
                    {
                        // Loads the quick-tip document from an embedded resource into the
                        // read-only rich editor, then shows the flyout at 680 by 800 pixels. The
                        // stream is disposed once the document is loaded.
                        using (var stream = Utils.GetResource(GetType().Assembly, $"dalleTia.Client.View.WinForms.QuickTips.Quick Tips Search by Subdivisions window_New.docx"))
                        {
                            richEditHint.LoadDocument(stream);
                            flyoutHint.Size = new Size(680, 800);
                            flyoutHint.ShowBeakForm();
                        }
                    }
                }
                else if (button.Caption == "Edit")
                {
                    viewSubdivisions.ShowEditForm();
                }
            }
        }

        /// <summary>
        /// when the editor form has been closed, call SD update with the changes of the current row.
        /// </summary>
        private async void ViewSubdivisions_EditFormHidden(object sender, EditFormHiddenEventArgs e)
        {
            // Only a closing that applied changes leads to UpdateSD. Cancelled edit forms send
            // nothing.
            if (e.Result == EditFormResult.Update)
            {
                if (viewSubdivisions.GetRow(e.RowHandle) is Subdivision subdivision)
                {
                    await mvvmContext.OfType<SearchSubdivisionPropertiesViewModel>().ViewModel.UpdateSD(subdivision);
                }
            }
        }

        /// <summary>
        /// if delete button pressed when a grid user is in the edit form, block it.
        /// </summary>
        private void ViewSubdivisions_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            // Every row delete raised by the grid is cancelled, so rows are never removed through
            // the grid itself.
            e.Cancel = true;
        }

        /// <summary>
        /// gridSubdivisions EmbeddedNavigator ButtonClick
        /// </summary>
        /// <remarks>delete is not allowed, we are using the button for a special function: delete sd list</remarks>
        private async void GridSubdivisions_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Setting Handled stops the grid's own remove action, and the view model's DeleteSDs
            // runs in its place.
            if (e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                e.Handled = true;
                await mvvmContext.OfType<SearchSubdivisionPropertiesViewModel>().ViewModel.DeleteSDs();
            }
        }

        /// <summary>
        /// when selected block changed, get lots for the selected block
        /// </summary>

        private async void ListValidBlocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The lots list is cleared first, so it stays empty when no block is selected
            // (SelectedIndex is -1) or when the block text is blank.
            listValidLots.Items.Clear();

            if (listValidBlocks.SelectedIndex >= 0)
            {
                // Convert.ToString returns an empty string for a null item, which the blank check
                // below then skips.
                var block = Convert.ToString(listValidBlocks.SelectedItem);
                if (!string.IsNullOrWhiteSpace(block))
                {
                    var items = await mvvmContext.GetViewModel<SearchSubdivisionPropertiesViewModel>().GetValidLots(block);

                    var updater = listValidLots.Items;
                    using var waiter = new WaitProcessing(updater.BeginUpdate, updater.EndUpdate);
                    foreach (var item in items)
                    {
                        updater.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// customize the BLOCK text editor drop-down for auto complete
        /// </summary>
        /// <remarks>the code here allows user to input more than one blocks separated by a comma</remarks>
        private void TextBlocks_CustomizeAutoCompleteSource(object sender, TextEditCustomizeAutoCompleteSourceEventArgs e)
        {
            // Get the incomplete and last edited word
            var editingWord = e.EditingWord.ToLower();

            // If no incomplete word, add all words in the list as suggestion, 
            if (string.IsNullOrEmpty(editingWord))
                e.CustomSource = listValidBlocks.Items
                    .Cast<string>()
                    .ToArray();
            else
                // Otherwise only add words in the list starting with the typed word
                e.CustomSource = listValidBlocks.Items
                    .Cast<string>()
                    .Where(s => s.StartsWith(editingWord, StringComparison.CurrentCultureIgnoreCase))
                    .ToArray();
            // Marking the event handled makes the editor use CustomSource. Suggestions come only
            // from the Valid Blocks list, so none appear until a grid selection has filled it. For
            // example, with items "1", "12" and "2A", typing "1" offers "1" and "12".
            e.Handled = true;
        }


        /// <summary>
        /// customize the LOT text editor drop-down for auto complete
        /// </summary>
        /// <remarks>the code is same as BLOCK</remarks>
        private void TextLots_CustomizeAutoCompleteSource(object sender, TextEditCustomizeAutoCompleteSourceEventArgs e)
        {
            // Get the incomplete and last edited word
            var editingWord = e.EditingWord.ToLower();

            // If no incomplete word, add all words in the list as suggestion, 
            if (string.IsNullOrEmpty(editingWord))
                e.CustomSource = listValidLots.Items
                    .Cast<string>()
                    .ToArray();
            else
                // Otherwise only add words in the list starting with the typed word
                e.CustomSource = listValidLots.Items
                    .Cast<string>()
                    .Where(s => s.StartsWith(editingWord, StringComparison.CurrentCultureIgnoreCase))
                    .ToArray();
            // Same matching as the Blocks editor, but taken from the Valid Lots list, which is
            // filled only after a block is selected.
            e.Handled = true;
        }

        /// <summary>
        /// Opens or closes the same quick-tip flyout as the "ShowQuickTipSd" header button, with
        /// the same document and size.
        /// </summary>
        private void BtnQuickTip_Click(object sender, EventArgs e)
        {
            if (flyoutHint.IsPopupOpen)
            {
                flyoutHint.Hide();
            }
            else
            {
                using (var stream = Utils.GetResource(GetType().Assembly, $"dalleTia.Client.View.WinForms.QuickTips.Quick Tips Search by Subdivisions window_New.docx"))
                {
                    richEditHint.LoadDocument(stream);
                    flyoutHint.Size = new Size(680, 800);
                    flyoutHint.ShowBeakForm();
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the MVVM context and the binding
        /// source, before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout. The grid starts read-only, with edit-form editing, checkbox row
        /// selection, an always-visible find panel and an auto-filter row. The summary editors are
        /// bound to fields of bindingSubdivisions, and all event handlers are attached here,
        /// including ViewModelSet and Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchSubdivisionPropertiesView));
            var buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            mvvmContext = new DevExpress.Utils.MVVM.MVVMContext(components);
            bindingSubdivisions = new System.Windows.Forms.BindingSource(components);
            gridSubdivisions = new DevExpress.XtraGrid.GridControl();
            viewSubdivisions = new DevExpress.XtraGrid.Views.Grid.GridView();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPlatNum = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsMaster = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEditIsMaster = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            textBlocks = new DevExpress.XtraEditors.TextEdit();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            listValidLots = new DevExpress.XtraEditors.ListBoxControl();
            listValidBlocks = new DevExpress.XtraEditors.ListBoxControl();
            textEditSummaryYears = new DevExpress.XtraEditors.TextEdit();
            textEditSummaryInstruments = new DevExpress.XtraEditors.TextEdit();
            textEditSummaryVolumes = new DevExpress.XtraEditors.TextEdit();
            textSummaryITs = new DevExpress.XtraEditors.TextEdit();
            textSummaryRTs = new DevExpress.XtraEditors.TextEdit();
            checkIncludeEmpty = new DevExpress.XtraEditors.CheckEdit();
            textNotes = new DevExpress.XtraEditors.TextEdit();
            textLots = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupSD = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGrid = new DevExpress.XtraLayout.LayoutControlItem();
            splitterValidBlockLots = new DevExpress.XtraLayout.SplitterItem();
            layoutControlGroupValidBlockLots = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutValidBlocks = new DevExpress.XtraLayout.LayoutControlItem();
            layoutValidLots = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroupSummary = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItemSummaryRTs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryVolumes = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryYears = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryITs = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemSummaryInstruments = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutBlocks = new DevExpress.XtraLayout.LayoutControlItem();
            layoutLots = new DevExpress.XtraLayout.LayoutControlItem();
            layoutNotes = new DevExpress.XtraLayout.LayoutControlItem();
            layoutIncludeEmpty = new DevExpress.XtraLayout.LayoutControlItem();
            splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitDialog), true, true, typeof(System.Windows.Forms.UserControl));
            flyoutHint = new DevExpress.Utils.FlyoutPanel();
            richEditHint = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)mvvmContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSubdivisions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridSubdivisions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewSubdivisions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textBlocks.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listValidLots).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listValidBlocks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryYears.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryInstruments.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryVolumes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textSummaryITs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textSummaryRTs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkIncludeEmpty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textNotes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textLots.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSD).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterValidBlockLots).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupValidBlockLots).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutValidBlocks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutValidLots).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSummary).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryRTs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryVolumes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryYears).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryITs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryInstruments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutBlocks).BeginInit();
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
            mvvmContext.ViewModelType = typeof(SearchSubdivisionPropertiesViewModel);
            mvvmContext.ViewModelSet += MvvmContext_ViewModelSet;
            // 
            // bindingSubdivisions
            // 
            bindingSubdivisions.DataSource = typeof(Subdivision);
            // 
            // gridSubdivisions
            // 
            gridSubdivisions.DataSource = bindingSubdivisions;
            gridSubdivisions.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridSubdivisions.EmbeddedNavigator.ButtonClick += GridSubdivisions_EmbeddedNavigator_ButtonClick;
            gridSubdivisions.Location = new Point(24, 59);
            gridSubdivisions.MainView = viewSubdivisions;
            gridSubdivisions.Name = "gridSubdivisions";
            gridSubdivisions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEditIsMaster });
            gridSubdivisions.Size = new Size(811, 352);
            gridSubdivisions.TabIndex = 0;
            gridSubdivisions.UseEmbeddedNavigator = true;
            gridSubdivisions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewSubdivisions });
            // 
            // viewSubdivisions
            // 
            viewSubdivisions.AutoFillColumn = colName;
            viewSubdivisions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colName, colPlatNum, colNotes, colIsMaster });
            viewSubdivisions.GridControl = gridSubdivisions;
            viewSubdivisions.Name = "viewSubdivisions";
            viewSubdivisions.OptionsBehavior.Editable = false;
            viewSubdivisions.OptionsBehavior.EditingMode = GridEditingMode.EditForm;
            viewSubdivisions.OptionsBehavior.ReadOnly = true;
            viewSubdivisions.OptionsEditForm.EditFormColumnCount = 2;
            viewSubdivisions.OptionsFind.AlwaysVisible = true;
            viewSubdivisions.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            viewSubdivisions.OptionsSelection.MultiSelect = true;
            viewSubdivisions.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            viewSubdivisions.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            viewSubdivisions.OptionsView.EnableAppearanceEvenRow = true;
            viewSubdivisions.OptionsView.ShowAutoFilterRow = true;
            viewSubdivisions.OptionsView.ShowGroupPanel = false;
            viewSubdivisions.CustomDrawCell += ViewSubdivisions_CustomDrawCell;
            viewSubdivisions.EditFormHidden += ViewSubdivisions_EditFormHidden;
            viewSubdivisions.SelectionChanged += ViewSubdivisions_SelectionChanged;
            viewSubdivisions.RowDeleting += ViewSubdivisions_RowDeleting;
            viewSubdivisions.KeyDown += ViewSubdivisions_KeyDown;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsEditForm.RowSpan = 2;
            colName.OptionsEditForm.UseEditorColRowSpan = false;
            colName.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
            colName.Visible = true;
            colName.VisibleIndex = 2;
            colName.Width = 266;
            // 
            // colPlatNum
            // 
            colPlatNum.FieldName = "PlatNum";
            colPlatNum.Name = "colPlatNum";
            colPlatNum.OptionsEditForm.RowSpan = 2;
            colPlatNum.OptionsEditForm.UseEditorColRowSpan = false;
            colPlatNum.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
            colPlatNum.Visible = true;
            colPlatNum.VisibleIndex = 3;
            // 
            // colNotes
            // 
            colNotes.FieldName = "Notes";
            colNotes.Name = "colNotes";
            colNotes.OptionsEditForm.ColumnSpan = 2;
            colNotes.OptionsEditForm.RowSpan = 2;
            colNotes.OptionsEditForm.UseEditorColRowSpan = false;
            colNotes.OptionsFilter.InHeaderSearchPrompt = "Enter text to filter";
            colNotes.Visible = true;
            colNotes.VisibleIndex = 4;
            colNotes.Width = 150;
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
            colIsMaster.OptionsEditForm.Visible = DefaultBoolean.False;
            colIsMaster.Visible = true;
            colIsMaster.VisibleIndex = 1;
            colIsMaster.Width = 24;
            // 
            // repositoryItemCheckEditIsMaster
            // 
            repositoryItemCheckEditIsMaster.AutoHeight = false;
            repositoryItemCheckEditIsMaster.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)8;
            repositoryItemCheckEditIsMaster.Name = "repositoryItemCheckEditIsMaster";
            repositoryItemCheckEditIsMaster.ReadOnly = true;
            // 
            // textBlocks
            // 
            textBlocks.Location = new Point(24, 476);
            textBlocks.Name = "textBlocks";
            textBlocks.Properties.AdvancedModeOptions.AutoCompleteMode = TextEditAutoCompleteMode.SuggestSingleWord;
            textBlocks.Properties.AdvancedModeOptions.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textBlocks.Properties.NullValuePrompt = "Enter Block(s)";
            textBlocks.Size = new Size(168, 20);
            textBlocks.StyleController = layoutControl;
            textBlocks.TabIndex = 2;
            textBlocks.CustomizeAutoCompleteSource += TextBlocks_CustomizeAutoCompleteSource;
            // 
            // layoutControl
            // 
            layoutControl.Controls.Add(listValidLots);
            layoutControl.Controls.Add(listValidBlocks);
            layoutControl.Controls.Add(textEditSummaryYears);
            layoutControl.Controls.Add(textEditSummaryInstruments);
            layoutControl.Controls.Add(textEditSummaryVolumes);
            layoutControl.Controls.Add(textSummaryITs);
            layoutControl.Controls.Add(textSummaryRTs);
            layoutControl.Controls.Add(checkIncludeEmpty);
            layoutControl.Controls.Add(textNotes);
            layoutControl.Controls.Add(textLots);
            layoutControl.Controls.Add(gridSubdivisions);
            layoutControl.Controls.Add(textBlocks);
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Location = new Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(227, 430, 927, 650);
            layoutControl.Root = layoutControlGroup;
            layoutControl.Size = new Size(900, 600);
            layoutControl.TabIndex = 7;
            layoutControl.Text = "layoutControl1";
            // 
            // listValidLots
            // 
            listValidLots.Location = new Point(940, 75);
            listValidLots.Name = "listValidLots";
            listValidLots.Size = new Size(87, 343);
            listValidLots.StyleController = layoutControl;
            listValidLots.TabIndex = 14;
            // 
            // listValidBlocks
            // 
            listValidBlocks.Location = new Point(849, 75);
            listValidBlocks.Name = "listValidBlocks";
            listValidBlocks.Size = new Size(87, 343);
            listValidBlocks.StyleController = layoutControl;
            listValidBlocks.TabIndex = 13;
            listValidBlocks.SelectedIndexChanged += ListValidBlocks_SelectedIndexChanged;
            // 
            // textEditSummaryYears
            // 
            textEditSummaryYears.DataBindings.Add(new Binding("Text", bindingSubdivisions, "Years", true));
            textEditSummaryYears.Location = new Point(395, 556);
            textEditSummaryYears.Name = "textEditSummaryYears";
            textEditSummaryYears.Properties.ReadOnly = true;
            textEditSummaryYears.Properties.UseReadOnlyAppearance = false;
            textEditSummaryYears.Size = new Size(239, 20);
            textEditSummaryYears.StyleController = layoutControl;
            textEditSummaryYears.TabIndex = 12;
            // 
            // textEditSummaryInstruments
            // 
            textEditSummaryInstruments.DataBindings.Add(new Binding("Text", bindingSubdivisions, "InstrumentCount", true));
            textEditSummaryInstruments.Location = new Point(638, 516);
            textEditSummaryInstruments.Name = "textEditSummaryInstruments";
            textEditSummaryInstruments.Properties.ReadOnly = true;
            textEditSummaryInstruments.Properties.UseReadOnlyAppearance = false;
            textEditSummaryInstruments.Size = new Size(238, 20);
            textEditSummaryInstruments.StyleController = layoutControl;
            textEditSummaryInstruments.TabIndex = 11;
            // 
            // textEditSummaryVolumes
            // 
            textEditSummaryVolumes.DataBindings.Add(new Binding("Text", bindingSubdivisions, "VolumeCount", true));
            textEditSummaryVolumes.Location = new Point(395, 516);
            textEditSummaryVolumes.Name = "textEditSummaryVolumes";
            textEditSummaryVolumes.Properties.ReadOnly = true;
            textEditSummaryVolumes.Properties.UseReadOnlyAppearance = false;
            textEditSummaryVolumes.Size = new Size(239, 20);
            textEditSummaryVolumes.StyleController = layoutControl;
            textEditSummaryVolumes.TabIndex = 10;
            // 
            // textSummaryITs
            // 
            textSummaryITs.DataBindings.Add(new Binding("Text", bindingSubdivisions, "ItCount", true));
            textSummaryITs.Location = new Point(638, 476);
            textSummaryITs.Name = "textSummaryITs";
            textSummaryITs.Properties.ReadOnly = true;
            textSummaryITs.Properties.UseReadOnlyAppearance = false;
            textSummaryITs.Size = new Size(238, 20);
            textSummaryITs.StyleController = layoutControl;
            textSummaryITs.TabIndex = 9;
            // 
            // textSummaryRTs
            // 
            textSummaryRTs.DataBindings.Add(new Binding("Text", bindingSubdivisions, "RtCount", true));
            textSummaryRTs.Location = new Point(395, 476);
            textSummaryRTs.Name = "textSummaryRTs";
            textSummaryRTs.Properties.ReadOnly = true;
            textSummaryRTs.Properties.UseReadOnlyAppearance = false;
            textSummaryRTs.Size = new Size(239, 20);
            textSummaryRTs.StyleController = layoutControl;
            textSummaryRTs.TabIndex = 8;
            // 
            // checkIncludeEmpty
            // 
            checkIncludeEmpty.Location = new Point(24, 540);
            checkIncludeEmpty.Name = "checkIncludeEmpty";
            checkIncludeEmpty.Properties.Caption = "Include empty";
            checkIncludeEmpty.Size = new Size(343, 20);
            checkIncludeEmpty.StyleController = layoutControl;
            checkIncludeEmpty.TabIndex = 7;
            // 
            // textNotes
            // 
            textNotes.Location = new Point(24, 516);
            textNotes.Name = "textNotes";
            textNotes.Properties.NullValuePrompt = "Enter Notes";
            textNotes.Size = new Size(343, 20);
            textNotes.StyleController = layoutControl;
            textNotes.TabIndex = 6;
            // 
            // textLots
            // 
            textLots.Location = new Point(196, 476);
            textLots.Name = "textLots";
            textLots.Properties.AdvancedModeOptions.AutoCompleteMode = TextEditAutoCompleteMode.SuggestSingleWord;
            textLots.Properties.AdvancedModeOptions.AutoCompleteSource = AutoCompleteSource.CustomSource;
            textLots.Properties.NullValuePrompt = "Enter Lot(s)";
            textLots.Size = new Size(171, 20);
            textLots.StyleController = layoutControl;
            textLots.TabIndex = 4;
            textLots.CustomizeAutoCompleteSource += TextLots_CustomizeAutoCompleteSource;
            // 
            // layoutControlGroup
            // 
            layoutControlGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupSD, layoutControlGroupSummary, layoutControlGroupDetails });
            layoutControlGroup.Name = "Root";
            layoutControlGroup.Size = new Size(900, 600);
            layoutControlGroup.TextVisible = false;
            // 
            // layoutControlGroupSD
            // 
            buttonImageOptions1.Image = Resources.address_book2_edit_16;
            buttonImageOptions2.Image = (Image)resources.GetObject("buttonImageOptions2.Image");
            layoutControlGroupSD.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[]
            {
                new GroupBoxButton("Edit", false, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Edit Subdivision", -1, true, null, true, false, true, "Edit", -1),
                new GroupBoxButton("ShowQuickTipSd", false, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Quick Tips", -1, true, null, true, false, true, "", -1)
            });
            layoutControlGroupSD.HeaderButtonsLocation = GroupElementLocation.AfterText;
            layoutControlGroupSD.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGrid, splitterValidBlockLots, layoutControlGroupValidBlockLots });
            layoutControlGroupSD.Location = new Point(0, 0);
            layoutControlGroupSD.Name = "layoutControlGroupSD";
            layoutControlGroupSD.Size = new Size(880, 415);
            layoutControlGroupSD.Text = "Subdivisions";
            layoutControlGroupSD.CustomButtonClick += LayoutControlGroupSD_CustomButtonClick;
            // 
            // layoutGrid
            // 
            layoutGrid.Control = gridSubdivisions;
            layoutGrid.Location = new Point(0, 0);
            layoutGrid.Name = "layoutGrid";
            layoutGrid.Size = new Size(815, 356);
            layoutGrid.TextVisible = false;
            // 
            // splitterValidBlockLots
            // 
            splitterValidBlockLots.Location = new Point(815, 0);
            splitterValidBlockLots.Name = "splitterValidBlockLots";
            splitterValidBlockLots.Size = new Size(10, 356);
            // 
            // layoutControlGroupValidBlockLots
            // 
            layoutControlGroupValidBlockLots.ExpandButtonVisible = true;
            layoutControlGroupValidBlockLots.Expanded = false;
            layoutControlGroupValidBlockLots.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutValidBlocks, layoutValidLots });
            layoutControlGroupValidBlockLots.Location = new Point(825, 0);
            layoutControlGroupValidBlockLots.Name = "layoutControlGroupValidBlockLots";
            layoutControlGroupValidBlockLots.Size = new Size(31, 356);
            layoutControlGroupValidBlockLots.Text = "Valid Blocks and Lots";
            layoutControlGroupValidBlockLots.TextLocation = Locations.Left;
            // 
            // layoutValidBlocks
            // 
            layoutValidBlocks.Control = listValidBlocks;
            layoutValidBlocks.Location = new Point(0, 0);
            layoutValidBlocks.Name = "layoutValidBlocks";
            layoutValidBlocks.Size = new Size(91, 363);
            layoutValidBlocks.Text = "Valid Blocks";
            layoutValidBlocks.TextLocation = Locations.Top;
            layoutValidBlocks.TextSize = new Size(87, 13);
            // 
            // layoutValidLots
            // 
            layoutValidLots.Control = listValidLots;
            layoutValidLots.Location = new Point(91, 0);
            layoutValidLots.Name = "layoutValidLots";
            layoutValidLots.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutValidLots.Size = new Size(91, 363);
            layoutValidLots.Text = "Valid Lots";
            layoutValidLots.TextLocation = Locations.Top;
            layoutValidLots.TextSize = new Size(87, 13);
            // 
            // layoutControlGroupSummary
            // 
            buttonImageOptions3.Image = Resources.info_16;
            layoutControlGroupSummary.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[]
            {
                new GroupBoxButton("Info", false, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Review Subdivision", -1, true, null, true, false, true, "Info", -1)
            });
            layoutControlGroupSummary.HeaderButtonsLocation = GroupElementLocation.AfterText;
            layoutControlGroupSummary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItemSummaryRTs, layoutControlItemSummaryVolumes, layoutControlItemSummaryYears, layoutControlItemSummaryITs, layoutControlItemSummaryInstruments, emptySpaceItem1 });
            layoutControlGroupSummary.Location = new Point(371, 415);
            layoutControlGroupSummary.Name = "layoutControlGroupSummary";
            layoutControlGroupSummary.Size = new Size(509, 165);
            layoutControlGroupSummary.Text = "Summary";
            // 
            // layoutControlItemSummaryRTs
            // 
            layoutControlItemSummaryRTs.Control = textSummaryRTs;
            layoutControlItemSummaryRTs.Location = new Point(0, 0);
            layoutControlItemSummaryRTs.Name = "layoutControlItemSummaryRTs";
            layoutControlItemSummaryRTs.Size = new Size(243, 40);
            layoutControlItemSummaryRTs.Text = "Record types:";
            layoutControlItemSummaryRTs.TextLocation = Locations.Top;
            layoutControlItemSummaryRTs.TextSize = new Size(87, 13);
            // 
            // layoutControlItemSummaryVolumes
            // 
            layoutControlItemSummaryVolumes.Control = textEditSummaryVolumes;
            layoutControlItemSummaryVolumes.Location = new Point(0, 40);
            layoutControlItemSummaryVolumes.Name = "layoutControlItemSummaryVolumes";
            layoutControlItemSummaryVolumes.Size = new Size(243, 40);
            layoutControlItemSummaryVolumes.Text = "Volumes:";
            layoutControlItemSummaryVolumes.TextLocation = Locations.Top;
            layoutControlItemSummaryVolumes.TextSize = new Size(87, 13);
            // 
            // layoutControlItemSummaryYears
            // 
            layoutControlItemSummaryYears.Control = textEditSummaryYears;
            layoutControlItemSummaryYears.Location = new Point(0, 80);
            layoutControlItemSummaryYears.Name = "layoutControlItemSummaryYears";
            layoutControlItemSummaryYears.Size = new Size(243, 40);
            layoutControlItemSummaryYears.Text = "Years:";
            layoutControlItemSummaryYears.TextLocation = Locations.Top;
            layoutControlItemSummaryYears.TextSize = new Size(87, 13);
            // 
            // layoutControlItemSummaryITs
            // 
            layoutControlItemSummaryITs.Control = textSummaryITs;
            layoutControlItemSummaryITs.Location = new Point(243, 0);
            layoutControlItemSummaryITs.Name = "layoutControlItemSummaryITs";
            layoutControlItemSummaryITs.Size = new Size(242, 40);
            layoutControlItemSummaryITs.Text = "Instrument types:";
            layoutControlItemSummaryITs.TextLocation = Locations.Top;
            layoutControlItemSummaryITs.TextSize = new Size(87, 13);
            // 
            // layoutControlItemSummaryInstruments
            // 
            layoutControlItemSummaryInstruments.Control = textEditSummaryInstruments;
            layoutControlItemSummaryInstruments.Location = new Point(243, 40);
            layoutControlItemSummaryInstruments.Name = "layoutControlItemSummaryInstruments";
            layoutControlItemSummaryInstruments.Size = new Size(242, 40);
            layoutControlItemSummaryInstruments.Text = "Instruments:";
            layoutControlItemSummaryInstruments.TextLocation = Locations.Top;
            layoutControlItemSummaryInstruments.TextSize = new Size(87, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new Point(243, 80);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(242, 40);
            // 
            // layoutControlGroupDetails
            // 
            layoutControlGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutBlocks, layoutLots, layoutNotes, layoutIncludeEmpty });
            layoutControlGroupDetails.Location = new Point(0, 415);
            layoutControlGroupDetails.Name = "layoutControlGroupDetails";
            layoutControlGroupDetails.Size = new Size(371, 165);
            layoutControlGroupDetails.Text = "Details";
            // 
            // layoutBlocks
            // 
            layoutBlocks.Control = textBlocks;
            layoutBlocks.Location = new Point(0, 0);
            layoutBlocks.Name = "layoutBlocks";
            layoutBlocks.Size = new Size(172, 40);
            layoutBlocks.Text = "Blocks (Ctrl+B):";
            layoutBlocks.TextLocation = Locations.Top;
            layoutBlocks.TextSize = new Size(87, 13);
            // 
            // layoutLots
            // 
            layoutLots.Control = textLots;
            layoutLots.Location = new Point(172, 0);
            layoutLots.Name = "layoutLots";
            layoutLots.Size = new Size(175, 40);
            layoutLots.Text = "Lots (Ctrl+L):";
            layoutLots.TextLocation = Locations.Top;
            layoutLots.TextSize = new Size(87, 13);
            // 
            // layoutNotes
            // 
            layoutNotes.Control = textNotes;
            layoutNotes.Location = new Point(0, 40);
            layoutNotes.Name = "layoutNotes";
            layoutNotes.Size = new Size(347, 40);
            layoutNotes.Text = "Notes (Ctrl+N):";
            layoutNotes.TextLocation = Locations.Top;
            layoutNotes.TextSize = new Size(87, 13);
            // 
            // layoutIncludeEmpty
            // 
            layoutIncludeEmpty.Control = checkIncludeEmpty;
            layoutIncludeEmpty.Location = new Point(0, 80);
            layoutIncludeEmpty.Name = "layoutIncludeEmpty";
            layoutIncludeEmpty.Size = new Size(347, 40);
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
            flyoutHint.Location = new Point(96, 118);
            flyoutHint.Name = "flyoutHint";
            flyoutHint.Options.AnchorType = (DevExpress.Utils.Win.PopupToolWindowAnchor)5;
            flyoutHint.OptionsBeakPanel.BackColor = Color.Transparent;
            flyoutHint.OptionsBeakPanel.BeakLocation = (BeakPanelBeakLocation)3;
            flyoutHint.OptionsButtonPanel.ButtonPanelContentAlignment = ContentAlignment.MiddleCenter;
            flyoutHint.OwnerControl = this;
            flyoutHint.Size = new Size(130, 223);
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
            richEditHint.Size = new Size(130, 223);
            richEditHint.TabIndex = 0;
            // 
            // SearchSubdivisionPropertiesView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(flyoutHint);
            Controls.Add(layoutControl);
            Name = "SearchSubdivisionPropertiesView";
            Size = new Size(900, 600);
            Load += SearchSubdivisionPropertiesView_Load;
            ((System.ComponentModel.ISupportInitialize)mvvmContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSubdivisions).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridSubdivisions).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewSubdivisions).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditIsMaster).EndInit();
            ((System.ComponentModel.ISupportInitialize)textBlocks.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listValidLots).EndInit();
            ((System.ComponentModel.ISupportInitialize)listValidBlocks).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryYears.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryInstruments.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditSummaryVolumes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textSummaryITs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textSummaryRTs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkIncludeEmpty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textNotes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textLots.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSD).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterValidBlockLots).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupValidBlockLots).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutValidBlocks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutValidLots).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupSummary).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryRTs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryVolumes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryYears).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryITs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemSummaryInstruments).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutBlocks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutLots).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutIncludeEmpty).EndInit();
            ((System.ComponentModel.ISupportInitialize)flyoutHint).EndInit();
            flyoutHint.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Container that owns the non-visual components created with it and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the view model and raises ViewModelSet, which starts the binding setup.
        /// </summary>
        private DevExpress.Utils.MVVM.MVVMContext mvvmContext;
        private DevExpress.XtraGrid.GridControl gridSubdivisions;
        /// <summary>
        /// Data source for the grid and for the summary editors, bound to the view model's
        /// Subdivisions.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSubdivisions;
        /// <summary>
        /// Main grid view. Its selection, key, drawing, edit-form and delete events drive most of
        /// the handlers above.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewSubdivisions;
        /// <summary>
        /// Target column of the Ctrl+G shortcut and the column that fills the remaining grid width.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatNum;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.TextEdit textLots;
        /// <summary>
        /// Blocks input, bound to the view model's Blocks and given autocomplete from the Valid
        /// Blocks list.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textBlocks;
        private DevExpress.XtraEditors.TextEdit textNotes;
        /// <summary>
        /// Shows the wait dialog while Waiting is true, with a 500 ms closing delay.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutBlocks;
        private DevExpress.XtraLayout.LayoutControlItem layoutLots;
        private DevExpress.XtraLayout.LayoutControlItem layoutNotes;
        /// <summary>
        /// Bound to IncludeEmpty and hidden unless the model kind is Subdivision.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkIncludeEmpty;
        private DevExpress.XtraLayout.LayoutControlItem layoutIncludeEmpty;
        /// <summary>
        /// Read-only "M" column showing IsMaster; it is left out of the edit form.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colIsMaster;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditIsMaster;
        private DevExpress.XtraEditors.TextEdit textEditSummaryYears;
        private DevExpress.XtraEditors.TextEdit textEditSummaryInstruments;
        private DevExpress.XtraEditors.TextEdit textEditSummaryVolumes;
        private DevExpress.XtraEditors.TextEdit textSummaryITs;
        private DevExpress.XtraEditors.TextEdit textSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSD;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummary;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryRTs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryVolumes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryYears;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryITs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummaryInstruments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDetails;
        /// <summary>
        /// Filled with the view model's valid blocks after each grid selection change. Its selected
        /// item picks the block whose lots are loaded.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listValidBlocks;
        private DevExpress.XtraLayout.LayoutControlItem layoutValidBlocks;
        /// <summary>
        /// Filled with the valid lots of the selected block. It also serves as the autocomplete
        /// source for the Lots input.
        /// </summary>
        private DevExpress.XtraEditors.ListBoxControl listValidLots;
        private DevExpress.XtraLayout.LayoutControlItem layoutValidLots;
        private DevExpress.XtraLayout.SplitterItem splitterValidBlockLots;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupValidBlockLots;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Popup that holds the quick-tip document and is toggled by the quick-tip handlers.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel flyoutHint;
        /// <summary>
        /// Read-only rich editor that shows the quick-tip document inside the flyout.
        /// </summary>
        private DevExpress.XtraRichEdit.RichEditControl richEditHint;
    }
}
