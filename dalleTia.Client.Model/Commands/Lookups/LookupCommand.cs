using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Lookups;

/// <summary>
/// Reads one lookup table of the open database; the command name tells which.
/// </summary>
public class LookupCommand : GetResourceCommand<LookupCommand.Request, LookupCommand.Response, DataSet>
{
	private readonly string _CommandName;

	public LookupCommand(string commandName) => _CommandName = commandName;

	public override string CommandName => _CommandName;

	public class Request
	{
	}

	public class Response
	{
	}
}
