using System;
using System.Collections.Generic;

using DalroRel.Model;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.IO;
using DalroRel.Util.Containers;
using log4net;

namespace DalroRel.Business.Util
{
    public class BusinessUtil
    {


        /// <summary>
        /// This counts calendar months only and ignores days, and the sign is dropped, so the order
        /// of the arguments does not matter. Example: 31 Jan to 1 Feb gives 1, and 1 Jan to 31 Jan
        /// gives 0.
        /// </summary>
        public static int CalculateMonthDifference(DateTime startDate, DateTime endDate)
        {
            return Math.Abs(12*(startDate.Year-endDate.Year)+startDate.Month-endDate.Month);
        }

        public static void DateDifference(DateTime startDate, DateTime endDate, out int years, out int months, out int days)
        {
            years = endDate.Year - startDate.Year;
            months = endDate.Month - startDate.Month;
            days = endDate.Day - startDate.Day;

            // A negative day part means the last month is not complete, so one month is borrowed
            // before the months are normalised below.
            if (days < 0)
            {
                months -= 1;
            }
            // This loop moves negative months into years so that months ends in 0..11. Example:
            // Nov 2020 to Feb 2021 starts as years 1, months -9 and becomes years 0, months 3.
            while (months < 0)
            {
                months += 12;
                years -= 1;
            }

            // The years and months found above are added back onto the start date, and the days
            // are whatever remains up to the end date. So the day count allows for month lengths
            // instead of using the raw day difference. Example: 31 Jan to 1 Mar gives years 0,
            // months 1 and days 29 in a leap year, because 31 Jan plus one month lands on 29 Feb.
            TimeSpan sp = endDate - startDate.AddYears(years).AddMonths(months);
            // The TimeSpan can include a time-of-day part, so the total is rounded to whole days.
            // If endDate is earlier than startDate, the results can come out negative.
            days = (int)Math.Round(sp.TotalDays);
        }

        public static void AddContactInfo(AbstractBOList<ContactInfo> list, string code, string value)
        {
            // Nothing is added when the list is null or when either the code or the value is not
            // set, so callers can pass optional contact details without checking them first.
            if (list == null || !DataCheck.IsSet(code) || !DataCheck.IsSet(value))
            {
                return;
            }

            ContactInfo info = new ContactInfo();
            info.Code.Val = code;
            info.Val.Val = value;

            list.Add(info);
        }

        #region GetContactInfoValue

        /// <summary>
        /// Extracts Information from Contact Details collection of the Member of the quote
        /// based on the supplied ContactInfoEntity constant value
        /// </summary>
        public static string GetContactInfoValue(AbstractBOList<ContactInfo> list, string constType)
        {
            // A null or empty list gives an empty string instead of null, and so does a list with
            // no matching code. Callers therefore cannot tell a missing entry from an empty value.
            if (list == null || list.Count == 0)
            {
                return "";
            }
            
            // Only the first entry whose code matches is returned, so duplicate codes after it are
            // ignored.
            foreach (ContactInfo info in list)
            {
                if (info.Code.Equals(constType))
                {
                    return (string)info.Val;
                }
            }

            return "";
        }
        #endregion
        public static ContactInfo GetContactInfo(AbstractBOList<ContactInfo> list, string constType)
        {
            // When nothing is found, a new detached ContactInfo is returned instead of null.
            // Changing it has no effect on the list.
            if (list == null || list.Count == 0)
            {
                return (new ContactInfo());
            }

            foreach (ContactInfo info in list)
            {
                if (info.Code.Equals(constType))
                {
                    return info;
                }
            }

            return (new ContactInfo());
        }

