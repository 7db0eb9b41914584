// Stand-in part of the plant manager replacement: sign-in, databases and the start-up commands.
using System.Data;

using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace PlantManager.Handlers
{
	public static class StartupHandlers
	{
		/// <summary>
		/// Accepts a user listed in the data file, refuses any other, and opens a session.
		/// </summary>
		[Command(CommandNames.StartupLoginCommandName)]
		public static RemoteResponse Login(CommandContext context)
		{
			string userName = (string)context.Parameter["UserName"] ?? string.Empty;
			var user = context.Store["Users"].AsEnumerable()
				.FirstOrDefault(u => string.Equals(u.Field<string>("UserName"), userName, StringComparison.OrdinalIgnoreCase));
			if (user == null)
			{
				throw new InvalidOperationException($"User '{userName}' is not allowed to sign in.");
			}

			var sessionID = Guid.NewGuid();
			context.Store.Sessions[sessionID] = user.Field<string>("UserName");
			return CommandContext.Reply(new
			{
				SessionID = sessionID,
				UserName = user.Field<string>("UserName"),
				FullName = user.Field<string>("FullName"),
				Rights = user.Field<long>("Rights"),
				IsLandman = user.Field<bool>("IsLandman"),
				MustChangePassword = user.Field<bool>("MustChangePassword"),
			});
		}

		/// <summary>
		/// Lists the databases; given a DatabaseID, opens it in a new working set.
		/// </summary>
		[Command(CommandNames.StartupSelectDatabaseCommandName)]
		public static RemoteResponse SelectDatabase(CommandContext context)
		{
			var user = context.User;
			var databases = context.Rows("Database", string.Empty);
			int? databaseID = (int?)context.Parameter["DatabaseID"];
			if (databaseID == null)
			{
				return CommandContext.Reply(new { }, databases);
			}
			if (databases.Select($"DatabaseID = {databaseID}").Length == 0)
			{
				throw new InvalidOperationException($"Database {databaseID} does not exist.");
			}

			var workingSetID = Guid.NewGuid();
			context.Store.WorkingSets[workingSetID] = databaseID.Value;
			return CommandContext.Reply(new { WorkingSetID = workingSetID, Rights = user.Field<long>("Rights") }, databases);
		}

		[Command(CommandNames.StartupRateNotificationCommandName)]
		public static RemoteResponse RateNotification(CommandContext context)
		{
			_ = context.User;
			var database = context.Store["Database"].Select($"DatabaseID = {(int)context.Parameter["DatabaseID"]}").Single();
			return CommandContext.Reply(new
			{
				Caption = database.Field<string>("Name"),
				Published = database.Field<DateTime?>("Published"),
				Owner = database.Field<string>("Owner"),
				IntervalMinutes = database.Field<int>("IntervalMinutes"),
				RatePerInterval = database.Field<decimal>("RatePerInterval"),
				PermitPrintRunsheets = database.Field<bool>("PermitPrintRunsheets"),
				PermitPrintImages = database.Field<bool>("PermitPrintImages"),
			});
		}

		/// <summary>
		/// Takes a new password when the old one is right; the user need not change it again.
		/// </summary>
		[Command(CommandNames.StartupChangePasswordCommandName)]
		public static RemoteResponse ChangePassword(CommandContext context)
		{
			var user = context.User;
			if ((string)context.Parameter["OldPassword"] != user.Field<string>("Password"))
			{
				throw new InvalidOperationException("The old password is not right.");
			}
			string newPassword = (string)context.Parameter["NewPassword"];
			if (string.IsNullOrWhiteSpace(newPassword))
			{
				throw new InvalidOperationException("The new password is empty.");
			}
			user["Password"] = newPassword;
			user["MustChangePassword"] = false;
			context.Store.Save();
			return CommandContext.Reply(new { Changed = true });
		}

		[Command(CommandNames.SessionsGetCurrentStateCommandName)]
		public static RemoteResponse GetCurrentState(CommandContext context)
		{
			var user = context.User;
			var database = context.Store["Database"].Select($"DatabaseID = {context.DatabaseID}").Single();
			int Count(string table) => context.Store.Data.Tables.Contains(table) ? context.DatabaseRows(table).Rows.Count : 0;
			return CommandContext.Reply(new
			{
				UserName = user.Field<string>("UserName"),
				FullName = user.Field<string>("FullName"),
				DatabaseName = database.Field<string>("Name"),
				DatabaseDescription = database.Field<string>("Description"),
				RunsheetCount = Count("Runsheet"),
				InstrumentCount = Count("Instrument"),
				ServerTime = DateTime.Now,
			});
		}
	}
}
