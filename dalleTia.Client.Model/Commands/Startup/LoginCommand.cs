using dalleTia.Common.Commands;
using dalleTia.Common.Communication;

namespace dalleTia.Client.Model.Commands.Startup;

/// <summary>
/// Signs the user in; the session it opens goes into the default context that every later
/// request carries.
/// </summary>
public class LoginCommand : SendMessageCommand<LoginCommand.Request, LoginCommand.Response>
{
	public override string CommandName => CommandNames.StartupLoginCommandName;

	public override Response ExecuteCommand(Request arg)
	{
		var response = base.ExecuteCommand(arg);
		Context.DefaultContext.SessionID = response.SessionID;
		Context.DefaultContext.UserName = response.UserName;
		return response;
	}

	public class Request
	{
		public string UserName { get; set; }
	}

	public class Response
	{
		public Guid SessionID { get; set; }
		public string UserName { get; set; }
		public string FullName { get; set; }
		public long Rights { get; set; }
		public bool IsLandman { get; set; }
		public bool MustChangePassword { get; set; }
	}
}
