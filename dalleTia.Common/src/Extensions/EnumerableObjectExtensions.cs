using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace dalleTia.Common.Extensions
{
    /// <summary>
    /// Enumerable extensions facilitating operations on collections
    /// of objects.
    /// </summary>
    public static class EnumerableObjectExtensions
    {
        /// <summary>
        /// Concatenates a sequence of values into a string.
        /// </summary>
        /// <typeparam name="T">Type of the items in the collection.</typeparam>
        /// <param name="list">Collection of items.</param>
        /// <param name="separator">Separator to put in between items in the final string.</param>
        /// <returns>String containing the items separated by the provided separator.</returns>
        public static string ConcatStrings<T>(this IEnumerable<T> list, string separator = ", ")
        {
            // Every item is followed by the separator, and the last separator is cut off
            // afterwards. For [1, 2, 3] and ", " that gives "1, 2, 3, ", trimmed to "1, 2, 3". A
            // null item appends nothing, so ["a", null] gives "a, ".
            var sb = new StringBuilder();
            foreach (var item in list)
            {
                sb.Append(item).Append(separator);
            }
            
            // On an empty sequence the builder is empty and this check fails, so the result is ""
            // rather than a negative length.
            if (sb.Length >= separator.Length)
                sb.Length -= separator.Length;
            
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates a sequence of values into a string.
        /// </summary>
        /// <typeparam name="T">Type of the items in the collection.</typeparam>
        /// <param name="list">Collection of items.</param>
        /// <param name="selector">Selector that returns a string from an input item.</param>
        /// <param name="separator">Separator to put in between items in the final string.</param>
        /// <returns>String containing the items separated by the provided separator.</returns>
        public static string ConcatStrings<T>(this IEnumerable<T> list, Func<T, string> selector,
            string separator = ", ")
        {
            // Select yields strings, so this binds to the non-generic string overload, which C#
            // prefers over the generic one.
            return list.Select(selector).ConcatStrings(separator);
        }

        /// <summary>
        /// Concatenates a sequence of values into a string.
        /// </summary>
        /// <typeparam name="T">Type of the items in the collection.</typeparam>
        /// <param name="list">Collection of items.</param>
        /// <param name="separator">Separator to put in between items in the final string.</param>
        /// <returns>String containing the items separated by the provided separator.</returns>
        public static string ConcatStrings<T>(this IEnumerable<T> list, char separator)
        {
            // Same trailing-trim scheme with a one-character separator: [1, 2] and ';' give "1;2".
            var sb = new StringBuilder();
            foreach (var item in list)
            {
                sb.Append(item).Append(separator);
            }

            // Guards the empty sequence, where there is no trailing separator to drop.
            if (sb.Length >= 1)
                sb.Length -= 1;
            
            return sb.ToString();
        }

        /// <summary>
        /// Concatenates a sequence of values into a string.
        /// </summary>
        /// <typeparam name="T">Type of the items in the collection.</typeparam>
        /// <param name="list">Collection of items.</param>
        /// <param name="selector">Selector that returns a string from an input item.</param>
        /// <param name="separator">Separator to put in between items in the final string.</param>
        /// <returns>String containing the items separated by the provided separator.</returns>
        public static string ConcatStrings<T>(this IEnumerable<T> list, Func<T, string> selector, char separator)
        {
            return list.Select(selector).ConcatStrings(separator);
        }

        /// <summary>
        /// Concatenates a sequence of string values into a string separated by a new
        /// line.
        /// </summary>
        /// <typeparam name="T">Type of the items in the collection.</typeparam>
        /// <param name="list">Collection of items.</param>
        /// <returns>String containing the items separated by a new line character.</returns>
        public static string ConcatLines<T>(this IEnumerable<T> list)
        {
            // Environment.NewLine depends on the platform, so the output has "\r\n" on Windows and
            // "\n" elsewhere.
            return list.ConcatStrings(Environment.NewLine);
        }

        /// <summary>
        /// Concatenates a sequence of values into a string separated by a new
        /// line.
        /// </summary>
        /// <typeparam name="T">Type of the items in the collection.</typeparam>
        /// <param name="list">Collection of items.</param>
        /// <param name="selector">Selector that returns a string from an input item.</param>
        /// <returns>String containing the items separated by a new line character.</returns>
        public static string ConcatLines<T>(this IEnumerable<T> list, Func<T, string> selector)
        {
            return list.Select(selector).ConcatLines();
        }
    }
}
