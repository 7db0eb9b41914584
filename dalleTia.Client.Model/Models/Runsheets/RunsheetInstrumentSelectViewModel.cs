using System.ComponentModel;

using dalleTia.Client.Model.Code;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The instruments of several runsheets, grouped by runsheet, to tick some.
/// </summary>
public class RunsheetInstrumentSelectViewModel : ViewModelBase
{
	public BindingList<RunsheetInstrument> RunsheetInstruments { get => GetValue<BindingList<RunsheetInstrument>>(); set => SetValue(value); }

	public List<RunsheetInstrument> SelectedInstruments => RunsheetInstruments?.Where(i => i.Selected).ToList() ?? new List<RunsheetInstrument>();

	public void InitializeBindings()
	{
		RunsheetInstruments ??= new BindingList<RunsheetInstrument>();
	}
}
