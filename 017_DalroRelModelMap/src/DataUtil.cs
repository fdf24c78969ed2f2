/*
 * Converts DataItem values to and from the text forms used by the mapping layer, reads and writes
 * coded entries in ContactInfo lists, and serializes objects to XML strings. The DataItemToString
 * overloads turn a missing value into an empty string, except for bool, which turns it into "N".
 * They upper-case strings and formatted dates, and their maxLength variants pass the finished text
 * through ApplyMaxLength. The ToDataItem overloads go the other way: they return whether a value
 * was produced and put the DataItem in an out parameter, which is an empty DataItem when nothing
 * could be read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DalroRel.Model.Container;

namespace DalroRel.Model.Map
{
    /// <summary>
    /// Utility methods when using DataType elements
    /// </summary>
    internal class DataUtil
    {
        #region Private Methods

        private const bool MAKE_STRING_UPPERCASE = true;

        /// <summary>
        /// reduce the size of the passed in string to the specified max length
        /// if the max length is 0 or less, do not reduce
        /// </summary>
        private static string ApplyMaxLength(string origString, int maxLength)
        {
            // A null input gives an empty string rather than null. A maxLength of zero or less
            // leaves the text whole, so "ABCDEF" with 4 gives "ABCD", "AB" with 4 stays "AB", and
            // "ABCDEF" with 0 stays "ABCDEF".
            string retString = string.Empty;
            if (origString != null)
            {
                if (origString.Length > maxLength && maxLength > 0)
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

        #endregion

        #region Internal Methods

        #region To TypeSafe Element (string)

        internal static string DataItemToString(DataItem<DateTime> dtValue)
        {
            if (dtValue.HasValue)
            {
                // In this custom format the dots are literal, so the result is always a two-digit
                // day, a two-digit month and a four-digit year separated by dots.
                return dtValue.Val.ToString("dd.MM.yyyy");
            }
            return string.Empty;
        }

        internal static string DataItemToString(DataItem<DateTime> dtValue, int maxLength)
        {
            return ApplyMaxLength(DataItemToString(dtValue), maxLength);
        }

        internal static string DataItemToString(DataItem<DateTime> dtValue, string format)
        {
            if (dtValue.HasValue)
            {
                // Upper-casing affects only the letters the format produces, such as month or day
                // names from "MMM" or "dddd", which come from the current culture.
                return dtValue.Val.ToString(format).ToUpper();
            }
            return string.Empty;
        }

        internal static string DataItemToString(DataItem<DateTime> dtValue, string format, int maxLength)
        {
            return ApplyMaxLength(DataItemToString(dtValue, format), maxLength);
        }

        internal static string DataItemToString(DataItem<char> chValue)
        {
            if (chValue.HasValue && !chValue.Equals('\0'))
            {
                // The result is at most one upper-cased character. The null character counts as no
                // value.
                return ApplyMaxLength(((char)chValue).ToString().ToUpper(), 1);
            }
            return string.Empty;
        }

        internal static string DataItemToString(DataItem<int> intValue)
        {
            if (intValue.HasValue)
            {
                return ((int)intValue).ToString();
            }
            return string.Empty;
        }

        internal static string DataItemToString(DataItem<int> intValue, int maxLength)
        {
            return ApplyMaxLength(DataItemToString(intValue), maxLength);
        }

        internal static string DataItemToString(DataItem<bool> boolValue)
        {
            // Both a missing value and false give "N", so this overload never returns an empty
            // string.
            if (boolValue.HasValue && boolValue.Val == true)
            {
                return "Y";
            }
            return "N";
        }

        internal static string DataItemToString(DataItem<string> strvalue, bool byPassUpperCase)
        {
            // When byPassUpperCase is true the stored casing is kept. The overload without that
            // flag always upper-cases.
            if (strvalue.HasValue && strvalue.Val != null)
            {
                string retVal = strvalue.Val;
                if (byPassUpperCase == false)
                {
                    retVal = retVal.ToUpper();
                }
                return retVal;
            }
            return string.Empty;
        }

        internal static string DataItemToString(DataItem<string> strvalue)
        {
            return DataItemToString(strvalue, false);
        }

        internal static string DataItemToString(DataItem<string> strvalue, int maxLength)
        {
            // Upper-casing happens before truncation, so maxLength applies to the upper-cased
            // text.
            return ApplyMaxLength(DataItemToString(strvalue), maxLength);
        }

        internal static string DataItemToString(DataItem<string> strvalue, int maxLength, bool byPassUpperCase)
        {
            return ApplyMaxLength(DataItemToString(strvalue, byPassUpperCase), maxLength);
        }

        #endregion

        #region To TypeSafe Element (char)

        internal static int DataItemToInt(DataItem<char> chValue)
        {
            int charAsInt;
            // Reuses the char conversion, so only a digit character parses: '7' gives 7. A letter,
            // a lone sign or a missing value gives 0.
            string charAsStr = DataItemToString(chValue);
            if (charAsStr != null && charAsStr.Length > 0 && int.TryParse(charAsStr, out charAsInt))
            {
                return charAsInt;
            }
            return 0;
        }

        #endregion

        #region To TypeSafe Element

        internal static bool ToDataItem(double value, out DataItem<decimal> diValue)
        {
            // The explicit double-to-decimal cast throws for NaN, infinity or magnitudes beyond
            // decimal's range. Otherwise this overload reports success.
            diValue = new DataItem<decimal>((decimal)value);
            return true;
        }

        internal static bool ToDataItem(string value, out DataItem<DateTime> diValue)
        {
            // Parsing uses a fresh format info with "-" as date separator and a day-first short
            // pattern, not the current culture's settings. Text that cannot be read yields an
            // empty DataItem and false.
            DateTimeFormatInfo dtFormat = new DateTimeFormatInfo();
            dtFormat.DateSeparator = "-";
            dtFormat.ShortDatePattern = "dd/MM/yy";
            DateTime retDate;
            if (DateTime.TryParse(value, dtFormat, DateTimeStyles.None, out retDate))
            {
                diValue = new DataItem<DateTime>(retDate);
                return true;
            }
            diValue = new DataItem<DateTime>();
            return false;
        }

        internal static bool ToDataItem(string value, out DataItem<char> diValue)
        {
            if (value == null || value.Length == 0)
            {
                diValue = new DataItem<char>();
                return false;
            }
            // Only the first character is kept, so "Yes" becomes 'Y'.
            diValue = new DataItem<char>(value[0]);
            return true;
        }

        internal static bool ToDataItem(string value, out DataItem<string> diValue)
        {
            // An empty string is treated like null: no value and false.
            if (value == null || value.Length == 0)
            {
                diValue = new DataItem<string>();
                return false;
            }
            diValue = new DataItem<string>(value);
            return true;
        }

        internal static bool ToDataItem(string value, out DataItem<bool> diValue)
        {
            if (value == null || value.Length == 0)
            {
                diValue = new DataItem<bool>();
                return false;
            }
            // Only a leading 'Y' or 'y' means true. Any other non-empty text, such as "N" or "x",
            // gives false but still counts as a successful read.
            if (value.Substring(0, 1) == "Y" || value.Substring(0, 1) == "y")
            {
                diValue = new DataItem<bool>(true);
            }
            else
            {
                diValue = new DataItem<bool>(false);
            }
            return true;
        }

        internal static bool ToDataItem(string value, out DataItem<int> diValue)
        {
            int retInt;
            // int.TryParse with its default style allows surrounding whitespace and a sign, so "
            // 42 " gives 42, while "4.2" or "abc" fails.
            if (value != null && value.Length > 0 && int.TryParse(value, out retInt))
            {
                diValue = new DataItem<int>(retInt);
                return true;
            }
            diValue = new DataItem<int>();
            return false;
        }

        internal static bool ToDataItem(decimal value, out DataItem<char> diValue)
        {
            // The decimal is first turned into text and its first character kept: 12.5 gives '1'
            // and -3 gives '-'.
            return ToDataItem(value.ToString(), out diValue);
        }

        #endregion

        #region Contact Info

        internal static string GetContactInfo(IList<ContactInfo> contactInfoList, string infoType)
        {
            if (contactInfoList == null)
            {
                return string.Empty;
            }
            // Returns the first entry whose code matches and that has a value. A matching entry
            // without a value is skipped and the search goes on.
            foreach (ContactInfo ci in contactInfoList)
            {
                if (ci.Code == infoType && ci.Val.HasValue)
                {
                    return ci.Val.Val;
                }
            }
            return string.Empty;
        }

        internal static void SetContactInfo(IList<ContactInfo> contactInfoList, string infoType, string value)
        {
            if (contactInfoList == null)
            {
                contactInfoList = new List<ContactInfo>();
            }
            foreach (ContactInfo ci in contactInfoList)
            {
                // The first entry with the matching code is updated in place, even if it had no
                // value, and no further entries are examined.
                if (ci.Code == infoType)
                {
                    ci.Val.Val = value;
                    return;
                }
            }
            // When no code matches, a new entry carrying both code and value is appended.
            ContactInfo newContactInfo = new ContactInfo();
            newContactInfo.Code = new DataItem<string>(infoType);
            newContactInfo.Val = new DataItem<string>(value);
            contactInfoList.Add(newContactInfo);
        }

        #endregion

        #region Serialization Methods

        internal static string Serialize_MetCap(XmlSerializer xmlSerializer, object obj)
        {
            if (xmlSerializer == null || obj == null)
            {
                return string.Empty;
            }
            string retString = string.Empty;
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // UTF-8 is written without a byte-order mark, indented with tabs and using the
                // platform's line endings.
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = new UTF8Encoding(false);
                settings.Indent = true;
                settings.IndentChars = "\t";
                settings.NewLineChars = Environment.NewLine;
                settings.ConformanceLevel = ConformanceLevel.Document;
                // The writer is disposed before the stream is read, so all of its buffered output
                // is in the stream by then.
                using (XmlWriter writer = XmlWriter.Create(memoryStream, settings))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace stops XmlSerializer from
                    // adding its default xsi and xsd namespace declarations.
                    ns.Add(string.Empty, string.Empty);
                    xmlSerializer.Serialize(writer, obj, ns);
                }
                // Because no byte-order mark was written, the decoded string does not start with
                // one.
                retString = System.Text.Encoding.GetEncoding("utf-8").GetString(memoryStream.ToArray());
            }
            return retString;
        }

        /// <summary>
        /// Unlike Serialize_MetCap, this writes unindented XML through an XmlTextWriter. The
        /// parameterless UTF8Encoding also emits no byte-order mark.
        /// </summary>
        internal static string Serialize(XmlSerializer xmlSerializer, object obj)
        {
            if (xmlSerializer == null || obj == null)
            {
                return string.Empty;
            }
            MemoryStream memoryStream = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(memoryStream, new UTF8Encoding());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            xmlSerializer.Serialize(xmlWriter, obj, ns);
            memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
            // GetBuffer returns the whole internal buffer, which can be longer than the data
            // written, so only Length bytes are decoded.
            System.Byte[] utf8Bytes = memoryStream.GetBuffer();
            int byteCnt = (int)memoryStream.Length;
            // The bytes are decoded as UTF-8, the same encoding the writer used.
            return System.Text.Encoding.UTF8.GetString(utf8Bytes, 0, byteCnt);
        }
        #endregion

        #endregion
    }
}
