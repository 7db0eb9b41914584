using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace dalleTia.Common.Extensions
{
    /// <summary>
    /// Enumerable extensions facilitating operations on collections
    /// of strings.
    /// </summary>
    public static class EnumerableStringExtensions
    {
        /// <summary>
        /// Concatenates a sequence of string values into a string.
        /// </summary>
        /// <param name="list">Collection of items.</param>
        /// <param name="separator">Separator to put in between items in the final string.</param>
        /// <returns>String containing the items separated by the provided separator.</returns>
        public static string ConcatStrings(this IEnumerable<string> list, string separator = ", ")
        {
            // Joins by appending the separator after each item and trimming the last one. ["a",
            // "b"] with ", " gives "a, b"; an empty list gives "".
            var sb = new StringBuilder();
            foreach (string item in list)
            {
                sb.Append(item).Append(separator);
            }
            
            // A null item still gets its separator, so ["a", null, "b"] gives "a, , b".
            if (sb.Length >= separator.Length)
                sb.Length -= separator.Length;
            
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates a sequence of string values into a string.
        /// </summary>
        /// <param name="list">Collection of items.</param>
        /// <param name="separator">Separator to put in between items in the final string.</param>
        /// <returns>String containing the items separated by the provided separator.</returns>
        public static string ConcatStrings(this IEnumerable<string> list, char separator)
        {
            // One-character variant of the same scheme. The length check below keeps an empty list
            // at "".
            var sb = new StringBuilder();
            foreach (var item in list)
            {
                sb.Append(item).Append(separator);
            }

            if (sb.Length >= 1)
                sb.Length -= 1;
            
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates a sequence of string values into a string separated by a new
        /// line.
        /// </summary>
        /// <param name="list">Collection of items.</param>
        /// <returns>String containing the items separated by a new line character.</returns>
        public static string ConcatLines(this IEnumerable<string> list)
        {
            return list.ConcatStrings(Environment.NewLine);
        }
    }
}
