using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DalroRel.Model.Container;
using DalroRel.Model;

namespace DalroRel.REI
{
    /// <summary>
    /// This class is designed to help with some data transformations.
    /// </summary>
    internal class DataUtil
    {
        /// <summary>
        /// This is a const true, so every test of it is taken. Date-with-format, char and string
        /// outputs are always uppercased, except strings whose caller passes byPassUpperCase.
        /// </summary>
        private const bool MAKE_STRING_UPPERCASE = true;

        /// <summary>
        /// This checks if a max length is applied. If it is applied 
        /// it returns the string with the maximum length applied.
        /// </summary>
        /// <param name="origString">the string</param>
        /// <param name="maxLength">the length to be applied</param>
        /// <returns></returns>
        private static string ApplyMaxLength(string origString, int maxLength)
        {
            // A null input becomes empty. A maxLength of zero or less means no limit. Example:
            // "ABCDEF" with 3 gives "ABC", and with 0 gives "ABCDEF".
            string retString = string.Empty;
            if (origString != null)
            {
                if ((origString.Length > maxLength) && (maxLength > 0))
                {
                    retString = origString.Substring(0, maxLength);
                }
                else
                {
                    retString = origString;
                }
            }
            return retString;
        }

        /// <summary>
        /// This method converts a DataItem date to a REI date, that starts from 1500.
        /// </summary>
        /// <param name="dtValue">DataItem that holds the date</param>
        /// <returns>
        /// string with REI date
        /// </returns>
        internal static string DataItemToString(DataItem<DateTime> dtValue)
        {
            if (dtValue.HasValue)
            {
                // Example: 5 March 2021 becomes "05.03.2021". No value gives empty. This overload
                // does not uppercase, since digits and dots have no case.
                return dtValue.Val.ToString(REIConstants.DATE_MF_FORMAT);
            }
            return string.Empty;
        }

        /// <summary>
        /// This method converts a DataItem date to a REI date, that starts from 1500.
        /// </summary>
        /// <param name="dtValue">DataItem that holds the date</param>
        /// <param name="maxLength">the position of the string that is to be retuned</param>
        /// <returns>
        /// string with REI date
        /// </returns>
        internal static string DataItemToString(DataItem<DateTime> dtValue, int maxLength)
        {
            // The cut keeps the leftmost characters, so a maxLength of 5 keeps only day and month:
            // "05.03".
            return ApplyMaxLength(DataUtil.DataItemToString(dtValue), maxLength);
        }

        /// <summary>
        /// This method converts a DataItem date to a REI date, that starts from 1500.
        /// </summary>
        /// <param name="dtValue">DataItem that holds the date</param>
        /// <param name="format">The representation of the date
        /// <list type="">
        /// <item>"d"</item>
        /// <item>"D"</item>
        /// <item>"f"</item>
        /// <item>"F"</item>
        /// <item>"g"</item>
        /// <item>"G"</item>
        /// <item>"M", "m"</item>
        /// <item>"O", "o"</item>
        /// <item>"R", "r"</item>
        /// <item>"s"</item>
        /// <item>"t"</item>
        /// <item>"T"</item>
        /// <item>"u"</item>
        /// <item>"U"</item>
        /// <item>"Y", "y"</item> 
        /// </list>
        /// </param>
        /// <returns>
        /// string with REI date
        /// </returns>
        internal static string DataItemToString(
            DataItem<DateTime> dtValue,
            string format)
        {
            if (dtValue.HasValue)
            {
                // Standard format letters follow the current thread culture, and so does ToUpper
                // below. Under en-US, "D" gives "Friday, March 5, 2021", which is returned as
                // "FRIDAY, MARCH 5, 2021".
                string value = dtValue.Val.ToString(format);

                // Always convert these to uppercase
                if (MAKE_STRING_UPPERCASE)
                {
                    if (value != null)
                    {
                        value = value.ToUpper();
                    }
                }

                return value;
            }
            return string.Empty;
        }

        /// <summary>
        /// This method converts a DataItem date to a REI date, that starts from 1500.
        /// </summary>
        /// <param name="dtValue">DataItem that holds the date</param>
        /// <param name="format">The representation of the date
        /// <list type="">
        /// <item>"d"</item>
        /// <item>"D"</item>
        /// <item>"f"</item>
        /// <item>"F"</item>
        /// <item>"g"</item>
        /// <item>"G"</item>
        /// <item>"M", "m"</item>
        /// <item>"O", "o"</item>
        /// <item>"R", "r"</item>
        /// <item>"s"</item>
        /// <item>"t"</item>
        /// <item>"T"</item>
        /// <item>"u"</item>
        /// <item>"U"</item>
        /// <item>"Y", "y"</item> 
        /// </list>
        /// </param>
        /// <param name="maxLength">the position of the string that is to be retuned</param>
        /// <returns>
        /// string with REI date
        /// </returns>
        internal static string DataItemToString(
            DataItem<DateTime> dtValue,
            string format,
            int maxLength)
        {
            // The cut happens after formatting and uppercasing, so maxLength counts characters of
            // the final text.
            return ApplyMaxLength(DataUtil.DataItemToString(dtValue, format), maxLength);
        }

