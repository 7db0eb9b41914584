/*
 * Runs the party search screen on top of a view model attached through the MVVM context. Once the
 * view model is set, InitializeBindings wires the search box, its four buttons, the option editors
 * and the five binding sources to view model properties and commands, then applies the saved
 * search settings. The Load handler applies editing rights and moves focus, and ProcessCmdKey
 * turns Ctrl shortcuts and Enter into clicks on the search box buttons. The ViewMode property both
 * reads and drives which result panels and buttons are shown. The grid selection, key, draw and
 * row-update handlers pass user actions on to the view model.
 */
using DevExpress.Utils;
using DevExpress.Utils.MVVM;
using DevExpress.Utils.MVVM.Services;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using dalleTia.Client.Model;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Client.View.WinForms.Services;
using dalleTia.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Views.Searches
{
    public partial class SearchPartiesView : BaseViewControl
    {
        /// <summary>
        /// The layout is built first so that the monitor sizing acts on controls that already
        /// exist; bindings are not made here but when the MVVM context raises ViewModelSet.
        /// </summary>
        public SearchPartiesView()
        {
            InitializeComponent();
            this.AdjustSizeForMonitor();
        }

        /// <summary>
        /// Initialize bindings
        /// </summary>
        private void InitializeBindings()
        {
            // Lets the view model prepare its own bindings before the view attaches to its
            // properties; this method is reached only from MvvmContext_ViewModelSet, so the view
            // model instance exists at this point.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .ViewModel.InitializeBindings();

            // Registers a dialog service and a grid helper for Party rows with the context, which
            // makes them available to the view model without it holding references to these
            // controls.
            mvvmContext.RegisterService(DialogService.CreateXtraDialogService(this));
            mvvmContext.RegisterService(new GridControlHelper<Party>(gridSearch));

            // Each object data source binding points a BindingSource that the designer typed to
            // Party at a view model collection; bindingSearch also feeds the read-only summary
            // text boxes, which show the counts and years of its current row.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetObjectDataSourceBinding(bindingSearch, m => m.SearchedParties);

            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetObjectDataSourceBinding(bindingSelectedParties, m => m.SelectedParties);

            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetObjectDataSourceBinding(bindingSelectedGrantors, m => m.SelectedGrantors);

            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetObjectDataSourceBinding(bindingSelectedGrantees, m => m.SelectedGrantees);

            // Fills the left-hand grid, whose checkbox selector column is tied to the Selected
            // field of each party.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetObjectDataSourceBinding(bindingRunsheetsParties, m => m.RunsheetsParties);

            // Binds the search box value to Filter; search box button 0 and btnSearch both run
            // SearchParties, so they share this text.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetBinding(textSearch, txt => txt.EditValue, m => m.Filter);

            // Button 0 is the search button; after the command runs, FocusSearchView moves focus
            // to the results grid, so the Space and Enter handling below works without a mouse
            // click.
            mvvmContext.OfType<SearchPartiesViewModel>() 
                        .WithCommand((m) => m.SearchParties())
                        .Bind(textSearch.Properties.Buttons[0]).After(FocusSearchView);

            // Buttons 1 to 3 pass the rows ticked in the results grid, read through
            // SelectedSearchParties, to the replace commands for parties, grantors and grantees.
            // This index order must match the button order in the designer and the Ctrl+P, Ctrl+R
            // and Ctrl+E shortcuts in ProcessCmdKey.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .BindCommand(textSearch.Properties.Buttons[1], (m, p) => m.ReplaceSelectedParties(p), m => SelectedSearchParties);

            mvvmContext.OfType<SearchPartiesViewModel>()
                        .BindCommand(textSearch.Properties.Buttons[2], (m, p) => m.ReplaceSelectedGrantors(p), m => SelectedSearchParties);

            mvvmContext.OfType<SearchPartiesViewModel>()
                        .BindCommand(textSearch.Properties.Buttons[3], (m, p) => m.ReplaceSelectedGrantees(p), m => SelectedSearchParties);

            // The combo box and the three check editors bound below sit in layout items that the
            // designer hides, so the user cannot change these values on screen while the layout
            // stays as it is.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetBinding(comboSoundexType, combo => combo.EditValue, m => m.SoundexType);

            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetBinding(checkRequireParties, check => check.Checked, m => m.RequireParties);

            // AdvancedMode is also set directly by UpdateSearchType, so the hidden checkAdvanced
            // editor follows the search style button.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetBinding(checkAdvanced, check => check.Checked, m => m.AdvancedMode);

            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetBinding(checkSoundexInAdvanced, check => check.Checked, m => m.SoundexInAdvanced);

            // Runs the same search command as search box button 0, but without the focus move that
            // follows that button.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .BindCommand(btnSearch, m => m.SearchParties());

            // The Waiting setter shows or hides the wait dialog registered with the splash screen
            // manager, so the view model's busy flag controls it.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetBinding(this, v => v.Waiting, m => m.Waiting);

            // Pushes the view model's mode into the layout, which hides panels and search box
            // buttons; ProcessCmdKey and the selection handlers read the getter back.
            mvvmContext.OfType<SearchPartiesViewModel>()
                        .SetBinding(this, v => v.ViewMode, m => m.ViewMode);

            // Applied last so that the saved search type and options act on a view model that is
            // already bound.
            UpdateState();
        }

        private void UpdateState()
        {
            // Restores the saved search style. When extended search is on, both Soundex and
            // Synonyms are ticked; when it is off, nothing is unticked and the list keeps its
            // current state.
            UpdateSearchType(ApplicationSettings.Default.PartiesSearchType);

            if (ApplicationSettings.Default.ExtendedPartiesSearch)
            {
                checkedListOptions.Items["Soundex"].CheckState = CheckState.Checked;
                checkedListOptions.Items["Synonyms"].CheckState = CheckState.Checked;
            }
        }
        /// <summary>
        /// Sees keys before the child controls do. Returning true consumes the key, and any
        /// unmatched chord falls through to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The mask tests only the Ctrl bit, so Ctrl+Shift+A also enters this branch. Each
            // inner test compares the full value: Ctrl+S must equal Keys.Control | Keys.S exactly,
            // so Ctrl+Shift+S matches nothing and passes on. Ctrl+Enter is kept out of this branch
            // so it reaches the Enter handling below.
            if ((keyData & Keys.Control) == Keys.Control && keyData != (Keys.Control | Keys.Enter))
            {
                if (keyData == (Keys.Control | Keys.S))
                {
                    // Shortcuts click the search box buttons, so they run the same bound commands
                    // as the mouse.
                    textSearch.Properties.Buttons[0].PerformClick();
                }
                else if (keyData == (Keys.Control | Keys.P))
                {
                    textSearch.Properties.Buttons[1].PerformClick();
                }
                else if (keyData == (Keys.Control | Keys.R))
                {
                    textSearch.Properties.Buttons[2].PerformClick();
                }
                else if (keyData == (Keys.Control | Keys.E))
                {
                    textSearch.Properties.Buttons[3].PerformClick();
                }
                else if (keyData == (Keys.Control | Keys.A))
                {
                    // Ctrl+A selects every result row, and Ctrl+Shift+A, tested next, clears the
                    // selection.
                    viewSearch.SelectAll();
                }
                else if (keyData == (Keys.Control | Keys.Shift | Keys.A))
                {
                    viewSearch.ClearSelection();
                }
                else if (keyData == (Keys.Control | Keys.N))
                {
                    textSearch.Focus();
                }
            }
            else
            {
                // Only Enter, Shift+Enter and Ctrl+Enter are handled here; any other key without
                // Ctrl goes straight to the base class.
                if (keyData == Keys.Enter || keyData == (Keys.Shift | Keys.Enter) || keyData == (Keys.Control | Keys.Enter))
                {
                    // With results listed and focus outside the search box, Enter adds the ticked
                    // rows; otherwise it runs a search. The Parent test also catches the case
                    // where the inner text editor of textSearch has focus rather than the
                    // ButtonEdit itself. If results exist and focus is elsewhere but no row is
                    // ticked, the key goes on to the base class.
                    if ((bindingSearch.Count > 0 && !this.textSearch.Focused && layoutControl.ActiveControl?.Parent != textSearch))
                    {
                        if (viewSearch.SelectedRowsCount > 0)
                        {
                            // The panels on show decide the target. In All and Parties modes Enter
                            // replaces the parties. In GrantorsAndGrantees mode Ctrl+Enter goes to
                            // grantees and Shift+Enter to grantors, while plain Enter adds
                            // nothing. The two single-panel modes send any Enter to their one
                            // list.
                            switch (ViewMode)
                            {
                                case SearchPartiesViewModel.Mode.All:
                                case SearchPartiesViewModel.Mode.Parties:
                                    textSearch.Properties.Buttons[1].PerformClick();
                                    break;
                                case SearchPartiesViewModel.Mode.GrantorsAndGrantees: // Grantors & Grantees
                                    if ((keyData & Keys.Control) == Keys.Control) // Grantee
                                    {
                                        textSearch.Properties.Buttons[3].PerformClick();
                                        viewSearch.ClearSelection();
                                    }
                                    else if ((keyData & Keys.Shift) == Keys.Shift) // Grantor
                                    {
                                        textSearch.Properties.Buttons[2].PerformClick();
                                        viewSearch.ClearSelection();
                                    }
                                    break;
                                case SearchPartiesViewModel.Mode.Grantors: // Grantors
                                    textSearch.Properties.Buttons[2].PerformClick();
                                    viewSearch.ClearSelection();
                                    break;
                                case SearchPartiesViewModel.Mode.Grantees: // Grantees
                                    textSearch.Properties.Buttons[3].PerformClick();
                                    viewSearch.ClearSelection();
                                    break;
                            }
                            // Selection is cleared in every mode and focus returns to the search
                            // box for the next name; returning true stops the grid from also
                            // handling Enter.
                            viewSearch.ClearSelection();
                            textSearch.Focus();
                            return true;
                        }
                    }
                    else
                    {
                        // Runs a search and moves focus to the results, so a later Enter adds the
                        // rows once some are ticked.
                        this.textSearch.Properties.Buttons[0].PerformClick();
                        viewSearch.Focus();
                        return true;
                    }
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeUI()
        {
            // Editing of result names depends on the AddModifyDeletePartyName right; without it
            // the grid is read-only and the edit navigator buttons are hidden. Append and Remove
            // stay hidden for every user. Edits open in the one-column edit form set in the
            // designer, where Notes is also shown.
            var canEdit = ApplicationModelContext.Database.HasRights(Common.Common.UserRights.AddModifyDeletePartyName);
            viewSearch.OptionsBehavior.Editable = canEdit;
            viewSearch.OptionsBehavior.ReadOnly = !canEdit;

            gridSearch.EmbeddedNavigator.Buttons.Edit.Visible = canEdit;
            gridSearch.EmbeddedNavigator.Buttons.CancelEdit.Visible = canEdit;
            gridSearch.EmbeddedNavigator.Buttons.EndEdit.Visible = canEdit;
            gridSearch.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridSearch.EmbeddedNavigator.Buttons.Remove.Visible = false;
        }
        #region Events
        /// <summary>
        /// On view load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchPartiesView_Load(object sender, EventArgs e)
        {
            // Runs only at run time, not while the control is hosted in the designer.
            if (!mvvmContext.IsDesignMode)
            {
                InitializeUI();
                // When the parent is a dialog form, that form is made resizable before focus moves
                // to the search box.
                if (Parent is XtraDialogForm dialogForm)
                {
                    dialogForm.MakeXtraDialogFormResizeableWithDelay();
                }
                textSearch.FocusWithDelay();
            }
        }

        /// <summary>
        /// MVVM Context view model set
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MvvmContext_ViewModelSet(object sender, ViewModelSetEventArgs e)
        {
            // Bindings need the view model instance, so they are made here rather than in the
            // constructor or in Load.
            if (!mvvmContext.IsDesignMode)
            {
                InitializeBindings();
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Bound one way from the view model; reading the property reports whether the splash form
        /// is on screen.
        /// </summary>
        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Waiting { get => splashScreenManager.IsSplashFormVisible; set => splashScreenManager.SetIsSplashFormVisible(value); }

        /// <summary>
        /// The Party objects behind the selected rows of the results grid, used as the parameter of
        /// the three replace commands.
        /// </summary>
        public IList<Party> SelectedSearchParties { get => viewSearch.GetSelectedObjects<Party>(); }


        [Bindable(true, BindingDirection.OneWay), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SearchPartiesViewModel.Mode ViewMode
        {
            get
            {
                // Works out the mode from which layout items are visible, testing in a fixed
                // order: Parties with Grantors gives All, Parties alone gives Parties, then
                // Grantors with Grantees, Grantors alone and Grantees alone. For example, Parties
                // and Grantees shown without Grantors gives Parties. When none is visible it falls
                // back to All.
                if (layoutParties.Visible && layoutGrantors.Visible)
                {
                    return SearchPartiesViewModel.Mode.All; // Mode 1: Both Parties and Grantors visible
                }
                else if (layoutParties.Visible)
                {
                    return SearchPartiesViewModel.Mode.Parties; // Mode 2: Only Parties visible
                }
                else if (layoutGrantors.Visible && layoutGrantees.Visible)
                {
                    return SearchPartiesViewModel.Mode.GrantorsAndGrantees; // Mode 3: Grantors and Grantees visible
                }
                else if (layoutGrantors.Visible)
                {
                    return SearchPartiesViewModel.Mode.Grantors; // Mode 4: Only Grantors visible
                }
                else if (layoutGrantees.Visible)
                {
                    return SearchPartiesViewModel.Mode.Grantees; // Mode 5: Only Grantees visible
                }

                return SearchPartiesViewModel.Mode.All;
            }
            set
            {
                // Only All shows all four search box buttons, and GrantorsAndGrantees shows only
                // buttons 2 and 3. The single-panel modes hide all four, the search button
                // included, which leaves Enter and btnSearch to start searches and selection
                // changes to fill the list. A value outside these five leaves the layout
                // unchanged.
                switch (value)
                {
                    case SearchPartiesViewModel.Mode.All: // Parties, Grantors and Grantees
                        layoutParties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutGrantors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutGrantees.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        textSearch.Properties.Buttons[0].Visible = true;
                        textSearch.Properties.Buttons[1].Visible = true;
                        textSearch.Properties.Buttons[2].Visible = true;
                        textSearch.Properties.Buttons[3].Visible = true;
                        break;
                    case SearchPartiesViewModel.Mode.Parties: // Only Parties
                        layoutParties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutGrantors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutGrantees.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        textSearch.Properties.Buttons[0].Visible = false;
                        textSearch.Properties.Buttons[1].Visible = false;
                        textSearch.Properties.Buttons[2].Visible = false;
                        textSearch.Properties.Buttons[3].Visible = false;
                        break;
                    case SearchPartiesViewModel.Mode.GrantorsAndGrantees: // Grantors and Grantees
                        layoutParties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutGrantors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutGrantees.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        textSearch.Properties.Buttons[0].Visible = false;
                        textSearch.Properties.Buttons[1].Visible = false;
                        textSearch.Properties.Buttons[2].Visible = true;
                        textSearch.Properties.Buttons[3].Visible = true;
                        break;
                    case SearchPartiesViewModel.Mode.Grantors: // Only Grantors
                        layoutParties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutGrantors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        layoutGrantees.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        textSearch.Properties.Buttons[0].Visible = false;
                        textSearch.Properties.Buttons[1].Visible = false;
                        textSearch.Properties.Buttons[2].Visible = false;
                        textSearch.Properties.Buttons[3].Visible = false;
                        break;
                    case SearchPartiesViewModel.Mode.Grantees: // Only Grantees
                        layoutParties.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutGrantors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        layoutGrantees.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        textSearch.Properties.Buttons[0].Visible = false;
                        textSearch.Properties.Buttons[1].Visible = false;
                        textSearch.Properties.Buttons[2].Visible = false;
                        textSearch.Properties.Buttons[3].Visible = false;
                        break;
                }

            }
        }
        #endregion

        #region
        private void ViewSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the focused row's selection, so several names can be ticked from the
            // keyboard. This is skipped on the grid's checkbox selector column, which is found by
            // its field name compared without regard to case, and when no column or row has focus.
            if (e.KeyCode == Keys.Space) // Press Space to select/deselect the row
            {
                // Only invert selection if the focus is on an editable field (not on the checkbox selector)
                var focusedColumn = viewSearch.FocusedColumn;
                if (focusedColumn != null)
                {
                    var columnFieldName = focusedColumn.FieldName;
                    if (!string.IsNullOrWhiteSpace(columnFieldName) && string.Compare(columnFieldName, "DX$CheckboxSelectorColumn", true) != 0)
                    {
                        var handle = viewSearch.FocusedRowHandle;
                        if (handle != GridControl.InvalidRowHandle)
                        {
                            // After the toggle, the embedded navigator's Next action moves focus
                            // down one row, for example from row 3 to row 4, so repeated Space
                            // presses tick consecutive rows.
                            viewSearch.InvertRowSelection(handle);
                            // Move to the next row
                            gridSearch.EmbeddedNavigator.NavigatableControl.DoAction(NavigatorButtonType.Next);
                        }
                    }
                }
            }
        }
        #endregion

        #region Parties
        /// <summary>
        /// Highlight selected and previously searched parties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ViewSearch_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Colours each result cell from view model state: gray with white text for a party
            // that is already selected, light gray with white text for one found in runsheets, and
            // light gray with black text otherwise. Rows that do not map to a Party keep their
            // default drawing.
            Party? p = viewSearch.GetRow(e.RowHandle) as Party;
            if (p == null)
            {
                return;
            }

            SearchPartiesViewModel m = mvvmContext.OfType<SearchPartiesViewModel>().ViewModel;
            // The selected test comes first, so a party that is both selected and in the runsheets
            // is drawn gray.
            if (m.IsPartySelected(p.PartyNameID))
            {
                e.Appearance.BackColor = Color.Gray;
                e.Appearance.ForeColor = Color.White;
            }
            else if (m.IsPartySearchedInRunsheets(p.PartyNameID))
            {
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.ForeColor = Color.White;
            }
            else
            {
                e.Appearance.BackColor = Color.LightGray;
                e.Appearance.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Runs after a row edit is committed in the results grid and passes the edited party to
        /// UpdateParties; because the handler is async void, the grid does not wait for it to
        /// finish.
        /// </summary>
        private async void ViewSearch_RowUpdated(object sender, RowObjectEventArgs e)
        {
            if (e.Row != null)
            {
                Party? p = e.Row as Party;
                await mvvmContext.OfType<SearchPartiesViewModel>().ViewModel.UpdateParties(p);
            }
        }

        private void ViewSearch_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Collects the Party behind each selected row handle. In the three single-panel modes
            // the list goes to the matching Select method of the view model; in All and
            // GrantorsAndGrantees modes nothing is sent, and adding waits for a button or Enter.
            int[] ids = viewSearch.GetSelectedRows();
            var selection = new List<Party>();
            foreach (var id in ids)
            {
                object? row = viewSearch.GetRow(id); ;
                Party? p = row as Party;
                selection.Add(p);
            }

            switch (ViewMode)
            {
                case SearchPartiesViewModel.Mode.Parties:
                    mvvmContext.OfType<SearchPartiesViewModel>().ViewModel.SelectParties(selection);
                    break;
                case SearchPartiesViewModel.Mode.Grantors:
                    mvvmContext.OfType<SearchPartiesViewModel>().ViewModel.SelectGrantors(selection);
                    break;
                case SearchPartiesViewModel.Mode.Grantees:
                    mvvmContext.OfType<SearchPartiesViewModel>().ViewModel.SelectGrantees(selection);
                    break;
            }
        }

        #endregion

        #region Run sheets
        private void GridParties_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Runs for every navigator button. Only the custom button tagged Remove, compared
            // without regard to case, deletes the ticked rows of the parties grid.
            // Convert.ToString turns a null tag into an empty string, so buttons without a tag are
            // ignored.
            if (String.Compare(Convert.ToString(e.Button.Tag), "Remove", true) == 0)
            {
                viewParties.DeleteSelectedRows();
            }
        }

        private void GridGrantors_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Same Remove handling for the grantors grid.
            if (String.Compare(Convert.ToString(e.Button.Tag), "Remove", true) == 0)
            {
                viewGrantors.DeleteSelectedRows();
            }
        }

        private void GridGrantees_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Same Remove handling for the grantees grid.
            if (String.Compare(Convert.ToString(e.Button.Tag), "Remove", true) == 0)
            {
                viewGrantees.DeleteSelectedRows();
            }
        }

        #endregion
        #region Seetings
        /// <summary>
        /// Checked list options
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckedListOptions_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Matches the list item's value to a view model flag; e.State is the new state, so
            // ticking Soundex sets Soundex to true and unticking sets it to false.
            var m = mvvmContext.OfType<SearchPartiesViewModel>();
            switch (Convert.ToString(checkedListOptions.Items[e.Index].Value))
            {
                case "Regular":
                    m.ViewModel.Regular = e.State == CheckState.Checked;
                    break;
                case "Soundex":
                    m.ViewModel.Soundex = e.State == CheckState.Checked;
                    break;
                case "Synonyms":
                    m.ViewModel.Synonyms = e.State == CheckState.Checked;
                    break;
            }
        }

        private void CheckAdvanced_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void UpdateSearchType(PartiesSearchType searchType)
        {
            // Keeps three things in step: the button Tag, which is 0 for Regular and 1 for
            // Advanced and which BtnSearchStyle_Click reads to toggle, the button caption, and the
            // view model's AdvancedMode. In Advanced the option captions gain a leading semicolon.
            var m = mvvmContext.OfType<SearchPartiesViewModel>();
            switch (searchType)
            {
                case PartiesSearchType.Regular:
                    btnSearchStyle.Tag = 0;
                    btnSearchStyle.Text = "Regular";
                    m.ViewModel.AdvancedMode = false;
                    checkedListOptions.Items["Soundex"].Description = "Soundex";
                    checkedListOptions.Items["Synonyms"].Description = "Synonyms";
                    break;
                case PartiesSearchType.Advanced:
                    btnSearchStyle.Tag = 1;
                    btnSearchStyle.Text = "Advanced";
                    m.ViewModel.AdvancedMode = true;
                    checkedListOptions.Items["Soundex"].Description = ";Soundex";
                    checkedListOptions.Items["Synonyms"].Description = ";Synonyms";
                    break;
            }
        }

        private void BtnSearchStyle_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 accepts both the string "0" set by the designer and the int stored
            // by UpdateSearchType, so a click on Regular switches to Advanced and the next click
            // switches back.
            if (Convert.ToInt32(btnSearchStyle.Tag) == 0)
            {
                UpdateSearchType(PartiesSearchType.Advanced);
            }
            else
            {
                UpdateSearchType(PartiesSearchType.Regular);
            }
        }


        #endregion
        #region Runsheets Parties
        private void ViewRunsheetsParties_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Same as the results grid handler but reads the runsheets grid; whichever grid
            // changed last decides the list sent to the view model.
            int[] ids = viewRunsheetsParties.GetSelectedRows();
            var selection = new List<Party>();
            foreach (var id in ids)
            {
                object row = viewRunsheetsParties.GetRow(id); ;
                Party? p = row as Party;
                selection.Add(p);
            }

            switch (ViewMode)
            {
                case SearchPartiesViewModel.Mode.Parties:
                    mvvmContext.OfType<SearchPartiesViewModel>().ViewModel.SelectParties(selection);
                    break;
                case SearchPartiesViewModel.Mode.Grantors:
                    mvvmContext.OfType<SearchPartiesViewModel>().ViewModel.SelectGrantors(selection);
                    break;
                case SearchPartiesViewModel.Mode.Grantees:
                    mvvmContext.OfType<SearchPartiesViewModel>().ViewModel.SelectGrantees(selection);
                    break;
            }
        }

        #endregion
        private void FocusSearchView()
        {
            // Called after the search command of button 0, so keyboard work continues in the
            // results.
            this.viewSearch.Focus();
        }


        private void btnQuickTipSP_Click(object sender, EventArgs e)
        {
            // A second click on the quick tip button closes the flyout.
            if (flyoutHint.IsPopupOpen)
            {
                flyoutHint.Hide();
                return;
            }

            // Loads the embedded quick tips document into the read-only editor, enlarges the
            // flyout from its designer size of 154 by 254 to 500 by 400, and opens it with a beak;
            // the resource stream is disposed once the document is loaded.
            using (var stream = Common.Utils.GetResource(this.GetType().Assembly, "dalleTia.Client.View.WinForms.QuickTips.Quick Tips Search by Party window.docx"))
            {
                richEditHint.LoadDocument(stream);
                this.flyoutHint.Size = new System.Drawing.Size(500, 400);
                this.flyoutHint.ShowBeakForm();
            }
        }

        private void gridSearch_Click(object sender, EventArgs e)
        {
        }
    }
}
