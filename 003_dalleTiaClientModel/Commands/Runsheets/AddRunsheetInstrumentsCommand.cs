using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Adds instruments to a runsheet (deleted ones there come back); answers how many it did not
/// list live before.
/// </summary>
public class AddRunsheetInstrumentsCommand : SendMessageCommand<AddRunsheetInstrumentsCommand.Request, AddRunsheetInstrumentsCommand.Response>
{
	public override string CommandName => CommandNames.AddRunsheetInstrumentsCommandName;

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
