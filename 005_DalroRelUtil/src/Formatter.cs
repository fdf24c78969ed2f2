using System;
using System.Globalization;
using System.Text;

namespace DalroRel.Util
{
	/// <summary>
	/// Utility methods that help with formatting data.
	/// </summary>
	public class Formatter
	{
		public static string ToString(DateTime date, String format)
		{
			// Names and separators come from the current culture.
			return date.ToString(format);
		}

		public static bool TryParseDate(string dateAsString, string dateTimeFormat, out DateTime convertedDate)
		{
			// The input must match dateTimeFormat exactly in the current culture, though
			// surrounding white space is allowed.
			return DateTime.TryParseExact(dateAsString, dateTimeFormat, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out convertedDate);
		}

		/// <summary>
		/// Converts a char representatoin of a boolean to a valid bool.
		/// </summary>
		/// <param name="boolVal">The char boolean to convert.</param>
		/// <returns>The converted value.  (True if it is Y or y, false otherwise)</returns>
		public static bool AsBool(char boolVal)
		{
			return (boolVal == 'y' || boolVal == 'Y');
		}

		/// <summary>
		/// Converts a string representation of a boolean to a bool.
		/// </summary>
		/// <param name="boolVal">The string boolean to convert.</param>
		/// <returns>The converted value.  (True if it is Y, y or parses as true, false otherwise)</returns>
		public static bool AsBool(string boolVal)
		{
			if (boolVal == null || boolVal.Length == 0)
			{
				return false;
			}
			// Single characters go through the char rule, so "T" and "1" are false. Longer strings
			// use bool.TryParse, which accepts "true" or "False" in any case but not "yes".
			if (boolVal.Length == 1)
			{
				return AsBool(boolVal[0]);
			}
			bool result;
			if (bool.TryParse(boolVal, out result))
			{
				return result;
			}
			return false;
		}

		/// <summary>
		/// Converts an array of doubles to an array of decimals.
		/// </summary>
		/// <param name="source">The items to be converted.</param>
		/// <returns>The converted doubles.</returns>
		public static decimal[] AsDecimalArray(double[] source)
		{
			if (source == null)
			{
				return null;
			}
			return Array.ConvertAll(source, AsDecimal);
		}

		/// <summary>
		/// Converts an array of unsigned ints to an array of ints. (For some reason
		/// UINTS are passed as INTS around the dratatia world!
		/// </summary>
		/// <param name="source">The items to be converted.</param>
		/// <returns>The converted ints.</returns>
		public static int[] AsIntArray(uint[] source)
		{
			if (source == null)
			{
				return null;
			}
			return Array.ConvertAll(source, AsInt);
		}

		/// <summary>
        /// Converts an irresponsibly passed uint into a proper int.
		/// </summary>
		/// <param name="source">The uint to change.</param>
		/// <returns>The converted uint.</returns>
		public static int AsInt(uint source)
		{
			// In the default unchecked context, values above int.MaxValue wrap: 4294967295 becomes
			// -1, and 2147483648 becomes int.MinValue.
			return (int)source;
		}
		
		/// <summary>
		/// An arrary where all the items have been trimmed.
		/// </summary>
		/// <param name="source">The source array.</param>
		/// <returns>The converted array.</returns>
		public static string[] AsTrimmedStringArray(string[] source)
		{
			if (source == null)
			{
				return null;
			}
			// Each element goes through Formatter.Trim, not string.Trim, so only trailing spaces
			// and '\0' are removed. Null elements stay null.
			return Array.ConvertAll(source, Trim);
		}

        /// <summary>
        /// Converts a double to a decimal. Does most necesarry checking of the provided
        /// input.
        /// </summary>
        /// <param name="source">The value to convert.</param>
        /// <returns>The converted value.</returns>
        public static decimal AsDecimal(double source)
        {
            decimal retVal;
            // The double is written out and parsed back in the current culture, so the separators
            // match. AllowExponent accepts forms such as "1E-05". NaN, infinities and values
            // beyond the decimal range fail to parse and give 0.
            if (Decimal.TryParse(source.ToString(), NumberStyles.Number | NumberStyles.AllowExponent, CultureInfo.CurrentCulture, out retVal))
            {
                return retVal;
            }
            return Decimal.Zero;
        }
		/// <summary>
		/// Takes a number of items and places it in a string separated
		/// with a comma.
		/// </summary>
		/// <typeparam name="T">Any type.</typeparam>
		/// <param name="data">An array of generic types.</param>
		/// <returns>The values in the given array as a specially formatted string.
		/// The values are comma delimited.
		/// </returns>
		public static string AsString<T>(params T[] data)
		{
			StringBuilder builder = new StringBuilder();
			// data must not be null. An empty array gives an empty string.
			for (int counter = 0; counter < data.Length; counter++)
			{
				if (builder.Length > 0)
				{
					builder.Append(",");
				}
				// The literal spaces in the pattern split digits into groups of three, and unused
				// leading placeholders leave spaces that Trim removes. 1234.5m gives "1 234.50",
				// and 0m gives "0.00".
				if (typeof(T) == typeof(Decimal))
				{
					Decimal current = Convert.ToDecimal(data[counter]);
					builder.Append(current.ToString("### ### ### ##0.00").Trim());
				}
				else
				{
					builder.Append(Convert.ToString(data[counter]));
				}
			}
			return builder.ToString();
		}

		/// <summary>
		/// Goes through a string from the end and removes any spaces or nulls.
		/// </summary>
		/// <param name="srcString">The original string.</param>
		/// <returns>The new string.</returns>
		public static string Trim(string srcString)
		{
			if (srcString == null || srcString.Length == 0)
			{
				return srcString;
			}
            // Go from last to first.
			int index = srcString.Length - 1;
            // number of nulls or spaces found.
            int counter = 0;
            // Scans back from the end and stops at the first other character. Leading spaces and
            // inner nulls are kept, so " A\0 " gives " A", and an all-blank string gives "".
            for (; index >= 0; index--)
            {
                // This will break on the first non-null
                if (srcString[index] != '\0' && srcString[index] != ' ')
                {
                    break;
                }
                counter++;
            }
            return srcString.Substring(0, srcString.Length - counter);
        }

        /// <summary>
        /// Converts a bool value to a Char value where 'Y' stands for true and 'N' stands for False
        /// </summary>
        /// <param name="boolVal">The bool to be converted to char</param>
        /// <returns>'Y' in case of true</returns>
        /// <returns>'N' in case of False</returns>
        public static char AsChar(bool boolVal)
        {
            return (boolVal == false) ? 'N' : 'Y';
        }
	}
}
