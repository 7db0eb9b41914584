using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Marks a runsheet for delete; RestoreRunsheetsCommand brings it back.
/// </summary>
public class DeleteRunsheetCommand : SendMessageCommand<DeleteRunsheetCommand.Request, DeleteRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.DeleteRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
	}

	public class Response
	{
	}
}
