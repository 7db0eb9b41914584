using DevExpress.XtraGrid.Views.Base;

namespace dalleTia.Client.View.WinForms.Extensions;

/// <summary>
/// The row objects of a column view: selected, visible (in display order) and focused; group
/// rows, with negative handles, are skipped.
/// </summary>
public static class GridExtensions
{
	public static IList<T> GetSelectedObjects<T>(this ColumnView view) where T : class =>
		view.GetSelectedRows().Select(view.GetRow).OfType<T>().ToList();

	public static void SetSelectedObjects<T>(this ColumnView view, IList<T> objects) where T : class
	{
		view.ClearSelection();
		foreach (int handle in DataRowHandles(view).Where(h => objects?.Contains(view.GetRow(h) as T) == true))
		{
			view.SelectRow(handle);
		}
	}

	public static IList<T> GetVisibleObjects<T>(this ColumnView view) where T : class =>
		DataRowHandles(view).Select(view.GetRow).OfType<T>().ToList();

	public static T GetFocusedObject<T>(this ColumnView view) where T : class => view.GetFocusedRow() as T;

	public static void FocusObject<T>(this ColumnView view, T value) where T : class
	{
		foreach (int handle in DataRowHandles(view).Where(h => ReferenceEquals(view.GetRow(h), value)))
		{
			view.FocusedRowHandle = handle;
			view.MakeRowVisible(handle);
			return;
		}
	}

	/// <summary>
	/// Moves the binding source to the item; an item not in its list leaves it where it is.
	/// </summary>
	public static void SetCurrent(this BindingSource bindingSource, object item)
	{
		int position = item == null ? -1 : bindingSource.IndexOf(item);
		if (position >= 0) bindingSource.Position = position;
	}

	private static IEnumerable<int> DataRowHandles(ColumnView view) =>
		Enumerable.Range(0, view.RowCount).Select(view.GetVisibleRowHandle).Where(h => h >= 0);
}
