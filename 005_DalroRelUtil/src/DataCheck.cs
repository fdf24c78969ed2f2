using System;
using System.Globalization;
using System.Collections.Generic;
using DalroRel.Util.Containers;
using DalroRel.Resources;

namespace DalroRel.Util
{
	/// <summary>
	/// This class will be used to perform data integrity checks on variables.
	/// </summary>
	/// <remarks>
	/// The idea is to have one location where all data checking code will go.
	/// A second added benefit is typing data checks is quick and easy:
	/// i.e. if(DataCheck.IsSet(someVariable)) { doStuff; }
	/// </remarks>
    public static class DataCheck
	{
		#region Is Something Set Routines

		/// <summary>
		/// Check to see if a value was passed in.
		/// </summary>
		/// <param name="ch">The value to check</param>
		/// <returns>True if it is set, false otherwise</returns>
		public static bool IsSet(char? ch)
		{
			return ch.HasValue;
		}

		/// <summary>
		/// Check to see if a value was passed in.
		/// </summary>
		/// <param name="str">The value to check</param>
		/// <returns>True if it is set, false otherwise</returns>
		public static bool IsSet(string str)
		{
			return ! string.IsNullOrEmpty(str);
		}

		/// <summary>
		/// Check to see if a value was passed in.
		/// </summary>
		/// <param name="num">The value to check</param>
		/// <returns>True if it is set, false otherwise</returns>
		public static bool IsSet(int? num)
		{
			return num.HasValue;
		}

		/// <summary>
		/// Check to see if a value was passed in.
		/// </summary>
		/// <param name="obj">The value to check</param>
		/// <returns>True if it is set, false otherwise</returns>
		public static bool IsSet(object obj)
		{
			return obj != null;
		}

		/// <summary>
		/// Check to see if a value was passed in.
		/// </summary>
		/// <param name="date">The value to check</param>
		/// <returns>True if it is set, false otherwise</returns>
		public static bool IsSet(DateTime? date)
		{
			return date.HasValue;
		}
		#endregion

		#region Does Something Have A Value Routines

		/// <summary>
		/// Does a generic list have any values in it?
		/// </summary>
		/// <typeparam name="T">any type</typeparam>
		/// <param name="list">the generic list</param>
		/// <returns>True if the has a non-zero value</returns>
		public static bool HasData<T>(IList<T> list)
		{
			return (list != null && list.Count > 0);
		}

		/// <summary>
		/// Checks to see if an object is in the given list.
		/// </summary>
		/// <typeparam name="T">any type</typeparam>
		/// <param name="objectToCheck">the object we want to check</param>
		/// <param name="legalParameters">the list of legal parameters</param>
		/// <returns>true if the object is in the list, false if objectToCheck = null</returns>
		public static bool IsInList<T>(this T objectToCheck, params T[] legalParameters)
		{
			if (objectToCheck == null)
			{
				return false;
			}
			if (legalParameters == null)
			{
				return true;
			}
			for (int i = 0; i < legalParameters.Length; i++)
			{
				object legalValue = legalParameters[i];
				if (objectToCheck.Equals(legalValue))
				{
					return true;
				}
			}
			return false;
		}
		#endregion

		#region Is Something In A Range Routines

