// Stand-in part of the plant manager replacement: reporters, reports over the data tables.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace PlantManager.Handlers
{
	public static class ReporterHandlers
	{
		[Command(CommandNames.ListReportersCommandName)]
		public static RemoteResponse ListReporters(CommandContext context)
		{
			var reporters = context.DatabaseRows("Reporter");
			foreach (var column in new[] { "DatabaseID", "SourceTable", "Filter" })
			{
				reporters.Columns.Remove(column);
			}
			return CommandContext.Reply(null, reporters);
		}

		/// <summary>
		/// Runs a reporter: the rows of its source table of the open database that match its
		/// filter, with its columns; a folder gives no table.
		/// </summary>
		[Command(CommandNames.GetReporterCommandName)]
		public static RemoteResponse GetReporter(CommandContext context)
		{
			var reporter = context.DatabaseRows("Reporter").Select($"ID = {(int)context.Parameter["ReporterID"]}").SingleOrDefault()
				?? throw new InvalidOperationException("The reporter does not exist.");
			string source = reporter.Field<string>("SourceTable");
			if (string.IsNullOrEmpty(source))
			{
				return CommandContext.Reply(null);
			}

			string filter = $"DatabaseID = {context.DatabaseID}";
			if (!string.IsNullOrWhiteSpace(reporter.Field<string>("Filter")))
			{
				filter += $" AND ({reporter.Field<string>("Filter")})";
			}
			var columns = reporter.Field<string>("Columns").Split(',').Select(c => c.Trim()).ToArray();
			var report = new DataView(context.Rows(source, filter)).ToTable(reporter.Field<string>("Name"), false, columns);
			return CommandContext.Reply(null, report);
		}
	}
}
