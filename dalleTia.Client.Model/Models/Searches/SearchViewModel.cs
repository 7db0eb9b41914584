using dalleTia.Client.Model.DataSets.Searches;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// The landman search: the target runsheet, then Search by Instrument and Options as dialogs;
/// the search built so far shows as text with its counts.
/// </summary>
public partial class SearchViewModel : SearchViewModelBase
{
	public SearchMainViewModel MainSearch { get; } = new SearchMainViewModel();

	public SearchOptionsViewModel Options { get; } = new SearchOptionsViewModel();

	public string SearchAsText { get => GetValue<string>(); set => SetValue(value); }

	public override void InitializeBindings()
	{
		MainSearch.ParentViewModel = Options.ParentViewModel = this;
	}

	public void SelectMasterRunsheet() => SelectMasterRunsheet("Select master runsheet");

	public void ShowMainSearchView() => ShowChild("Search by Instrument", "SearchMainView", MainSearch);

	public void ShowOptionsSearchView() => ShowChild("Options", "SearchOptionsView", Options);

	/// <summary>
	/// Shows a part of the search as a dialog; its criteria count only when OK closes it.
	/// </summary>
	private void ShowChild(string title, string view, ViewModelBase child)
	{
		var before = BuildCriteria();
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, title, view, child) != MessageResult.OK)
		{
			MainSearch.LoadInstrumentCriteria(before);
			LoadOptions(before);
		}
		SearchAsText = Describe(BuildCriteria());
		_ = UpdateSearchSummary();
	}

	private void LoadOptions(SearchCriteria c)
	{
		Options.PropertiesMode = c.HasProperties == null ? 0 : c.HasProperties.Value ? 1 : 2;
		Options.IncludePriorReferences = c.IncludePriorRef;
		Options.ApplySearchRestrictions = c.ApplyPriorRefRestrictions;
		Options.PriorRefLevel = c.PriorRefLevel;
		Options.ForwardRefLevel = c.ForwardRefLevel;
	}

	public override SearchCriteria BuildCriteria()
	{
		var criteria = MainSearch.BuildCriteria();
		criteria.HasProperties = Options.PropertiesMode switch { 1 => true, 2 => false, _ => null };
		criteria.IncludePriorRef = Options.IncludePriorReferences;
		criteria.ApplyPriorRefRestrictions = Options.ApplySearchRestrictions;
		criteria.PriorRefLevel = Options.PriorRefLevel;
		criteria.ForwardRefLevel = Options.ForwardRefLevel;
		AddPicked(criteria);
		return criteria;
	}
}
