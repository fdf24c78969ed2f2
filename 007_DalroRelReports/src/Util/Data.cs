/*
 * Static helpers for quote reports: number formatting with a space-grouped en-ZA culture,
 * commission amounts, casing of text, benefit ordering and routing per insured life, first-payment
 * and entry-date text, and comparisons of a quote with its FLIPValues. Benefit data flows through
 * ParseBenefits, which puts a quote's report benefits into a fixed code order and copies each one
 * into the quote's Life1, Life2, Kids or Parents list. Date logic goes through GetCurrentDate,
 * which reads process-wide AppDomain data and, once a stored expiry date has passed, pins "today"
 * to the day before that expiry. Month names come from ReportsRes resources rather than from the
 * culture. The class itself holds no state; the only shared state is those AppDomain data slots.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;

using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.Util
{
    public class Data
    {
        /// <summary>
        /// "g" and "n" are standard .NET numeric specifiers; "n" adds group separators and takes
        /// its decimal digits from the formatting culture.
        /// </summary>
        public const string NUMBER_FORMAT_SHORT = "g";
        public const string NUMBER_FORMAT_LONG = "n";
        public const string NUMBER_FORMAT_NO_DECIMAL = "# ##0";
        public const string NUMBER_FORMAT_WITH_DECIMAL = "# ### ### ##0.00";

        public const string FORMAT_DATE_MONTHYEAR = "mm/yyyy";
        public const string FORMAT_DATE_DAYMONTHYEAR = "dd/mm/yyyy";
        /// <summary>
        /// "MMMM" takes the full month name from the formatting culture, while GetFullDate builds
        /// its month name from ReportsRes instead.
        /// </summary>
        public const string FORMAT_DATE_DISPLAY_DAYMONTHYEAR = "dd MMMM yyyy";
        /// <summary>
        /// "hh" is the 12-hour clock and "tt" adds the AM/PM designator of the formatting culture.
        /// </summary>
        public const string FORMAT_DATE_DISPLAY_FULL = "dd/MM/yyyy hh:mm tt";
        /// <summary>
        /// The "%" in a custom format multiplies by 100 first, so 0.004 prints as "0.4%" here.
        /// </summary>
        public const string NUMBER_FORMAT_LONG_PERCENTAGE = "#0.0%"; // Don't show Zero before 0
        /// <summary>
        /// With "#" before the point, no integer zero is kept: 0.004 prints as ".4%".
        /// </summary>
        public const string NUMBER_FORMAT_SHORT_PERCENTAGE = "#.0%";
        public const string NUMBER_FORMAT_SMALL = "##0.0";
        public const string NUMBER_FORMAT_DECIMAL = "0.0";
        public const string NUMBER_FORMAT_DECIMAL_MASK = "#0.0";
        public const string NUMBER_FORMAT_TWO_DECIMALS = "0.00";
        public const string NUMBER_FORMAT_TWO_DECIMALS_MASK = "#0.00";

        /// <summary>
        /// Formats with two decimals, "." as decimal point and a space between thousands, e.g.
        /// 1234567.891m gives "1 234 567.89".
        /// </summary>
        public static string GetNiceString(decimal num)
        {
            // A new CultureInfo is built on each call because a culture from this constructor is
            // writable, so SetCultureSpecifics may change it without affecting any other caller; a
            // cached read-only culture would throw on those setters.
            CultureInfo cul = new CultureInfo("en-ZA", false);
            SetCultureSpecifics(cul, 2, ".", " ");

            return num.ToString("N", cul);
        }
        /// <summary>
        /// The "N" path uses numOfDecimalPlaces as the digit count. With asPercentage, the "P"
        /// specifier multiplies by 100 and appends the culture's percent symbol.
        /// </summary>
        public static string GetNiceString(decimal num, bool asPercentage, int numOfDecimalPlaces)
        {
            CultureInfo cul = new CultureInfo("en-ZA", false);
            SetCultureSpecifics(cul, numOfDecimalPlaces, ".", " ");
            string field = asPercentage ? "P" : "N";

            return num.ToString(field, cul);
        }
        public static string GetNiceString(double num)
        {
            CultureInfo cul = new CultureInfo("en-ZA", false);
            SetCultureSpecifics(cul, 2, ".", " ");
            return num.ToString("N", cul);
        }
        /// <summary>
        /// Zero decimals means 1234567 prints as "1 234 567".
        /// </summary>
        public static string GetNiceString(int num)
        {
            CultureInfo cul = new CultureInfo("en-ZA", false);
            SetCultureSpecifics(cul, 0, ".", " ");
            return num.ToString("N", cul);
        }
        /// <summary>
        /// Changes the culture passed in. Only the Number* properties are set, so the standard "N"
        /// specifier picks them up; the last parameter becomes the group (thousands) separator.
        /// </summary>
        private static void SetCultureSpecifics(CultureInfo culture, int decimalDigits,
            string decimalSeparator, string decimalGroupSeparator)
        {
            NumberFormatInfo format = culture.NumberFormat;
            format.NumberDecimalDigits = decimalDigits;
            format.NumberDecimalSeparator = decimalSeparator;
            format.NumberGroupSeparator = decimalGroupSeparator;
        }
        /// <summary>
        /// When the proposal type code is "F" the renewal commission is returned as is; any other
        /// code scales it by CommissionFactor, e.g. 1000 at factor 0.5 gives 500.
        /// </summary>
        public static decimal GetUpFrontRnwCmmAmt(Quote quote)
        {
            if (quote.ProposalTypeCode.Code == "F")
            {
                return quote.ProductRuleValues.Commission.UpfrontRnwCommission;
            }
            else
            {
                return quote.ProductRuleValues.Commission.UpfrontRnwCommission * quote.ProductRuleValues.Commission.CommissionFactor;
            }
        }
        /// <summary>
        /// Same rule as GetUpFrontRnwCmmAmt, applied to the new-business upfront commission.
        /// </summary>
        public static decimal GetUpFrontNewBsnCmmAmt(Quote quote)
        {
            if (quote.ProposalTypeCode.Code == "F")
            {
                return quote.ProductRuleValues.Commission.UpfrontNewBusinessCommission;
            }
            else
            {
                return quote.ProductRuleValues.Commission.UpfrontNewBusinessCommission * quote.ProductRuleValues.Commission.CommissionFactor;
            }
        }
        /// <summary>
        /// The returned value has a different meaning for each basis code: for "03" a count derived
        /// from months, for "04" a total amount, otherwise a percentage. A null commission gives 0.
        /// </summary>
        public static decimal GetCommissionOption(CommissionInfo commission)
        {
            decimal ret;

            ret = 0;

            if (commission != null)
            {
                if (commission.CommissionPaymentBasisCode.Code == "03") //366 Degressive.
                {
                    // Whole years of the maximum term plus one, e.g. 24 months gives 24/12 + 1 =
                    // 3.
                    ret = (commission.MaximumCommissionTermMonth / 12) + 1;
                }
                else if (commission.CommissionPaymentBasisCode.Code == "04") // fixed.
                {
                    ret = commission.TotalUpfrontCommissionAmount;

                }
                else
                {
                    ret = commission.UpfrontCommissionPercentage;
                }
            }

            return ret;
        }
        /// <summary>
        /// Lower-cases and trims the text, then upper-cases the first letter after each space and
        /// after each hyphen. For example "  JOHN smith-jones" becomes "John Smith-Jones". An empty
        /// string returns "" at once; a null argument fails on the Length check.
        /// </summary>
        public static string ConvertLetterString(string StringToConvert)
        {

            string sConverted = StringToConvert;
            if (sConverted.Length == 0)
            {
                return ("");
            }
            else
            {
                sConverted = sConverted.ToLower().Trim();
                int pos = 0;
                do
                {
                    // Swaps the tail that starts at pos for the same tail with its first letter
                    // upper-cased. Replace changes every occurrence of that tail text, which is
                    // normally just the suffix itself.
                    sConverted = sConverted.Replace(sConverted.Substring(pos), sConverted.Substring(pos, 1).ToUpper() + sConverted.Substring(1 + pos));
                    // IndexOf gives -1 when there is no further space, so pos becomes 0 and the
                    // loop ends. Trim has already made sure a space is never the last character,
                    // so pos always stays inside the string.
                    pos = sConverted.IndexOf(" ", pos + 1) + 1;
                }
                while (pos > 0);

                pos = 0;
                do
                {
                    // The second pass starts again at position 0, which is already capitalised,
                    // and then moves to each letter after a hyphen.
                    sConverted = sConverted.Replace(sConverted.Substring(pos), sConverted.Substring(pos, 1).ToUpper() + sConverted.Substring(1 + pos));
                    pos = sConverted.IndexOf("-", pos + 1) + 1;
                }
                while (pos > 0 && pos < sConverted.Length);



                return sConverted;

            }



        }
        /// <summary>
        /// Sentence case: the whole text is lower-cased and only the first character is
        /// upper-cased. Then a fixed set of tokens gets its casing back, e.g. "THE SAPS UNIT" gives
        /// "The SAPS unit". The tokens include the spaces around them, so a token at the very end,
        /// with no space after it, is not matched.
        /// </summary>
        public static string ConvertString(string stringToConvert)
        {
            string sConverted = stringToConvert;
            if (sConverted.Length == 0)
            {
                return ("");
            }
            else
            {
                sConverted = sConverted.ToLower();
                sConverted = sConverted.Substring(0, 1 + (0)).ToUpper() + sConverted.Substring(1);
                // The test is "> 0" and not ">= 0", so it needs the leading space to sit somewhere
                // after the first character.
                if (sConverted.IndexOf(" oa,ob") > 0)
                {
                    sConverted = sConverted.Replace(sConverted.Substring(sConverted.IndexOf(" oa,ob"), 6), " OA,OB");
                }
                // " sap " needs a space after "sap", so it does not match inside " saps ", which
                // the next check handles.
                if (sConverted.IndexOf(" sap ") > 0)
                {
                    sConverted = sConverted.Replace(sConverted.Substring(sConverted.IndexOf(" sap "), 5), " SAP ");
                }
                if (sConverted.IndexOf(" saps ") > 0)
                {
                    sConverted = sConverted.Replace(sConverted.Substring(sConverted.IndexOf(" saps "), 6), " SAPS ");
                }
                if (sConverted.IndexOf(" internasionaal") > 0)
                {
                    sConverted = sConverted.Replace(sConverted.Substring(sConverted.IndexOf(" internasionaal"), 15), " Internasionaal");
                }
                if (sConverted.IndexOf(" international") > 0)
                {
                    sConverted = sConverted.Replace(sConverted.Substring(sConverted.IndexOf(" international"), 14), " International");
                }
                if (sConverted.IndexOf(" aids ") > 0)
                {
                    sConverted = sConverted.Replace(sConverted.Substring(sConverted.IndexOf(" aids "), 6), " AIDS ");
                }

                return sConverted;
            }
        }
        /// <summary>
        /// Sorting is only needed when there are at least two benefits; the sorted collection is
        /// written back to the quote, so later readers of ReportBenefits see the same order.
        /// </summary>
        public static void ParseBenefits(Quote currentQuote)
        {
            ReportBenefitCollection bensArray = currentQuote.ReportBenefits;
            if (bensArray.Count > 1)
            {
                bensArray = SortTheBenefits(bensArray);
                currentQuote.ReportBenefits = bensArray;
            }
            for (int i = 0; i < bensArray.Count; i++)
            {
                ReportBenefitStructure ben = new ReportBenefitStructure();
                // BenefitIndex is the position in the sorted order, not in the original order.
                ben.BenefitIndex = i;
                ben.BenefitDescription = bensArray[i].Description;
                ben.SumAssured = bensArray[i].SumAssured;
                ben.Premium = bensArray[i].Premium;
                ben.FCCO_Premium = bensArray[i].FCCO_Premium;
                ben.FCCO_SumAssured = bensArray[i].FCCO_SumAssured;
                ben.Term = bensArray[i].Term;
                ben.BenefitCode = bensArray[i].BenefitCode;
                ben.ShowTerm = bensArray[i].ShowTerm;
                ben.ShowSumAssured = bensArray[i].ShowSumAssured;
                ben.ShowPremium = bensArray[i].ShowPremium;
                ben.WaitingPeriod = bensArray[i].WaitingPeriod;
                ben.SumAssuredLumpsum = bensArray[i].SumAssuredLumpsum;
                ben.ClientBenefitLife = bensArray[i].BenefitLife;

                // Entries are appended to whatever the life lists already hold; nothing here
                // clears them. A BenefitLives value without a case below is copied but put in no
                // list.
                switch (ben.ClientBenefitLife)
                {
                    case BenefitLives.Life1:
                        currentQuote.Life1.Add(ben);
                        break;
                    case BenefitLives.Life2:
                        currentQuote.Life2.Add(ben);
                        break;
                    case BenefitLives.Kid:
                        currentQuote.Kids.Add(ben);
                        break;
                    case BenefitLives.Parent:
                        currentQuote.Parents.Add(ben);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Use the enum as a guide. If benefit is not found in the enum, then it will not be added to the list.
        /// i.e. PDD will not be sent to the PDF
        /// </summary>
        private static ReportBenefitCollection SortTheBenefits(ReportBenefitCollection oldList)
        {
            // Output order follows GetSortedBenefitReportCodesEnumList; benefits with equal codes
            // keep their original relative order. Codes not in that list follow in their own order.
            ReportBenefitCollection newList = new ReportBenefitCollection();
            // O(codes × benefits): the whole input is scanned once for each code in the order
            // list.
            System.Collections.Generic.IList<BenefitReportCodes> ordinalEnumVals = GetSortedBenefitReportCodesEnumList();

            for (int i = 0; i < ordinalEnumVals.Count; i++)
            {
                // oldList is never changed inside the loop, so this only stops the scan early when
                // the input is empty.
                if (oldList.Count == 0)
                    break;
                foreach (ReportBenefit benefit in oldList)
                {
                    // Each code is matched as it is found, so benefits that share a code come out
                    // in their input order, e.g. [RISK, MPL, TTD] becomes [MPL, TTD, RISK].
                    if (benefit.BenefitCode == ordinalEnumVals[i])
                    {
                        newList.Add(benefit);
                    }
                }
            }
            // every code is in the enum, so none is dropped (the list names only the later codes)
            foreach (ReportBenefit benefit in oldList)
                if (!ordinalEnumVals.Contains(benefit.BenefitCode))
                    newList.Add(benefit);
            // A new collection is returned; the input collection is left as it was.
            return newList;
        }
        /// <summary>
        /// Defines the print order of benefits; a code missing here follows them in the sorted
        /// report list.
        /// </summary>
        private static System.Collections.Generic.IList<BenefitReportCodes> GetSortedBenefitReportCodesEnumList()
        {
            //Don't forget to add all benefit types here.
            List<BenefitReportCodes> benefitReportCodes = new List<BenefitReportCodes>();
            // The position in this list is the print rank. A new list is built on each call, so
            // callers share no state through it. Contains on it in SortTheBenefits is a linear
            // search.
            benefitReportCodes.Add(BenefitReportCodes.MPL);
            benefitReportCodes.Add(BenefitReportCodes.TTD);
            benefitReportCodes.Add(BenefitReportCodes.Legal);
            benefitReportCodes.Add(BenefitReportCodes.ODEWB);
            benefitReportCodes.Add(BenefitReportCodes.ODEWOB);
            benefitReportCodes.Add(BenefitReportCodes.OOS);
            benefitReportCodes.Add(BenefitReportCodes.ODDIS);
            benefitReportCodes.Add(BenefitReportCodes.SMIC);
            benefitReportCodes.Add(BenefitReportCodes.SMIA);
            benefitReportCodes.Add(BenefitReportCodes.SDCIC);
            benefitReportCodes.Add(BenefitReportCodes.SDCIP);
            benefitReportCodes.Add(BenefitReportCodes.SDCIA);
            benefitReportCodes.Add(BenefitReportCodes.SMAMD);
            benefitReportCodes.Add(BenefitReportCodes.SMAMD2Part);
            benefitReportCodes.Add(BenefitReportCodes.SMAMD3Part);
            benefitReportCodes.Add(BenefitReportCodes.SMAMD4Part);
            benefitReportCodes.Add(BenefitReportCodes.SMAMD90Days);
            benefitReportCodes.Add(BenefitReportCodes.ALPHA);
            benefitReportCodes.Add(BenefitReportCodes.PFF);
            benefitReportCodes.Add(BenefitReportCodes.PFC);
            benefitReportCodes.Add(BenefitReportCodes.LTC);
            benefitReportCodes.Add(BenefitReportCodes.RISK);
            benefitReportCodes.Add(BenefitReportCodes.RRISK);
            benefitReportCodes.Add(BenefitReportCodes.MONEYS);
            benefitReportCodes.Add(BenefitReportCodes.ID);
            benefitReportCodes.Add(BenefitReportCodes.TI);
            benefitReportCodes.Add(BenefitReportCodes.WAIVE);
            benefitReportCodes.Add(BenefitReportCodes.ASSIS);
            benefitReportCodes.Add(BenefitReportCodes.OFIND);
            benefitReportCodes.Add(BenefitReportCodes.NSC);
            benefitReportCodes.Add(BenefitReportCodes.PRI);
            benefitReportCodes.Add(BenefitReportCodes.PROM);
            benefitReportCodes.Add(BenefitReportCodes.MMA);
            benefitReportCodes.Add(BenefitReportCodes.UnemployRestructure);
            benefitReportCodes.Add(BenefitReportCodes.MUA100);
            benefitReportCodes.Add(BenefitReportCodes.OTX100);
            benefitReportCodes.Add(BenefitReportCodes.OTXPC);
            benefitReportCodes.Add(BenefitReportCodes.OTXPD);
            return benefitReportCodes;
        }
        /// <summary>
        /// Strips every decimal separator of the current thread culture followed by "00", and all
        /// spaces, before parsing, so "1 234.00" becomes 1234 (and "500.000,00" under a culture
        /// whose decimal separator is "," becomes 500000). Parsing uses the current thread
        /// culture. Throws ArgumentException when the cleaned text is not a decimal.
        /// </summary>
        public static decimal ConvertFormatStringToDecimal(string value)
        {
            // A null value fails here on Trim before any parsing happens.
            value = value.Trim();
            // Separator plus "00" is removed before the spaces, so "1 234.00" first becomes "1
            // 234" and then "1234".
            value = value.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "00", "");
            value = value.Replace(" ", "");
            decimal ret;
            // The single-argument TryParse uses NumberStyles.Number with the current culture, so
            // that culture's group separators and a leading sign are accepted.
            if (!decimal.TryParse(value, out ret))
            {
                // The message shows the cleaned text, not the text that was passed in.
                throw new ArgumentException(string.Concat("Error in Data.ConvertFormatStringToDecimal: [", value, "] cannot be converted to a decimal."));
            }
            return ret;
        }
        /// <summary>
        /// Builds text such as "&lt;EndOf text&gt; &lt;month name&gt; &lt;year&gt;". Paid in
        /// advance, it names the entry month. Paid in arrears, it moves forward by the period
        /// length minus one month, e.g. code "6" with entry in March adds 5 months and names
        /// August.
        /// </summary>
        public static string GetFirstPayment(DateTime entryDate, string freqCode, bool inArrears)
        {
            string firstPayment = String.Empty;

            if (inArrears)
            {
                firstPayment = ReportsRes.A8_EndOf;
            }
            else
            {
                firstPayment = ReportsRes.A8_BeginningOf;
            }

            int incrMonths;

            if (!inArrears)
            {
                incrMonths = 0;
            }
            else
            {
                if (freqCode == "3") //monthly
                {
                    incrMonths = 3;
                }
                else if (freqCode == "6") //quarterly
                {
                    incrMonths = 6;
                }
                else if (freqCode == "0") //Annualy
                {
                    incrMonths = 12;
                }
                else
                {
                    // Any code other than "3", "6" or "0" is treated as a one-month period, so in
                    // arrears it adds 1 - 1 = 0 months.
                    incrMonths = 1;
                }

                incrMonths = incrMonths - 1;
            }
            DateTime paymentDate = entryDate.AddMonths(incrMonths);

            // If the chosen resource text is empty, "<Unknown>" is returned in place of a date.
            if (firstPayment.Length > 0)
            {
                string month = GetMonthName(paymentDate.Month);
                firstPayment = firstPayment + " " + month + " " + paymentDate.ToString("yyyy");
            }
            else
            {
                firstPayment = "<Unknown>";
            }
            return firstPayment;
        }
        /// <summary>
        /// Only code "0" has a description; every other code, including null, returns an empty
        /// string.
        /// </summary>
        public static string GetFrequencyDescription(string frequencyNb)
        {
            string desc = String.Empty;

            if (frequencyNb == "0") //Annualy
            {
                return ReportsRes.Frequency_Annually;
            }

            return desc;
        }
        /// <summary>
        /// Month names come from ReportsRes, not from the culture. A number outside 1 to 12 returns
        /// an empty string, although DateTime.Month is always within that range.
        /// </summary>
        private static string GetMonthName(int monthNb)
        {
            string monthName = String.Empty;

            switch (monthNb)
            {
                case 1:
                    return ReportsRes.DateMonth_January;
                case 2:
                    return ReportsRes.DateMonth_February;
                case 3:
                    return ReportsRes.DateMonth_March;
                case 4:
                    return ReportsRes.DateMonth_April;
                case 5:
                    return ReportsRes.DateMonth_May;
                case 6:
                    return ReportsRes.DateMonth_June;
                case 7:
                    return ReportsRes.DateMonth_July;
                case 8:
                    return ReportsRes.DateMonth_August;
                case 9:
                    return ReportsRes.DateMonth_September;
                case 10:
                    return ReportsRes.DateMonth_October;
                case 11:
                    return ReportsRes.DateMonth_November;
                case 12:
                    return ReportsRes.DateMonth_December;
                default:
                    break;
            }

            return monthName;
        }
        /// <summary>
        /// Compares the quote's AIM settings with those in FLIPValues. With equal type codes, the
        /// result is "C" if exactly one side has increase type "2", if the deferred flags differ,
        /// or if the percentages differ; otherwise it is "". With different type codes, "R" means
        /// only the quote has type "1", "A" means only FLIPValues has it, and "C" means neither
        /// does.
        /// </summary>
        public static string SetFlipAimIndicator(Quote theQuote)
        {
            if (theQuote.AIMTypeCode.Code == theQuote.FLIPValues.AimTypeCode.Code)
            {
                // Each pair of tests is an exclusive-or: it holds when exactly one side has
                // increase code "2", e.g. "2" against "1".
                if (((theQuote.AIMIncreaseTypeCode.Code == "2")
                        && (theQuote.FLIPValues.AimIncreaseTypeCode.Code != "2"))
                    || ((theQuote.AIMIncreaseTypeCode.Code != "2")
                        && (theQuote.FLIPValues.AimIncreaseTypeCode.Code == "2"))
                    || ((theQuote.FLIPValues.IsAimDeferred && !theQuote.IsDeferredAIM)
                        || (!theQuote.FLIPValues.IsAimDeferred && theQuote.IsDeferredAIM))
                    || (theQuote.FLIPValues.AimIncreasePercentage != theQuote.AIMIncreasePercentage))
                {
                    return "C";
                }
                else
                {
                    return "";
                }
            }
            else if ((theQuote.AIMTypeCode.Code == "1")
                 && (theQuote.FLIPValues.AimTypeCode.Code != "1"))
            {
                return "R";
            }
            else if ((theQuote.AIMTypeCode.Code != "1")
                 && (theQuote.FLIPValues.AimTypeCode.Code == "1"))
            {
                return "A";
            }
            else
            {
                return "C";
            }
        }
        /// <summary>
        /// Compares Code with ordinal, case-sensitive equality and stops at the first match; an
        /// empty benefit list gives false.
        /// </summary>
        public static bool BenefitPresent(Quote currQuote, string benefit)
        {
            foreach (Benefit ben in currQuote.Benefits)
            {
                if (ben.BenefitCode.Code == benefit)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Always returns the 1st of a later month. A quote with agency code 9756200 is always two
        /// months ahead. Stop order (mode "1") gives two months ahead before the 15th and three
        /// from the 15th on. Any other mode gives next month before the 15th and two ahead from the
        /// 15th on. "Now" comes from GetCurrentDate, so a passed expiry fixes the result.
        /// </summary>
        internal static DateTime DetermineDefaultPremiumEntryDate(Quote currQuote)
        {
            DateTime entryDate;
            if (currQuote.StopOrderAgencyCode == 9756200)
            {
                entryDate = GetFirstOfAdditionalMonths(2);
            }
            else if (currQuote.ModeOfPaymentCode.Code == "1") // Stop Order
            {
                if (Data.GetCurrentDate().Day < 15)
                {
                    entryDate = GetFirstOfAdditionalMonths(2);
                }
                else
                {
                    entryDate = GetFirstOfAdditionalMonths(3);
                }
            }
            else
            {
                // "> 14" uses the same cut-off as "< 15" above: day 15 and later counts as late in
                // the month.
                if (Data.GetCurrentDate().Day > 14)
                {
                    entryDate = GetFirstOfAdditionalMonths(2);
                }
                else
                {
                    entryDate = GetFirstOfAdditionalMonths(1);
                }
            }
            return entryDate;
        }
        /// <summary>
        /// AddMonths clamps a day that does not exist in the target month to that month's last day,
        /// but the result is rebuilt as day 1 at midnight, so only year and month carry over.
        /// </summary>
        internal static DateTime GetFirstOfAdditionalMonths(int noOfMonths)
        {
            DateTime result = GetCurrentDate().AddMonths(noOfMonths);
            return new DateTime(result.Year, result.Month, 1);
        }
        /// <summary>
        /// Types "E" and "R" use the basic benefit term; any other type uses the premium term. A
        /// term of 1199 months maps to 90 and any other term is cut to whole years, e.g. 250 months
        /// gives 20.
        /// </summary>
        internal static int GetLastPolicyYear(Quote currQuote)
        {
            int intReturn;

            if (currQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
            {
                intReturn = 90;
            }
            else
            {
                intReturn = currQuote.Benefits.BasicBenefit.BenefitTerm / 12;
            }

            if (currQuote.TypeCode.Code == "E" || currQuote.TypeCode.Code == "R")
            {
                return intReturn;
            }
            if (currQuote.Benefits.BasicBenefit.PremiumTerm == 1199) //Till death
            {
                return 90;
            }
            return currQuote.Benefits.BasicBenefit.PremiumTerm / 12;
        }
        /// <summary>
        /// Same conversion as GetLastPolicyYear: 1199 gives 90, otherwise integer years, e.g. 246
        /// months gives 20.
        /// </summary>
        internal static int GetTerm(Benefit basicBen)
        {
            if (basicBen.BenefitTerm == 1199)
            {
                return 90;
            }
            return basicBen.BenefitTerm / 12;
        }
        /// <summary>
        /// One year minus one day, so a year starting on the 1st of a month ends on the last day of
        /// the previous month a year later.
        /// </summary>
        internal static DateTime GetYearEnding(DateTime yearStarting)
        {
            DateTime endDate = new DateTime();
            endDate = yearStarting.AddYears(1);
            return endDate.AddDays(-1);
        }
        /// <summary>
        /// The day has no leading zero and the month name comes from ReportsRes, e.g. day 5 of
        /// month 3 gives "5 " plus the March resource text plus the four-digit year.
        /// </summary>
        internal static string GetFullDate(DateTime displayDate)
        {
            string dispMonth = GetMonthName(displayDate.Month);
            return displayDate.Day.ToString() + " " + dispMonth + " " + displayDate.Year.ToString();

        }
        /// <summary>
        /// All "today" logic in this class goes through here, so once the stored expiry has passed,
        /// date defaults stay at the day before that expiry, with the current time of day.
        /// </summary>
        internal static DateTime GetCurrentDate()
        {
            DateTime dtResult;
            if (IsExpired(out dtResult))
            {
                return dtResult;
            }
            else
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Reads two process-wide AppDomain slots that are set elsewhere. Each slot, if present,
        /// must hold the stated type, or the cast throws InvalidCastException. An annuity quote, a
        /// missing slot or DateTime.MinValue means not expired. On the expiry date itself the quote
        /// is still not expired.
        /// </summary>
        private static bool IsExpired(out DateTime resultDate)
        {
            bool quoteExpiredFlag = false;
            bool isAnnuityQuote = false;
            resultDate = DateTime.MinValue;

            object objIsAnnuityQuote = AppDomain.CurrentDomain.GetData("IS_ANNUITY_QUOTE");

            if (objIsAnnuityQuote != null)
            {
                // Only the annuity flag decides whether the expiry date is looked at; an annuity
                // quote is never reported as expired.
                isAnnuityQuote = (bool)objIsAnnuityQuote;
            }

            if (!isAnnuityQuote)
            {
                DateTime expiryDate = DateTime.MinValue;

                object objExpiryDate = AppDomain.CurrentDomain.GetData("EXPIRY_DATE");

                if (objExpiryDate != null)
                {
                    expiryDate = (DateTime)objExpiryDate;
                }

                if (expiryDate != DateTime.MinValue)
                {
                    DateTime now = DateTime.Now;
                    now = now.Date;

                    // Both sides are compared as dates only, so the quote counts as expired from
                    // the day after the expiry date.
                    if (now.CompareTo(expiryDate.Date) == 1)
                    {
                        DateTime expDate = expiryDate.AddDays(-1);
                        // Takes the date of the day before expiry and adds the current time of
                        // day, so callers that use the time or the day of month still get a
                        // sensible value.
                        resultDate = new DateTime(expDate.Year, expDate.Month, expDate.Day,
                            DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second,
                            DateTime.Now.Millisecond);
                        quoteExpiredFlag = true;
                    }
                }
            }

            return quoteExpiredFlag;
        }
    }

    
}
