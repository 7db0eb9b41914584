using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Deletes a runsheet for good, with its instruments list, searches, notes and folders.
/// </summary>
public class ForceDeleteRunsheetCommand : SendMessageCommand<ForceDeleteRunsheetCommand.Request, ForceDeleteRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.ForceDeleteRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
	}

	public class Response
	{
	}
}
