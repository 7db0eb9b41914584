using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace dalleTia.Client.Model.Commands.Startup;

/// <summary>
/// Lists the databases the user may open (table "Database") and, given a DatabaseID, opens it;
/// the working set it opens goes into the default context.
/// </summary>
public class SelectDatabaseCommand : GetResourceCommand<SelectDatabaseCommand.Request, SelectDatabaseCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.StartupSelectDatabaseCommandName;

	public override (Response argParameter, Task<DataSet> argReadTask) ExecuteCommand(Request argParameter, Stream argStream)
	{
		var result = base.ExecuteCommand(argParameter, argStream);
		if (result.argParameter?.WorkingSetID != null)
		{
			Context.DefaultContext.WorkingSetID = result.argParameter.WorkingSetID;
		}
		return result;
	}

	public class Request
	{
		/// <summary>
		/// The database to open; null only lists them.
		/// </summary>
		public int? DatabaseID { get; set; }
	}

	public class Response
	{
		public Guid? WorkingSetID { get; set; }
		public long Rights { get; set; }
	}
}
