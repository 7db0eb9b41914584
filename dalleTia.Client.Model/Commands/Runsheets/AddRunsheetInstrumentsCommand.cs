using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Adds instruments to a runsheet, with the number of the search that found them (if any); one
/// deleted there comes back unless a search found it again. Answers how many it did not list live
/// before.
/// </summary>
public class AddRunsheetInstrumentsCommand : SendMessageCommand<AddRunsheetInstrumentsCommand.Request, AddRunsheetInstrumentsCommand.Response>
{
	public override string CommandName => CommandNames.AddRunsheetInstrumentsCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public List<Guid> InstrumentUniqueIDs { get; set; }
		public int? SearchNumber { get; set; }
	}

	public class Response
	{
		public int AddedCount { get; set; }
	}
}
