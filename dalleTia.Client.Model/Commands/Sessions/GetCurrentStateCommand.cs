/*
 * Declares the message that reads the current session's state. Its Request has no fields, and its
 * Response reports the user, the open database, that database's runsheet and instrument counts,
 * and the server's clock.
 */
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Sessions;

/// <summary>
/// The session's user and open database as the server sees them.
/// </summary>
public class GetCurrentStateCommand : SendMessageCommand<GetCurrentStateCommand.Request, GetCurrentStateCommand.Response>
{
	public override string CommandName => CommandNames.SessionsGetCurrentStateCommandName;

	public class Request
	{
	}

	public class Response
	{
		public string UserName { get; set; }
		public string FullName { get; set; }
		public string DatabaseName { get; set; }
		public string DatabaseDescription { get; set; }
		public int RunsheetCount { get; set; }
		public int InstrumentCount { get; set; }
		public DateTime ServerTime { get; set; }
	}
}
