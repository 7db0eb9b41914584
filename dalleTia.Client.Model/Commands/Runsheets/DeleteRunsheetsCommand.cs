/*
 * Sends the ids of runsheets to mark for delete, all in one command. Nothing comes back.
 */
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Marks several runsheets for delete.
/// </summary>
public class DeleteRunsheetsCommand : SendMessageCommand<DeleteRunsheetsCommand.Request, DeleteRunsheetsCommand.Response>
{
	public override string CommandName => CommandNames.DeleteMultipleRunsheetsCommandName;

	public class Request
	{
		/// <summary>
		/// Starts as an empty list, so an unset request sends no ids rather than null.
		/// </summary>
		public List<int> RunsheetIDs { get; set; } = new List<int>();
	}

	public class Response
	{
	}
}
