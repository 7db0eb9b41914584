using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;

namespace dalleTia.Common
{
	public class Quarters
	{
		const int StrGridDimension = 16;
		const int ByteArraySize = 32;

    /// <summary>
    /// Width and Height are inclusive extents: Right is the last covered column, not one past it,
    /// so Width 15 covers 16 cells.
    /// </summary>
    struct Rectangle
    {
      public int X { get; set; }
      public int Y { get; set; }
      public int Width { get; set; }
      public int Height { get; set; }
      public int Left { get { return X; } set { X = value; } }
      public int Top { get { return Y; } set { Y = value; } }
      public int Right { get { return X + Width; } set { Width = Left + value; } }
      public int Bottom { get { return Y + Height; } set { Top += value; } }
    }

    #region public methods

    /// <param name="value">Example: N/2;SW/4;E/4;NE/2 </param>
    public static byte[] GenerateQuartersBitmap(string value, bool reversed)
		{
			if (value == null) return null;
			try
			{
				return QuartersStringToBitmap(value, reversed);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static byte[] BytesOr(byte[] value1, byte[] value2)
		{
			// A null or length-mismatched argument gives null rather than an exception; the same
			// rule holds for Xor and And.
			if (value1 == null || value2 == null || value1.Length != value2.Length) return null;
			byte[] OrArray = new byte[value1.Length];
			for (int i = 0; i < value1.Length; i++)
			{
				OrArray[i] = (byte)(value1[i] | value2[i]);
			}
			return OrArray;
		}

		public static byte[] BytesXor(byte[] value1, byte[] value2)
		{
			if (value1 == null || value2 == null || value1.Length != value2.Length) return null;
			byte[] OrArray = new byte[value1.Length];
			for (int i = 0; i < value1.Length; i++)
			{
				OrArray[i] = (byte)(value1[i] ^ value2[i]);
			}
			return OrArray;
		}

		public static byte[] BytesAnd(byte[] value1, byte[] value2)
		{
			if (value1 == null || value2 == null || value1.Length != value2.Length) return null;
			byte[] OrArray = new byte[value1.Length];
			for (int i = 0; i < value1.Length; i++)
			{
				OrArray[i] = (byte)(value1[i] & value2[i]);
			}
			return OrArray;
		}

    /// <summary>
    /// Null means the bitmaps could not be compared, which is distinct from false for no common
    /// bit.
    /// </summary>
    public static bool? BytesHaveIntersection(byte[] value1, byte[] value2)
    {
      byte[] AndArray = BytesAnd(value1, value2);
			if (AndArray == null)
				return null;

      for (int i = 0; i < AndArray.Length; i++)
      {
        if (AndArray[i] != 0)
        {
          return true;
        }
      }
      return false;
    }

		/// <summary>
		/// Narrows the full grid rectangle by each quarter instruction in value and returns the resulting bitmap
		/// </summary>
		/// <param name="value"></param>
		/// <param name="reversed"></param>
		/// <returns></returns>
		public static byte[] QuartersStringToBitmap(string value, bool reversed)
		{
			if (string.IsNullOrEmpty(value))
				return null;

			value = value.Trim();

			// Culture-sensitive case-insensitive match, so "all" and "All" also select the whole
			// grid.
			if (string.Compare(value, "ALL", StringComparison.CurrentCultureIgnoreCase) == 0)
			{
				BitArray InnerBitmap = new BitArray(StrGridDimension * StrGridDimension);
				InnerBitmap.SetAll(true);
				byte[] result = new byte[ByteArraySize];
				// 256 bits copy into exactly 32 bytes, eight cells per byte.
				InnerBitmap.CopyTo(result, 0);
				return result;
			}

			Rectangle rectQuarter = new Rectangle();
			// Inclusive extents: 15 means cells 0 through 15, the full 16-cell grid.
			rectQuarter.Width = StrGridDimension - 1;
			rectQuarter.Height = StrGridDimension - 1;

			// Recognize quoted strings and ignore provided symbols
			// For ex: String str1 = 'This is ' a ugly string';
			string[] stringParts = Quarters.SplitString(value, ';', true);

			if (stringParts == null || stringParts.Length == 0) return null;

			// When not reversed, parts apply from last to first, so "N/2;SW/4" takes SW/4 of the
			// grid and then the north half of that.
			if (reversed)
			{
				for (int i = 0; i < stringParts.Length; i++)
				{
					string part = stringParts[i];
					if (part == null) part = string.Empty;
					part = part.Trim();
					// An empty part, such as from "N/2;;SW/4", matches no token and throws.
					ProcessPart(ref rectQuarter, part, value);
				}
			}
			else
			{
				for (int i = stringParts.Length - 1; i >= 0; i--)
				{
					string part = stringParts[i];
					if (part == null) part = string.Empty;
					part = part.Trim();
					ProcessPart(ref rectQuarter, part, value);
				}
			}

			return CheckQuarter(ref rectQuarter);
		}

		/// <summary>
		/// Narrows the rectangle within its current bounds; SmallWidth and SmallHeight are cell
		/// counts, so 16 cells halve to 8.
		/// </summary>
		private static void ProcessPart(ref Rectangle rectQuarter, string part, string quarter)
		{
			if (part == null) part = string.Empty;

			int SmallWidth = rectQuarter.Width + 1;
			int SmallHeight = rectQuarter.Height + 1;
			string ts = part;

			ts = ts.Trim().ToUpper();

			if (ts == "N/2" || ts == "N")
			{
				// On a 16-row rectangle, Height becomes 8 - 1 = 7, covering rows Y through Y + 7.
				rectQuarter.Height = (SmallHeight / 2) - 1;
			}
			else if (ts == "S/2" || ts == "S")
			{
				// On 16 rows, Height drops 15 - 8 = 7 and Y moves 8 down, covering the lower rows
				// 8 through 15.
				rectQuarter.Height -= SmallHeight / 2;
				rectQuarter.Y += SmallHeight / 2;
			}
			else if (ts == "W/2" || ts == "W")
			{
				rectQuarter.Width = (SmallWidth / 2) - 1;
			}
			else if (ts == "E/2" || ts == "E")
			{
				rectQuarter.Width -= SmallWidth / 2;
				rectQuarter.X += SmallWidth / 2;
			}
			else if (ts == "NW/4" || ts == "NW")
			{
				rectQuarter.Height = (SmallHeight / 2) - 1;
				rectQuarter.Width = (SmallWidth / 2) - 1;
			}
			else if (ts == "NE/4" || ts == "NE")
			{
				rectQuarter.Height = (SmallHeight / 2) - 1;
				rectQuarter.Width -= SmallWidth / 2;
				rectQuarter.X += SmallWidth / 2;
			}
			else if (ts == "SW/4" || ts == "SW")
			{
				rectQuarter.Height -= SmallHeight / 2;
				rectQuarter.Y += SmallHeight / 2;

				rectQuarter.Width = (SmallWidth / 2) - 1;
			}
			else if (ts == "SE/4" || ts == "SE")
			{
				rectQuarter.Height -= SmallHeight / 2;
				rectQuarter.Width -= SmallWidth / 2;
				rectQuarter.Y += SmallHeight / 2;
				rectQuarter.X += SmallWidth / 2;
			}
			else if (ts == "N/4")
			{
				rectQuarter.Height = (SmallHeight / 4) - 1;
			}
			else if (ts == "S/4")
			{
				// Integer division truncates; on 16 rows, Y moves by 16 * 3 / 4 = 12 and Height
				// becomes 3, covering the last 4 rows.
				rectQuarter.Height -= SmallHeight * 3 / 4;
				rectQuarter.Y += SmallHeight * 3 / 4;
			}
			else if (ts == "W/4")
			{
				rectQuarter.Width = (SmallWidth / 4) - 1;
			}
			else if (ts == "E/4")
			{
				rectQuarter.Width -= SmallWidth * 3 / 4;
				rectQuarter.X += SmallWidth * 3 / 4;
			}
			else if (ts == "N3/4")
			{
				rectQuarter.Height = (SmallHeight * 3 / 4) - 1;
			}
			else if (ts == "S3/4")
			{
				rectQuarter.Height -= SmallHeight / 4;
				rectQuarter.Y += SmallHeight / 4;
			}
			else if (ts == "W3/4")
			{
				rectQuarter.Width = (SmallWidth * 3 / 4) - 1;
			}
			else if (ts == "E3/4")
			{
				rectQuarter.Width -= SmallWidth / 4;
				rectQuarter.X += SmallWidth / 4;
			}
			else if (ts == "N/8")
			{
				// Once a rectangle has fewer than 8 cells, SmallHeight / 8 is 0 and Height becomes
				// -1, so no rows are set.
				rectQuarter.Height = (SmallHeight / 8) - 1;
			}
			else if (ts == "S/8")
			{
				rectQuarter.Height -= SmallHeight * 7 / 8;
				rectQuarter.Y += SmallHeight * 7 / 8;
			}
			else if (ts == "W/8")
			{
				rectQuarter.Width = (SmallWidth / 8) - 1;
			}
			else if (ts == "E/8")
			{
				rectQuarter.Width -= SmallWidth * 7 / 8;
				rectQuarter.X += SmallWidth * 7 / 8;
			}
			else if (ts == "N3/8")
			{
				rectQuarter.Height = (SmallHeight * 3 / 8) - 1;
			}
			else if (ts == "S3/8")
			{
				rectQuarter.Height -= SmallHeight * 5 / 8;
				rectQuarter.Y += SmallHeight * 5 / 8;
			}
			else if (ts == "W3/8")
			{
				rectQuarter.Width = (SmallWidth * 3 / 8) - 1;
			}
			else if (ts == "E3/8")
			{
				rectQuarter.Width -= SmallWidth * 5 / 8;
				rectQuarter.X += SmallWidth * 5 / 8;
			}
			else if (ts == "N5/8")
			{
				rectQuarter.Height = (SmallHeight * 5 / 8) - 1;
			}
			else if (ts == "S5/8")
			{
				rectQuarter.Height -= SmallHeight * 3 / 8;
				rectQuarter.Y += SmallHeight * 3 / 8;
			}
			else if (ts == "W5/8")
			{
				rectQuarter.Width = (SmallWidth * 5 / 8) - 1;
			}
			else if (ts == "E5/8")
			{
				rectQuarter.Width -= SmallWidth * 3 / 8;
				rectQuarter.X += SmallWidth * 3 / 8;
			}
			else if (ts == "N7/8")
			{
				rectQuarter.Height = (SmallHeight * 7 / 8) - 1;
			}
			else if (ts == "S7/8")
			{
				rectQuarter.Height -= SmallHeight / 8;
				rectQuarter.Y += SmallHeight / 8;
			}
			else if (ts == "W7/8")
			{
				rectQuarter.Width = (SmallWidth * 7 / 8) - 1;
			}
			else if (ts == "E7/8")
			{
				rectQuarter.Width -= SmallWidth / 8;
				rectQuarter.X += SmallWidth / 8;
			}
			else
			{
				// The message names the whole input rather than the failing part;
				// GenerateQuartersBitmap turns this into null.
				throw new Exception(string.Format("Quarter '{0}' will be ignored.", quarter));
			}
		}

		private static byte[] CheckQuarter(ref Rectangle rectQuarter)
		{

			BitArray InnerBitmap = new BitArray(StrGridDimension * StrGridDimension);

			// Both bounds are inclusive, matching the inclusive Width and Height.
			for (int x = rectQuarter.Left; x <= rectQuarter.Right; x++)
			{
				for (int y = rectQuarter.Top; y <= rectQuarter.Bottom; y++)
				{
					// Cells past the grid edge are dropped rather than wrapping into the next
					// column's bits.
					if (x < StrGridDimension && y < StrGridDimension)
						InnerBitmap.Set(x * StrGridDimension + y, true);
				}
			}

			byte[] result = new byte[ByteArraySize];
			InnerBitmap.CopyTo(result, 0);
			return result;
		}

    public static string BitmapToString(byte[] value)
    {
      StringBuilder stringBuilder = new StringBuilder();
      BitArray InnerBitmap = new BitArray(value);
      for (int x = 0; x < StrGridDimension; x++)
      {
        for (int y = 0; y < StrGridDimension; y++)
        {
          // Each output line is one y row and each character one x column, mirroring
          // CheckQuarter's x * 16 + y layout.
          if (InnerBitmap.Get(y * StrGridDimension + x))
          {
            stringBuilder.Append('X');
          }
          else
          {
            stringBuilder.Append('-');
          }
        }
        stringBuilder.Append(Environment.NewLine);
      }
      return stringBuilder.ToString();
    }

    public static string TrimString(string str)
    {
      if (str == null)
        return string.Empty;
      return str.Trim();
    }
    #endregion


    #region string format functions

    /// <summary>
    /// This function splits a string into string array delimited by character or list of characters
    /// providing and option of using quoted strings (double or single quotes)
    /// </summary>
    /// <param name="str">input string</param>
    /// <param name="Delimiter">character distinguishing entries into parts</param>
    /// <param name="useQuotes">flag controlling use of quotes</param>
    /// <returns></returns>
    public static string[] SplitString(string str, char Delimiter, bool useQuotes = true)
    {
      return (SplitString(str, new char[] { Delimiter }, useQuotes));
    }

    /// <summary>
    /// This function splits a string into string array delimited by character or list of characters
    /// providing and option of using quoted strings (double or single quotes)
    /// </summary>
    /// <param name="str">input string</param>
    /// <param name="Delimiters">list of characters distinguishing entries into parts</param>
    /// <param name="useQuotes">flag controlling use of quotes</param>
    /// <returns></returns>
    public static string[] SplitString(string str, char[] Delimiters, bool useQuotes = true)
    {
      // if string is null or list of delimiters is not provided, returns empty list
      if ((string.IsNullOrEmpty(str)) || (Delimiters == null) || (Delimiters.Length == 0))
        return (new string[0]);

      List<string> Parts = new List<string>();

      int currentPosition = 0;  // parsing position in input

      int startOfPart = 0;      // start position of a part (starts from prev Parts Delimiter or "opening quote")

      // string containing part to be processed
      string res;

      // opening and closing quotes definitions
      char closingQ, openingQ;
      closingQ = openingQ = (char)0;

      // flag of being inside quoted string
      bool Quoted = false;

      // process whole input
      while (currentPosition < str.Length)
      {
        // Control characters are skipped for quote and delimiter checks but still remain in the
        // part text.
        if ((str[currentPosition] < 32) && (Array.IndexOf(Delimiters, str[currentPosition]) < 0))
        {
          currentPosition++;
          continue;
        }

        // process quoted strings
        if (useQuotes)
        {
          // quotation symbols are: "\"", "\'", "[", "]", "`"
          switch (str[currentPosition])
          {
            case '\"':
            case '\'':
            case '[':
            // A closing bracket never opens a quote; it matters only when it closes a quote begun
            // with an opening bracket.
            case ']':
            case '`':
              if (Quoted)
              {
                // if current position matches closing quote and it is not second one of double quote => end of quoted string
                if ((str[currentPosition] == closingQ) && ((currentPosition >= (str.Length - 1)) || (str[currentPosition + 1] != closingQ)))
                {
                  Quoted = false;
                  break;
                }
                // process escaped double quote overriding Parts Delimiter skiping
                // extra quote char
                if ((currentPosition < (str.Length - 1)) && (str[currentPosition + 1] == closingQ))
                  currentPosition++;
              }
              else
              {
                // if current position is opening quote => set flag on
                // and save quote char accordingly
                if (str[currentPosition] != ']')
                {
                  Quoted = true;
                  openingQ = str[currentPosition];
                  // Quote characters stay in the returned parts; only their delimiting effect is
                  // used.
                  closingQ = (openingQ == '[') ? ']' : openingQ;
                }
              }
              break;
          }
        }

        // process end of current part based on Parts Delimiter
        if ((currentPosition < str.Length) && (Array.IndexOf(Delimiters, str[currentPosition]) >= 0) && (!Quoted))
        {
          // assign part (may prune the leeding / ending spaces)
          res = str.Substring(startOfPart, currentPosition - startOfPart);
          res = TrimString(res);

          // if not expecting quoted string -> see if have escaped one.
          // If found one, reduce double quote symbol to single quote symbol
          // and add it to Parts list
          if ((!useQuotes) && (openingQ != (char)0))
          {
            res = res.Replace(openingQ.ToString() + openingQ.ToString(), openingQ.ToString());
          }
          // Consecutive delimiters add an empty part.
          Parts.Add(res);

          // allocate a beginning of a next part to current position + 1 (skip the delimiter)
          startOfPart = currentPosition + 1;
        }

        // advance to next character
        currentPosition++;
      }

      // get the rest portion not terminated with delimiter
      if (currentPosition > startOfPart)
      {
        res = str.Substring(startOfPart, Math.Min(currentPosition, str.Length) - startOfPart);
        res = TrimString(res);
        // if not expecting quoted string -> see if have escaped one.
        // If found one, reduce double quote symbol to single quote symbol
        if ((!useQuotes) && (openingQ != (char)0))
        {
          res = res.Replace(openingQ.ToString() + openingQ.ToString(), openingQ.ToString());
        }
        // add last part to list
        Parts.Add(res);
      }

      // return result as a string array
      return (Parts.ToArray());
    }

    #endregion
	}
}
