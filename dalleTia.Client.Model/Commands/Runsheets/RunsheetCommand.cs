using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Reads a runsheet with its searches, notes, folders and instruments (with their parties,
/// legals, notes and images), related as the model classes' DataMapperRelation names say.
/// </summary>
public class RunsheetCommand : GetResourceCommand<RunsheetCommand.Request, RunsheetCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.RunsheetsRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
	}

	public class Response
	{
	}
}
