using dalleTia.Client.Model.Models.Searches;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models;

// The search forms: each is a dialog whose Next runs the search into a runsheet.
public partial class MainViewModel
{
	/// <summary>
	/// Landman Search: the target runsheet, then Search by Instrument and Options.
	/// </summary>
	public void ShowSearch() => ShowSearchForm(new SearchViewModel(), "SearchView", "Landman Search");

	/// <summary>
	/// Search: the instruments found go into a new runsheet, a temporary one, or the master.
	/// </summary>
	public void ShowSearch2() => ShowSearchForm(new SearchViewModel2(), "SearchView2", "Search");

	/// <summary>
	/// Search to Current RS: the instruments found go into the active runsheet.
	/// </summary>
	public void ShowSearch2_1()
	{
		var target = ActiveRunsheetModel;
		if (target == null)
		{
			GetService<IMessageBoxService>()?.ShowMessage("Open a runsheet first.", "Search to Current RS", MessageButton.OK, MessageIcon.Information);
			return;
		}
		ShowSearchForm(new SearchViewModel2 { TargetRunsheet = target }, "SearchView2", $"Search to {target.Title}");
	}

	/// <summary>
	/// Shows the form until Next runs its search or the user cancels.
	/// </summary>
	public void ShowSearchForm(SearchViewModelBase search, string view, string title)
	{
		search.ParentViewModel = this;
		var commands = new List<UICommand>
		{
			new UICommand { Id = MessageResult.OK, Caption = "Next", IsDefault = true },
			new UICommand { Id = MessageResult.None, Caption = " " },
			new UICommand { Id = MessageResult.Cancel, Caption = "Cancel", IsCancel = true },
		};
		var dialog = GetService<IDialogService>();
		while (dialog?.ShowDialog(commands, title, view, search)?.Id is MessageResult.OK && !search.RunSearch())
		{
		}
	}
}
