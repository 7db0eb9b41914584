using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// Base of the runsheet window's instrument panels: they show the instrument that the runsheet
/// (the parent view model, through IRunsheetInstrumentsContext, or SetInstrument) has in focus.
/// </summary>
public abstract class InstrumentPanelViewModel : ViewModelBase, IInstrumentPanel
{
	private IRunsheetInstrumentsContext _Context;

	public Instrument CurrentInstrument
	{
		get => GetValue<Instrument>();
		set { if (SetValue(value)) OnCurrentInstrumentChanged(); }
	}

	public void SetInstrument(Instrument instrument) => CurrentInstrument = instrument;

	/// <summary>
	/// Shows the instrument again after its parts or notes changed.
	/// </summary>
	public void Refresh()
	{
		RaisePropertyChanged(nameof(CurrentInstrument));
		OnCurrentInstrumentChanged();
	}

	public virtual void InitializeBindings()
	{
	}

	/// <summary>
	/// Raises the change of the lists made from the instrument.
	/// </summary>
	protected virtual void OnCurrentInstrumentChanged()
	{
	}

	protected override void OnParentViewModelChanged(object parentViewModel)
	{
		if (_Context != null) _Context.CurrentInstrumentChanged -= Context_CurrentInstrumentChanged;
		_Context = parentViewModel as IRunsheetInstrumentsContext;
		if (_Context == null) return;
		_Context.CurrentInstrumentChanged += Context_CurrentInstrumentChanged;
		SetInstrument(_Context.CurrentInstrument);
	}

	private void Context_CurrentInstrumentChanged(object sender, EventArgs e) => SetInstrument(_Context.CurrentInstrument);
}

public class LegalsViewModel : InstrumentPanelViewModel
{
	public List<LegalProperty> LegalProperties => CurrentInstrument?.LegalProperties;

	protected override void OnCurrentInstrumentChanged() => RaisePropertyChanged(nameof(LegalProperties));
}

public class GrantorsViewModel : InstrumentPanelViewModel
{
	public List<Grantor> Grantors => CurrentInstrument?.Grantors;

	protected override void OnCurrentInstrumentChanged() => RaisePropertyChanged(nameof(Grantors));
}

public class GranteesViewModel : InstrumentPanelViewModel
{
	public List<Grantee> Grantees => CurrentInstrument?.Grantees;

	protected override void OnCurrentInstrumentChanged() => RaisePropertyChanged(nameof(Grantees));
}
