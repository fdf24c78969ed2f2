/*
 * Checks and defaults the quote values shared by derived business components. Each method returns
 * a DalroRelResultList, which callers merge with AddAll. The premium and investment helpers work
 * in pairs. The Set method gets the quote's allowed DecimalDataRange from IO.IO and writes a
 * default into the quote field. The matching Validate method gets the same range and flags the
 * field when its value lies outside it. Both use the range only when the lookup added no error and
 * returned a non-null range.
 */
using System;

using DalroRel.Model;
using DalroRel.IO;
using DalroRel.Model.Container;
using DalroRel.Business.Util;
using DalroRel.Model.Errors;
using DalroRel.Util.Containers;

namespace DalroRel.Business.Components
{
    public abstract class AbstractBC
    {
        #region Common Methods

        #region Validation - CheckMandatoryValues

        /// <summary>
        /// Gathers the results of each mandatory check into one list. The package code is the only
        /// check. The derived components skip all their defaulting steps when it reports an error.
        /// </summary>
        protected DalroRelResultList CheckMandatoryValues(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            errorList.AddAll(CheckPackageCode(currQuote));
            return errorList;
        }

        private DalroRelResultList CheckPackageCode(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            // A package code with no value, or one equal to the empty string, adds the
            // PACKAGE_CODE_NECESSARY_TO_CONTINUE message.
            if (!currQuote.PackageCode.HasValue || currQuote.PackageCode.Equals(String.Empty))
            {
                errorList.Add(MsgConstants.PACKAGE_CODE_NECESSARY_TO_CONTINUE);
            }
            return errorList;
        }

        #endregion

        #endregion

        #region Premium and investment amounts

        /// <summary>
        /// The premium takes the default of the package's total unloaded premium range.
        /// </summary>
        internal DalroRelResultList SetDefaultPremiumAmount(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange amountRange;
            resultList.AddAll(IO.IO.GetTotalUnloadedPremiumAmount(currQuote, out amountRange));
            if (!resultList.HasError && amountRange != null)
            {
                BusinessUtil.SetDefaultValue(currQuote.Premium, amountRange);
            }
            return resultList;
        }

        internal DalroRelResultList ValidatePremiumAmount(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange amountRange;
            resultList.AddAll(IO.IO.GetTotalUnloadedPremiumAmount(currQuote, out amountRange));
            // The premium is compared with the range whether or not it has a value. A premium
            // outside the range adds a message carrying the premium and both bounds, and sets
            // HasError on the premium item.
            if (!resultList.HasError && amountRange != null && !amountRange.IsValid(currQuote.Premium.Val))
            {
                resultList.Add(MsgConstants.INVALID_PREMIUM_AMOUNT, currQuote.Premium, amountRange.MinVal, amountRange.MaxVal);
                currQuote.Premium.HasError = true;
            }
            return resultList;
        }

        /// <summary>
        /// The investment amount takes the default of the package's additional investment range.
        /// </summary>
        internal DalroRelResultList SetDefaultInvestmentAmount(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange amountRange;
            resultList.AddAll(IO.IO.GetAdditionalInvestmentRange(currQuote, out amountRange));
            if (!resultList.HasError && amountRange != null)
            {
                BusinessUtil.SetDefaultValue(currQuote.InvestmentAmount, amountRange);
            }
            return resultList;
        }

        internal DalroRelResultList ValidateInvestmentAmount(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange amountRange;
            resultList.AddAll(IO.IO.GetAdditionalInvestmentRange(currQuote, out amountRange));
            // An unset investment amount is skipped, so only an entered amount outside the
            // additional investment range is reported.
            if (!resultList.HasError && amountRange != null && currQuote.InvestmentAmount.HasValue
                && !amountRange.IsValid(currQuote.InvestmentAmount.Val))
            {
                resultList.Add(MsgConstants.INVALID_INVESTMENT_AMOUNT, currQuote.InvestmentAmount, amountRange.MinVal, amountRange.MaxVal);
                currQuote.InvestmentAmount.HasError = true;
            }
            return resultList;
        }
        #endregion

    }
}
