namespace dalleTia.Client.Model.Services;

/// <summary>
/// A grid of T rows as its view model sees it.
/// </summary>
public interface IGridControlHelper<T> where T : class, new()
{
	bool IsDisposed { get; }
	IList<T> SelectedObjects { get; set; }
	IList<T> VisibleObjects { get; }
	T FocusedObject { get; set; }
	string Sort { get; set; }
	void FocusAutoFilterRow(string focusedColumnName);
	void Refresh();
	void RefreshDataSource();
	void SelectAll();
	void ClearSelection();
	void BeginUpdate();
	void EndUpdate();
}
