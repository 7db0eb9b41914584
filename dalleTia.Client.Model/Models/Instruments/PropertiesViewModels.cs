/*
 * Property panels of the runsheet window whose focused grid row can have its notes saved, and, for
 * township and survey rows, its quarters edited in a dialog. Each concrete panel exposes its list
 * from the current instrument and names the table and row id that the notes request sends. The
 * base class finds the focused row through the grid service. After a quarter edit, the row is
 * changed, the grid is redrawn and the runsheet is told which instrument changed.
 */
using dalleTia.Client.Model.Commands.Instruments;
using dalleTia.Client.Model.DataSets.Runsheets;
using dalleTia.Client.Model.Services;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Instruments;

/// <summary>
/// A property panel: the focused row's notes are saved on the plant.
/// </summary>
public abstract class PropertiesViewModel<T> : InstrumentPanelViewModel where T : PropertyPart, new()
{
	/// <summary>
	/// Sent as the request's TableName, so together with RowID it picks the stored row whose notes
	/// are replaced.
	/// </summary>
	protected abstract string TableName { get; }

	/// <summary>
	/// The row's key within TableName's table, for example InstrumentTownshipID for a
	/// TownshipProperty row.
	/// </summary>
	protected abstract int RowID(T row);

	/// <summary>
	/// Resolved on each access; when the view registered no such service this is null and SaveNotes
	/// and EditQuarters do nothing.
	/// </summary>
	protected IGridControlHelper<T> Grid => GetService<IGridControlHelper<T>>();

	public async Task SaveNotes()
	{
		// Only the focused row is saved; with no focused row no request is sent.
		var row = Grid?.FocusedObject;
		if (row == null) return;
		await new EditPropertyNotesCommand().ExecuteCommandAsync(new EditPropertyNotesCommand.Request { TableName = TableName, ID = RowID(row), Notes = row.Notes }, CancellationToken.None).ConfigureAwait(true);
	}
}

public class PropertiesSdViewModel : PropertiesViewModel<SubdivisionProperty>
{
	public List<SubdivisionProperty> SubdivisionProperties => CurrentInstrument?.SubdivisionProperties;

	protected override string TableName => "SubdivisionProperty";

	protected override int RowID(SubdivisionProperty row) => row.InstrumentSubdivisionID;

	protected override void OnCurrentInstrumentChanged() => RaisePropertyChanged(nameof(SubdivisionProperties));
}

/// <summary>
/// A property panel whose rows have quarters, edited in the quarter editor dialog.
/// </summary>
public abstract class QuarterPropertiesViewModel<T> : PropertiesViewModel<T> where T : QuarterPropertyPart, new()
{
	public void EditQuarters()
	{
		var row = Grid?.FocusedObject;
		if (row == null) return;
		// The editor works on its own string, so the row changes only on OK below and Cancel
		// leaves it as it was.
		var editor = new QuarterEditorViewModel { DisplayedQuarters = row.Quarters };
		if (GetService<IDialogService>()?.ShowDialog(MessageButton.OKCancel, "Quarters", "QuarterEditorView", editor) == MessageResult.OK)
		{
			row.Quarters = editor.DisplayedQuarters;
			// Redraws the grid so it shows the quarters just set on the row.
			Grid.RefreshDataSource();
			(ParentViewModel as Runsheets.RunsheetViewModel)?.InstrumentEdited(CurrentInstrument, this);
		}
	}
}

public class PropertiesStrViewModel : QuarterPropertiesViewModel<TownshipProperty>
{
	public List<TownshipProperty> TownshipProperties => CurrentInstrument?.TownshipProperties;

	protected override string TableName => "TownshipProperty";

	protected override int RowID(TownshipProperty row) => row.InstrumentTownshipID;

	protected override void OnCurrentInstrumentChanged() => RaisePropertyChanged(nameof(TownshipProperties));
}

public class PropertiesSvViewModel : QuarterPropertiesViewModel<SurveyProperty>
{
	public List<SurveyProperty> SurveyProperties => CurrentInstrument?.SurveyProperties;

	protected override string TableName => "SurveyProperty";

	protected override int RowID(SurveyProperty row) => row.InstrumentSurveyID;

	protected override void OnCurrentInstrumentChanged() => RaisePropertyChanged(nameof(SurveyProperties));
}
