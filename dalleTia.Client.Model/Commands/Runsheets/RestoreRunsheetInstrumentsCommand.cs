using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Brings deleted instruments of a runsheet back: the given ones, or all when none are given.
/// </summary>
public class RestoreRunsheetInstrumentsCommand : SendMessageCommand<RestoreRunsheetInstrumentsCommand.Request, RestoreRunsheetInstrumentsCommand.Response>
{
	public override string CommandName => CommandNames.RestoreRunsheetInstrumentsCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public List<Guid> InstrumentUniqueIDs { get; set; }
	}

	public class Response
	{
		public int Count { get; set; }
	}
}
