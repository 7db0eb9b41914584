using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Lookups;

/// <summary>
/// The party names of the open database (table "Party") whose name holds the text given.
/// </summary>
public class LookupPartiesCommand : GetResourceCommand<LookupPartiesCommand.Request, LookupPartiesCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.LookupPartiesCommandName;

	public class Request
	{
		public string Filter { get; set; }
	}

	public class Response
	{
	}
}
