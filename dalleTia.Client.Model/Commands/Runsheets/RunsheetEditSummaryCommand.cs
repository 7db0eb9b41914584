using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Lists the instruments of a runsheet changed since a time (table "Instrument").
/// </summary>
public class RunsheetEditSummaryCommand : GetResourceCommand<RunsheetEditSummaryCommand.Request, RunsheetEditSummaryCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.RunsheetEditSummaryCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public DateTime Since { get; set; }
	}

	public class Response
	{
		public int Count { get; set; }
	}
}
