using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using dalleTia.Client.Model.Services;
using dalleTia.Client.View.WinForms.Extensions;
using dalleTia.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;
/// <summary>
/// Wraps a GridControl for view models. Most members act only when MainView is a ColumnView;
/// otherwise getters return null and setters do nothing.
/// </summary>
public class GridControlHelper<T> : IGridControlHelper<T> where T : class, new() {
    private readonly GridControl _Grid;
    public GridControlHelper(GridControl grid) {
        _Grid = grid ?? throw new ArgumentNullException(nameof(grid));
        // Views added or removed later are hooked and unhooked, so custom string sorting covers
        // every view, not only the current ones.
        _Grid.ViewRegistered += (s, e) => RegisterView(e.View);
        _Grid.ViewRemoved += (s, e) => UnregisterView(e.View);
        foreach (var v in _Grid.ViewCollection.Cast<BaseView>()) {
            RegisterView(v);
        }
    }
    public bool IsDisposed { get { return _Grid.IsDisposed; } }
    public IList<T> SelectedObjects {
        get { return (_Grid.MainView as ColumnView)?.GetSelectedObjects<T>(); }
        set { (_Grid.MainView as ColumnView)?.SetSelectedObjects(value); }
    }
    public IList<T> VisibleObjects {
        get { return (_Grid.MainView as ColumnView)?.GetVisibleObjects<T>(); }
    }
    public T FocusedObject {
        get {
            return (_Grid.MainView as ColumnView)?.GetFocusedObject<T>();
        }
        set {
            (_Grid.MainView as ColumnView)?.FocusObject(value);
        }
    }
    /// <summary>
    /// The format is comma-separated field names, each optionally followed by " desc", e.g.
    /// "Name,Date desc".
    /// </summary>
    public string Sort {
        get {
            var view = _Grid.MainView as ColumnView;
            if (view == null) {
                return null;
            }
            var sb = new StringBuilder();
            foreach (var info in view.SortInfo.Cast<GridColumnSortInfo>()) {
                if (sb.Length > 0) {
                    sb.Append(',');
                }
                sb.Append(info.Column.FieldName);
                if (info.SortOrder == ColumnSortOrder.Descending) {
                    sb.Append(" desc");
                }
            }
            return sb.ToString();
        }
        set {
            var view = _Grid.MainView as ColumnView;
            if (view == null) {
                return;
            }
            // Captured before sorting changes so the same object can be refocused after the rows
            // reorder.
            var focused = FocusedObject;
            // Saved before clearing; ClearAndAddRange below uses it to treat the leading entries
            // as group columns.
            var groupCount = view.GroupCount;
            view.ClearSorting();
            // A blank or empty value leaves the view with sorting cleared.
            if (string.IsNullOrWhiteSpace(value)) {
                return;
            }
            try {
                var info = new List<GridColumnSortInfo>();
                var c = value.Split(',');
                for (int i = 0; i < c.Length; i++) {
                    var s = c[i].TrimString();
                    if (!string.IsNullOrWhiteSpace(s)) {
                        ColumnSortOrder sortOrder = ColumnSortOrder.Ascending;
                        // Only the lowercase " desc" suffix is recognised. "Name DESC" keeps the
                        // suffix in the name, so the column lookup fails.
                        if (s.EndsWith(" desc")) {
                            s = s.Substring(0, s.Length - " desc".Length).Trim();
                            sortOrder = ColumnSortOrder.Descending;
                        }
                        // Unknown field names are skipped silently.
                        var column = view.Columns[s];
                        if (column != null) {
                            // Group entries are added too: with GroupCount 1, "Cat,Name desc"
                            // groups by Cat and sorts by Name desc, as the getter gave them.
                            info.Add(new GridColumnSortInfo(column, sortOrder));
                        }
                    }
                }
                view.SortInfo.ClearAndAddRange(info.ToArray(), groupCount);
                if (focused != null) {
                    // Refocusing the saved object keeps the user on the same row after the
                    // reorder.
                    FocusedObject = focused;
                }
            } catch {
            }
        }
    }
    /// <summary>
    /// Puts focus on the auto-filter row, in the named column.
    /// </summary>
    public void FocusAutoFilterRow(string focusedColumnName) {
        var view = _Grid.MainView as ColumnView;
        view?.FocusRow(GridControl.AutoFilterRowHandle, focusedColumnName);
    }
    public void Refresh() {
        _Grid.Refresh();
    }
    public void RefreshDataSource() {
        _Grid.RefreshDataSource();
    }
    public void SelectAll() {
        var view = _Grid.MainView as ColumnView;
        view?.SelectAll();
    }
    public void ClearSelection() {
        var view = _Grid.MainView as ColumnView;
        view?.ClearSelection();
    }
    /// <summary>
    /// Must be paired with EndUpdate. Changes in between are batched, and repainting waits until
    /// EndUpdate.
    /// </summary>
    public void BeginUpdate() {
        _Grid.MainView.BeginUpdate();
    }
    public void EndUpdate() {
        _Grid.MainView.EndUpdate();
    }
    private void RegisterView(BaseView view) {
        var v = view as ColumnView;
        if (v == null) {
            return;
        }
        // Forcing Custom sort mode on each existing column routes its sorting through the handler
        // below.
        v.CustomColumnSort += GridControlHelper_CustomColumnSort;
        foreach (var column in v.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()) {
            column.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }
    }
    private void UnregisterView(BaseView view) {
        var v = view as ColumnView;
        if (v != null) {
            v.CustomColumnSort -= GridControlHelper_CustomColumnSort;
        }
    }
    private void GridControlHelper_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e) {
        // Only a pair of strings goes to StringLogicalComparer. Otherwise Handled stays false and
        // the grid's default comparison applies.
        if (!e.Handled && e.Value1 is string && e.Value2 is string) {
            e.Result = StringLogicalComparer.Compare(Convert.ToString(e.Value1), Convert.ToString(e.Value2));
            e.Handled = true;
        }
    }
}
