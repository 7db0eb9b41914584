/*
 * Declares the change-password message: the Request carries the old and new passwords, and the
 * Response's Changed flag tells whether the change took effect.
 */
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Startup;

public class ChangePasswordCommand : SendMessageCommand<ChangePasswordCommand.Request, ChangePasswordCommand.Response>
{
	public override string CommandName => CommandNames.StartupChangePasswordCommandName;

	public class Request
	{
		public string OldPassword { get; set; }
		public string NewPassword { get; set; }
	}

	public class Response
	{
		public bool Changed { get; set; }
	}
}
