// Stand-in for DevExpress.XtraGrid.Views.Base (DevExpress WinForms suite): the view bases holding rows, focus, selection and sorting.
using System.Collections;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>
	/// Imitates the DevExpress column views. The view maps row handles to bound-list indices, which
	/// RefreshData rebuilds by filter, find text and sort order, and it keeps selection as list
	/// indices that are re-found by row object after a refresh. Cell reads and writes go through
	/// property descriptors, dotted field names walk nested objects, and unbound values are stored
	/// per list index and column, while BeginUpdate and EndUpdate hold back RefreshData until the
	/// last EndUpdate.
	/// </summary>
	public abstract class BaseView : Component, ISupportInitialize
	{
		int updateCount;
		public GridControl GridControl { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string ViewCaption { get; set; }
		public bool IsUpdateLocked => updateCount > 0;
		public virtual bool Editable => true;


		public event EventHandler DoubleClick, Click;
		public event KeyEventHandler KeyDown;
		public event MouseEventHandler MouseDown, MouseUp;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		public void BeginUpdate() => updateCount++;
		public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) RefreshData(); }
		public virtual void RefreshData() { }
		public void Invalidate() => GridControl?.Grid.Invalidate();
		public BaseHitInfo CalcHitInfo(Point pt) => CalcHitInfoCore(pt);
		public BaseHitInfo CalcHitInfo(int x, int y) => CalcHitInfoCore(new Point(x, y));
		/// <summary>
		/// The hit info holds only the point and always reports itself valid, unlike DevExpress,
		/// which works out the row, column or area under the point.
		/// </summary>
		protected virtual BaseHitInfo CalcHitInfoCore(Point pt) => new BaseHitInfo { HitPoint = pt };

		/// <summary>
		/// Only each column's name, field name, visible index, width and sort order are written, in
		/// a plain Layout/Column XML of this stub's own, unlike DevExpress, whose layout files hold
		/// many more view settings in its own format. Restore reads back only that form.
		/// </summary>
		public void SaveLayoutToXml(string path) => LayoutSerializer.Save(this, path);
		public void RestoreLayoutFromXml(string path) { if (File.Exists(path)) LayoutSerializer.Restore(this, path); }

		internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
		internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
		internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
		internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
		internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
	}

	/// Row handles are positions in the current (filtered, sorted) order of the bound list.
	public abstract class ColumnView : BaseView
	{
		internal List<int> rows = new List<int>();
		internal readonly HashSet<int> selected = new HashSet<int>();
		internal int focused = GridControl.InvalidRowHandle;
		internal GridColumn focusedColumn;
		readonly Dictionary<(int, GridColumn), object> unboundValues = new Dictionary<(int, GridColumn), object>();
		IList list;
		string filter = "", findText = "";

		protected ColumnView()
		{
			Columns = new GridColumnCollection(this);
			SortInfo = new GridColumnSortInfoCollection(this);
		}

		public GridColumnCollection Columns { get; }
		public GridColumnSortInfoCollection SortInfo { get; }
		public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();
		public List<object> FormatConditions { get; } = new List<object>();
		public OptionsBehaviorBag OptionsBehavior { get; } = new OptionsBehaviorBag();
		public OptionsSelectionBag OptionsSelection { get; } = new OptionsSelectionBag();
		public OptionsFindBag OptionsFind { get; } = new OptionsFindBag();
		public OptionsFilterBag OptionsFilter { get; } = new OptionsFilterBag();
		public AppearanceBag Appearance { get; } = new AppearanceBag();
		public object DataSource => GridControl?.DataSource;
		/// <summary>
		/// The count is stored and the data refreshed, but RefreshData builds no group rows, unlike
		/// DevExpress, which groups rows by the first GroupCount sorted columns.
		/// </summary>
		public int GroupCount { get => SortInfo.GroupCount; set { SortInfo.GroupCount = value; RefreshData(); } }
		public bool IsEditing => GridControl?.Grid.IsCurrentCellInEditMode ?? false;
		public override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
		/// <summary>
		/// Both counts are the filtered data rows, and with no group rows built here they never
		/// differ, unlike DevExpress, where RowCount also counts group rows.
		/// </summary>
		public int RowCount => rows.Count;
		public int DataRowCount => rows.Count;
		public int FixedLineWidth { get; set; } = 2;
		public int DetailHeight { get; set; } = 350;
		public int SelectedRowsCount => selected.Count;

		public List<GridColumn> VisibleColumns =>
			Columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList();

		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
		public event SelectionChangedEventHandler SelectionChanged;
		public event CellValueChangedEventHandler CellValueChanged;
		public event CustomColumnSortEventHandler CustomColumnSort, CustomColumnGroup;
		public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
		public event CustomColumnDataEventHandler CustomUnboundColumnData;
		public event CancelEventHandler ShowingEditor;
		public event EventHandler ShownEditor, HiddenEditor, ColumnFilterChanged, DataSourceChanged;
		public event ValidateRowEventHandler ValidateRow;
		public event RowAllowEventHandler BeforeLeaveRow;

		public virtual GridColumn CreateColumn() => new GridColumn();

		public string ActiveFilterString { get => filter; set { filter = value ?? ""; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
		public bool ActiveFilterEnabled { get; set; } = true;
		public string FindFilterText => findText;
		public void ApplyFindFilter(string text) { findText = text ?? ""; RefreshData(); }
		public void ClearColumnsFilter() => ActiveFilterString = "";

		public GridColumn FocusedColumn
		{
			get => focusedColumn;
			set
			{
				if (focusedColumn == value) return;
				var old = focusedColumn;
				focusedColumn = value;
				GridControl?.Grid.ShowFocus(this);
			}
		}

		public int FocusedRowHandle
		{
			get => focused;
			set
			{
				if (!IsValidRowHandle(value)) value = rows.Count > 0 ? Math.Max(0, Math.Min(value, rows.Count - 1)) : GridControl.InvalidRowHandle;
				if (value < 0 && value != GridControl.InvalidRowHandle) value = rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
				SetFocus(value, true);
			}
		}

		internal void SetFocus(int handle, bool updateGrid)
		{
			if (handle != focused && IsValidRowHandle(focused) && BeforeLeaveRow != null)
			{
				var a = new RowAllowEventArgs(focused);
				BeforeLeaveRow(this, a);
				if (!a.Allow) { GridControl?.Grid.ShowFocus(this); return; }
			}
			if (!OptionsSelection.MultiSelect && IsValidRowHandle(handle) && !(selected.Count == 1 && selected.Contains(rows[handle])))
			{
				selected.Clear();
				selected.Add(rows[handle]);
				if (updateGrid) GridControl?.Grid.ShowSelection(this);
				RaiseSelectionChanged(CollectionChangeAction.Refresh, handle);
			}
			if (focused == handle) return;
			var old = focused;
			focused = handle;
			if (updateGrid) GridControl?.Grid.ShowFocus(this);
			GridControl?.SyncPosition(this);
			GridControl?.EmbeddedNavigator.UpdateText();
			FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(old, handle));
			FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(handle, GetRow(handle)));
		}

		public bool IsValidRowHandle(int handle) => handle >= 0 && handle < rows.Count;
		public int GetVisibleRowHandle(int visibleIndex) => IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;
		public int GetRowHandle(int listSourceIndex) { var i = rows.IndexOf(listSourceIndex); return i < 0 ? GridControl.InvalidRowHandle : i; }
		public int GetDataSourceRowIndex(int handle) => IsValidRowHandle(handle) ? rows[handle] : GridControl.InvalidRowHandle;
		public bool IsObjectVisible(object row) => list != null && GetRowHandle(list.IndexOf(row)) != GridControl.InvalidRowHandle;
		public object GetRow(int handle) => IsValidRowHandle(handle) && list != null && rows[handle] < list.Count ? list[rows[handle]] : null;
		public object GetFocusedRow() => GetRow(focused);
		public object FocusedRowObject => GetRow(focused);
		public void Focus() => GridControl?.Grid.Focus();
		public bool IsFindPanelVisible => OptionsFind.AlwaysVisible || findPanel;
		public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
		public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
		public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column, value);
		public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);
		public void FocusRow(int handle, GridColumn column) { FocusedRowHandle = handle; if (column != null) FocusedColumn = column; }
		public void FocusRow(int handle, string columnName) { FocusedRowHandle = handle; var c = Columns[columnName]; if (c != null) FocusedColumn = c; }
		public void MoveFirst() => FocusedRowHandle = 0;
		public void MoveLast() => FocusedRowHandle = rows.Count - 1;
		public void MoveNext() => FocusedRowHandle = focused + 1;
		public void MovePrev() => FocusedRowHandle = Math.Max(0, focused - 1);
		public void MakeRowVisible(int handle) => GridControl?.Grid.ShowFocus(this, handle);
		public void ShowEditor() => GridControl?.Grid.BeginEdit(true);
		public void HideEditor() => GridControl?.Grid.EndEdit();
		public bool PostEditor() => GridControl?.Grid.EndEdit() ?? true;
		bool findPanel;
		public void ShowFindPanel() { findPanel = true; GridControl?.UpdateFindPanel(); }
		public void HideFindPanel() { findPanel = false; ApplyFindFilter(""); GridControl?.UpdateFindPanel(); }
		/// <summary>
		/// Does nothing here, since no groups are built; DevExpress expands every group row.
		/// </summary>
		public void ExpandAllGroups() { }
		public void ClearSorting() { SortInfo.ClearAndAddRange(new GridColumnSortInfo[0], 0); }
		public void PopulateColumns()
		{
			BeginUpdate();
			Columns.Clear();
			int i = 0;
			foreach (PropertyDescriptor p in GridControl?.ItemProperties ?? PropertyDescriptorCollection.Empty)
			{
				if (typeof(IList).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(byte[])) continue;
				var c = CreateColumn();
				c.FieldName = p.Name;
				c.Caption = p.DisplayName;
				c.Name = "col" + p.Name;
				Columns.Add(c);
				c.VisibleIndex = i++;
			}
			EndUpdate();
		}

		public object GetRowCellValue(int handle, string fieldName)
		{
			var c = Columns.ColumnByFieldName(fieldName);
			return c != null ? GetRowCellValue(handle, c) : GetValue(GetRow(handle), fieldName);
		}

		public object GetRowCellValue(int handle, GridColumn column)
		{
			if (column == null || !IsValidRowHandle(handle)) return null;
			return GetListValue(rows[handle], column);
		}


		internal object GetListValue(int listIndex, GridColumn column)
		{
			if (column == null || list == null || listIndex < 0 || listIndex >= list.Count) return null;
			var row = list[listIndex];
			if (column.UnboundType == UnboundColumnType.Bound && GetProperty(row, column.FieldName) != null) return GetValue(row, column.FieldName);
			unboundValues.TryGetValue((listIndex, column), out var value);
			var e = new CustomColumnDataEventArgs(column, listIndex, row, value, true);
			CustomUnboundColumnData?.Invoke(this, e);
			return e.Value;
		}

		public string GetRowCellDisplayText(int handle, string fieldName) => GetRowCellDisplayText(handle, Columns.ColumnByFieldName(fieldName));

		public string GetRowCellDisplayText(int handle, GridColumn column)
		{
			if (column == null || !IsValidRowHandle(handle)) return "";
			return GetDisplayText(rows[handle], column, GetRowCellValue(handle, column));
		}

		internal string GetDisplayText(int listIndex, GridColumn column, object value)
		{
			var e = new CustomColumnDisplayTextEventArgs(column, value, column.DisplayFormat.Apply(value), listIndex);
			CustomColumnDisplayText?.Invoke(this, e);
			return e.DisplayText;
		}

		public void SetRowCellValue(int handle, string fieldName, object value) => SetRowCellValue(handle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value);

		public void SetRowCellValue(int handle, GridColumn column, object value)
		{
			if (column == null || !IsValidRowHandle(handle)) return;
			int li = rows[handle];
			var row = list[li];
			var p = GetProperty(row, column.FieldName);
			if (column.UnboundType == UnboundColumnType.Bound && p != null)
			{
				var target = GetOwner(row, column.FieldName);
				try
				{
					if (value != null && value != DBNull.Value && !p.PropertyType.IsInstanceOfType(value))
					{
						var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
						value = value is string s && s.Length == 0 && t != typeof(string) ? null : TypeDescriptor.GetConverter(t).ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, value is string ? value : Convert.ToString(value));
					}
					if (value == null && row is System.Data.DataRowView) value = DBNull.Value;
					p.SetValue(target, value);
				}
				catch (Exception) { return; }
			}
			else
			{
				unboundValues[(li, column)] = value;
				CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, li, row, value, false));
			}
			RefreshRow(handle);
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, column, value));
		}

		internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); if (!e.Cancel) ShownEditor?.Invoke(this, EventArgs.Empty); return !e.Cancel; }
		internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);
		internal bool RaiseValidateRow(int handle) { var e = new ValidateRowEventArgs(handle, GetRow(handle)); ValidateRow?.Invoke(this, e); return e.Valid; }

		public void RefreshRow(int handle) { if (GridControl?.MainView == this) GridControl.Grid.RefreshRow(this, handle); }

		static PropertyDescriptor GetProperty(object row, string fieldName)
		{
			if (row == null || string.IsNullOrEmpty(fieldName)) return null;
			var parts = fieldName.Split('.');
			PropertyDescriptor p = null;
			object o = row;
			foreach (var part in parts)
			{
				if (o == null) return p;
				p = TypeDescriptor.GetProperties(o)[part];
				if (p == null) return null;
				if (part != parts[parts.Length - 1]) o = p.GetValue(o);
			}
			return p;
		}

		static object GetOwner(object row, string fieldName)
		{
			var parts = fieldName.Split('.');
			for (int i = 0; i < parts.Length - 1 && row != null; i++) row = TypeDescriptor.GetProperties(row)[parts[i]]?.GetValue(row);
			return row;
		}

		internal static object GetValue(object row, string fieldName)
		{
			var p = GetProperty(row, fieldName);
			if (p == null) return null;
			try { var v = p.GetValue(GetOwner(row, fieldName)); return v == DBNull.Value ? null : v; } catch { return null; }
		}

		internal Type GetColumnType(GridColumn c)
		{
			switch (c.UnboundType)
			{
				case UnboundColumnType.Boolean: return typeof(bool);
				case UnboundColumnType.DateTime: return typeof(DateTime);
				case UnboundColumnType.Decimal: return typeof(decimal);
				case UnboundColumnType.Integer: return typeof(int);
				case UnboundColumnType.String: return typeof(string);
				case UnboundColumnType.Object: return typeof(object);
			}
			var p = GridControl?.ItemProperties.Find(c.FieldName.Split('.')[0], false);
			if (p != null && !c.FieldName.Contains(".")) return p.PropertyType;
			var row = list != null && list.Count > 0 ? list[0] : null;
			return GetProperty(row, c.FieldName)?.PropertyType ?? typeof(object);
		}

		// Selection is kept as list-source indices, so it survives sorting.
		public int[] GetSelectedRows() => rows.Select((li, h) => selected.Contains(li) ? h : -1).Where(h => h >= 0).ToArray();
		public bool IsRowSelected(int handle) => IsValidRowHandle(handle) && selected.Contains(rows[handle]);
		public void SelectRow(int handle) { if (IsValidRowHandle(handle) && selected.Add(rows[handle])) SelectionUpdated(CollectionChangeAction.Add, handle); }
		public void UnselectRow(int handle) { if (IsValidRowHandle(handle) && selected.Remove(rows[handle])) SelectionUpdated(CollectionChangeAction.Remove, handle); }
		public void SelectRows(int startHandle, int endHandle) { for (int h = Math.Min(startHandle, endHandle); h <= Math.Max(startHandle, endHandle); h++) if (IsValidRowHandle(h)) selected.Add(rows[h]); SelectionUpdated(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
		public void SelectAll() { foreach (var li in rows) selected.Add(li); SelectionUpdated(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
		public void ClearSelection() { if (selected.Count == 0) return; selected.Clear(); SelectionUpdated(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
		public void InvertRowSelection(int handle) { if (IsRowSelected(handle)) UnselectRow(handle); else SelectRow(handle); }

		void SelectionUpdated(CollectionChangeAction action, int handle)
		{
			if (GridControl?.MainView == this) GridControl.Grid.ShowSelection(this);
			RaiseSelectionChanged(action, handle);
		}

		internal void RaiseSelectionChanged(CollectionChangeAction action, int handle)
		{
			var field = SelectorField;
			if (field != null && !field.IsReadOnly) for (int i = 0; i < list.Count; i++) if (!Equals(field.GetValue(list[i]), selected.Contains(i))) field.SetValue(list[i], selected.Contains(i));
			SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, handle));
		}

		// The rows' CheckBoxSelectorField holds their selection: written when it changes, read when the rows refresh.
		PropertyDescriptor SelectorField => !string.IsNullOrEmpty(OptionsSelection.CheckBoxSelectorField) && list != null
			? ListBindingHelper.GetListItemProperties(list).Find(OptionsSelection.CheckBoxSelectorField, false) : null;

		internal void SetSelectionFromGrid(IEnumerable<int> handles)
		{
			var now = new HashSet<int>(handles.Where(IsValidRowHandle).Select(h => rows[h]));
			if (now.SetEquals(selected)) return;
			selected.Clear();
			selected.UnionWith(now);
			RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
		}

		internal void OnColumnsChanged() { if (GridControl?.MainView == this && !IsUpdateLocked) GridControl.Grid.Render(this); }

		/// Rebuilds the row order from the bound list: filter, find text, then the sort info.
		List<object> shown;
		public override void RefreshData()
		{
			if (IsUpdateLocked) return;
			var newList = GridControl?.List;
			var focusedRow = GetRow(focused);
			// The rows as they were: a BindingSource already holds its new list when it says so.
			var selectedRows = shown == null ? new List<object>() : selected.Where(i => i < shown.Count).Select(i => shown[i]).ToList();
			bool sameList = newList == list;
			list = newList;
			var order = new List<int>();
			if (list != null) for (int i = 0; i < list.Count; i++) if (PassesFilter(i)) order.Add(i);
			var sorts = SortInfo.Cast<GridColumnSortInfo>().Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None).ToList();
			if (sorts.Count > 0)
			{
				var keys = order.ToDictionary(i => i, i => sorts.Select(s => GetListValue(i, s.Column)).ToArray());
				order = order.OrderBy(i => i, Comparer<int>.Create((a, b) =>
				{
					for (int k = 0; k < sorts.Count; k++)
					{
						int r = CompareValues(sorts[k], a, b, keys[a][k], keys[b][k]);
						if (r != 0) return sorts[k].SortOrder == ColumnSortOrder.Descending ? -r : r;
					}
					return a.CompareTo(b);
				})).ToList();
			}
			rows = order;
			shown = list?.Cast<object>().ToList();
			selected.Clear();
			if (list != null)
				foreach (var o in selectedRows) { int i = list.IndexOf(o); if (i >= 0 && (sameList || true)) selected.Add(i); }
			var field = SelectorField;
			if (field != null) { selected.Clear(); for (int i = 0; i < list.Count; i++) if (field.GetValue(list[i]) is bool b && b) selected.Add(i); }
			int nf = focusedRow != null && list != null ? GetRowHandle(list.IndexOf(focusedRow)) : GridControl.InvalidRowHandle;
			if (nf < 0 && rows.Count > 0) nf = Math.Max(0, Math.Min(focused < 0 ? 0 : focused, rows.Count - 1));
			if (GridControl?.MainView == this) GridControl.Grid.Render(this);
			if (nf != focused) SetFocus(nf, true);
			else if (GridControl?.MainView == this) GridControl.Grid.ShowFocus(this);
		}

		int CompareValues(GridColumnSortInfo s, int a, int b, object v1, object v2)
		{
			var c = s.Column;
			if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
			{
				var e = new CustomColumnSortEventArgs(c, v1, v2, a, b, s.SortOrder);
				CustomColumnSort(this, e);
				if (e.Handled) return e.Result;
			}
			if (c.SortMode == ColumnSortMode.DisplayText) return string.Compare(GetDisplayText(a, c, v1), GetDisplayText(b, c, v2), StringComparison.CurrentCulture);
			return CompareObjects(v1, v2);
		}

		internal static int CompareObjects(object v1, object v2)
		{
			if (v1 == DBNull.Value) v1 = null;
			if (v2 == DBNull.Value) v2 = null;
			if (v1 == null || v2 == null) return v1 == null ? (v2 == null ? 0 : -1) : 1;
			if (v1 is string s1 && v2 is string s2) return string.Compare(s1, s2, StringComparison.CurrentCulture);
			if (v1.GetType() == v2.GetType() && v1 is IComparable c1) return c1.CompareTo(v2);
			try { return Convert.ToDecimal(v1).CompareTo(Convert.ToDecimal(v2)); } catch { return string.Compare(Convert.ToString(v1), Convert.ToString(v2), StringComparison.CurrentCulture); }
		}

		// Supports "[Field] = value", "[Field] <> value" and "Contains([Field], 'x')" joined by And/Or; other terms are ignored.
		bool PassesFilter(int i)
		{
			// Unlike DevExpress, which evaluates its full criteria language, terms are split only
			// on And/Or words between spaces. Parentheses are only trimmed from each term's ends,
			// so nested grouping is not honoured.
			if (ActiveFilterEnabled && !string.IsNullOrWhiteSpace(filter)
				&& !System.Text.RegularExpressions.Regex.Split(filter, @"\s+(?i:or)\s+").Any(alt => System.Text.RegularExpressions.Regex.Split(alt, @"\s+(?i:and)\s+").All(t => PassesTerm(i, t.Trim().Trim('(', ')', ' '))))) return false;
			if (string.IsNullOrWhiteSpace(findText)) return true;
			return VisibleColumns.Any(c => GetDisplayText(i, c, GetListValue(i, c)).IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
		}

		bool PassesTerm(int i, string term)
		{
			var m = System.Text.RegularExpressions.Regex.Match(term, @"^\[([^\]]+)\]\s*(=|<>|!=)\s*(.+)$");
			if (m.Success)
			{
				var raw = m.Groups[3].Value.Trim().Trim('#');
				bool quoted = raw.StartsWith("'");
				raw = raw.Trim('\'');
				var v = FilterValue(i, m.Groups[1].Value);
				bool eq = raw.Equals("null", StringComparison.OrdinalIgnoreCase) && !quoted ? v == null : string.Equals(Convert.ToString(v), raw, StringComparison.CurrentCultureIgnoreCase);
				return eq == (m.Groups[2].Value == "=");
			}
			m = System.Text.RegularExpressions.Regex.Match(term, @"^(?i:contains)\(\[([^\]]+)\],\s*'(.*)'$");
			if (m.Success) return Convert.ToString(FilterValue(i, m.Groups[1].Value)).IndexOf(m.Groups[2].Value.Replace("''", "'"), StringComparison.CurrentCultureIgnoreCase) >= 0;
			return true;
		}

		object FilterValue(int i, string field) => GetListValue(i, Columns.ColumnByFieldName(field) ?? new GridColumn { FieldName = field, View = this });
	}

	public class OptionsBehaviorBag
	{
		public bool Editable { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AllowSmoothScrolling { get; set; }
		public DevExpress.Utils.DefaultBoolean AllowDeleteRows { get; set; }
		public DevExpress.Utils.DefaultBoolean AllowAddRows { get; set; }
		public bool AutoExpandAllGroups { get; set; }
		public bool AllowIncrementalSearch { get; set; }
		public bool AutoPopulateColumns { get; set; } = true;
		public object EditingMode { get; set; }
	}

	public class OptionsSelectionBag
	{
		public bool MultiSelect { get; set; }
		public Grid.GridMultiSelectMode MultiSelectMode { get; set; }
		public string CheckBoxSelectorField { get; set; }
		public int CheckBoxSelectorColumnWidth { get; set; } = 30;
		public bool AllowMarqueeSelection { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool UseIndicatorForSelection { get; set; } = true;
		public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
		internal bool CheckBoxes => MultiSelect && MultiSelectMode == Grid.GridMultiSelectMode.CheckBoxRowSelect;
	}

	public class OptionsFindBag
	{
		public bool AlwaysVisible { get; set; }
		public bool SearchInPreview { get; set; }
		public bool ShowCloseButton { get; set; } = true;
		public object Behavior { get; set; }
		public object Condition { get; set; }
	}

	public class OptionsFilterBag
	{
		public bool UseNewCustomFilterDialog { get; set; }
		public Columns.ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
	}

	/// A styling bag; the grid draws with its defaults.
	public class AppearanceBag
	{
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Color BorderColor { get; set; }
		public Font Font { get; set; }
		public FontStyle FontStyleDelta { get; set; }
		public float FontSizeDelta { get; set; }
		public AppearanceOptionsBag Options { get; } = new AppearanceOptionsBag();
		public TextOptionsBag TextOptions { get; } = new TextOptionsBag();
		/// <summary>
		/// Assign and Reset do nothing here, and every sub-appearance such as Row or SelectedRow
		/// returns this same bag. In DevExpress each is its own appearance object, Assign copies
		/// the other's settings and Reset restores defaults.
		/// </summary>
		public void Assign(AppearanceBag other) { }
		public void Reset() { }
		public AppearanceBag Row => this;
		public AppearanceBag SelectedRow => this;
		public AppearanceBag Preview => this;
		public AppearanceBag FocusedCell => this;
		public AppearanceBag ViewCaption => this;
		public AppearanceBag Empty => this;
		public AppearanceBag ItemFocused => this;
		public AppearanceBag ItemNormal => this;
		public AppearanceBag Normal => this;
		public AppearanceBag Selected => this;
		public AppearanceBag Focused => this;
		public void BeginUpdate() { }
		public void EndUpdate() { }
	}

	public class AppearanceOptionsBag
	{
		public bool UseFont { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseBackColor { get; set; }
		public bool UseBorderColor { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseImage { get; set; }
	}

	public class TextOptionsBag
	{
		public DevExpress.Utils.HorzAlignment HAlignment { get; set; }
		public DevExpress.Utils.VertAlignment VAlignment { get; set; }
		public DevExpress.Utils.WordWrap WordWrap { get; set; }
	}

	static class LayoutSerializer
	{
		public static void Save(BaseView view, string path) { using (var s = File.Create(path)) Save(view, s); }
		public static void Restore(BaseView view, string path) { using (var s = File.OpenRead(path)) Restore(view, s); }

		public static void Save(BaseView view, Stream s)
		{
			var doc = new System.Xml.XmlDocument();
			var root = doc.AppendChild(doc.CreateElement("Layout"));
			if (view is ColumnView cv)
				foreach (GridColumn c in cv.Columns)
				{
					var e = (System.Xml.XmlElement)root.AppendChild(doc.CreateElement("Column"));
					e.SetAttribute("Name", c.Name);
					e.SetAttribute("FieldName", c.FieldName);
					e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
					e.SetAttribute("Width", c.Width.ToString());
					e.SetAttribute("SortOrder", c.SortOrder.ToString());
				}
			doc.Save(s);
		}

		public static void Restore(BaseView view, Stream s)
		{
			if (!(view is ColumnView cv)) return;
			var doc = new System.Xml.XmlDocument();
			try { doc.Load(s); } catch (System.Xml.XmlException) { return; }
			cv.BeginUpdate();
			var sorts = new List<GridColumnSortInfo>();
			foreach (System.Xml.XmlElement e in doc.GetElementsByTagName("Column"))
			{
				var c = cv.Columns.ColumnByName(e.GetAttribute("Name")) ?? cv.Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
				if (c == null) continue;
				if (int.TryParse(e.GetAttribute("VisibleIndex"), out var vi)) c.VisibleIndex = vi;
				if (int.TryParse(e.GetAttribute("Width"), out var w)) c.Width = w;
				if (Enum.TryParse<ColumnSortOrder>(e.GetAttribute("SortOrder"), out var so) && so != ColumnSortOrder.None) sorts.Add(new GridColumnSortInfo(c, so));
			}
			cv.SortInfo.ClearAndAddRange(sorts.ToArray(), cv.GroupCount);
			cv.EndUpdate();
		}
	}
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
	public class BaseHitInfo
	{
		public Point HitPoint { get; set; }
		public virtual bool IsValid => true;
	}
}
