using dalleTia.Client.Model.DataSets.Searches;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// "Search by Instrument" of the landman search: the instrument criteria alone.
/// </summary>
public class SearchMainViewModel : SearchViewModelBase
{
	public override SearchCriteria BuildCriteria()
	{
		var criteria = new SearchCriteria();
		FillInstrumentCriteria(criteria);
		return criteria;
	}
}
