/*
 * Wraps single values in DataItem<T> together with set and error flags, and parses user-entered
 * strings into those items. The Val setter keeps HasValue in step with the value and clears
 * HasError on every write. The DataItemUtil parsers therefore assign Val first, raise HasError
 * after, and report success as !HasError. Equality, hashing and the ==/!= overloads compare
 * wrapped values, so an item can be compared with another item or with a raw T. SetTerm converts
 * between "years.months" text and month counts.
 */
using System;
using System.Xml.Serialization;
using DalroRel.Util;
using DalroRel.Model.Errors;


namespace DalroRel.Model.Container
{
    /// <summary>
    /// m_val is read through Val, the implicit cast to T and the IConvertible members. The flags
    /// inherited from AbstractDataItem are not derived from it, so code that writes those flags
    /// directly can leave them out of step with the value.
    /// </summary>
    [Serializable]
    public class DataItem<T> : AbstractDataItem, IConvertible
    {
        private T m_val;

        public DataItem()
        {
        }

        /// <summary>
        /// Unlike the Val setter, this marks the item as set whatever val is, including null or an
        /// empty string, and clears HasError.
        /// </summary>
        public DataItem(T val)
        {
            m_val = val;
            HasValue = true;
            HasError = false;
        }

        /// <summary>
        /// Creates a copy of the current data item
        /// </summary>
        /// <returns></returns>
        public DataItem<T> Copy()
        {
            // MemberwiseClone copies the value and every flag field by field. When T is a
            // reference type, the copy shares the same wrapped object, and the Result object is
            // shared as well.
            DataItem<T> ret = (DataItem<T>)this.MemberwiseClone();
            return ret;
        }

        /// <summary>
        /// Public properties that allow the val to be accessed from within the class.
        /// </summary>
        public virtual T Val
        {
            get
            {
                return m_val;
            }

            // Every write clears HasError first, so callers that need the error flag must set it
            // after assigning Val. Examples: "abc" stores the string with HasValue true; "" stores
            // null with HasValue false; null stores null with HasValue false.
            set
            {
                HasError = false;

                if (value == null)
                {
                    HasValue = false;
                }
                else if (typeof(T) == typeof(string))
                {
                    // An empty string is treated as no value and stored as default(T), which is
                    // null for string, so Val reads back null rather than "".
                    if (((string)(object)value).Length == 0)
                    {// Note: Write-Access to the value will dirty the old value!
                        HasValue = false;
                        m_val = default(T);
                        return;
                    }
                    HasValue = true;
                }
                else
                {
                    HasValue = true;
                }
                m_val = value;
            }
        }


        // Uses Equals(object obj) of the wrapped T value
        public override bool Equals(object rhsObj)
        {
            // A raw T argument is compared with the wrapped value, so Equals(5) can be true for a
            // DataItem<int> holding 5.
            if (rhsObj is T)
            {
                return Equals((T)rhsObj);
            }
            // A null argument also fails this type test, so Equals(null) returns false here.
            if (!(rhsObj is DataItem<T>))
            {
                return false;
            }

            DataItem<T> castRhs = rhsObj as DataItem<T>;

            // If either DataItem<T> wraps a null value, the only way to be equal is having both wrapped values null
            if (m_val == null)
            {
                if (castRhs == null || castRhs.m_val == null)
                    return true;
            }

            if (castRhs == null)
            {
                return false;
            }
            return Equals(castRhs);
        }

        // Uses T.Equals(T rhs) if T is an IEquatable<T>
        public bool Equals(DataItem<T> rhs)
        {
            if (rhs == null)
            {
                if (m_val == null)
                    return true;
                else
                    return false;
            }
            // If either DataItem wraps a null value, they both need to
            if (m_val == null)
                return false;

            // Because T is unconstrained, this call binds to the virtual Equals(object): T's own
            // override decides, and a value-type rhs.m_val is boxed.
            return m_val.Equals(rhs.m_val);
        }

        // Uses T.Equals(T rhs) if T is an IEquatable<T>
        public bool Equals(T rhs)
        {
            // If either DataItem wraps a null value, they both need to
            if (m_val == null && rhs == null)
                return true;
            if (m_val == null)
                return false;

            return m_val.Equals(rhs);
        }

