using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Saves a runsheet's name and description.
/// </summary>
public class SaveRunsheetCommand : SendMessageCommand<SaveRunsheetCommand.Request, SaveRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.SaveRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public string RunsheetName { get; set; }
		public string Description { get; set; }
	}

	public class Response
	{
	}
}
