using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Copies a runsheet with its searches, notes, folders and instruments under a new name.
/// </summary>
public class CloneRunsheetCommand : SendMessageCommand<CloneRunsheetCommand.Request, CloneRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.CloneRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public string RunsheetName { get; set; }
		public string Description { get; set; }
	}

	public class Response
	{
		public int RunsheetID { get; set; }
	}
}
