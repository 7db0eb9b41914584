using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// The signed-in user's basket runsheet, made when there is none; Empty empties it.
/// </summary>
public class RecreateBasketCommand : SendMessageCommand<RecreateBasketCommand.Request, RecreateBasketCommand.Response>
{
	public override string CommandName => CommandNames.RecreateBasketCommandName;

	public class Request
	{
		public bool Empty { get; set; }
	}

	public class Response
	{
		public int RunsheetID { get; set; }
	}
}

/// <summary>
/// Keeps the basket as a runsheet of its own under a new name; a new basket is made when next asked for.
/// </summary>
public class CloseBasketRunsheetCommand : SendMessageCommand<CloseBasketRunsheetCommand.Request, CloseBasketRunsheetCommand.Response>
{
	public override string CommandName => CommandNames.CloseBasketRunsheetCommandName;

	public class Request
	{
		public int RunsheetID { get; set; }
		public string RunsheetName { get; set; }
		public string Description { get; set; }
		public int? OrderID { get; set; }
	}

	public class Response
	{
		public int RunsheetID { get; set; }
	}
}
