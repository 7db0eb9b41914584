using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.MVVM.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using dalleTia.Client.Model.Models.Searches;
using dalleTia.Client.View.WinForms.Bars;
using dalleTia.Client.View.WinForms.Enums;

namespace dalleTia.Client.View.WinForms.Views.Searches
{
    [ViewType(typeof(SearchViewModel2))]
    public partial class SearchView2 : BaseViewControl, INotifyPropertyChanged
    {
        private void RibbonIcons_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button's Tag must be a string; any other type throws here. The same tag is used
            // by the view's own switch and then as the name of the command on the view model.
            var TagValue = (string)e.Button.Tag;

            SearchTasks_Tagged_ButtonClick(TagValue);

            ViewModel.ExecuteCommand(TagValue);
        }

        private void OnHasProperties_EditValueChanged(object? sender, EventArgs? e)
        {
            // CheckState 0, 1 and 2 map to null, true and false. Any other value also gives null,
            // meaning no preference.
            Int32 checkState = Convert.ToInt32(((CheckEdit)sender).CheckState);
            Boolean? hasProperties =
                checkState == 0 ? ((Boolean?)null) :
                checkState == 1 ? ((Boolean?)true) :
                checkState == 2 ? ((Boolean?)false) :
                ((Boolean?)null);

            ViewModel.ToggleVisibleDisplayAreas(hasProperties);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        private void SearchTasks_Tagged_ButtonClick(string TagValue)
        {
            switch (TagValue)
            {
                case "ExpandProperties":
                    dpSearchProperties.PopupPanel(DockingStyle.Left);
                    break;

                case "AddAllProperties":
                    {
                        // The BinaryOperator("1", "1") stands for an always-true criterion. It
                        // marks a stored property search that holds no real property filter.
                        if (ViewModel.StoredPropertySearches.FirstOrDefault(x => object.Equals(x.Value, new BinaryOperator("1", "1")))?.Value is BinaryOperator binaryOperator)
                        {
                            // This counts only descriptors whose left operand is not "1", meaning
                            // real property filters. It assumes each descriptor's Value is a
                            // BinaryOperator.
                            Predicate<ModelItems.Searches.SearchDescriptor> HasPropertyFilter = (x) => ((BinaryOperator)x.Value).LeftOperand.ToString() != "1";
                            if (ViewModel.StoredPropertySearches.Count > 0 && ViewModel.StoredPropertySearches[0].Value is GroupOperator groupOperator)
                            {
                                // If the leading group already holds real filters, all available
                                // properties are added to it. If it does not, the group is
                                // emptied.
                                if (groupOperator.Operands.Any(x => HasPropertyFilter((ModelItems.Searches.SearchDescriptor)x)))
                                    ViewModel.AddAndGroupFilters(ViewModel.AvailableProperties);
                                else
                                    groupOperator.Operands.Clear();
                            }
                            else
                            {
                                ViewModel.StoredPropertySearches.AddAndGroupFilters(ViewModel.AvailableProperties);
                                // After the real filters are added, the always-true entries they
                                // replace are removed.
                                ViewModel.StoredPropertySearches.Remove(x => !HasPropertyFilter(x));
                            }
                        }
                        else
                        {
                            ViewModel.AddAndGroupFilters(ViewModel.AvailableProperties);
                            // Adding real filters makes the always-true entries redundant, so they
                            // are removed.
                            ViewModel.StoredPropertySearches.Remove(x => x.Value is BinaryOperator b && object.Equals(b, new BinaryOperator("1", "1")));

                        }
                        // The active queries are rebuilt after the stored property searches
                        // change.
                        ViewModel.CreateActiveQueries();
                    }
                    break;

                case "AddSelectedProperties":
                    {
                        if (ViewModel.StoredPropertySearches.FirstOrDefault(x => object.Equals(x.Value, new BinaryOperator("1", "1")))?.Value is BinaryOperator binaryOperator)
                        {
                            Predicate<ModelItems.Searches.SearchDescriptor> HasPropertyFilter = (x) => ((BinaryOperator)x.Value).LeftOperand.ToString() != "1";
                            if (ViewModel.StoredPropertySearches.Count > 0 && ViewModel.StoredPropertySearches[0].Value is GroupOperator groupOperator)
                            {
                                if (groupOperator.Operands.Any(x => HasPropertyFilter((ModelItems.Searches.SearchDescriptor)x)))
                                    ViewModel.AddAndGroupFilters(ViewModel.AvailableProperties.Where(x => propertiesGridControl.Items.Any(y => ((ModelItems.Searches.GroupedSearchableProperty)y).Function == x.Function && y.Selected)).ToList());
                                else
                                    groupOperator.Operands.Clear();
                            }
                            else
                                ViewModel.AddAndGroupFilters(ViewModel.AvailableProperties.Where(x => propertiesGridControl.Items.Any(y => ((ModelItems.Searches.GroupedSearchableProperty)y).Function == x.Function && y.Selected)).ToList());
                        }
                        else
                            ViewModel.AddAndGroupFilters(ViewModel.AvailableProperties.Where(x => propertiesGridControl.Items.Any(y => ((ModelItems.Searches.GroupedSearchableProperty)y).Function == x.Function && y.Selected)).ToList());
                    }
                    break;

                case "ClearProperties":
                    // Every real property filter is cleared. Then one always-true entry is added
                    // for each available property, so the list keeps a row per property.
                    ViewModel.ClearStoredPropertySearches(ViewModel.StoredPropertySearches.Where(x => x.Value is CriteriaOperator criterion && criterion != new BinaryOperator("1", "1")).ToList());
                    ViewModel.StoredPropertySearches.AddRange(ViewModel.AvailableProperties.Select(x => new ModelItems.Searches.SearchDescriptor(new BinaryOperator("1", "1"), $"{x.Name} {x.DefaultOperator}", propertiesGridControl)));
                    break;

                case "ExpandQueries":
                    dpSearchQueries.PopupPanel(DockingStyle.Left);
                    break;

                case "ClearQueries":
                    ViewModel.ClearStoredQuerySearches();
                    break;

                case "DisplayTabular":
                    // Page 0 is the table view and page 1 the card view. buildSearch uses this
                    // index to choose between property and query columns.
                    xtcSearchesResults.SelectedTabPageIndex = 0;

                    break;

                case "DisplayLayout":
                    xtcSearchesResults.SelectedTabPageIndex = 1;
                    break;
            }
        }

        System.Collections.Generic.HashSet<string> distinctColumns = [];

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        private void AddColumns(object sender, CustomColumnDataEventArgs e)
        {
            // CustomColumnData fires once per cell. The set makes sure each column is copied into
            // the card view only once, as a hidden column.
            if (!distinctColumns.Contains(e.Column.Name))
            {
                distinctColumns.Add(e.Column.Name);
                layoutView1.Columns.Add(new LayoutViewColumn { Visible = false, FieldName = e.Column.FieldName, Name = e.Column.Name, Caption = e.Column.Name });
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        private void queriesGridView_DoubleClick(object sender, EventArgs e)
        {
            // This checks that the double-click landed inside the grid's data area. It keeps
            // clicks on other parts of the grid from adding the selected item.
            if (queriesGridView.ViewRect.Contains(queriesGridView.PointToClient(MousePosition)) && ViewModel.SelectedQuery is not null)
            {
                ViewModel.AddQuerySearch(ViewModel.SelectedQuery);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        private void propertiesGridView_DoubleClick(object sender, EventArgs e)
        {
            if (propertiesGridView.ViewRect.Contains(propertiesGridView.PointToClient(MousePosition)) && ViewModel.SelectedProperty is not null)
            {
                ViewModel.AddPropertySearch(ViewModel.SelectedProperty);
            }
            // This runs even when nothing is added, so the active queries are always rebuilt after
            // a double-click.
            ViewModel.CreateActiveQueries();
        }

        private void genericSearchControl_TextEdit_EditValueChanged(object sender, EventArgs e)
        {
            ReapplyFilters();
        }

        /// <summary>
        /// Rebuilds the grid filters from the free text, keeping a stack of applied filter strings
        /// in History2 so that clearing the box steps back one level. It runs only when the text is
        /// blank or longer than one character and differs from the filter on top of the stack, so a
        /// single typed character never filters.
        /// </summary>
        private void ReapplyFilters()
        {
            // History2.Peek throws on an empty stack, so an empty history is compared as null.
            if ((string.IsNullOrWhiteSpace(genericSearchControl_TextEdit.Text) || genericSearchControl_TextEdit.Text.Count() > 1) && !string.Equals(genericSearchControl_TextEdit.Text, History2.Count > 0 ? History2.Peek() : null))
            {
                // A lone "%" counts as an empty search: it is the wildcard that buildSearch wraps
                // around the text, so "%" alone would become "%%%". Only one character parses, so
                // "%%" is left as typed.
                if (Char.TryParse(genericSearchControl_TextEdit.Text, out var charVal) && charVal is '%')
                    genericSearchControl_TextEdit.Text = null;

                // Blanking the box is the undo step: it drops the newest filter and reapplies the
                // one below it, or resets everything once the stack is empty.
                if (string.IsNullOrWhiteSpace(genericSearchControl_TextEdit.Text))
                {
                    //Release the hold on the History2
                    if (History2.Count > 0) _ = History2.Pop();


                    //if History has nothing left set back to default
                    if (History2.Count < 1)
                        ClearFilters();
                    else
                    {
                        // The same filter string goes on all three views at once so they stay in
                        // step with the history entry.
                        propertiesGridView.ActiveFilterString = tablePropertiesGridView.ActiveFilterString = queriesGridView.ActiveFilterString = History2.Peek();
                        View2BaseAppearance(this);
                    }
                    // Colour names are allowed in the filter builder only while no free-text
                    // filter is active; the filtering branch below turns them off again.
                    tablePropertiesGridView.FilterEditorOptions.FilterBuilderOptions.AllowColorName = DefaultBoolean.True;
                    genericSearchControl_TextEdit.Text = null;
                    genericSearchControl_TextEdit.Update();
                }
                else if (IsFilterNeeded())
                {
                    // The stack holds the combined text of both criteria, joined with " Or ". Only
                    // this string is kept, so undo reapplies text and never rebuilds the criteria.
                    History2.Push(string.Join(" Or ", buildSearch()));

                    propertiesGridView.ActiveFilterString = tablePropertiesGridView.ActiveFilterString = queriesGridView.ActiveFilterString = History2.Peek();

                    // The text "~" marks the properties grid as the filtered one; any other text
                    // marks the two query grids. Each time, the grids that are not marked go back
                    // to the window colour.
                    if (string.Equals(genericSearchControl_TextEdit.Text.Trim(), "~"))
                    {
                        propertiesGridView.Appearance.Row.BackColor = genericSearchControl_TextEdit.EditValue is null || string.IsNullOrWhiteSpace(genericSearchControl_TextEdit.Text) ? SystemColors.Window : LOOKUPIXTP_CHANGED;
                        tableQueriesGridView.Appearance.Row.BackColor = SystemColors.Window;
                        formulaQueriesGridView.Appearance.Row.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        propertiesGridView.Appearance.Row.BackColor = SystemColors.Window;
                        tableQueriesGridView.Appearance.Row.BackColor = formulaQueriesGridView.Appearance.Row.BackColor = genericSearchControl_TextEdit.EditValue is null || string.IsNullOrWhiteSpace(genericSearchControl_TextEdit.Text) ? SystemColors.Window : LOOKUPIXTP_CHANGED;
                    }
                    tablePropertiesGridView.FilterEditorOptions.FilterBuilderOptions.AllowColorName = DefaultBoolean.False;
                }

                // Each view refreshes before its rows are selected, so the selection covers the
                // rows that passed the new filter.
                formulaQueriesGridView.RefreshData(); SelectAllRows(formulaQueriesGridView);
                tableQueriesGridView.RefreshData(); SelectAllRows(tableQueriesGridView);
                propertiesGridView.RefreshData(); SelectAllRows(propertiesGridView);
                tablePropertiesGridView.RefreshData(); SelectAllRows(tablePropertiesGridView);
                layoutView1.RefreshData(); SelectAllRows(layoutView1);

                formulaQueriesGridControl.Update();
                tableQueriesGridControl.Update();
                propertiesGridControl.Update();
                tablePropertiesGridControl.Update();

                // Turning RowAutoHeight on and back off makes the card view measure its cards
                // again for the new set of rows. It ends switched off.
                layoutView1.OptionsView.RowAutoHeight = false;
                layoutView1.OptionsView.RowAutoHeight = true;
                layoutView1.OptionsView.RowAutoHeight = false;
            }

            // Builds two criteria from the same text, wrapped in "%" wildcards. For the text
            // "pump" the search value is "%pump%". The first criterion uses the PROP(Name) column
            // name, the second the plain Name. Tab 0 (table) builds from the property grid columns
            // and the property names; any other tab uses the query names and the columns of
            // tablePropertiesGridView.
            List<String> buildSearch()
            {
                String searchValue = $"%{genericSearchControl_TextEdit.Text}%";

                // A column takes part when its field is a known name or it is visible. When
                // nothing is stored yet, every column takes part.
                var queries = xtcSearchesResults.SelectedTabPageIndex == 0 ? new ColumnFilterInfo($"PROP({nameof(ModelItems.Searches.GroupedSearchableProperty.Name)})", searchValue, new GroupOperator(GroupOperatorType.Or, propertiesGridView.Columns.Where(column => ViewModel.PropertyNames.Contains(column.FieldName) || column.Visible || ViewModel.StoredPropertySearches.Count is 0).Select(column => new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(column.FieldName), new OperandValue(searchValue))).Cast<CriteriaOperator>().ToList())).ColumnFilterInfotoCriteria() : new ColumnFilterInfo($"PROP({nameof(ModelItems.Searches.SearchableQuery.Name)})", searchValue, new GroupOperator(GroupOperatorType.Or, tablePropertiesGridView.Columns.Where(column => ViewModel.QueryNames.Contains(column.FieldName) || column.Visible || ViewModel.StoredQuerySearches.Count is 0).Select(column => new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(column.FieldName), new OperandValue(searchValue))).Cast<CriteriaOperator>().ToList())).ColumnFilterInfotoCriteria();
                var properties = xtcSearchesResults.SelectedTabPageIndex == 0 ? new ColumnFilterInfo(nameof(ModelItems.Searches.GroupedSearchableProperty.Name), searchValue, new GroupOperator(GroupOperatorType.Or, propertiesGridView.Columns.Where(column => ViewModel.PropertyNames.Contains(column.FieldName) || column.Visible || ViewModel.StoredPropertySearches.Count is 0).Select(column => new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(column.FieldName), new OperandValue(searchValue))).Cast<CriteriaOperator>().ToList())).ColumnFilterInfotoCriteria() : new ColumnFilterInfo(nameof(ModelItems.Searches.SearchableQuery.Name), searchValue, new GroupOperator(GroupOperatorType.Or, tablePropertiesGridView.Columns.Where(column => ViewModel.QueryNames.Contains(column.FieldName) || column.Visible || ViewModel.StoredQuerySearches.Count is 0).Select(column => new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(column.FieldName), new OperandValue(searchValue))).Cast<CriteriaOperator>().ToList())).ColumnFilterInfotoCriteria();

                return new() { queries.ToString(), properties.ToString() };
            }

            // Returns false when a filter built from the current text is already part of the
            // filter on top of the history. This stops the same search from being pushed twice.
            // With an empty or blank history it always returns true.
            Boolean IsFilterNeeded()
            {
                if (History2.TryPeek(out var value) && !string.IsNullOrWhiteSpace(value))
                {
                    // The "%" wildcards are trimmed before matching, and the match ignores
                    // case, so "%Pump%" and "pump" count as the same search.
                    if (buildSearch().Any(item => value.Contains(item.Trim("%".ToCharArray()), StringComparison.InvariantCultureIgnoreCase)))
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Resets every view to no filter and empties the history. The filter strings are blanked
        /// last, after the history is cleared, so no stale entry can be read back.
        /// </summary>
        private void ClearFilters()
        {
            genericSearchControl_TextEdit.Text = null;

            propertiesGridView.ClearColumnsFilter();
            queriesGridView.ClearColumnsFilter();

            propertiesGridView.RefreshData();
            queriesGridView.RefreshData();

            tablePropertiesGridView.ClearColumnsFilter();
            tableQueriesGridView.ClearColumnsFilter();

            tablePropertiesGridView.RefreshData();
            tableQueriesGridView.RefreshData();

            layoutView1.ClearColumnsFilter();
            layoutView1.RefreshData();

            dataLayoutControl1.Update();
            dataLayoutControl1.Refresh();

            View2BaseAppearance(this);
            History2.Clear();

            propertiesGridView.ActiveFilterString = tablePropertiesGridView.ActiveFilterString = queriesGridView.ActiveFilterString = string.Empty;
        }
    }
}
