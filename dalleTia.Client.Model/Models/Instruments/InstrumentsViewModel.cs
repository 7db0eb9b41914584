using System.Collections.ObjectModel;

using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Runsheets;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// The instruments panel: the list its runsheet shows and the focused instrument, shared with the
/// runsheet's view model once the panel is registered with it.
/// </summary>
public class InstrumentsViewModel : ViewModelBase
{
	public ObservableCollection<Instrument> Instruments { get => GetValue<ObservableCollection<Instrument>>(); set => SetValue(value); }

	public Instrument CurrentInstrument
	{
		get => GetValue<Instrument>();
		set
		{
			if (SetValue(value) && ParentViewModel is RunsheetViewModel runsheet) runsheet.CurrentInstrument = value;
		}
	}

	public void InitializeBindings()
	{
	}

	public bool IsInstrumentInFolders(Guid instrumentUniqueID) => Instruments?.FirstOrDefault(i => i.InstrumentUniqueID == instrumentUniqueID)?.RunsheetFolderID > 0;
}