        /// <summary>
        /// Makes sure that a Char dataItem comes back as a string value.
        /// </summary>
        /// <param name="chValue">the dataItem holding the char value</param>
        /// <returns>char as a string</returns>
        internal static string DataItemToString(DataItem<char> chValue)
        {
            // Returns empty when there is no value, or when the item compares equal to NUL through
            // DataItem's Equals.
            if (chValue.HasValue && (!(chValue.Equals((char)0))))
            {
                string value = System.Convert.ToString((char)chValue);

                // Always convert these to uppercase
                if (MAKE_STRING_UPPERCASE)
                {
                    if (value != null)
                    {
                        value = value.ToUpper();
                    }
                }

                // Caps the result at one character.
                return ApplyMaxLength(value, 1);
            }

            return string.Empty;
        }

        /// <summary>
        /// This method converts an int and returns a string.
        /// </summary>
        /// <param name="intValue">The integer that is to be converted to a string</param>
        /// <returns>string with the integer value</returns>
        internal static string DataItemToString(DataItem<int> intValue)
        {
            if (intValue.HasValue)
            {
                // Example: -42 gives "-42".
                return System.Convert.ToString((int)intValue);
            }

            return string.Empty;
        }

        /// <summary>
        /// This method converts an int and returns a string.
        /// </summary>
        /// <param name="intValue">The integer that is to be converted to a string</param>
        /// <param name="maxLength">the position of the string that is to be retuned</param>
        /// <returns>string with the integer value</returns>
        internal static string DataItemToString(DataItem<int> intValue, int maxLength)
        {
            // The cut keeps the leftmost digits. Example: 12345 with maxLength 3 gives "123",
            // dropping the low-order digits.
            return ApplyMaxLength(DataUtil.DataItemToString(intValue), maxLength);
        }

        /// <summary>
        /// Makes sure that a bool dataItem comes back as a string value.
        /// </summary>
        /// <param name="boolValue">the dataItem holding the bool value</param>
        /// <returns>string Y or N</returns>
        internal static string DataItemToString(DataItem<bool> boolValue)
        {
            // No value and false both give STR_NO, so the output cannot tell them apart.
            if (boolValue.HasValue && boolValue.Val)
            {
                return REIConstants.STR_YES;
            }
            return REIConstants.STR_NO;
        }

        /// <summary>
        /// Makes sure that a string dataItem comes back as a string value.
        /// </summary>
        /// <param name="strvalue">the dataItem holding the string value</param>
        /// <param name="byPassUpperCase">indicates whether string is to be converted to uppercase</param>
        /// <returns></returns>
        internal static string DataItemToString(
            DataItem<string> strvalue,
            bool byPassUpperCase)
        {
            // No value, or a null value, gives empty. An empty string stays empty.
            if (strvalue.HasValue && (strvalue.Val != null))
            {
                string value = strvalue.Val;

                // Always convert these to uppercase, unless specified not to
                if ((!byPassUpperCase) && (MAKE_STRING_UPPERCASE))
                {
                    if (value != null)
                    {
                        value = value.ToUpper();
                    }
                }

                return value;
            }
            return string.Empty;
        }

        /// <summary>
        /// Makes sure that a string dataItem comes back as a string value.
        /// </summary>
        /// <param name="strvalue">the dataItem holding the string value</param>
        /// <returns></returns>
        internal static string DataItemToString(DataItem<string> strvalue)
        {
            // Uppercasing is on for this overload.
            return DataItemToString(strvalue, false);
        }

        /// <summary>
        /// This method converts an dataItem and returns a string with the specified length.
        /// </summary>
        /// <param name="strvalue">The dataItem to be converted to a string, as it may be</param>
        /// <param name="maxLength">the position of the string that is to be retuned</param>
        /// <returns>string with the specified length</returns>
        internal static string DataItemToString(DataItem<string> strvalue, int maxLength)
        {
            // Uppercasing happens before the cut. Example: "abcdef" with 4 gives "ABCD".
            return DataUtil.ApplyMaxLength(DataUtil.DataItemToString(strvalue), maxLength);
        }

