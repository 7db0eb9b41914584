using System;
using System.Collections.Generic;
using System.IO;

namespace dalleTia.Common.Extensions
{
    /// <summary>
    /// Contains extension methods for <see cref="String"/>.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Compares two strings logically or naturally.
        /// </summary>
        /// <param name="value1">The first string to be compared.</param>
        /// <param name="value2">The second string to be compared.</param>
        /// <returns>
        /// <para>Signed integer that indicates the lexical relationship between the two
        /// strings being compared.</para>
        /// <para>0 =::= strA equals strB</para>
        /// <para> &lt; 0 =::= strA is less than strB</para>
        /// <para> &gt; 0 =::= strA is greater than strB</para>
        /// </returns>
        public static int LogicalCompare(this string value1, string value2)
        {
            return StringLogicalComparer.Compare(value1, value2);
        }

        /// <summary>
        /// Gets the lines of text in the string
        /// </summary>
        /// <param name="str">String from which to retrieve the lines</param>
        /// <param name="removeEmptyLines">Whether to filter empty lines</param>
        /// <returns>List of strings per line of text in given string</returns>
        public static IEnumerable<string> GetLines(this string str , bool removeEmptyLines = false)
        {
            // "\r\n" is listed first so a Windows line break splits once, instead of leaving an
            // empty entry between "\r" and "\n". Unlike SplitToLines, a trailing break yields a
            // final empty entry: "a\n" gives ["a", ""]. Calling this on null throws.
            return str.Split(new[] {"\r\n", "\r", "\n"},
                removeEmptyLines ? StringSplitOptions.RemoveEmptyEntries : StringSplitOptions.None);
        }

        /// <summary>
        /// Split a string into any number of lines using a yield pattern
        /// </summary>
        /// <remarks>
        /// The iterator-block detail :) -
        /// no code is executed until MoveNext is called on the
        /// returned IEnumerable&lt;string&gt; the first time; from the 
        /// point of view of the user of the IEnumerable&lt;string&gt; it 
        /// is "all or nothing" - but from the point of view of
        /// the method it won't go any further than the next 
        /// 'yield' until they call MoveNext.
        /// </remarks>
        public static IEnumerable<string> SplitToLines(this string input)
        {
            // Because this is an iterator, the check runs on the first MoveNext, not at the call.
            // Null yields an empty sequence.
            if (input == null)
            {
                yield break;
            }
            using (var reader = new StringReader(input))
            {
                string line;
                // ReadLine drops the terminator and reports no empty line after a final break, so
                // "a\n" yields only "a", and "" yields nothing.
                while ((line = reader.ReadLine()) != null)
                {
                    yield return line;
                }
            }
        }
    }
}
