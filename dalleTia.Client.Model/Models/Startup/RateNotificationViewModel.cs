/*
 * Turns a rate response into display strings once, in the constructor; every property is get-only,
 * so the dialog shows a fixed snapshot.
 */
using System.Globalization;
using System.Windows.Input;

using dalleTia.Client.Model.Commands.Startup;
using DevExpress.Mvvm;

namespace dalleTia.Client.Model.Models.Startup;

/// <summary>
/// The rates and print permissions of a database, as text for the rate dialog.
/// </summary>
public class RateNotificationViewModel : ViewModelBase
{
	public RateNotificationViewModel(RateNotificationCommand.Response rates, Action showUsageInfo)
	{
		Caption = rates.Caption;
		// A missing publish date shows as a dash, otherwise as the current culture's short date.
		Published = rates.Published?.ToString("d", CultureInfo.CurrentCulture) ?? "-";
		Owner = rates.Owner;
		IntervalMinutes = rates.IntervalMinutes.ToString(CultureInfo.CurrentCulture);
		// The rate is always shown in US dollars, whatever the user's culture; 2.5 shows as $2.50.
		RatePerInterval = rates.RatePerInterval.ToString("C", CultureInfo.GetCultureInfo("en-US"));
		PermitPrintRunsheets = rates.PermitPrintRunsheets ? "Yes" : "No";
		PermitPrintImages = rates.PermitPrintImages ? "Yes" : "No";
		// With no action given, the command cannot execute.
		ShowUsageInfo = new DelegateCommand(showUsageInfo, () => showUsageInfo != null);
	}

	public string Caption { get; }
	public string Published { get; }
	public string Owner { get; }
	public string IntervalMinutes { get; }
	public string RatePerInterval { get; }
	public string PermitPrintRunsheets { get; }
	public string PermitPrintImages { get; }

	public ICommand ShowUsageInfo { get; }
}
