using System.Collections.ObjectModel;

using dalleTia.Client.Model.DataSets.Lookups;

namespace dalleTia.Client.Model.Models.Runsheets;

/// <summary>
/// The party names of the instruments of the runsheet that opens it (its parent), to tick.
/// </summary>
public class PartyListViewModel : DevExpress.Mvvm.ViewModelBase
{
	public ObservableCollection<Party> Parties { get => GetValue<ObservableCollection<Party>>(); set => SetValue(value); }

	/// <summary>
	/// The names ticked.
	/// </summary>
	public List<Party> SelectedParties => Parties?.Where(p => p.Selected).ToList() ?? new List<Party>();

	public void InitializeBindings()
	{
		var instruments = (ParentViewModel as RunsheetViewModel)?.Instruments ?? Enumerable.Empty<DataSets.Runsheets.Instrument>();
		Parties = new ObservableCollection<Party>(instruments.SelectMany(i => i.Grantors.Cast<DataSets.Runsheets.Party>().Concat(i.Grantees))
			.GroupBy(p => p.PartyNameID).Select(g => new Party { PartyNameID = g.Key, Name = g.First().Name }).OrderBy(p => p.Name));
	}
}