        public static int LegacyCodeFromProdRelCode(string prodRelCode){

            // The first two characters are dropped and the rest is parsed as an integer. Example:
            // "AB123" gives 123. Convert.ToInt32 throws if the remainder is not numeric, and
            // Substring throws if the string is shorter than two characters.
            return(Convert.ToInt32(prodRelCode.Substring(2)));

        }
        public DalroRelResultList CheckList(Quote currQuote, char val, DataLookup lookup, string msgCode)
        {
            char[] list;

            // The lookup both returns its own messages and gives back the allowed values through
            // list. Any further check is added to the same result list.
            DalroRelResultList messages = lookup(currQuote, out list);

            // When the lookup has already failed with an error, the value is not checked, so no
            // second message is stacked on top.
            if (messages.ErrorLevel == Message.Severity.Error) {
                return messages;
            }
            // A null list means there are no restrictions to check against, so the value is
            // accepted.
            if (list == null)
            {
                return messages;
            }
            if (!DataCheck.IsInList(val, list))
            {
                messages.Add(msgCode, val);
            }

            return messages;
        }


        /// <summary>
        /// All three limits are multiplied by the display factor and rounded to two decimals.
        /// Example: with a factor of 100, a min of 0.05 shows as 5.00.
        /// </summary>
        private static string GetHint(decimal minValue, decimal maxValue, decimal increment, bool zeroAllowed, decimal factor)
        {



            if (zeroAllowed)
            {
                return String.Format("Min {0} Max {1} Increment {2} (Zero Allowed)",
                    Math.Round(minValue * factor, 2), Math.Round(maxValue * factor, 2), Math.Round(increment * factor, 2));
            }
            else
            {
                return String.Format("Min {0} Max {1} Increment {2}",
                    Math.Round(minValue * factor, 2), Math.Round(maxValue * factor, 2), Math.Round(increment * factor, 2));
            }

        }

        private static string GetHint(decimal minValue, decimal maxValue, decimal increment, bool zeroAllowed, decimal factor, decimal[] validValues)
        {
            string hint;

            if (zeroAllowed)
            {
                hint = String.Format("Min {0} Max {1} Increment {2} (Zero Allowed)",
                    Math.Round(minValue * factor,2), Math.Round(maxValue * factor,2), Math.Round( increment * factor,2));
            }
            else
            {
                hint = String.Format("Min {0} Max {1} Increment {2}",
                    Math.Round(minValue * factor,2), Math.Round(maxValue * factor,2), Math.Round(increment * factor,2));
            }
            // When a list of valid values is present it is added to the hint. If the increment is
            // zero, the Min/Max/Increment text is dropped entirely and only the list is shown.
            if (validValues != null && validValues.Length > 0)
            {
                if (increment == 0)
                {
                    hint = "";
                }
                else
                {
                    hint += ". ";
                }
                hint += "Valid Values are: ";
                decimal t;
                for (int i = 0; i < validValues.Length; i++)
                {
                    // Math.Round with no digits argument rounds to a whole number, unlike the
                    // two-decimal limits above. It also uses banker's rounding, so a value of 2.5
                    // shows as 2.
                    t = Math.Round(validValues[i]*factor);
                    hint += t + ", ";
                }
                // This strips the trailing ", " left after the last value.
                hint = hint.Remove(hint.Length - 2);
            }

            return hint;
        }

        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The value to check</param>
        /// <param name="minValue">The minimum allowed value for the field</param>
        /// <param name="maxValue">The maximum allowed value for the field</param>
        /// <param name="increment">The allowable increment value that the field can have</param>
        /// <returns>The list of messages raised while setting the default</returns>
        /// <remarks>
        /// This function is directly related to the dataset in the database having a default value of min(value).
        /// It checks to make sure that the variable has a value and that it is within the specified range for this product
        /// </remarks>
        /// <seealso cref="DataCheck"/>
        public static DalroRelResultList SetDefaultValue(DataItem<decimal> field, decimal minValue, decimal maxValue, decimal increment)
        {
            return SetDefaultValue(field, minValue, maxValue, increment, 1);

        }

        public static DalroRelResultList SetDefaultValue(DataItem<decimal> field, decimal minValue, decimal maxValue, decimal increment, decimal factor)
        {


            DalroRelResultList messages = new DalroRelResultList();

            // The field is made writable first so that a read-only flag from an earlier call does
            // not stay on when the range now allows more than one value.
            field.ReadOnly = false;


            // A value that is out of range or off the increment is replaced by minValue, in line
            // with the database default being the minimum.
            if (!DataCheck.IsInRange(field, minValue, maxValue, increment))
            {
                field.Val = minValue;
            }

            if (minValue == maxValue)
            {
                field.ReadOnly = true;
            }

            // This overload never allows zero, so the hint never says that zero is allowed.
            field.Hint = GetHint(minValue, maxValue, increment, false, factor);

            return messages;
        }

