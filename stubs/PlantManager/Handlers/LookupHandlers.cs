// Stand-in part of the plant manager replacement: the lookup reads of the open database.
using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace PlantManager.Handlers
{
	public static class LookupHandlers
	{
		[Command(CommandNames.LookupRecordTypesCommandName)]
		public static RemoteResponse RecordTypes(CommandContext context) => CommandContext.Reply(null, context.DatabaseRows("RecordType"));

		[Command(CommandNames.LookupInstrumentTypesCommandName)]
		public static RemoteResponse InstrumentTypes(CommandContext context) => CommandContext.Reply(null, context.DatabaseRows("InstrumentType"));

		[Command(CommandNames.LookupVolumesCommandName)]
		public static RemoteResponse Volumes(CommandContext context) => CommandContext.Reply(null, context.DatabaseRows("Volume"));

		/// <summary>
		/// The usage rows of a database (the open one when none is named).
		/// </summary>
		[Command(CommandNames.GetDatabaseUsageCommandName)]
		public static RemoteResponse DatabaseUsage(CommandContext context)
		{
			_ = context.User;
			int databaseID = (int?)context.Parameter["DatabaseID"] ?? context.DatabaseID;
			var usage = context.Rows("Usage", $"DatabaseID = {databaseID}");
			usage.Columns.Remove("DatabaseID");
			return CommandContext.Reply(null, usage);
		}
	}
}
