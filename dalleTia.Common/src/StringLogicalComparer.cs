using System.Globalization;

namespace dalleTia.Common
{
	/// <summary>
	/// Natural ("logical") string order: runs of digits compare by their number, so "RS2" comes
	/// before "RS10"; other text compares without regard to case.
	/// </summary>
	public static class StringLogicalComparer
	{
		public static int Compare(string x, string y)
		{
			if (ReferenceEquals(x, y)) return 0;
			if (x == null) return -1;
			if (y == null) return 1;

			int i = 0, j = 0;
			while (i < x.Length && j < y.Length)
			{
				int result;
				if (char.IsDigit(x[i]) && char.IsDigit(y[j]))
				{
					string numberX = ReadRun(x, ref i, true).TrimStart('0');
					string numberY = ReadRun(y, ref j, true).TrimStart('0');
					result = numberX.Length != numberY.Length ? numberX.Length.CompareTo(numberY.Length) : string.CompareOrdinal(numberX, numberY);
				}
				else
				{
					result = string.Compare(ReadRun(x, ref i, false), ReadRun(y, ref j, false), CultureInfo.CurrentCulture, CompareOptions.IgnoreCase);
				}

				if (result != 0) return result;
			}

			return (x.Length - i).CompareTo(y.Length - j);
		}

		private static string ReadRun(string s, ref int index, bool digits)
		{
			int start = index;
			while (index < s.Length && char.IsDigit(s[index]) == digits) index++;
			return s.Substring(start, index - start);
		}
	}
}
