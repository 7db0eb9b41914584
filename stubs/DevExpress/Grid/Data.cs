// Stand-in for DevExpress.Data (DevExpress WinForms suite): sort, unbound and selection types shared by grids.
using System.ComponentModel;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }

	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

	public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }


	public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

	public class SelectionChangedEventArgs : EventArgs
	{
		public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
		public CollectionChangeAction Action { get; }
		public int ControllerRow { get; }
	}
}

namespace DevExpress.Data
{
	public delegate void RowDeletingEventHandler(object sender, RowDeletingEventArgs e);

	public class RowDeletingEventArgs : CancelEventArgs
	{
		public RowDeletingEventArgs(int handle, object row) { RowHandle = handle; Row = row; }
		public int RowHandle { get; }
		public object Row { get; }
	}
}

namespace DevExpress.Data
{
	public enum SummaryMode { Mixed, AllRows, Selection }
}
