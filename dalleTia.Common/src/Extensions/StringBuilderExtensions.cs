using System;
using System.Linq;
using System.Text;

namespace dalleTia.Common.Extensions
{
    /// <summary>
    /// Provides extension methods for the StringBuilder class
    /// </summary>
    public static class StringBuilderExtensions
    {
        /// <summary>
        /// Concatenates the given name and value to the string using the
        /// following structure:
        /// <![CDATA[ [ValueName]: [value]]]>
        /// </summary>
        /// <param name="builder">
        /// The builder.
        /// </param>
        /// <param name="name"> The name of the item.</param>
        /// <param name="value">
        /// The value of the item.
        /// </param>
        /// <returns>
        /// Instance of the string builder.
        /// </returns>
        public static StringBuilder AppendNameValue(this StringBuilder builder, string name, string value)
        {
            if (builder == null)
            {
                throw new ArgumentNullException("builder");
            }

            // A blank value adds nothing at all, not even the name.
            if (string.IsNullOrWhiteSpace(value)) return builder;

            // Entries are separated by "; ". On an empty builder, ("Line", "3") then ("Unit",
            // "kg") give "Line: 3; Unit: kg". Any text already in the builder counts as a prior
            // entry.
            if (builder.Length > 0)
            {
                builder.Append("; ");
            }

            // A blank name writes only the value.
            if (!string.IsNullOrWhiteSpace(name))
            {
                builder.Append(name).Append(": ").Append(value);
            }
            else
            {
                builder.Append(value);
            }
            return builder;
        }

        /// <summary>
        /// Returns true, if the StringBuilder contains a specific string/pattern.
        /// </summary>
        /// <param name="sb">The StringBuilder</param>
        /// <param name="str">The string to search</param>
        public static bool Contains(this StringBuilder sb, string str)
        {
            return sb.IndexOf(str) != -1;
        }

        /// <summary>
        /// Returns the index of a specified string in the StringBuilder or -1 
        /// if the pattern could not be found.
        /// </summary>
        /// <param name="sb">The StringBuilder</param>
        /// <param name="s">The string to search</param>
        public static int IndexOf(this StringBuilder sb, string s)
        {
            if (sb == null)
            {
                throw new ArgumentNullException("sb");
            }

            // An empty or null pattern reports a match at index 0, so Contains returns true for
            // it.
            if (s == null || s.Length <= 0)
            {
                return 0;
            }

            // Tries every start index and compares characters ordinally and case-sensitively. The
            // bound on i + j stops at the end of the builder, so a partial match at the tail does
            // not count.
            for (int i = 0; i < sb.Length; i++)
            {
                int j = 0;
                // Empty loop body: j ends as the number of characters that match from position i.
                for (; j < s.Length && ((i + j) < sb.Length && sb[i + j] == s[j]); j++) ;
                if (j == s.Length)
                {
                    return i;
                }
            }
            return -1;

        }
    }
}
