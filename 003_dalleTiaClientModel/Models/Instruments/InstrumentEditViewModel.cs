using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.ModelContext;
using dalleTia.Client.Model.Services;
using DevExpress.Spreadsheet;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// The single-instrument editor: header fields bound to the instrument, its parts as lists.
/// </summary>
public class InstrumentEditViewModel : InstrumentPanelViewModel
{
	public interface ICallback
	{
		IWorkbook PartiesPropertiesWorkbook { get; }
		void LoadPartiesProperties(IWorkbook workbook);
	}

	public ICallback Callback { get; set; }

	public List<Grantor> Grantors => CurrentInstrument?.Grantors;
	public List<Grantee> Grantees => CurrentInstrument?.Grantees;
	public List<SubdivisionProperty> SubdivisionProperties => CurrentInstrument?.SubdivisionProperties;
	public List<SurveyProperty> SurveyProperties => CurrentInstrument?.SurveyProperties;
	public List<TownshipProperty> TownshipProperties => CurrentInstrument?.TownshipProperties;
	public List<LegalProperty> Legals => CurrentInstrument?.LegalProperties;

	protected override void OnCurrentInstrumentChanged()
	{
		foreach (var name in new[] { nameof(Grantors), nameof(Grantees), nameof(SubdivisionProperties), nameof(SurveyProperties), nameof(TownshipProperties), nameof(Legals) })
		{
			RaisePropertyChanged(name);
		}
	}

	public void ShowRecordTypes() => PickType("Record type", ApplicationModelContext.DatabaseContext?.RecordTypes.Select(t => t.Name), i => i.RecordType, (i, name) => i.RecordType = name);

	public void ShowInstrumentTypes() => PickType("Instrument type", ApplicationModelContext.DatabaseContext?.InstrumentTypes.Select(t => t.Name), i => i.InstrumentType, (i, name) => i.InstrumentType = name);

	/// <summary>
	/// The type pick list with the instrument's type ticked; the one ticked becomes its type.
	/// </summary>
	private void PickType(string title, IEnumerable<string> names, Func<Instrument, string> get, Action<Instrument, string> set)
	{
		var instrument = CurrentInstrument;
		if (instrument == null) return;
		var picked = GetService<ISelectItemsService>()?.SelectItems(title, names ?? Enumerable.Empty<string>(), new[] { get(instrument) }, false);
		if (picked == null || picked.Count == 0) return;
		set(instrument, picked[0]);
		RaisePropertyChanged(nameof(CurrentInstrument));
	}

	// The master lookup and the parties/properties sheet are not written yet.

	public void LookupMasters() => throw new NotSupportedException("Looking up masters is not available yet.");

	public void UpdateProperties(Worksheet sheet, int firstRow, int lastRow)
	{
	}
}
