using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Reporters;

/// <summary>
/// The reporters of the open database (table "Reporter": folders and reports).
/// </summary>
public class ListReportersCommand : GetResourceCommand<ListReportersCommand.Request, ListReportersCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.ListReportersCommandName;

	public class Request
	{
	}

	public class Response
	{
	}
}

/// <summary>
/// Runs one reporter; its result is the first table of the answer.
/// </summary>
public class GetReporterCommand : GetResourceCommand<GetReporterCommand.Request, GetReporterCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.GetReporterCommandName;

	public class Request
	{
		public int ReporterID { get; set; }
	}

	public class Response
	{
	}
}