		/// <summary>
		/// Is the value passed into the method within the given range.
		/// We are talking double here.
		/// </summary>
		/// <param name="valToCheck">The value we are checking.</param>
		/// <param name="minVal">The minimum value for the range.</param>
		/// <param name="maxVal">The maximum value for the range.</param>
		/// <param name="increment">To be in the range, valToCheck must be in the range minVal and maxVal by multiplies of increment.</param>
		/// <returns>True if it is in the range, false otherwise.</returns>
		/// <example>
		/// // returns true
		/// bool doesPass = DataCheck.IsInRange(1, 1, 1, 1)
		/// // returns true
		/// bool doesPass = DataCheck.IsInRange(110, 100, 120, 2)
		/// // returns false since 111 is not in the range 100 to 120 in steps of 2
		/// bool doesPass = DataCheck.IsInRange(111, 100, 120, 2)
		/// // returns false since 1 is not in the range 0 to 0
		/// bool doesPass = DataCheck.IsInRange(1, 0, 0, 1)
		/// </example>
		public static bool IsInRange(double valToCheck, double minVal, double maxVal, double increment)
		{
			if (valToCheck < minVal || valToCheck > maxVal)
			{
				return false;
			}
			if (minVal == maxVal)
			{
				return (valToCheck == minVal);
			}
			if (increment == 0)
			{
				return false;
			}
			if (Math.Abs(Math.IEEERemainder(valToCheck - minVal, increment)) > Math.Abs(increment) * 1E-9)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Is the value passed into the method within the given range.  Zero is checked
		/// specified by the argument "zeroAllowed".
		/// We are talking double here.
		/// </summary>
		/// <param name="valToCheck">The value we are checking.</param>
		/// <param name="minVal">The minimum value for the range.</param>
		/// <param name="maxVal">The maximum value for the range.</param>
		/// <param name="increment">To be in the range, valToCheck must be in the range minVal and maxVal by multiplies of increment.</param>
		/// <param name="zeroAllowed">Is zero considered to be in the range.</param>
		/// <returns>True if it is in the range, false otherwise.</returns>
		public static bool IsInRange(double valToCheck, double minVal, double maxVal, double increment, bool zeroAllowed)
		{
			if (valToCheck == 0 && zeroAllowed)
			{
				return true;
			}
			return IsInRange(valToCheck, minVal, maxVal, increment);
		}

		/// <summary>
		/// Is the value passed into the method within the given range.
		/// We are talking decimal here.
		/// </summary>
		/// <param name="valToCheck">The value we are checking.</param>
		/// <param name="minVal">The minimum value for the range.</param>
		/// <param name="maxVal">The maximum value for the range.</param>
		/// <param name="increment">To be in the range, valToCheck must be in the range minVal and maxVal by multiplies of increment.</param>
		/// <returns>True if it is in the range, false otherwise.</returns>
		/// <example>
		/// // returns true
		/// bool doesPass = DataCheck.IsInRange(1, 1, 1, 1)
		/// // returns true
		/// bool doesPass = DataCheck.IsInRange(110, 100, 120, 2)
		/// // returns false since 111 is not in the range 100 to 120 in steps of 2
		/// bool doesPass = DataCheck.IsInRange(111, 100, 120, 2)
		/// // returns false since 1 is not in the range 0 to 0
		/// bool doesPass = DataCheck.IsInRange(1, 0, 0, 1)
		/// </example>
		public static bool IsInRange(decimal valToCheck, decimal minVal, decimal maxVal, decimal increment)
		{
			if (valToCheck < minVal || valToCheck > maxVal)
			{
				return false;
			}
			if (minVal == maxVal)
			{
				return (valToCheck == minVal);
			}
			if (increment == 0.0m)
			{
				return false;
			}
			if ((valToCheck - minVal) % increment != 0.0m)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Is the value passed into the method within the given range.  Zero is checked
		/// specified by the argument "zeroAllowed".
		/// We are talking decimal here.
		/// </summary>
		/// <param name="valToCheck">The value we are checking.</param>
		/// <param name="minVal">The minimum value for the range.</param>
		/// <param name="maxVal">The maximum value for the range.</param>
		/// <param name="increment">To be in the range, valToCheck must be in the range minVal and maxVal by multiplies of increment.</param>
		/// <param name="zeroAllowed">Is zero considered to be in the range.</param>
		/// <returns>True if it is in the range, false otherwise.</returns>
		public static bool IsInRange(decimal valToCheck, decimal minVal, decimal maxVal, decimal increment, bool zeroAllowed)
		{
			if (valToCheck == 0.0m && zeroAllowed)
			{
				return true;
			}
			return IsInRange(valToCheck, minVal, maxVal, increment);
		}

		/// <summary>
		/// Is the value passed into the method within the given range.
		/// We are talking integers here.
		/// </summary>
		/// <param name="valToCheck">The value we are checking.</param>
		/// <param name="minVal">The minimum value for the range.</param>
		/// <param name="maxVal">The maximum value for the range.</param>
		/// <param name="increment">To be in the range, valToCheck must be in the range minVal and maxVal by multiplies of increment.</param>
		/// <returns>True if it is in the range, false otherwise.</returns>
		/// <example>
		/// // returns true
		/// bool doesPass = DataCheck.IsInRange(1, 1, 1, 1)
		/// // returns true
		/// bool doesPass = DataCheck.IsInRange(110, 100, 120, 2)
		/// // returns false since 111 is not in the range 100 to 120 in steps of 2
		/// bool doesPass = DataCheck.IsInRange(111, 100, 120, 2)
		/// // returns false since 1 is not in the range 0 to 0
		/// bool doesPass = DataCheck.IsInRange(1, 0, 0, 1)
		/// </example>
		public static bool IsInRange(int valToCheck, int minVal, int maxVal, int increment)
		{
			if (valToCheck < minVal || valToCheck > maxVal)
			{
				return false;
			}
			if (minVal == maxVal)
			{
				return (valToCheck == minVal);
			}
			if (increment == 0)
			{
				return false;
			}
			if ((valToCheck - minVal) % increment != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Is the value passed into the method within the given range.  Zero is checked
		/// specified by the argument "zeroAllowed".
		/// We are talking integers here.
		/// </summary>
		/// <param name="valToCheck">The value we are checking.</param>
		/// <param name="minVal">The minimum value for the range.</param>
		/// <param name="maxVal">The maximum value for the range.</param>
		/// <param name="increment">To be in the range, valToCheck must be in the range minVal and maxVal by multiplies of increment.</param>
		/// <param name="zeroAllowed">Is zero considered to be in the range.</param>
		/// <returns>True if it is in the range, false otherwise.</returns>
		public static bool IsInRange(int valToCheck, int minVal, int maxVal, int increment, bool zeroAllowed)
		{
			if (valToCheck == 0 && zeroAllowed)
			{
				return true;
			}
			return IsInRange(valToCheck, minVal, maxVal, increment);
		}

		#endregion

		#region Numeric Integrity Routines

		/// <summary>
		/// Determine if a string can be interpreted to a valid Int32
		/// </summary>
		/// <param name="str">String to test</param>
		/// <returns>True if the string can be converted to Int32, false otherwise</returns>
		public static bool IsInteger(String str)
		{
			if (str.Length == 0)
			{
				return false;
			}
			int outInt;
			return int.TryParse(str, out outInt);
		}

		/// <summary>
		/// Determine if a string can be interpreted to a valid Int64
		/// </summary>
		/// <param name="str">String to test</param>
		/// <returns>True if the string can be converted to Int64, false otherwise</returns>
		public static bool IsLong(String str)
		{
			if (str.Length == 0)
			{
				return false;
			}
			long outInt;
			return long.TryParse(str, out outInt);
		}

		/// <summary>
		/// Checks if the passed in string is a date in the format YYMMDD or YYYYMMDD
		/// </summary>
		/// <param name="strToCheck">the string the check</param>
		/// <returns>True or false; is the string a valid date</returns>
		public static bool IsDate(string strToCheck)
		{
			if ((strToCheck.Length != 6) && (strToCheck.Length != 8))
			{
				return false;
			}
			int strPos = (strToCheck.Length == 8) ? 0 : 2;
			DateTime outDateTime;
			string format = "yyyyMMdd".Substring(strPos);
			return DateTime.TryParseExact(strToCheck, format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out outDateTime);
		}

		/// <summary>
		/// To parse date
		/// </summary>
		/// <param name="strDate"></param>
		/// <param name="dateSeperator"></param>
		/// <param name="strFormat"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static bool TryParseDate(string strDate, string dateSeperator, string strFormat, out DateTime value)
		{
			DateTimeFormatInfo info = new DateTimeFormatInfo();

			info.DateSeparator = dateSeperator;
			info.ShortDatePattern = strFormat;
			return DateTime.TryParse(strDate, info, DateTimeStyles.NoCurrentDateDefault, out value);
		}
		#endregion

		#region Lookup List Routines

		/// <summary>
		/// Does the list of legal parameters have anything besides nulls in the array?
		/// </summary>
		/// <param name="legalParameters">the legal parameters</param>
		/// <returns>True if they are not all null, false otherwise or if legalParameters == null</returns>
		public static bool ListIsNotAllNulls(params Char[] legalParameters)
		{
			if (legalParameters == null)
			{
				return false;
			}
			for (int i = 0; i < legalParameters.Length; i++)
			{
				Char legalValue = legalParameters[i];
				if (!legalValue.Equals('\0'))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Does the list of legal parameters have anything besides nulls in the array?
		/// </summary>
		/// <param name="legalParameters">the legal parameters</param>
		/// <returns>True if they are not all null, false otherwise or if legalParameters == null</returns>
		public static bool ListIsNotAllNulls(params String[] legalParameters)
		{
			if (legalParameters == null)
			{
				return false;
			}
			for (int i = 0; i < legalParameters.Length; i++)
			{
				String legalValue = legalParameters[i];
				if (!legalValue.Equals(string.Empty))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Check if a lookup value/key (string or int) exists in the collection
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="key">value should be checked for existance</param>
		/// <returns>true if the value/key exists otherwise false</returns>
		public static bool LookupExists(IList<KeyValuePair> lookupList, object key)
		{
			if (lookupList == null || key == null)
			{
				return false;
			}
			/* need to check the existance in Key */
			foreach (KeyValuePair kVal in lookupList)
			{
				if (key.Equals(kVal.Key))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// returns the a valid value always
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="defaultValue">value should be checked for existance</param>
		/// <returns>returns the first value of the lookup list if the passed argument does not exist 
		/// in the list otherwise the passed value. could return null also in case the look up table is empty
		/// </returns>
		public static object GetDefaultValueFromLookup(IList<KeyValuePair> lookupList, object defaultValue)
		{

			object defVal = defaultValue;
			if (!DataCheck.LookupExists(lookupList, defaultValue))
			{
				defVal = DataCheck.HasData(lookupList) ? lookupList[0].Key : null;
			}
			return defVal;
		}

		/// <summary>
		/// returns a valid value always
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="defaultValue">value should be checked for existance</param>
		/// <returns>returns the first value of the lookup list if the passed argument does not exist 
		/// in the list otherwise the passed value. returns the passed value also in case the look up table is empty
		/// </returns>
		public static char GetDefaultValueFromLookup(IList<KeyValuePair> lookupList, char defaultValue)
		{
			object objReturn = GetDefaultValueFromLookup(lookupList, (object)defaultValue);
			if (DataCheck.IsSet(objReturn))
			{
				return objReturn.ToString()[0];
			}
			else
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// returns a valid value always
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="defaultValue">value should be checked for existance</param>
		/// <returns>returns the first value of the lookup list if the passed argument does not exist 
		/// in the list otherwise the passed value. returns the passed value also in case the look up table is empty
		/// </returns>
		public static String GetDefaultValueFromLookup(IList<KeyValuePair> lookupList, string defaultValue)
		{
			object objReturn = GetDefaultValueFromLookup(lookupList, (object)defaultValue);
			if (DataCheck.IsSet(objReturn))
			{
				return (string)objReturn;
			}
			else
			{
				return defaultValue;
			}
		}
		#endregion

		#region Lookup List Routines for the DataPair class

		/// <summary>
		/// Check if a lookup value/key (string or int) exists in the collection
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="key">value should be checked for existance</param>
		/// <returns>true if the value/key exists otherwise false</returns>
		public static bool LookupExists(IList<DataPair> lookupList, object key)
		{
			if (lookupList == null || key == null)
			{
				return false;
			}
			/* need to check the existance in Item1 */
			foreach (DataPair kVal in lookupList)
			{
				if (key.Equals(kVal.Item1))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// returns the a valid value always
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="defaultValue">value should be checked for existance</param>
		/// <returns>returns the first value of the lookup list if the passed argument does not exist 
		/// in the list otherwise the passed value. could return null also in case the look up table is empty
		/// </returns>
		public static object GetDefaultValueFromLookup(IList<DataPair> lookupList, object defaultValue)
		{
			object defVal = defaultValue;
			if (!DataCheck.LookupExists(lookupList, defaultValue))
			{
				defVal = DataCheck.HasData(lookupList) ? (object)lookupList[0].Item1 : null;
			}
			return defVal;
		}

		/// <summary>
		/// returns a valid value always
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="defaultValue">value should be checked for existance</param>
		/// <returns>returns the first value of the lookup list if the passed argument does not exist 
		/// in the list otherwise the passed value. returns the passed value also in case the look up table is empty
		/// </returns>
		public static char GetDefaultValueFromLookup(IList<DataPair> lookupList, char defaultValue)
		{
			object objReturn = GetDefaultValueFromLookup(lookupList, (object)defaultValue);
			if (DataCheck.IsSet(objReturn))
			{
				return objReturn.ToString()[0];
			}
			else
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// returns a valid value always
		/// </summary>
		/// <param name="lookupList">look up list where the value should exists</param>
		/// <param name="defaultValue">value should be checked for existance</param>
		/// <returns>returns the first value of the lookup list if the passed argument does not exist 
		/// in the list otherwise the passed value. returns the passed value also in case the look up table is empty
		/// </returns>
		public static String GetDefaultValueFromLookup(IList<DataPair> lookupList, string defaultValue)
		{
			object objReturn = GetDefaultValueFromLookup(lookupList, (object)defaultValue);
			if (DataCheck.IsSet(objReturn))
			{
				return (string)objReturn;
			}
			else
			{
				return defaultValue;
			}
		}
		#endregion
	}
}
