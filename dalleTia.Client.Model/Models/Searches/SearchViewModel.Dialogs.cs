/*
 * Keeps the parties and properties chosen in this form's dialogs in one private SearchCriteria,
 * _Picked, because the form has no fields of its own for them. Each Show method opens a dialog
 * from the base class. If the dialog comes back null, from Cancel or a missing dialog service, the
 * method returns and nothing changes. Otherwise it copies the dialog's lists and text fields into
 * _Picked and calls Picked to refresh the text and the count. BuildCriteria then calls AddPicked,
 * which copies _Picked into each new criteria.
 */
using System.Collections.ObjectModel;

using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.DataSets.Searches;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// The landman search's party and property dialogs: what OK hands back joins the search.
/// </summary>
public partial class SearchViewModel
{
	/// <summary>
	/// Only the party and property fields of this criteria are written and read here.
	/// </summary>
	private readonly SearchCriteria _Picked = new SearchCriteria();

	public void ShowPartiesSearchView()
	{
		// The dialog gets copies of these lists, so edits made in it reach _Picked only through
		// the assignments below, after OK.
		var dialog = ShowPartiesDialog(SearchPartiesViewModel.Mode.All, _Picked.Parties, _Picked.Grantors, _Picked.Grantees);
		if (dialog == null) return;
		_Picked.Parties = dialog.SelectedParties.ToList();
		_Picked.Grantors = dialog.SelectedGrantors.ToList();
		_Picked.Grantees = dialog.SelectedGrantees.ToList();
		// Grantor/grantee mode is on when either list has a name. For example, 0 grantors and 1
		// grantee gives true. The parties list is kept as well.
		_Picked.GrantorGrantee = _Picked.Grantors.Count > 0 || _Picked.Grantees.Count > 0;
		Picked();
	}

	public void ShowSubdivisionPropertiesSearchView()
	{
		var c = _Picked;
		var dialog = ShowSubdivisionsDialog(c.SdBlocks, c.SdLots, c.SdNotes, c.SdIncludeEmpty);
		if (dialog == null) return;
		// Picked keeps the earlier subdivisions when none are ticked, so 2 before and 0 ticked
		// keeps the 2, while 3 ticked replaces them. The blocks, lots, notes and include-empty
		// fields below are taken from the dialog either way.
		c.Subdivisions = Picked(dialog.Chosen, new ObservableCollection<Subdivision>(c.Subdivisions)).ToList();
		(c.SdBlocks, c.SdLots, c.SdNotes, c.SdIncludeEmpty) = (dialog.Blocks, dialog.Lots, dialog.Notes, dialog.IncludeEmpty);
		Picked();
	}

	public void ShowSurveyPropertiesSearchView()
	{
		var c = _Picked;
		var dialog = ShowSurveysDialog(c.SvAcres, c.SvQuarters, c.SvLots, c.SvNotes, c.SvIncludeEmpty);
		if (dialog == null) return;
		// The same rule as for subdivisions: the ticked surveys replace the list, and no tick
		// keeps the old one.
		c.Surveys = Picked(dialog.Chosen, new ObservableCollection<Survey>(c.Surveys)).ToList();
		(c.SvAcres, c.SvQuarters, c.SvLots, c.SvNotes, c.SvIncludeEmpty) = (dialog.Acres, dialog.Quarters, dialog.Lots, dialog.Notes, dialog.IncludeEmpty);
		Picked();
	}

	public void ShowTownshipPropertiesSearchView()
	{
		var c = _Picked;
		var dialog = ShowTownshipsDialog(c.StrAcres, c.StrQuarters, c.StrLots, c.StrNotes, c.StrIncludeEmpty);
		if (dialog == null) return;
		// The same rule for townships: the ticked rows replace the list, and no tick keeps the old
		// one.
		c.Townships = Picked(dialog.Chosen, new ObservableCollection<Township>(c.Townships)).ToList();
		(c.StrAcres, c.StrQuarters, c.StrLots, c.StrNotes, c.StrIncludeEmpty) = (dialog.Acres, dialog.Quarters, dialog.Lots, dialog.Notes, dialog.IncludeEmpty);
		Picked();
	}

	/// <summary>
	/// This overload takes no arguments and is not the base's static Picked&lt;T&gt;. BuildCriteria
	/// includes _Picked through AddPicked, so the text shows the new choice. The count is started
	/// without waiting, and its version check drops the answer of any earlier count.
	/// </summary>
	private void Picked()
	{
		SearchAsText = Describe(BuildCriteria());
		_ = UpdateSearchSummary();
	}

	/// <summary>
	/// The parties and properties chosen in the dialogs, into the criteria.
	/// </summary>
	private void AddPicked(SearchCriteria c)
	{
		// The lists are copied with ToList, so later picks that replace the lists in _Picked leave
		// criteria already built unchanged.
		var p = _Picked;
		(c.GrantorGrantee, c.Parties, c.Grantors, c.Grantees) = (p.GrantorGrantee, p.Parties.ToList(), p.Grantors.ToList(), p.Grantees.ToList());
		(c.Subdivisions, c.SdBlocks, c.SdLots, c.SdNotes, c.SdIncludeEmpty) = (p.Subdivisions.ToList(), p.SdBlocks, p.SdLots, p.SdNotes, p.SdIncludeEmpty);
		(c.Surveys, c.SvAcres, c.SvQuarters, c.SvLots, c.SvNotes, c.SvIncludeEmpty) = (p.Surveys.ToList(), p.SvAcres, p.SvQuarters, p.SvLots, p.SvNotes, p.SvIncludeEmpty);
		(c.Townships, c.StrAcres, c.StrQuarters, c.StrLots, c.StrNotes, c.StrIncludeEmpty) = (p.Townships.ToList(), p.StrAcres, p.StrQuarters, p.StrLots, p.StrNotes, p.StrIncludeEmpty);
	}
}