        public static DalroRelResultList SetDefaultValue(DataItem<decimal> field, decimal minValue, decimal maxValue, decimal increment, bool zeroAllowed)
        {
            return SetDefaultValue(field, minValue, maxValue, increment, zeroAllowed, 1);
        }
        public static DalroRelResultList SetDefaultValue(DataItem<decimal> field, decimal minValue, decimal maxValue, decimal increment, bool zeroAllowed, decimal factor)
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;


            if (!DataCheck.IsInRange(field, minValue, maxValue, increment))
            {
                // When zero is allowed, an invalid value falls back to 0 instead of minValue.
                if (zeroAllowed)
                {
                    field.Val = 0m;
                }
                else
                {
                    field.Val = minValue;
                }
            }

            if (minValue == maxValue)
            {
                field.ReadOnly = true;
            }

            field.Hint = GetHint(minValue, maxValue, increment, zeroAllowed, factor);

            return messages;
        }

        private static string GetHint(int minValue, int maxValue, int increment, bool zeroAllowed, decimal factor)
        {
            string minValueHint = Convert.ToString(Math.Round(minValue * factor));
            string maxValueHint = Convert.ToString(Math.Round(maxValue * factor));
            string incrementHint = Convert.ToString(Math.Round(increment * factor));
            // Term values are written with DataItemUtil.SetTerm instead of the scaled number when
            // the factor equals Model.Constants.MONTH_YEAR_FACTOR. The factor is only used to pick this
            // formatting here, not to scale the output.
            if (factor == Model.Constants.MONTH_YEAR_FACTOR)
            {
                minValueHint = DataItemUtil.SetTerm(minValue);
                maxValueHint = DataItemUtil.SetTerm(maxValue);
                incrementHint = DataItemUtil.SetTerm(increment);
            }

            if (zeroAllowed)
            {
                return String.Format("Min {0} Max {1} Increment {2} (Zero Allowed)",
                    minValueHint, maxValueHint, incrementHint);
            }
            else
            {
                return  String.Format("Min {0} Max {1} Increment {2}",
                    minValueHint, maxValueHint, incrementHint);
            }

        }

        private static string GetHint(int minValue, int maxValue, int increment, bool zeroAllowed, decimal factor, int[] validValues)
        {
            string hint;
            string minValueHint = Convert.ToString(Math.Round(minValue * factor));
            string maxValueHint = Convert.ToString(Math.Round(maxValue * factor));
            string incrementHint = Convert.ToString(Math.Round(increment * factor));
            if (factor == Model.Constants.MONTH_YEAR_FACTOR)
            {
                minValueHint = DataItemUtil.SetTerm(minValue);
                maxValueHint = DataItemUtil.SetTerm(maxValue);
                incrementHint = DataItemUtil.SetTerm(increment);
            }

            if (zeroAllowed)
            {
                hint = String.Format("Min {0} Max {1} Increment {2} (Zero Allowed)",
                    minValueHint, maxValueHint, incrementHint);
            }
            else
            {
                hint = String.Format("Min {0} Max {1} Increment {2}",
                    minValueHint, maxValueHint, incrementHint);
            }
            if (validValues != null && validValues.Length > 0)
            {
                if (increment == 0)
                {
                    hint = "";
                }
                else
                {
                    hint += ". ";
                }
                hint += "Valid Values are: ";
                string t;
                for (int i = 0; i < validValues.Length; i++)
                {
                    // The same term formatting is applied to each valid value, so the list matches
                    // the Min and Max text above.
                    if (factor == Model.Constants.MONTH_YEAR_FACTOR)
                    {
                        t = DataItemUtil.SetTerm(validValues[i]);
                    }
                    else
                    {
                        t = Convert.ToString(Math.Round(validValues[i] * factor));
                    }
                    hint += t + ", ";
                }
                hint = hint.Remove(hint.Length - 2);
            }

            return hint;
        }
        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The value to check</param>
        /// <param name="minValue">The minimum allowed value for the field</param>
        /// <param name="maxValue">The maximum allowed value for the field</param>
        /// <param name="increment">The allowable increment value that the field can have</param>
        /// <returns>The list of messages raised while setting the default</returns>
        /// <remarks>
        /// This function is directly related to the dataset in the database having a default value of min(value).
        /// It checks to make sure that the variable has a value and that it is within the specified range for this product
        /// </remarks>
        /// <seealso cref="DataCheck"/>
        public static DalroRelResultList SetDefaultValue(DataItem<int> field, int minValue, int maxValue, int increment)
        {
            return SetDefaultValue(field, minValue, maxValue, increment, 1);

        }

