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
