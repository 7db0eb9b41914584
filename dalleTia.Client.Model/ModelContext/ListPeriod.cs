namespace dalleTia.Client.Model.ModelContext;

/// <summary>
/// How far back a list of runsheets or orders goes; the lower-case names are the orders list's
/// spelling of the same periods.
/// </summary>
public enum ListPeriod
{
	LastMonth = 0,
	Last3Months = 1,
	Last6Months = 2,
	LastMonths = 3,
	AllRunsheets = 4,
	last1month = LastMonth,
	last3months = Last3Months,
	last6months = Last6Months,
	last12months = LastMonths,
	all = AllRunsheets,
}
