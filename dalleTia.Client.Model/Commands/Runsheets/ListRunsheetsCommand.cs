using System.Data;

using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Runsheets;

/// <summary>
/// Lists the runsheets of the open database (table "Runsheet", with InstrumentCount and
/// ImageCount) that match the request.
/// </summary>
public class ListRunsheetsCommand : GetResourceCommand<ListRunsheetsCommand.Request, ListRunsheetsCommand.Response, DataSet>
{
	public override string CommandName => CommandNames.RunsheetsListRunsheetsCommandName;

	public class Request
	{
		/// <summary>
		/// Only runsheets used within this many months; null for all.
		/// </summary>
		public int? PeriodMonths { get; set; }

		/// <summary>
		/// Part of the name or description; blank for any.
		/// </summary>
		public string RunsheetName { get; set; }

		/// <summary>
		/// Part of the owner's or another user's name; blank for any.
		/// </summary>
		public string UserName { get; set; }

		public bool IncludeDeleted { get; set; }

		/// <summary>
		/// The order's runsheets; null for the runsheets of no order.
		/// </summary>
		public int? OrderID { get; set; }
	}

	public class Response
	{
	}
}
