using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Log;

/// <summary>
/// The usage of a database (table "Usage"), the open one when none is named.
/// </summary>
public class GetDatabaseUsageCommand : GetResourceCommand<GetDatabaseUsageCommand.Request, GetDatabaseUsageCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.GetDatabaseUsageCommandName;

	public class Request
	{
		public int? DatabaseID { get; set; }
	}

	public class Response
	{
	}
}
