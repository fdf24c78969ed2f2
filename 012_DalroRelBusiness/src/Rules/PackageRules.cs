/*
 * Sets and checks quote-level fields: the quote and package quote dates, package class, capital
 * source code, default premium entry dates and interest rate availability. The setter methods
 * change the quote in place and return early on a null quote. The Validate methods return a
 * DalroRelResultList and set HasError on the offending data item where they flag one.
 * BenefitQuoteDate assigns the quote's QuoteDate to each benefit, so it belongs after
 * ProposalQuoteDate. Current dates come from DataItemUtil.GetCurrentDate, and
 * GetFirstOfAdditionalMonths turns that date into the first day of a later month.
 */
using System;

using DalroRel.Model;
using DalroRel.Business.Rules;
using DalroRel.Business.Constants;
using DalroRel.Model.Container;
using DalroRel.IO;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;


namespace DalroRel.Business.Rules
{
    public partial class PackageRules
    {
        #region ProposalQuoteDate

        public static void ProposalQuoteDate(Quote quote)
        {
            if (quote == null)
                return;

            DateTime currDate = DataItemUtil.GetCurrentDate();
            quote.QuoteDate.Val = currDate;
            // Quote Date is always set as current date
            quote.QuoteDate.ReadOnly = true;
        }

        public static void BenefitQuoteDate(Quote quote)
        {
            if (quote == null)
                return;

            if (quote.Benefits.Count == 0)
                return;

            foreach (Benefit benefit in quote.Benefits)
                benefit.QuoteDate = quote.QuoteDate;
        }

        # endregion ProposalQuoteDate

        #region SetupPackageClassCode

        public static void SetupPackageClassCode(Quote quote)
        {
            if (quote == null)
                return;
            // The package class becomes ClassCAnnuity whatever it held before.
            quote.PackageClass.Val = PackageClasses.ClassCAnnuity;
        }

        #endregion SetupPackageClassCode

        #region ValidatePackageClass

        internal static DalroRelResultList ValidatePackageClass(Quote quote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (quote == null)
                return resultList;

            // The owner rule is checked only when a package class is present. An owner with type
            // code 'I' may not take ClassFImmediateAnnuity or ClassKKeyman.
            if (!quote.PackageClass.HasValue)
            {
                resultList.Add(MsgConstants.PACKAGE_CODE_COMPULSORY);
                quote.PackageClass.HasError = true;
            }
            else if ((quote.Owner != null) && quote.Owner.TypeCode.Equals('I'))
                if (quote.PackageClass.Equals(PackageClasses.ClassFImmediateAnnuity)  ||
                    quote.PackageClass.Equals(PackageClasses.ClassKKeyman))
                {
                    resultList.Add(MsgConstants.PACKAGE_CODE_NOT_ALLOWED);
                    quote.PackageClass.HasError = true;
                }

            return resultList;
        }
        #endregion ValidatePackageClass

        #region CapitalSourceCode

        public static void CapitalSourceCode(Quote quote)
        {
            if (quote == null)
                return;

            // An unset code becomes '3' under any company code other than '0', and 'G' under '0'.
            // A set '3' under company code '0' is also changed to 'G'. Any other set value is
            // kept.
            if (!quote.CapitalSourceCode.HasValue)
            {
                if (quote.CompanyCode.Val != '0')
                    quote.CapitalSourceCode.Val = '3';
                else
                    quote.CapitalSourceCode.Val = 'G';
            }
            else if (quote.CompanyCode.Val == '0' &&
                     quote.CapitalSourceCode.Val == '3')
                quote.CapitalSourceCode.Val = 'G';
        }

        internal static DalroRelResultList ValidateCapitalSourceCode(Quote quote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (quote == null)
                return resultList;

            // Default value is already set by previous screen if no user entry or invalid use input
            // hence if it is not defined it is an invalid value
            if (!quote.CapitalSourceCode.HasValue)
            {
                resultList.Add("/QuoteDetail/InvalidSourceOfFunds");
                quote.CapitalSourceCode.HasError = true;
            }
            return resultList;
        }

        # endregion CapitalSourceCode

        #region AnnuityInterestRate

        /// <summary>
        /// The first of next month: the earliest premium entry date the payment details accept
        /// for every package class.
        /// </summary>
        internal static DateTime GetDefaultPremiumEntryDate(Quote currQuote)
        {
            // The quote argument is not used. The result depends only on the current date.
            return GetFirstOfAdditionalMonths(1);
        }

        internal static void DetermineDefaultPremiumEntryDate(Quote currQuote)
        {
            // PremiumEntryDate is written first because the next increase option date (one year
            // later) and the first deduction date are both taken from it.
            currQuote.PremiumEntryDate.Val = GetDefaultPremiumEntryDate(currQuote);
            currQuote.NextIncreaseOptionDate.Val = currQuote.PremiumEntryDate.Val.AddYears(1);
            currQuote.FirstDeductionDate.Val = currQuote.PremiumEntryDate;

        }

        internal static DalroRelResultList ValidateAnnuityInterestRates(Quote quote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // Only classes A, F and O are checked. Any other class gets an empty list back.
            if ((quote.PackageClass.Val == PackageClasses.ClassAAnnuity) || (quote.PackageClass.Val == PackageClasses.ClassFImmediateAnnuity) || (quote.PackageClass.Val == PackageClasses.ClassOImmediateAnnuityJoint))
            {
                bool isValid;
                // isValid is read whatever the lookup reported. A false indicator adds
                // ANNUITY_INTEREST_RATE_NOT_VALID next to any lookup messages.
                resultList.AddAll(IO.IO.GetInterestRateAvailableIndicator(quote, out isValid));
                if (!isValid)
                {
                    resultList.Add(MsgConstants.ANNUITY_INTEREST_RATE_NOT_VALID);
                }
            }
            return resultList;
        }

        public static DalroRelResultList ValidateInternationalInterestRates(Quote quote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

                // This is the same availability check as above, but with no package class filter.
                bool isValid;
                resultList.AddAll(IO.IO.GetInterestRateAvailableIndicator(quote, out isValid));
                if (!isValid)
                {
                    resultList.Add(MsgConstants.ANNUITY_INTEREST_RATE_NOT_VALID);
                }
            return resultList;
        }

        #endregion AnnuityInterestRate

        #region PackageQuoteDate

        internal static DateTime GetFirstOfAdditionalMonths(int noOfMonths)
        {
            // AddMonths clamps the day to the length of the target month, and the day is then set
            // to 1. From 31 January, AddMonths(1) gives the end of February and the result is 1
            // February. From 15 December, the result is 1 January of the next year.
            DateTime outDate = DataItemUtil.GetCurrentDate().AddMonths(noOfMonths);
            return new DateTime(outDate.Year, outDate.Month, 1);
        }

        public static void PackageQuoteDate(Quote quote)
        {
            if (quote == null)
                return;

            // A proposal type 'F', or a quote with converted policies, keeps its existing package
            // quote date.
            if (quote.ProposalTypeCode.Val == 'F' || (quote.ConvertedPolicyList != null && quote.ConvertedPolicyList.Count > 0))
                return;

            DateTime currDate = DataItemUtil.GetCurrentDate();
            quote.PackageQuoteDate.Val = currDate;
        }

        #endregion PackageQuoteDate
    }
}
