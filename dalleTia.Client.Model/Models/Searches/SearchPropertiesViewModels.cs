using System.Collections.ObjectModel;
using System.Data;

using dalleTia.Client.Model.Commands.Lookups;
using dalleTia.Client.Model.DataSets.Lookups;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Models.Instruments;
using dalleTia.Client.Model.Services;
using dalleTia.Common.Commands;
using dalleTia.Common.DataMapper;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Searches;

/// <summary>
/// What the subdivision, survey and township search dialogs share: the lookup's rows from the
/// server, the criteria typed with them, the rows ticked, editing and adding a row, deleting the
/// ticked ones and the review of their instruments.
/// </summary>
public abstract class SearchPropertiesViewModelBase<T> : ViewModelBase where T : class, new()
{
	private readonly string _Kind, _LookupCommand, _SaveCommand, _DeleteCommand;

	protected SearchPropertiesViewModelBase(string kind, string lookupCommand, string saveCommand, string deleteCommand)
	{
		(_Kind, _LookupCommand, _SaveCommand, _DeleteCommand) = (kind, lookupCommand, saveCommand, deleteCommand);
	}

	protected abstract ObservableCollection<T> Rows { get; set; }

	protected abstract int ID(T row);

	public string Lots { get => GetValue<string>(); set => SetValue(value); }
	public string Notes { get => GetValue<string>(); set => SetValue(value); }
	public bool IncludeEmpty { get => GetValue<bool>(); set => SetValue(value); }
	public bool Waiting { get => GetValue<bool>(); set => SetValue(value); }

	/// <summary>
	/// The rows ticked (else the focused one) when OK closed the dialog.
	/// </summary>
	public List<T> Chosen { get; private set; } = new List<T>();

	/// <summary>
	/// Reads the lookup's rows from the server.
	/// </summary>
	public void InitializeBindings()
	{
		try
		{
			var (_, data) = new LookupCommand(_LookupCommand).ExecuteCommandWaitDataSet(new LookupCommand.Request());
			Rows = new ObservableCollection<T>(data.Tables[_Kind].ToList<T>());
		}
		catch (Exception ex)
		{
			Rows = new ObservableCollection<T>();
			ShowMessage(ex.Message, MessageIcon.Error);
		}
	}

	/// <summary>
	/// Keeps the rows ticked in the grid (OK of the dialog).
	/// </summary>
	public void Accept()
	{
		var grid = GetService<IGridControlHelper<T>>();
		var ticked = grid?.SelectedObjects?.Where(r => r != null).ToList() ?? new List<T>();
		Chosen = ticked.Count > 0 || grid?.FocusedObject == null ? ticked : new List<T> { grid.FocusedObject };
	}

	protected List<T> Ticked => GetService<IGridControlHelper<T>>()?.SelectedObjects?.Where(r => r != null).ToList() ?? new List<T>();