        // Uses hash code of the wrapped object
        public override int GetHashCode()
        {
            return m_val == null ? 0 : m_val.GetHashCode();
        }

        public override string ToString()
        {
            // Convert.ToString gives an empty string for a null value and formats numbers and
            // dates with the current culture. AbstractDataItem's explicit string cast ends here.
            return Convert.ToString(m_val);
        }

        // Implicit casts from DataItem<T> to T
        public static implicit operator T(DataItem<T> item)
        {
            // Returns the raw value whatever HasValue says, and throws NullReferenceException when
            // item itself is null.
            return item.m_val;
        }
        // comparison
        public static bool operator ==(DataItem<T> lhs, DataItem<T> rhs)
        {
            // Both operands are cast to object so that this null test uses reference comparison
            // instead of calling the overloaded == again.
            if ((object)lhs == null && (object)rhs == null)
                return true;
            if ((object)lhs == null)
                return false;
            return lhs.Equals(rhs);
        }
        public static bool operator !=(DataItem<T> lhs, DataItem<T> rhs)
        {
            return !(lhs == rhs);
        }
        public static bool operator ==(DataItem<T> lhs, T rhs)
        {
            if ((object)lhs == null && rhs == null)
                return true;
            if ((object)lhs == null)
                return false;
            return lhs.Equals(rhs);
        }
        public static bool operator !=(DataItem<T> lhs, T rhs)
        {
            return !(lhs == rhs);
        }
        public static bool operator ==(T lhs, DataItem<T> rhs)
        {
            if (lhs == null && (object)rhs == null)
                return true;
            if (lhs == null)
                return false;
            if ((object)rhs == null)
                return false;
            return rhs.Equals(lhs);
        }
        public static bool operator !=(T lhs, DataItem<T> rhs)
        {
            return !(lhs == rhs);
        }

        // IConvertible
        public TypeCode GetTypeCode()
        {
            // The IConvertible members all hand m_val to the matching Convert method, so an item
            // can be passed straight to Convert.ToInt32 and similar calls. For a null value,
            // GetTypeCode gives TypeCode.Empty and the numeric conversions give zero.
            return Convert.GetTypeCode(m_val);
        }

        public bool ToBoolean(IFormatProvider provider)
        {
            return Convert.ToBoolean(m_val, provider);
        }

        public DateTime ToDateTime(IFormatProvider provider)
        {
            return Convert.ToDateTime(m_val, provider);
        }

        public decimal ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(m_val, provider);
        }

