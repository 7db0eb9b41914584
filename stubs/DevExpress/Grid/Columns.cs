// Stand-in for DevExpress.XtraGrid.Columns (DevExpress WinForms suite): grid columns, their collection and sort info.
using System.Collections;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
	public class GridColumn : Component
	{
		int visibleIndex = -1;
		internal ColumnSortOrder sortOrder;
		string caption;

		public GridColumn() { }

		public ColumnView View { get; internal set; }
		public string Name { get; set; } = "";
		public string FieldName { get; set; } = "";
		public string Caption { get => string.IsNullOrEmpty(caption) ? FieldName : caption; set => caption = value; }
		public string ToolTip { get; set; }
		public int Width { get; set; } = 75;
		public int MinWidth { get; set; }
		public int MaxWidth { get; set; }
		public object Tag { get; set; }
		public object ColumnEdit { get; set; }
		public UnboundColumnType UnboundType { get; set; }
		public string UnboundExpression { get; set; }
		public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);
		public int AbsoluteIndex => View?.Columns.IndexOf(this) ?? -1;
		public ColumnSortMode SortMode { get; set; }
		public int GroupIndex { get; set; } = -1;
		public FixedStyle Fixed { get; set; }
		public Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
		public OptionsColumnBag OptionsColumn { get; } = new OptionsColumnBag();
		public OptionsColumnFilterBag OptionsFilter { get; } = new OptionsColumnFilterBag();
		public OptionsEditFormBag OptionsEditForm { get; } = new OptionsEditFormBag();
		public FormatInfoBag DisplayFormat { get; } = new FormatInfoBag();
		public AppearanceBag AppearanceCell { get; } = new AppearanceBag();
		public AppearanceBag AppearanceHeader { get; } = new AppearanceBag();
		public List<object> Summary { get; } = new List<object>();
		public object ImageOptions { get; } = new object();

		public bool Visible
		{
			get => visibleIndex >= 0;
			set
			{
				if (value == Visible) return;
				visibleIndex = value ? (View?.VisibleColumns.Count ?? 0) : -1;
				View?.OnColumnsChanged();
			}
		}

		public int VisibleIndex
		{
			get => visibleIndex;
			set { visibleIndex = value < 0 ? -1 : value; View?.OnColumnsChanged(); }
		}

		public ColumnSortOrder SortOrder
		{
			get => sortOrder;
			set
			{
				sortOrder = value;
				if (View == null) return;
				var info = View.SortInfo[this];
				if (value == ColumnSortOrder.None) { if (info != null) View.SortInfo.Remove(info); }
				else if (info != null) info.SortOrder = value;
				else View.SortInfo.Add(new GridColumnSortInfo(this, value));
				View.RefreshData();
			}
		}

		public int SortIndex
		{
			get => View?.SortInfo.IndexOf(this) ?? -1;
			set
			{
				if (View == null) return;
				if (value < 0) { SortOrder = ColumnSortOrder.None; return; }
				var info = View.SortInfo[this] ?? new GridColumnSortInfo(this, ColumnSortOrder.Ascending);
				View.SortInfo.Remove(info);
				View.SortInfo.Insert(Math.Min(value, View.SortInfo.Count), info);
				View.RefreshData();
			}
		}

		/// <summary>
		/// BestFit does nothing here, and the column keeps its Width; in DevExpress it resizes the
		/// column to fit its header and cell content.
		/// </summary>
		public void BestFit() { }
		public override string ToString() => Caption;
	}

	public class OptionsColumnBag
	{
		public bool AllowEdit { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AllowSort { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public bool ShowCaption { get; set; } = true;
		public bool FixedWidth { get; set; }
		public bool TabStop { get; set; } = true;
	}

	public class OptionsColumnFilterBag
	{
		public bool AllowFilter { get; set; } = true;
		public string InHeaderSearchPrompt { get; set; }
	}

	public class OptionsEditFormBag
	{
		public DevExpress.Utils.DefaultBoolean Visible { get; set; }
		public int VisibleIndex { get; set; }
		public object CaptionLocation { get; set; }
		public int ColumnSpan { get; set; }
		public int RowSpan { get; set; }
		public string Caption { get; set; }
		public bool UseEditorColRowSpan { get; set; } = true;
		public bool StartNewRow { get; set; }
	}

	/// Display format: FormatString is applied as a .NET format ("d" or "{0:d}").
	public class FormatInfoBag
	{
		public object FormatType { get; set; }
		public string FormatString { get; set; } = "";
		public IFormatProvider Format { get; set; }

		/// <summary>
		/// FormatType plays no part here, so any non-empty FormatString is applied to the value;
		/// DevExpress applies the format string only when FormatType is other than None.
		/// </summary>
		internal string Apply(object value)
		{
			if (value == null || value == DBNull.Value) return "";
			var fs = FormatString;
			if (string.IsNullOrEmpty(fs)) return Convert.ToString(value);
			try { return fs.Contains("{0") ? string.Format(Format, fs, value) : value is IFormattable f ? f.ToString(fs, Format) : Convert.ToString(value); }
			catch (FormatException) { return Convert.ToString(value); }
		}
	}

	public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
	{
		readonly ColumnView view;
		internal GridColumnCollection(ColumnView view) { this.view = view; }

		public GridColumn this[int index] => (GridColumn)List[index];
		public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

		public GridColumn Add() => AddField("");
		public void Add(GridColumn column) => List.Add(column);
		public GridColumn AddField(string fieldName) { var c = view.CreateColumn(); c.FieldName = fieldName; Add(c); return c; }
		public GridColumn AddVisible(string fieldName, string caption = null)
		{
			var c = AddField(fieldName);
			if (caption != null) c.Caption = caption;
			c.Visible = true;
			return c;
		}
		public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
		public void Remove(GridColumn column) => List.Remove(column);
		public bool Contains(GridColumn column) => List.Contains(column);
		public int IndexOf(GridColumn column) => List.IndexOf(column);
		public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
		public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

		protected override void OnInsertComplete(int index, object value)
		{
			var c = (GridColumn)value;
			c.View = view;
			if (c.sortOrder != ColumnSortOrder.None && view.SortInfo[c] == null) view.SortInfo.Add(new GridColumnSortInfo(c, c.sortOrder));
			view.OnColumnsChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			var c = (GridColumn)value;
			var info = view.SortInfo[c];
			if (info != null) view.SortInfo.Remove(info);
			c.View = null;
			view.OnColumnsChanged();
		}

		protected override void OnClearComplete() { view.SortInfo.Clear(); view.OnColumnsChanged(); }

		IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() => InnerList.Cast<GridColumn>().GetEnumerator();
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo() { }
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; set; }
		public ColumnSortOrder SortOrder { get; set; }
	}

	public class GridColumnSortInfoCollection : CollectionBase
	{
		readonly ColumnView view;
		internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

		int groupCount;
		public int GroupCount { get => Math.Min(groupCount, Count); set => groupCount = Math.Max(0, value); }
		public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];
		public GridColumnSortInfo this[GridColumn column] => InnerList.Cast<GridColumnSortInfo>().FirstOrDefault(i => i.Column == column);
		public int IndexOf(GridColumn column) { for (int i = 0; i < Count; i++) if (this[i].Column == column) return i; return -1; }
		public void Add(GridColumnSortInfo info) { var old = this[info.Column]; if (old != null) List.Remove(old); List.Add(info); }
		public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder sortOrder) { var i = new GridColumnSortInfo(column, sortOrder); Add(i); return i; }
		public void Insert(int index, GridColumnSortInfo info) => List.Insert(index, info);
		public void Remove(GridColumnSortInfo info) => List.Remove(info);
		public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); view.RefreshData(); }
		public void ClearAndAddRange(GridColumnSortInfo[] infos) => ClearAndAddRange(infos, 0);
		public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount)
		{
			Clear();
			foreach (var i in infos) Add(i);
			GroupCount = groupCount;
			view.RefreshData();
		}
		protected override void OnInsertComplete(int index, object value) { var i = (GridColumnSortInfo)value; if (i.Column != null) i.Column.sortOrder = i.SortOrder; }
		protected override void OnRemoveComplete(int index, object value) { var i = (GridColumnSortInfo)value; if (i.Column != null) i.Column.sortOrder = ColumnSortOrder.None; }
		protected override void OnClear() { foreach (GridColumnSortInfo i in InnerList) if (i.Column != null) i.Column.sortOrder = ColumnSortOrder.None; GroupCount = 0; }
	}

	public class TileViewColumn : GridColumn
	{
	}
}
