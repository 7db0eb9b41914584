using dalleTia.Client.Model.DataSets.Runsheets;

namespace dalleTia.Client.Model.Services;

/// <summary>
/// What the runsheet's view model offers its instrument panels: the focused instrument.
/// A panel whose ParentViewModel implements it follows it.
/// </summary>
public interface IRunsheetInstrumentsContext
{
	Instrument CurrentInstrument { get; }
	event EventHandler CurrentInstrumentChanged;
}

/// <summary>
/// An instrument panel's view model; the runsheet hands it the focused instrument.
/// </summary>
public interface IInstrumentPanel
{
	void SetInstrument(Instrument instrument);
}

/// <summary>
/// A grid of a view, as its view model sees it.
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
