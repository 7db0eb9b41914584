// Stand-in part of the plant manager replacement: sign-in and the start-up commands.
using System.Data;

using dalleTia.Common.Commands;

namespace PlantManager.Handlers
{
	public static class StartupHandlers
	{
		/// <summary>
		/// Accepts a user listed in the data file, refuses any other, and opens a session.
		/// </summary>
		[Command(CommandNames.StartupLoginCommandName)]
		public static dalleTia.Common.Communication.RemoteResponse Login(CommandContext context)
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
	}
}
