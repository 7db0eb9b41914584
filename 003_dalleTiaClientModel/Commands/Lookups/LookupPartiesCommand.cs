using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Lookups;

/// <summary>
/// The master party names of the open database that match the names given (table "Party").
/// </summary>
public class LookupPartiesCommand : GetResourceCommand<LookupPartiesCommand.Request, LookupPartiesCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.LookupPartiesCommandName;

	public class Request
	{
		public List<string> Names { get; set; } = new List<string>();
	}

	public class Response
	{
	}
}