        public double ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(m_val, provider);
        }

        public short ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(m_val, provider);
        }

        public int ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(m_val, provider);
        }

        public long ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(m_val, provider);
        }

        public sbyte ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(m_val, provider);
        }

        public float ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(m_val, provider);
        }

        public string ToString(IFormatProvider provider)
        {
            return Convert.ToString(m_val, provider);
        }

        public object ToType(Type conversionType, IFormatProvider provider)
        {
            return Convert.ChangeType(m_val, conversionType, provider);
        }

        public ushort ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(m_val, provider);
        }

        public uint ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(m_val, provider);
        }

        public ulong ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(m_val, provider);
        }

        public byte ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(m_val, provider);
        }

        public char ToChar(IFormatProvider provider)
        {
            return Convert.ToChar(m_val, provider);
        }
    }

    public class DataItemUtil
    {
        /// <summary>
        /// Null or blank input counts as zero, not as missing: Val becomes 0 with HasValue true,
        /// and the method succeeds.
        /// </summary>
        public static bool Set(DataItem<decimal> dataItem, string strVal)
        {
            if (strVal == null)
            {
                dataItem.Val = Decimal.Zero;
                return true;
            }

            // Spaces and commas are stripped before parsing with the current culture, so "1
            // 234,567.50" becomes "1234567.50".
            strVal = strVal.Replace(" ", "");
            strVal = strVal.Replace(",", "");
            if (strVal.Length == 0)
            {
                dataItem.Val = Decimal.Zero;
                return true;
            }

            decimal decVal;
            if (decimal.TryParse(strVal, out decVal))
            {
                dataItem.Val = decVal;
            }
            else
            {
                // On a parse failure Val keeps its previous value and only HasError is raised.
                dataItem.HasError = true;
            }
            return !dataItem.HasError;
        }

        public static bool Set(DataItem<int> dataItem, string strVal)
        {
            if (strVal == null || strVal.Length == 0)
            {
                dataItem.Val = 0;
                return true;
            }

            int intVal;
            if (int.TryParse(strVal, out intVal))
            {
                dataItem.Val = intVal;
            }
            else
            {
                // Text that is not a whole number but parses as a decimal is rounded by
                // Convert.ToInt32, which rounds halves to even: "2.5" gives 2 and "3.5" gives 4. A
                // value outside the int range, such as "3000000000", makes Convert.ToInt32 throw
                // OverflowException rather than set HasError.
                decimal decVal;
                if (decimal.TryParse(strVal, out decVal))
                {
                    dataItem.Val = Convert.ToInt32(decVal);
                }
                else
                {
                    dataItem.HasError = true;
                }
            }
            return !dataItem.HasError;
        }

        public static bool Set(DataItem<DateTime> dataItem, string strVal)
        {
            DateTime dateVal;
            if (!DataCheck.TryParseDate(strVal, "/", "dd/MM/yyyy", out dateVal))
            {
                // Unparseable text gets the date from GetCurrentDate, which is now or the day
                // before a passed expiry. HasError is raised only afterwards, because assigning
                // Val clears it.
                dataItem.Val = GetCurrentDate();
                dataItem.HasError = true;
                return !dataItem.HasError;
            }

            // Out-of-range dates are clamped to the nearest limit and still flagged, so the item
            // holds a usable date even when the method returns false.
            if (dateVal.CompareTo(Constants.MIN_DATE) < 0)
            {
                dataItem.Val = Constants.MIN_DATE;
                dataItem.HasError = true;
                return !dataItem.HasError;
            }

            if (dateVal.CompareTo(Constants.MAX_DATE) > 0)
            {
                dataItem.Val = Constants.MAX_DATE;
                dataItem.HasError = true;
                return !dataItem.HasError;
            }

            dataItem.Val = dateVal;
            return !dataItem.HasError;
        }

        public static bool Set(DataItem<string> dataItem, string strVal)
        {
            if (strVal == null)
            {
                dataItem.Val = "";
                dataItem.HasValue = false;
            }
            else
            {
                dataItem.Val = strVal;
            }
            return true;
        }

        // Converts a term value (assumed to be in format ##.##) to a number of months
        // allowing for Whole of Life
        public static bool SetTerm(DataItem<int> dataItem, string strVal)
        {
            // Term text is years and months written as "yy.mm", where the two fraction digits are
            // months from 0 to 11. Empty input sets 0 and succeeds.
            if (strVal == null || strVal.Length == 0)
            {
                dataItem.Val = 0;
                return true;
            }

            const int wholeLifeInMonths = 1199;
            const int wholeLifeInYears = 99;

            if (strVal == "Whole Life")
            {
                dataItem.Val = wholeLifeInMonths;
                return !dataItem.HasError;
            }

            decimal decVal;
            if (decimal.TryParse(strVal, out decVal))
            {
                // Example: "10.06" gives intTerm 10 and remTerm 6, so 126 months, and "10.11"
                // gives 131. Extra digits are truncated by the int cast, so "10.065" gives 126.
                decimal intTerm = Math.Floor(decVal);
                decimal remTerm = (decVal - intTerm) * 100;
                // A fraction above 11 months is rejected, so "10.6" (60 months) is an error and
                // Val keeps its old value.
                if (remTerm > 11)
                {
                    dataItem.HasError = true;
                }
                else
                {
                    // Any 99-year term, whatever its months, is stored as whole of life: "99.05"
                    // gives 1199.
                    if (intTerm == wholeLifeInYears)
                    {
                        dataItem.Val = wholeLifeInMonths;
                    }
                    else
                    {
                        dataItem.Val = (int)(intTerm * 12 + remTerm);
                    }
                }
            }
            else
            {
                dataItem.HasError = true;
            }
            return !dataItem.HasError;
        }

        public static string SetTerm(int termVal)
        {
            return SetTerm(termVal, false);
        }

        public static string SetTerm(int termVal, bool displayWholeLife)
        {
            if (termVal <= 0)
                return Convert.ToString(termVal);

            const int wholeLifeInMonths = 1199;
            const int wholeLifeInYears = 99;

            // Whole of life renders as "Whole Life" when displayWholeLife is set, otherwise as
            // "99.00", which the string SetTerm reads back as 1199.
            if (termVal == wholeLifeInMonths)
            {
                return displayWholeLife ? "Whole Life" : Convert.ToString(wholeLifeInYears) + ".00";
            }

            int intTerm = Convert.ToInt32(Math.Floor(((decimal)termVal) / 12));
            int remTerm = termVal - (intTerm * 12);
            if (remTerm >= 12)
            {
                intTerm++;
                remTerm -= 12;
            }

            // Months below 10 are padded to two digits so that 126 is written "10.06" and not
            // "10.6", which the parser would read as 60 months.
            if (remTerm < 10)
            {
                return Convert.ToString(intTerm) + ".0" + Convert.ToString(remTerm);
            }
            else
            {
                return Convert.ToString(intTerm) + "." + Convert.ToString(remTerm);
            }
        }

        // Curent and Correct Culture uses a space between thousand digits.
        public static String DecimalFormat(DataItem<decimal> dataItem)
        {
            if (dataItem == null || !dataItem.HasValue)
            {
                // returns Zero
                return "0.00";
            }
            return DecimalFormat(dataItem.Val);
        }

        /// <summary>
        /// The spaces in the pattern are literal group separators and the dot is the culture's
        /// decimal separator. Trim removes any spaces left around short numbers. Example: 1234567.5
        /// gives "1 234 567.50", and 0 gives "0.00" from the 0 placeholders.
        /// </summary>
        public static String DecimalFormat(decimal decValue)
        {
            return decValue.ToString("### ### ### ##0.00").Trim();
        }

        /// <summary>
        /// Strips spaces and commas the same way as the decimal Set, but a failure, null or empty
        /// input quietly gives zero with no error flag.
        /// </summary>
        public static decimal ToDecimal(string strVal)
        {
            if (strVal != null)
            {
                strVal = strVal.Replace(" ", "");
                strVal = strVal.Replace(",", "");
            }

            decimal decVal;
            bool success = decimal.TryParse(strVal, out decVal);
            if (!success)
            {
                return decimal.Zero;
            }
            return decVal;
        }

        /// <summary>
        /// Returns DateTime.Now unless IsExpired reports a non-annuity quote past its expiry date,
        /// in which case it returns the day before expiry.
        /// </summary>
        public static DateTime GetCurrentDate()
        {
            DateTime expiryDate;
            if (DataItemUtil.IsExpired(out expiryDate))
            {
                return expiryDate;
            }
            return DateTime.Now;
        }
        /// <summary>
        /// For expired quotes that are not annuities, return a day before expiry.  
        /// </summary>
        /// <param name="resultDate"></param>
        /// <returns></returns>
        private static bool IsExpired(out DateTime resultDate)
        {
            bool isExpired = false;
            bool isAnnuity = false;
            resultDate = DateTime.MinValue;

            // Both settings come from the current AppDomain's data slots and are cast directly, so
            // a value of another type stored under either key throws InvalidCastException.
            object item = System.AppDomain.CurrentDomain.GetData("IS_ANNUITY_QUOTE");
            if (item != null)
            {
                isAnnuity = (bool)item;
            }
            if (isAnnuity) return false;
            {
                DateTime expiryDate = DateTime.MinValue;
                item = System.AppDomain.CurrentDomain.GetData("EXPIRY_DATE");
                if (item != null)
                {
                    expiryDate = (DateTime)item;
                }

                if (expiryDate != DateTime.MinValue)
                {
                    DateTime currentDate = DateTime.Now;
                    currentDate = currentDate.Date;
                    // Only days strictly after the expiry date count as expired; on the expiry day
                    // itself the current date is used.
                    if (currentDate.CompareTo(expiryDate.Date) == 1)
                    {
                        DateTime expiredDate = expiryDate.AddDays(-1);
                    
                        // Example: an expiry on day 10 read on day 12 gives day 9 at the current
                        // time of day.
                        resultDate = new DateTime(expiredDate.Year, expiredDate.Month, expiredDate.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond);
                        isExpired = true;
                    }
                }

            }
            return isExpired;
        }
    }
}