        public static DalroRelResultList SetDefaultValue(DataItem<int> field, int minValue, int maxValue, int increment, decimal factor)
        {


            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;


            if (!DataCheck.IsInRange(field, minValue, maxValue, increment))
            {
                field.Val = minValue;
            }

            if (minValue == maxValue)
            {
                field.ReadOnly = true;
            }

            field.Hint = GetHint(minValue, maxValue, increment, false, factor);

            return messages;
        }

        public static DalroRelResultList SetDefaultValue(DataItem<int> field, int minValue, int maxValue, int increment, bool zeroAllowed)
        {
            return SetDefaultValue(field, minValue, maxValue, increment, zeroAllowed, 1);
        }
        public static DalroRelResultList SetDefaultValue(DataItem<int> field, int minValue, int maxValue, int increment, bool zeroAllowed, decimal factor)
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;


            if (!DataCheck.IsInRange(field, minValue, maxValue, increment))
            {
                if (zeroAllowed)
                {
                    field.Val = 0;
                }
                else
                {
                    field.Val = minValue;
                }
            }

            if (minValue == maxValue)
            {
                field.ReadOnly = true;
            }
            field.Hint = GetHint(minValue, maxValue, increment, zeroAllowed, factor);

            return messages;
        }

        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="list">The allowable list of values that the field can have</param>
        /// <returns>The list of messages raised while setting the default</returns>
        /// <remarks>
        /// This function is directly related to the TableLookup Xml file.
        /// This routine checks that the lookup variable has a value and that this value is
        /// contained in the list of allowable values for this product
        /// </remarks>
        public static DalroRelResultList SetDefaultValue(DataItem<char> field, char[] list, char nullValue = '\0')
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;

            // A null list and an empty list both fix the field to nullValue and make it read-only.
            // A list with one entry forces that single value.
            if (list != null)
            {
                switch (list.Length)
                {
                    case 0:
                        field.Val = nullValue;
                        field.ReadOnly = true;
                        break;

                    case 1:
                        field.Val = list[0];
                        field.ReadOnly = true;
                        break;

                    default:
                        // When there is more than one choice, the current value is kept if it is
                        // in the list. Otherwise it falls back to the first entry.
                        if (!DataCheck.IsInList(field, list))
                        {
                            field.Val = list[0];
                        }
                        break;
                }
            }
            else
            {
                field.Val = nullValue;
                field.ReadOnly = true;
            }

            return messages;
        }

        public static DalroRelResultList SetDefaultValue(DataItem<decimal> field, decimal[] list, decimal nullValue)
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;

            if (list != null)
            {
                switch (list.Length)
                {
                    case 0:
                        field.Val = nullValue;
                        field.ReadOnly = true;
                        break;

                    case 1:
                        field.Val = list[0];
                        field.ReadOnly = true;
                        break;

                    default:
                        if (!DataCheck.IsInList(field, list))
                        {
                            field.Val = list[0];
                        }
                        break;
                }
            }
            else
            {
                field.Val = nullValue;
                field.ReadOnly = true;
            }

            return messages;
        }

        public static DalroRelResultList SetDefaultValue(DataItem<char> field, char[] list, char nullValue, params char[] defaultValues)
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;
            if (list != null)
            {
                int n = list.Length;

                switch (n)
                {
                    case 0:
                        field.Val = nullValue;
                        field.ReadOnly = true;
                        break;

                    case 1:
                        field.Val = list[0];
                        field.ReadOnly = true;
                        break;

                    default:
                        // Only when the current value is not allowed, the preferred defaults are
                        // tried in the order given. The first one that is in the list wins, and
                        // list[0] is used when none of them fit.
                        if (!DataCheck.IsInList(field, list))
                        {
                            bool found = false;
                            if (defaultValues.Length > 0)
                            {
                                for (int i = 0; i < defaultValues.Length; i++)
                                {
                                    if (DataCheck.IsInList(defaultValues[i], list))
                                    {
                                        field.Val = defaultValues[i];
                                        found = true;
                                        break;
                                    }
                                }
                            }
                            if (!found)
                            {
                                field.Val = list[0];
                            }
                        }
                        break;
                }
            }
            else
            {
                field.Val = nullValue;
                field.ReadOnly = true;
            }

            return messages;
        } 
		/// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="list">The allowable list of values that the field can have</param>
        /// <returns>The list of messages raised while setting the default</returns>
        /// <remarks>
        /// This function is directly related to the TableLookup Xml file.
        /// This routine checks that the lookup variable has a value and that this value is
        /// contained in the list of allowable values for this product
        /// </remarks>
        public static DalroRelResultList SetDefaultValue(DataItem<string> field, string[] list, string nullValue)
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;

            if (list != null)
            {
                switch (list.Length)
                {
                    case 0:
                        field.Val = nullValue;
                        field.ReadOnly = true;
                        break;

                    case 1:
                        field.Val = list[0];
                        field.ReadOnly = true;
                        break;

                    default:
                        if (!DataCheck.IsInList(field.Val, list))
                        {
                            field.Val = list[0];
                        }
                        break;
                }
            }
            else
            {
                field.Val = nullValue;
                field.ReadOnly = true;
            }

            return messages;
        }

        public static DalroRelResultList SetDefaultValue(DataItem<string> field, string[] list, string nullValue, params string[] defaultValues)
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;
            if (list != null)
            {
                int n = list.Length;

                switch (n)
                {
                    case 0:
                        field.Val = nullValue;
                        field.ReadOnly = true;
                        break;

                    case 1:
                        field.Val = list[0];
                        field.ReadOnly = true;
                        break;

                    default:
                        // A field that holds null is treated as not in the list.
                        if (!DataCheck.IsInList(field.Val, list))
                        {
                            bool found = false;
                            if (defaultValues.Length > 0)
                            {
                                for (int i = 0; i < defaultValues.Length; i++)
                                {
                                    if (DataCheck.IsInList(defaultValues[i], list))
                                    {
                                        field.Val = defaultValues[i];
                                        found = true;
                                        break;
                                    }
                                }
                            }
                            if (!found)
                            {
                                field.Val = list[0];
                            }
                        }
                        break;
                }
            }
            else
            {
                field.Val = nullValue;
                field.ReadOnly = true;
            }

            return messages;
        }
        public static DalroRelResultList SetDefaultValue(DataItem<string> field, IList<DataPair> list, string nullValue, params string[] defaultValues)
        {
            DalroRelResultList messages = new DalroRelResultList();

            field.ReadOnly = false;
            if (list != null)
            {
                int n = list.Count;

                switch (n)
                {
                    case 0:
                        field.Val = nullValue;
                        field.ReadOnly = true;
                        break;

                    case 1:
                        // A DataPair list stores its code in Item1, and that code is what is
                        // written to the field as text.
                        field.Val = list[0].Item1.ToString();
                        field.ReadOnly = true;
                        break;

                    default:
                        // A match here is checked against the pair codes through LookupExists, not
                        // by comparing the plain values.
                        if (!DataCheck.LookupExists(list, field))
                        {
                            bool found = false;
                            if (defaultValues.Length > 0)
                            {
                                for (int i = 0; i < defaultValues.Length; i++)
                                {
                                    if (DataCheck.LookupExists(list, defaultValues[i]))
                                    {
                                        field.Val = defaultValues[i];
                                        found = true;
                                        break;
                                    }
                                }
                            }
                            if (!found)
                            {
                                field.Val = list[0].Item1.ToString();
                            }
                        }
                        break;
                }
            }
            else
            {
                field.Val = nullValue;
                field.ReadOnly = true;
            }

            return messages;
        }

        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="validData">The allowable list of values that the field can have</param>
        /// <returns>True if the field already held a valid value</returns>
        /// <remarks>
        /// This function is directly related to the DataRange Xml file.
        /// This routine checks that the field is within boundaries of the DataRange
        /// </remarks>
        public static bool SetDefaultValue(DataItem<int> field, IntDataRange validData)
        {
            return SetDefaultValue(field, validData, Model.Constants.DEFAULT_FACTOR);
        }

        public static bool SetDefaultValue(DataItem<int> field, IntDataRange validData, decimal factor)
        {
            int oldValue;
            return SetDefaultValue(field, validData, factor, out oldValue);
        }

        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="validData">The allowable list of values that the field can have</param>
        /// <returns>True if the field already held a valid value</returns>
        /// <remarks>
        /// This function is directly related to the DataRange Xml file.
        /// This routine checks that the field is within boundaries of the DataRange
        /// </remarks>
        public static bool SetDefaultValue(DataItem<int> field, IntDataRange validData, out int oldValue)
        {
            return SetDefaultValue(field, validData, Model.Constants.DEFAULT_FACTOR, out oldValue);
        }

        public static bool SetDefaultValue(DataItem<int> field, IntDataRange validData, decimal factor, out int oldValue)
        {
            // The error flag is cleared first, so the value returned only reflects this check. It
            // returns false only when a value that was present turned out to be invalid. A field
            // with no value gets the default and still returns true.
            field.HasError = false;
            field.ReadOnly = false;
            // oldValue holds the value from before any change, which lets callers report what was
            // replaced.
            oldValue = field.Val;
            if (field.HasValue)
            {
                if (!validData.IsValid(field.Val))
                {
                    field.Val = validData.Default;
                    field.HasError = true;
                }
            }
            else
            {
                field.Val = validData.Default;
            }

            // A range that does not apply, or that has only one value, leaves the field read-only
            // with the value chosen above.
            if (!validData.IsApplicable || validData.IsSingleValued)
            {
                field.ReadOnly = true;
            }
            field.Hint = GetHint(validData.MinVal, validData.MaxVal, validData.Increment, validData.ZeroAllowed, factor, validData.ValidValues);
            return !field.HasError;
        }


        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="validData">The allowable list of values that the field can have</param>
        /// <returns>True if the field already held a valid value</returns>
        /// <remarks>
        /// This function is directly related to the DataRange Xml file.
        /// This routine checks that the field is within boundaries of the DataRange
        /// </remarks>
        public static bool SetDefaultValue(DataItem<decimal> field, DecimalDataRange validData)
        {
            decimal oldValue;
            return SetDefaultValue(field, validData, out oldValue);
        }

        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="validData">The allowable list of values that the field can have</param>
        /// <returns>True if the field already held a valid value</returns>
        /// <remarks>
        /// This function is directly related to the DataRange Xml file.
        /// This routine checks that the field is within boundaries of the DataRange
        /// </remarks>
        public static bool SetDefaultValue(DataItem<decimal> field, DecimalDataRange validData, out decimal oldValue)
        {
            return SetDefaultValue(field, validData, Model.Constants.DEFAULT_FACTOR, out oldValue);
        }

        public static bool SetDefaultValue(DataItem<decimal> field, DecimalDataRange validData, decimal factor)
        {
            decimal oldValue;
            return SetDefaultValue(field, validData, factor, out oldValue);
        }

        public static bool SetDefaultValue(DataItem<decimal> field, DecimalDataRange validData, decimal factor, out decimal oldValue)
        {

            field.HasError = false;
            field.ReadOnly = false;
            oldValue = field.Val;
            // When the range does not apply, MinVal is set here. A later step then overwrites it
            // with Default, so MinVal only matters to the validity check in between.
            if (!validData.IsApplicable)
            {
                field.Val = validData.MinVal;
                field.ReadOnly = true;
            }
            if (field.HasValue)
            {
                if (!validData.IsValid(field.Val))
                {
                    field.Val = validData.Default;
                    field.HasError = true;
                }
            }
            else
            {
                field.Val = validData.Default;
            }

            // The value is forced to Default again, so a valid user value is also replaced when
            // only one value applies or the range does not apply.
            if (!validData.IsApplicable || validData.IsSingleValued)
            {
                field.Val = validData.Default;
                field.ReadOnly = true;
            }
            field.Hint = GetHint(validData.MinVal, validData.MaxVal, validData.Increment, validData.ZeroAllowed, factor, validData.ValidValues);
            return false == field.HasError;
        }

        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="validData">The allowable list of values that the field can have</param>
        /// <returns>True if the field already held a valid value</returns>
        /// <remarks>
        /// This function is directly related to the DataRange Xml file.
        /// This routine checks that the field is within boundaries of the DataRange
        /// </remarks>
        public static bool SetDefaultValue(DataItem<char> field, CharDataRange validData)
        {
            char temp;
            return SetDefaultValue(field, validData, out temp);
        }

        /// <summary>
        /// Determine the default value that the field must have
        /// based on the value passed in
        /// </summary>
        /// <param name="field">The current value of the field</param>
        /// <param name="validData">The allowable list of values that the field can have</param>
        /// <returns>True if the field already held a valid value</returns>
        /// <remarks>
        /// This function is directly related to the DataRange Xml file.
        /// This routine checks that the field is within boundaries of the DataRange
        /// </remarks>
        public static bool SetDefaultValue(DataItem<char> field, CharDataRange validData, out char oldValue)
        {
            field.HasError = false;
            field.ReadOnly = false;
            oldValue = field.Val;
            if (field.HasValue)
            {
                if (!validData.IsValid(field.Val))
                {
                    field.Val = validData.Default;
                    field.HasError = true;
                }
            }
            else
            {
                field.Val = validData.Default;
            }

            // A char range is read-only when it has at most one valid value. ValidValues must not
            // be null here. This overload sets no hint.
            if (!validData.IsApplicable || validData.ValidValues.Length <= 1)
            {
                field.ReadOnly = true;
            }

            return false == field.HasError;
        }
        internal static DataItem<string> PolicyNbAsDelimitedString(DataItem<string> unDelimited,
            string delimiter, params int[] interval)
        {
            DataItem<string> dataItem = new DataItem<string>();

            dataItem.Val = unDelimited.Val;

            // Numbers starting with seven zeros are returned without delimiters.
            if (unDelimited.Val.StartsWith("0000000"))
            {
                return dataItem;
            }

            // With one interval, a delimiter is inserted every interval[0] characters. The step
            // adds the delimiter length because each insert shifts the rest of the text. Example:
            // "12345678" with "-" and 4 gives "1234-5678".
            if (interval.Length == 1)
            {
                for (int i = interval[0]; i < dataItem.Val.Length; i = i + interval[0] + delimiter.Length)
                {
                    dataItem.Val = dataItem.Val.Insert(i, delimiter);
                }
                return dataItem;
            }

            if (interval.Length > 1)
            {
                for (int i = 0; i < interval.Length; i++)
                {
                    // With several intervals, each one is a position in the original text, shifted
                    // by the delimiters already inserted. Positions past the end are skipped.
                    // Example: "123456" with "-" and positions 2 and 4 gives "12-34-56".
                    int idx = interval[i]+(delimiter.Length)*i;
                    if (idx < dataItem.Val.Length)
                    {
                        dataItem.Val = dataItem.Val.Insert(idx, delimiter);
                    }
                }
                return dataItem;
            }

            return dataItem;

        }


        public static bool SetDefaultPaymentPerc(
            DataItem<decimal> field,
            DecimalDataRange validData,
            out decimal oldValue)
        {
            field.HasError = false;
            field.ReadOnly = false;
            oldValue = field.Val;
            // The hint is always shown unscaled here.
            decimal hintFactor = 1m;
            // The fallback is 5, raised to MinVal when the range starts above 5 and lowered to
            // MaxVal when the range ends below 5. It is used instead of validData.Default.
            decimal defaultVal = 5m;
            if (defaultVal < validData.MinVal) { defaultVal = validData.MinVal; }
            if (defaultVal > validData.MaxVal) { defaultVal = validData.MaxVal; }
            if (!validData.IsApplicable)
            {
                field.Val = validData.MinVal;
                field.ReadOnly = true;
            }
            if (field.HasValue)
            {
                if (!validData.IsValid(field.Val))
                {
                    field.Val = defaultVal;
                    field.HasError = true;
                }
            }
            else
            {
                field.Val = defaultVal;
            }

            if (!validData.IsApplicable || validData.IsSingleValued)
            {
                field.Val = defaultVal;
                field.ReadOnly = true;
            }

            field.Hint = GetHint(validData.MinVal, validData.MaxVal, validData.Increment, validData.ZeroAllowed, hintFactor, validData.ValidValues);

            return false == field.HasError;
        }

        public static bool SetDefaultPreservationPercentage(
            DataItem<decimal> field,
            DecimalDataRange validData,
            out decimal oldValue)
        {
            return SetDefaultPreservationPercentage(field, validData, Model.Constants.DEFAULT_FACTOR, out oldValue);
        }
        public static bool SetDefaultPreservationPercentage(
            DataItem<decimal> field,
            DecimalDataRange validData,
            decimal factor,
            out decimal oldValue)
        {
            field.HasError = false;
            field.ReadOnly = false;
            oldValue = field.Val;
            if (!validData.IsApplicable)
            {
                field.Val = validData.MinVal;
                field.ReadOnly = true;
            }
            if (field.HasValue)
            {
                if (!validData.IsValid(field.Val))
                {
                    // Invalid or missing values are set to MaxVal, not Default, so this field
                    // falls back to the top of its range.
                    field.Val = validData.MaxVal;
                    field.HasError = true;
                }
            }
            else
            {
                field.Val = validData.MaxVal;
            }

            if (!validData.IsApplicable || validData.IsSingleValued)
            {
                field.Val = validData.MaxVal;
                field.ReadOnly = true;
            }

            field.Hint = GetHint(validData.MinVal, validData.MaxVal, validData.Increment, validData.ZeroAllowed, factor, validData.ValidValues);

            return false == field.HasError;
        }

        public static bool SetDefaultPurchaseAmount(
            DataItem<decimal> field,
            DecimalDataRange validData,
            out decimal oldValue)
        {
            return SetDefaultPurchaseAmount(field, validData, Model.Constants.DEFAULT_FACTOR, out oldValue);
        }
        public static bool SetDefaultPurchaseAmount(
            DataItem<decimal> field,
            DecimalDataRange validData,
            decimal factor,
            out decimal oldValue)
        {
            field.HasError = false;
            field.ReadOnly = false;
            oldValue = field.Val;
            if (!validData.IsApplicable)
            {
                field.Val = validData.MinVal;
                field.ReadOnly = true;
            }
            if (field.HasValue)
            {
                if (!validData.IsValid(field.Val))
                {
                    // Invalid or missing values are set to MinVal, not Default, so this field
                    // falls back to the bottom of its range.
                    field.Val = validData.MinVal;
                    field.HasError = true;
                }
            }
            else
            {
                field.Val = validData.MinVal;
            }

            if (!validData.IsApplicable || validData.IsSingleValued)
            {
                field.Val = validData.MinVal;
                field.ReadOnly = true;
            }

            field.Hint = GetHint(validData.MinVal, validData.MaxVal, validData.Increment, validData.ZeroAllowed, factor, validData.ValidValues);

            return false == field.HasError;
        }

    }
}
