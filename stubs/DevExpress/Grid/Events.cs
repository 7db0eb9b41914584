// Stand-in for DevExpress.XtraGrid.Views.Base (DevExpress WinForms suite): the view event handlers and their arguments.
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
	public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
	public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
	public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
	public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);
	public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

	public class FocusedRowChangedEventArgs : EventArgs
	{
		public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
		public int PrevFocusedRowHandle { get; }
		public int FocusedRowHandle { get; }
	}

	public class FocusedRowObjectChangedEventArgs : EventArgs
	{
		public FocusedRowObjectChangedEventArgs(int handle, object row) { FocusedRowHandle = handle; Row = row; }
		public int FocusedRowHandle { get; }
		public object Row { get; }
	}

	/// Result compares the values ascending; the view reverses it for descending order.
	public class CustomColumnSortEventArgs : EventArgs
	{
		public CustomColumnSortEventArgs(GridColumn column, object v1, object v2, int i1, int i2, ColumnSortOrder order)
		{ Column = column; Value1 = v1; Value2 = v2; ListSourceRowIndex1 = i1; ListSourceRowIndex2 = i2; SortOrder = order; }
		public GridColumn Column { get; }
		public object Value1 { get; }
		public object Value2 { get; }
		public int ListSourceRowIndex1 { get; }
		public int ListSourceRowIndex2 { get; }
		public ColumnSortOrder SortOrder { get; }
		public int Result { get; set; }
		public bool Handled { get; set; }
		public object RowObject1 => (Column?.View as ColumnView)?.GetRow(Column.View.GetRowHandle(ListSourceRowIndex1));
		public object RowObject2 => (Column?.View as ColumnView)?.GetRow(Column.View.GetRowHandle(ListSourceRowIndex2));
	}

	public class CustomColumnDisplayTextEventArgs : EventArgs
	{
		public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string text, int listIndex) { Column = column; Value = value; DisplayText = text; ListSourceRowIndex = listIndex; }
		public GridColumn Column { get; }
		public object Value { get; }
		public string DisplayText { get; set; }
		public int ListSourceRowIndex { get; }
	}

	public class CustomColumnDataEventArgs : EventArgs
	{
		public CustomColumnDataEventArgs(GridColumn column, int listIndex, object row, object value, bool isGet) { Column = column; ListSourceRowIndex = listIndex; Row = row; Value = value; IsGetData = isGet; }
		public GridColumn Column { get; }
		public int ListSourceRowIndex { get; }
		public object Row { get; }
		public object Value { get; set; }
		public bool IsGetData { get; }
		public bool IsSetData => !IsGetData;
	}

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int handle, GridColumn column, object value) { RowHandle = handle; Column = column; Value = value; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object Value { get; }
	}

	public class RowAllowEventArgs : EventArgs
	{
		public RowAllowEventArgs(int handle) { RowHandle = handle; }
		public int RowHandle { get; }
		public bool Allow { get; set; } = true;
	}

	public class RowObjectEventArgs : EventArgs
	{
		public RowObjectEventArgs(int handle, object row) { RowHandle = handle; Row = row; }
		public int RowHandle { get; }
		public object Row { get; }
	}

	public class ValidateRowEventArgs : EventArgs
	{
		public ValidateRowEventArgs(int handle, object row) { RowHandle = handle; Row = row; }
		public int RowHandle { get; }
		public object Row { get; }
		public bool Valid { get; set; } = true;
		public string ErrorText { get; set; }
	}

	/// Raised only by callers; the stand-in draws cells itself.
	public class RowCellCustomDrawEventArgs : EventArgs
	{
		public RowCellCustomDrawEventArgs(int handle, GridColumn column, object value, string text) { RowHandle = handle; Column = column; CellValue = value; DisplayText = text; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object CellValue { get; }
		public string DisplayText { get; set; }
		/// <summary>
		/// This starts as an empty bag, and only colours set on it are read back. In DevExpress it
		/// holds the cell's current appearance.
		/// </summary>
		public AppearanceBag Appearance { get; } = new AppearanceBag();
		public Graphics Graphics { get; set; }
		public Rectangle Bounds { get; set; }
		public bool Handled { get; set; }
	}
}
