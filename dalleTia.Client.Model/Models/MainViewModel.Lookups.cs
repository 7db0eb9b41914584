using System.Data;

using dalleTia.Client.Model.Commands.Lookups;
using dalleTia.Client.Model.Services;
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Models;

// View lookups of the main window.
public partial class MainViewModel
{
	/// <summary>
	/// The record types, instrument types, subdivisions, surveys and townships of the open
	/// database, read from the plant manager, one sheet each.
	/// </summary>
	public void ShowLookups()
	{
		try
		{
			var lookups = new DataSet("Lookups");
			foreach (var commandName in new[] { CommandNames.LookupRecordTypesCommandName, CommandNames.LookupInstrumentTypesCommandName, CommandNames.LookupSubdivisionsCommandName, CommandNames.LookupSurveysCommandName, CommandNames.LookupTownshipsCommandName })
			{
				var (_, data) = new LookupCommand(commandName).ExecuteCommandWaitDataSet(new LookupCommand.Request());
				var table = data.Tables[0].Copy();
				if (table.Columns.Contains("DatabaseID")) table.Columns.Remove("DatabaseID");
				lookups.Tables.Add(table);
			}
			GetService<ISpreadsheetService>()?.ShowSpreadsheet(lookups);
		}
		catch (Exception ex)
		{
			ShowError(ex, "View lookups");
		}
	}
}
