using System.Globalization;

namespace dalleTia.Client.Model.Models.Searches;

public static class SearchUtils
{
	private static readonly string[] DateFormats = { "M/d/yyyy", "M/d/yy", "MM/dd/yyyy", "MM/dd/yy", "M/d/yyyy H:mm", "yyyy-MM-dd" };

	/// <summary>
	/// Reads dates and date ranges ("1/5/2020", "1/5/20-2/1/20"), separated by commas; null when
	/// any part is not a date or a range runs backwards.
	/// </summary>
	public static (DateTime From, DateTime To)[] ParseDateTimeRanges(string text)
	{
		var ranges = new List<(DateTime From, DateTime To)>();
		foreach (var part in (text ?? string.Empty).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
		{
			var ends = part.Split('-');
			if (ends.Length > 2 || !TryParseDate(ends[0], out var from)) return null;
			var to = from;
			if (ends.Length == 2 && !TryParseDate(ends[1], out to) || to < from) return null;
			ranges.Add((from, to));
		}
		return ranges.ToArray();
	}

	private static bool TryParseDate(string text, out DateTime date) => DateTime.TryParseExact(text.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
}
