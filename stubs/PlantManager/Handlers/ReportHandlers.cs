// Stand-in part of the plant manager replacement: the log of runsheet reports, sharing a runsheet and error reports of instruments.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace PlantManager.Handlers
{
	public static class ReportHandlers
	{
		private static DataRow Runsheet(CommandContext context) =>
			context.Store["Runsheet"].Select($"RunsheetID = {(int)context.Parameter["RunsheetID"]} AND DatabaseID = {context.DatabaseID}").SingleOrDefault()
			?? throw new InvalidOperationException("The runsheet does not exist in the open database.");

		/// <summary>
		/// Records a report (or spreadsheet) of instruments of a runsheet; refused when the open
		/// database does not permit printing runsheets.
		/// </summary>
		[Command(CommandNames.LogInstrumentsCommandName)]
		public static RemoteResponse LogInstruments(CommandContext context)
		{
			string userName = context.User.Field<string>("UserName");
			var runsheet = Runsheet(context);
			context.RequirePermit("PermitPrintRunsheets", "The database does not permit printing runsheets.");
			var log = context.Store["InstrumentLog"];
			log.Rows.Add(context.DatabaseID, DateTime.Now, userName, runsheet["RunsheetID"], (string)context.Parameter["Layout"], context.Parameter["InstrumentUniqueIDs"]?.Count() ?? 0);
			context.Store.Save();
			return CommandContext.Reply(new { });
		}

		/// <summary>
		/// Adds a user of the plant to the users of a runsheet, so the runsheet lists under that
		/// user; answers the runsheet's users.
		/// </summary>
		[Command(CommandNames.ShareRunsheetCommandName)]
		public static RemoteResponse ShareRunsheet(CommandContext context)
		{
			_ = context.User;
			var runsheet = Runsheet(context);
			string userName = ((string)context.Parameter["UserName"])?.Trim() ?? string.Empty;
			var user = context.Store["Users"].AsEnumerable().FirstOrDefault(r => string.Equals(r.Field<string>("UserName"), userName, StringComparison.OrdinalIgnoreCase))
				?? throw new InvalidOperationException($"There is no user '{userName}'.");
			var users = (runsheet.Field<string>("Users") ?? string.Empty).Split(',').Select(u => u.Trim()).Where(u => u.Length > 0).ToList();
			if (!users.Contains(user.Field<string>("UserName"), StringComparer.OrdinalIgnoreCase))
			{
				users.Add(user.Field<string>("UserName"));
				runsheet["Users"] = string.Join(", ", users);
				context.Store.Save();
			}
			return CommandContext.Reply(new { Users = runsheet.Field<string>("Users") });
		}

		/// <summary>
		/// Records an error report of an instrument of the open database.
		/// </summary>
		[Command(CommandNames.ReportErrorCommandName)]
		public static RemoteResponse ReportError(CommandContext context)
		{
			string userName = context.User.Field<string>("UserName");
			var id = (Guid)context.Parameter["InstrumentUniqueID"];
			if (context.Store["Instrument"].Select($"InstrumentUniqueID = '{id}' AND DatabaseID = {context.DatabaseID}").Length == 0)
			{
				throw new InvalidOperationException($"Instrument {id} does not exist in the open database.");
			}
			string errorType = (string)context.Parameter["ErrorType"];
			if (string.IsNullOrWhiteSpace(errorType))
			{
				throw new InvalidOperationException("The error report has no error type.");
			}
			var reports = context.Store["ErrorReport"];
			int reportID = reports.AsEnumerable().Select(r => r.Field<int>("ErrorReportID")).DefaultIfEmpty().Max() + 1;
			reports.Rows.Add(context.DatabaseID, reportID, DateTime.Now, userName, (int?)context.Parameter["RunsheetID"], id, errorType, (string)context.Parameter["Description"]);
			context.Store.Save();
			return CommandContext.Reply(new { ErrorReportID = reportID });
		}
	}
}
