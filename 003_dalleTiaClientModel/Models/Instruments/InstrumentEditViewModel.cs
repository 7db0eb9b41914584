using dalleTia.Client.Model.DataSets.Runsheets;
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

	// The pick lists, the master lookup and the parties/properties sheet are not written yet.
	public void ShowRecordTypes() => throw new NotSupportedException("Picking a record type is not available yet.");

	public void ShowInstrumentTypes() => throw new NotSupportedException("Picking an instrument type is not available yet.");

	public void LookupMasters() => throw new NotSupportedException("Looking up masters is not available yet.");

	public void UpdateProperties(Worksheet sheet, int firstRow, int lastRow)
	{
	}
}
