using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Creates a runsheet in the open database; answers with its row (table "Runsheet").
/// </summary>
public class AddRunsheetCommand : GetResourceCommand<AddRunsheetCommand.Request, AddRunsheetCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.AddRunsheetCommandName;

	public class Request
	{
		public string RunsheetName { get; set; }
		public string Description { get; set; }
		public int? OrderID { get; set; }
	}

	public class Response
	{
		public int RunsheetID { get; set; }
	}
}