        /// <summary>
        /// This method converts an dataItem and returns a string with the specified length.
        /// </summary>
        /// <param name="strvalue">The dataItem to be converted to a string, as it may be</param>
        /// <param name="maxLength">the position of the string that is to be retuned</param>
        /// <param name="byPassUpperCase">indicates whether string is to be converted to uppercase</param>
        /// <returns>string with the specified length</returns>
        internal static string DataItemToString(
            DataItem<string> strvalue,
            int maxLength,
            bool byPassUpperCase)
        {
            return DataUtil.ApplyMaxLength(DataUtil.DataItemToString(strvalue, byPassUpperCase), maxLength);
        }

        /// <summary>
        /// Makes sure that a char dataItem comes back as an int value.
        /// </summary>
        /// <param name="chValue">the dataItem holding the char value</param>
        /// <returns>int</returns>
        internal static int DataItemToInt(DataItem<char> chValue)
        {
            // Goes through the char-to-string conversion, so only a single digit can parse. '7'
            // gives 7. 'A', NUL or no value give 0, the same as a stored '0'.
            string strValue = DataUtil.DataItemToString(chValue);
            
            int value;

            // If the is a valid integer, returns it
            if (((strValue != null) && (strValue.Length > 0)) 
                && (int.TryParse(strValue, out value) == true))
            {
                return value;
            }

            return 0;
        }

        internal static bool ToDataItem(double value, out DataItem<decimal> diValue)
        {

            // The cast throws OverflowException for NaN, infinity or values beyond the decimal
            // range. Otherwise the method always returns true.
            diValue = new DataItem<decimal>((decimal)value);
            return true;
        }

        /// <summary>
        /// This method converts a string to a DataItem date.
        /// </summary>
        /// <param name="value">A string Date</param>
        /// <param name="diValue">the corresponding DataItem date</param>
        /// <returns>
        /// bool True or false
        /// A boolean false means the value could not be set 
        /// as a DataItem (can be caused by an incorrect date format).
        /// </returns>
        internal static bool ToDataItem(string value, out DataItem<DateTime> diValue)
        {
            // A new DateTimeFormatInfo starts from invariant settings. The "/" in the pattern
            // stands for DateSeparator, so short dates are read day first with hyphens. Example:
            // "05-03-21" is 5 March.
            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
            dtFormat.DateSeparator = "-";
            dtFormat.ShortDatePattern = "dd/MM/yy";

            // Check if date can be parsed based on overridden format info
            DateTime date;
            // TryParse is not limited to the short pattern. It also accepts other forms the format
            // info recognises, such as "2021-03-05".
            if (DateTime.TryParse(value, dtFormat, DateTimeStyles.None, out date))
            {
                diValue = new DataItem<DateTime>(date);
                return true;
            }
            diValue = new DataItem<DateTime>();
            return false;
        }
        /// <summary>
        /// This method converts a string to a DataItem char.
        /// </summary>
        /// <param name="value">the string of value </param>
        /// <param name="diValue">the corresponding DataItem char</param>
        /// <returns>
        /// bool True or false
        /// A boolean false means the value could not be set 
        /// as a DataItem(can be caused by a value with length = 0).
        /// </returns>
        internal static bool ToDataItem(string value, out DataItem<char> diValue)
        {
            if (((value == null) || (value.Length == 0)))
            {
                diValue = new DataItem<char>();
                return false;
            }
            // Only the first character is kept. Example: "Yes" gives 'Y'.
            diValue = new DataItem<char>(value[0]);
            return true;
        }

        /// <summary>
        /// This method converts a string to a DataItem string.
        /// </summary>
        /// <param name="value">the string of value</param>
        /// <param name="diValue">the corresponding DataItem string</param>
        /// <returns>
        /// bool True or false
        /// A boolean false means the value could not be set 
        /// as a DataItem (can be caused by a value with length = 0).
        /// </returns>
        internal static bool ToDataItem(string value, out DataItem<string> diValue)
        {
            // Only null and empty are rejected. Whitespace such as "   " is stored as a value.
            if (((value == null) || (value.Length == 0)))
            {
                diValue = new DataItem<string>();
                return false;
            }
            diValue = new DataItem<string>(value);
            return true;
        }

        /// <summary>
        /// This method converts a string to a DataItem bool.
        /// </summary>
        /// <param name="value">the string of value</param>
        /// <param name="diValue">the corresponding DataItem bool</param>
        /// <returns>
        /// bool True or false
        /// A boolean false means the value could not be set 
        /// as a DataItem (can be caused by a value with length = 0).
        /// </returns>
        internal static bool ToDataItem(string value, out DataItem<bool> diValue)
        {
            if (((value == null) || (value.Length == 0)))
            {
                diValue = new DataItem<bool>();
                return false;
            }
            // Only the first character decides. "Y", "y" or "yes" give true. Any other non-empty
            // text, such as "N", "x" or "1", gives false, and the method still returns true.
            if ((value.Substring(0, 1) == REIConstants.STR_YES) || (value.Substring(0, 1) == "y"))
            {
                diValue = new DataItem<bool>(true);
            }
            else
            {
                diValue = new DataItem<bool>(false);
            }
            return true;
        }