	/// <summary>
	/// Saves an edited or appended row on the server and takes back what it saved (a new row gets
	/// its ID).
	/// </summary>
	protected async Task Update(T row)
	{
		if (row == null) return;
		Waiting = true;
		try
		{
			var (_, data) = await new SaveLookupsCommand<T>(_SaveCommand).ExecuteCommandWaitDataSetAsync(new SaveLookupsCommand<T>.Request { Rows = new List<T> { row } }, default).ConfigureAwait(true);
			var saved = data.Tables[_Kind].ToList<T>().Single();
			foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite)) property.SetValue(row, property.GetValue(saved));
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
		finally
		{
			Waiting = false;
		}
	}

	/// <summary>
	/// Deletes the ticked rows on the server, after asking.
	/// </summary>
	protected async Task Delete()
	{
		var rows = Ticked;
		if (rows.Count == 0 || GetService<IMessageBoxService>()?.ShowMessage($"Delete {rows.Count} {_Kind.ToLowerInvariant()}(s)?", $"Search by {_Kind}", MessageButton.YesNo, MessageIcon.Question) != MessageResult.Yes) return;
		Waiting = true;
		try
		{
			await new DeleteLookupsCommand(_DeleteCommand).ExecuteCommandAsync(new DeleteLookupsCommand.Request { IDs = rows.Select(ID).ToList() }, default).ConfigureAwait(true);
			Rows = new ObservableCollection<T>(Rows.Except(rows));
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
		finally
		{
			Waiting = false;
		}
	}

	/// <summary>
	/// The instruments and property rows of the rows ticked (else the focused one).
	/// </summary>
	protected DataSet ReviewData(IEnumerable<T> rows)
	{
		var (_, data) = new ReviewLookupCommand().ExecuteCommandWaitDataSet(new ReviewLookupCommand.Request { Kind = _Kind, IDs = rows.Select(ID).ToList() });
		return data;
	}

	/// <summary>
	/// Shows the instruments of the ticked rows (else the focused one) in a dialog.
	/// </summary>
	protected void Review(string tag)
	{
		if (tag != "Info") return;
		var rows = Ticked;
		var focused = GetService<IGridControlHelper<T>>()?.FocusedObject;
		if (rows.Count == 0 && focused != null) rows.Add(focused);
		if (rows.Count == 0) return;
		try
		{
			var instruments = new InstrumentsViewModel { Instruments = new ObservableCollection<Instrument>(ReviewData(rows).Tables["Instrument"].ToList<Instrument>()) };
			GetService<IDialogService>()?.ShowDialog(MessageButton.OK, $"Review {_Kind}: {instruments.Instruments.Count} instrument(s)", "InstrumentsView", instruments);
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
	}

	protected void ShowMessage(string text, MessageIcon icon) => GetService<IMessageBoxService>()?.ShowMessage(text, $"Search by {_Kind}", MessageButton.OK, icon);
}

/// <summary>
/// "Search by Subdivision": subdivisions with blocks and lots; the valid blocks and lots are
/// those the ticked subdivisions' properties name.
/// </summary>
public class SearchSubdivisionPropertiesViewModel : SearchPropertiesViewModelBase<Subdivision>
{
	/// <summary>
	/// Subdivision: a search (several rows, with blocks, lots and notes).
	/// </summary>
	public enum ModelKind { Subdivision }

	public SearchSubdivisionPropertiesViewModel() : base("Subdivision", CommandNames.LookupSubdivisionsCommandName, CommandNames.LookupSaveSubdivisionsCommandName, CommandNames.LookupDeleteSubdivisionsCommandName)
	{
	}

	public ObservableCollection<Subdivision> Subdivisions { get => GetValue<ObservableCollection<Subdivision>>(); set => SetValue(value); }
	protected override ObservableCollection<Subdivision> Rows { get => Subdivisions; set => Subdivisions = value; }
	protected override int ID(Subdivision row) => row.SubdivisionID;

	public ModelKind PropertyModelKind { get; set; }
	public string Blocks { get => GetValue<string>(); set => SetValue(value); }

	private List<DataRow> _Properties = new List<DataRow>();

	/// <summary>
	/// The blocks that the ticked subdivisions' properties name.
	/// </summary>
	public async Task<IEnumerable<string>> GetValidBlocks()
	{
		var rows = Ticked;
		_Properties = new List<DataRow>();
		if (rows.Count == 0) return new List<string>();
		try
		{
			var data = await Task.Run(() => ReviewData(rows)).ConfigureAwait(true);
			_Properties = data.Tables["SubdivisionProperty"].AsEnumerable().ToList();
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, MessageIcon.Error);
		}
		return Distinct(_Properties.Select(p => p.Field<string>("Block")));
	}

	/// <summary>
	/// The lots of a valid block.
	/// </summary>
	public Task<IEnumerable<string>> GetValidLots(string block) => Task.FromResult(Distinct(_Properties.Where(p => p.Field<string>("Block") == block).Select(p => p.Field<string>("Lot"))));

	private static IEnumerable<string> Distinct(IEnumerable<string> values) => values.Where(v => !string.IsNullOrWhiteSpace(v)).Distinct().OrderBy(v => v.PadLeft(10)).ToList();

	public void ReviewSDs(string tag) => Review(tag);

	public Task UpdateSD(Subdivision subdivision) => Update(subdivision);

	public Task DeleteSDs() => Delete();
}

/// <summary>
/// "Search by Survey": surveys with acres, quarters, lots and notes.
/// </summary>
public class SearchSurveyPropertiesViewModel : SearchPropertiesViewModelBase<Survey>
{
	/// <summary>
	/// AcreageReview: a search (several rows, with the details).
	/// </summary>
	public enum ModelKind { AcreageReview }

	public SearchSurveyPropertiesViewModel() : base("Survey", CommandNames.LookupSurveysCommandName, CommandNames.LookupSaveSurveysCommandName, CommandNames.LookupDeleteSurveysCommandName)
	{
	}

	public ObservableCollection<Survey> Surveys { get => GetValue<ObservableCollection<Survey>>(); set => SetValue(value); }
	protected override ObservableCollection<Survey> Rows { get => Surveys; set => Surveys = value; }
	protected override int ID(Survey row) => row.SurveyID;

	public ModelKind PropertyModelKind { get; set; }
	public string Acres { get => GetValue<string>(); set => SetValue(value); }
	public string Quarters { get => GetValue<string>(); set => SetValue(value); }

	public void ReviewSVs(string tag) => Review(tag);

	public Task UpdateSV(Survey survey) => Update(survey);

	public Task DeleteSVs() => Delete();
}

/// <summary>
/// "Search by STR": section-township-ranges with acres, quarters, lots and notes.
/// </summary>
public class SearchTownshipPropertiesViewModel : SearchPropertiesViewModelBase<Township>
{
	/// <summary>
	/// SearchModel: a search (several rows, with the details).
	/// </summary>
	public enum ModelKind { SearchModel }

	public SearchTownshipPropertiesViewModel() : base("Township", CommandNames.LookupTownshipsCommandName, CommandNames.LookupSaveTownshipsCommandName, CommandNames.LookupDeleteTownshipsCommandName)
	{
	}

	public ObservableCollection<Township> Townships { get => GetValue<ObservableCollection<Township>>(); set => SetValue(value); }
	protected override ObservableCollection<Township> Rows { get => Townships; set => Townships = value; }
	protected override int ID(Township row) => row.TownshipID;

	public ModelKind PropertyModelKind { get; set; }
	public string Acres { get => GetValue<string>(); set => SetValue(value); }
	public string Quarters { get => GetValue<string>(); set => SetValue(value); }

	public void ReviewSTRs(string tag) => Review(tag);

	public Task UpdateTS(Township township) => Update(township);

	public Task DeleteTSs() => Delete();
}
