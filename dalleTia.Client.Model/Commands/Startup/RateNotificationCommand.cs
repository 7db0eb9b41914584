/*
 * Declares the message that reads one database's rate notice. The Request names the database by
 * DatabaseID, and the Response gives a caption, an owner, an optional publish date, a rate per
 * interval of minutes, and two print permissions.
 */
using dalleTia.Common.Commands;

namespace dalleTia.Client.Model.Commands.Startup;

/// <summary>
/// The rates and print permissions of a database.
/// </summary>
public class RateNotificationCommand : SendMessageCommand<RateNotificationCommand.Request, RateNotificationCommand.Response>
{
	public override string CommandName => CommandNames.StartupRateNotificationCommandName;

	public class Request
	{
		public int DatabaseID { get; set; }
	}

	public class Response
	{
		public string Caption { get; set; }
		public DateTime? Published { get; set; }
		public string Owner { get; set; }
		public int IntervalMinutes { get; set; }
		public decimal RatePerInterval { get; set; }
		public bool PermitPrintRunsheets { get; set; }
		public bool PermitPrintImages { get; set; }
	}
}