        /// <summary>
        /// This method converts a string to a DataItem int.
        /// </summary>
        /// <param name="value">the string of value</param>
        /// <param name="diValue">the corresponding DataItem int</param>
        /// <returns>
        /// bool True or false
        /// A boolean false means the value could not be set 
        /// as a DataItem (can be caused by a value with length = 0).
        /// </returns>
        internal static bool ToDataItem(string value, out DataItem<int> diValue)
        {
            int intValue;
            // int.TryParse uses the current culture and allows surrounding whitespace and a sign,
            // so " -12 " gives -12. "1.5", or a number beyond the int range, returns false with no
            // value.
            if ((value != null) && (value.Length > 0) && (int.TryParse(value, out intValue) == true))
            {
                diValue = new DataItem<int>(intValue);
                return true;
            }

            diValue = new DataItem<int>();
            return false;
        }

        /// <summary>
        /// This method converts a decimal to a DataItem char.
        /// </summary>
        /// <param name="value">decimal value</param>
        /// <param name="diValue">the corresponding DataItem char</param>
        /// <returns></returns>
        internal static bool ToDataItem(decimal value, out DataItem<char> diValue)
        {
            // decimal.ToString uses the current culture, and only the first character is kept.
            // Examples: 7m gives '7', 12.5m gives '1', and -3m gives '-'.
            return ToDataItem(value.ToString(), out diValue);
        }

        /// <summary>
        /// This method returns the value provided within the
        /// additional contact information list.
        /// </summary>
        /// <param name="contactInfoList">A list of ContactInfo</param>
        /// <param name="infoType">The ContactInfo Type</param>
        /// <returns>string with contact info</returns>
        internal static string GetContactInfo(IList<ContactInfo> contactInfoList, string infoType)
        {
            // Returns the value of the first entry whose code matches and that has a value. A
            // matching entry without a value is passed over, and a later match can win.
            if (contactInfoList is null)
            {
                return string.Empty;
            }
            foreach (ContactInfo contactInfo in contactInfoList)
            {
                if ((contactInfo.Code == infoType)
                    && (contactInfo.Val.HasValue))
                {
                    return contactInfo.Val.Val;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// This method sets additional contact information.
        /// </summary>
        /// <param name="contactInfoList">List of contact information</param>
        /// <param name="infoType">The contactInformation type to be added</param>
        /// <param name="value">The value to be added</param>
        internal static void SetContactInfo(
            IList<ContactInfo> contactInfoList,
            string infoType,
            string value)

        {
            if (contactInfoList == null)
            {
                contactInfoList = new List<ContactInfo>();
            }

            // Updates the first entry whose code matches in place and returns, so later entries
            // with the same code keep their values. When nothing matches, a new entry is appended.
            foreach (ContactInfo contactInfo in contactInfoList)
            {
                if (contactInfo.Code == infoType)
                {
                    contactInfo.Val.Val = value;
                    return;
                }
            }

            ContactInfo newContact = new ContactInfo();
            newContact.Code = new DataItem<string>(infoType);
            newContact.Val = new DataItem<string>(value);
            contactInfoList.Add(newContact);
        }

        /// <summary>
        /// This method converts an REI object into a string.
        /// </summary>
        /// <param name="xmlSerializer">The XmlSerializer for the REI object</param>
        /// <param name="obj">The  REI object to serialize</param>
        /// <returns>
        /// string with serialized REI object XML
        /// </returns>
        internal static string Serialize(XmlSerializer xmlSerializer, object obj)
        {
            // A null serializer or object gives an empty string instead of an exception.
            if ((xmlSerializer == null) || (obj == null))
            {
                return string.Empty;
            }
            MemoryStream ms = new MemoryStream();

            // new UTF8Encoding() writes no byte order mark, so the buffer starts directly with the
            // XML declaration.
            XmlTextWriter xmltw = new XmlTextWriter(ms, new UTF8Encoding());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // To remove namespace and any other inline information tag
            ns.Add("", "");

            xmlSerializer.Serialize(xmltw, obj, ns);

            ms.Seek(0, SeekOrigin.Begin);
            // GetBuffer returns the whole backing array, which can be longer than the data.
            // ms.Length limits the read to the bytes actually written.
            byte[] buffer = ms.GetBuffer();
            int bufferLength = (int)ms.Length;

            string requestedValue = System.Text.Encoding.UTF8.GetString(buffer, 0, bufferLength);

            return requestedValue;
        }
    }
}
