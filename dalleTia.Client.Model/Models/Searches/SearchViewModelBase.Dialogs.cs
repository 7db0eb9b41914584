using System.Collections.ObjectModel;

using dalleTia.Client.Model.DataSets.Lookups;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// The party and property search dialogs as the search forms open them.
/// </summary>
public abstract partial class SearchViewModelBase
{
	/// <summary>
	/// The party search on the form's lists, with the names the target runsheet's searches used;
	/// the dialog with its lists when OK closed it, else null.
	/// </summary>
	protected SearchPartiesViewModel ShowPartiesDialog(SearchPartiesViewModel.Mode mode, IEnumerable<Party> parties, IEnumerable<Party> grantors, IEnumerable<Party> grantees)
	{
		var dialog = new SearchPartiesViewModel
		{
			ViewMode = mode,
			SelectedParties = new ObservableCollection<Party>(parties ?? Enumerable.Empty<Party>()),
			SelectedGrantors = new ObservableCollection<Party>(grantors ?? Enumerable.Empty<Party>()),
			SelectedGrantees = new ObservableCollection<Party>(grantees ?? Enumerable.Empty<Party>()),
		};
		try
		{
			dialog.LoadRunsheetsParties(TargetRunsheet?.Runsheet?.RunsheetSearches);
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
		return GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Search by Parties", "SearchPartiesView", dialog) == MessageResult.OK ? dialog : null;
	}

	/// <summary>
	/// A property search dialog; the dialog with the rows ticked when OK closed it, else null.
	/// </summary>
	protected TDialog ShowPropertiesDialog<TDialog, TRow>(TDialog dialog, string title, string view) where TDialog : SearchPropertiesViewModelBase<TRow> where TRow : class, new()
	{
		var commands = UICommand.GenerateFromMessageButton(MessageButton.OKCancel);
		commands.First(c => Equals(c.Id, MessageResult.OK)).Command = new DelegateCommand(dialog.Accept);
		var result = GetService<IDialogService>()?.ShowDialog(commands, title, view, dialog);
		return Equals(result?.Id, MessageResult.OK) ? dialog : null;
	}

	protected SearchSubdivisionPropertiesViewModel ShowSubdivisionsDialog(string blocks, string lots, string notes, bool includeEmpty)
		=> ShowPropertiesDialog<SearchSubdivisionPropertiesViewModel, Subdivision>(new SearchSubdivisionPropertiesViewModel { PropertyModelKind = SearchSubdivisionPropertiesViewModel.ModelKind.Subdivision, Blocks = blocks, Lots = lots, Notes = notes, IncludeEmpty = includeEmpty }, "Search by Subdivision", "SearchSubdivisionPropertiesView");

	protected SearchSurveyPropertiesViewModel ShowSurveysDialog(string acres, string quarters, string lots, string notes, bool includeEmpty)
		=> ShowPropertiesDialog<SearchSurveyPropertiesViewModel, Survey>(new SearchSurveyPropertiesViewModel { PropertyModelKind = SearchSurveyPropertiesViewModel.ModelKind.AcreageReview, Acres = acres, Quarters = quarters, Lots = lots, Notes = notes, IncludeEmpty = includeEmpty }, "Search by Survey", "SearchSurveyPropertiesView");

	protected SearchTownshipPropertiesViewModel ShowTownshipsDialog(string acres, string quarters, string lots, string notes, bool includeEmpty)
		=> ShowPropertiesDialog<SearchTownshipPropertiesViewModel, Township>(new SearchTownshipPropertiesViewModel { PropertyModelKind = SearchTownshipPropertiesViewModel.ModelKind.SearchModel, Acres = acres, Quarters = quarters, Lots = lots, Notes = notes, IncludeEmpty = includeEmpty }, "Search by STR", "SearchTownshipPropertiesView");

	/// <summary>
	/// The rows ticked in a property dialog, else the form's rows as they were.
	/// </summary>
	protected static ObservableCollection<T> Picked<T>(List<T> chosen, ObservableCollection<T> before) => chosen.Count > 0 ? new ObservableCollection<T>(chosen) : before;
}
