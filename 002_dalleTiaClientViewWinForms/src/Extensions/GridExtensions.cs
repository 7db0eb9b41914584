using DevExpress.XtraGrid.Views.Base;

namespace dalleTia.Client.View.WinForms.Extensions;

/// <summary>
/// A grid view's rows as the objects of its bound list.
/// </summary>
public static class GridExtensions
{
	public static IList<T> GetSelectedObjects<T>(this ColumnView view) where T : class
		=> view.GetSelectedRows().Select(h => view.GetRow(h)).OfType<T>().ToList();

	public static void SetSelectedObjects<T>(this ColumnView view, IList<T> objects) where T : class
	{
		view.ClearSelection();
		for (int h = 0; h < view.RowCount; h++)
		{
			if (objects?.Contains(view.GetRow(h) as T) == true) view.SelectRow(h);
		}
	}

	public static IList<T> GetVisibleObjects<T>(this ColumnView view) where T : class
		=> Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(view.GetVisibleRowHandle(i))).OfType<T>().ToList();

	public static T GetFocusedObject<T>(this ColumnView view) where T : class => view.FocusedRowObject as T;

	public static void FocusObject(this ColumnView view, object row)
	{
		for (int h = 0; h < view.RowCount; h++)
		{
			if (Equals(view.GetRow(h), row)) { view.FocusedRowHandle = h; return; }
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
}
