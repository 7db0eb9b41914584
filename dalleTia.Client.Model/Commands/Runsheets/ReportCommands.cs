using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Records a report or spreadsheet of instruments of a runsheet in the plant's log.
/// </summary>
public class LogInstrumentsCommand : SendMessageCommand<LogInstrumentsCommand.Request, LogInstrumentsCommand.Response>
{
	public override string CommandName => CommandNames.LogInstrumentsCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public string Layout { get; set; }
		public List<Guid> InstrumentUniqueIDs { get; set; }
	}

	public class Response
	{
	}
}

/// <summary>
/// Shares a runsheet with another user of the plant: it then shows in that user's runsheets.
/// </summary>
public class ShareRunsheetCommand : SendMessageCommand<ShareRunsheetCommand.Request, ShareRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.ShareRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public string UserName { get; set; }
	}

	public class Response
	{
		public string Users { get; set; }
	}
}

/// <summary>
/// Reports an error found in an instrument of the plant (its type and description).
/// </summary>
public class ReportErrorCommand : SendMessageCommand<ReportErrorCommand.Request, ReportErrorCommand.Response>
{
	public override string CommandName => CommandNames.ReportErrorCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public Guid InstrumentUniqueID { get; set; }
		public string ErrorType { get; set; }
		public string Description { get; set; }
	}

	public class Response
	{
		public int ErrorReportID { get; set; }
	}
}
