/*
 * Sends the ids of runsheets to bring back and answers with a count.
 */
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Brings back runsheets marked for delete.
/// </summary>
public class RestoreRunsheetsCommand : SendMessageCommand<RestoreRunsheetsCommand.Request, RestoreRunsheetsCommand.Response>
{
	public override string CommandName => CommandNames.RestoreRunsheetsCommandName;

	public class Request
	{
		/// <summary>
		/// Starts as an empty list rather than null.
		/// </summary>
		public List<int> RunsheetIDs { get; set; } = new List<int>();
	}

	public class Response
	{
		/// <summary>
		/// How many of the given runsheets were brought back.
		/// </summary>
		public int Restored { get; set; }
	}
}
