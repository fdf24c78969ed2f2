/*
 * Sets defaults for, and checks, the policy details of a variable annuity quote. Each method edits
 * the benefits of the passed quote in place and returns problems as DalroRelResultList entries.
 * The income level code on the basic benefit decides the percentage field for every benefit: it is
 * either an editable increase-in-payment percentage inside a looked-up range, or a field that is
 * cleared and locked. Initialization and processing run only after the mandatory check passes, and
 * the change handlers rerun only the defaults that follow the changed field.
 */
using System;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.IO;
using DalroRel.Business.Util;
using DalroRel.Business.Constants;
using DalroRel.Model.Errors;
using DalroRel.Util;

namespace DalroRel.Business.Components
{
    public class AnnuityVariablePolicyDetailBC : AbstractAnnuityPolicyDetailBC
    {
        #region Protected Methods
        /// <summary>
        /// Returns before any default when the mandatory check reports an error. The percentage
        /// step reads the basic benefit's income level code, so it runs after the income level
        /// options step.
        /// </summary>
        internal DalroRelResultList InitializePolicyDetails(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(CheckMandatoryValues(currQuote));

            if (!errorList.HasError)
            {
                errorList.AddAll(SetDefaultReductionTypeCode(currQuote));
                errorList.AddAll(SetDefaultLifeAnnuityNumForTwoLives(currQuote));
                errorList.AddAll(SetDefaultVarAnnuityIncLvlOptions(currQuote));
                errorList.AddAll(SetDefaultIncomePercentage(currQuote));
                errorList.AddAll(SetDefaultBasicTerm(currQuote));
                errorList.AddAll(SetDefaultInstallment(currQuote));
            }

            return errorList;
        }

        /// <summary>
        /// Takes the decision from the basic benefit alone and applies it to every benefit. Each
        /// benefit keeps a percentage, defaulted into the looked-up range, only when the basic
        /// benefit holds the specify-monthly-increase level.
        /// </summary>
        private DalroRelResultList SetDefaultIncomePercentage(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            DecimalDataRange incomePercentages = null;

            if (basicBenefit != null && basicBenefit.RecurringClaim != null &&
                basicBenefit.RecurringClaim.AnnuityIncomeLevelCode.HasValue && 
                basicBenefit.RecurringClaim.AnnuityIncomeLevelCode.Equals(DalroRelEnums.AnnuityIncomeLevelCode.SpecifyMonthlyIncreaseInPaymentPercentage))
            {
                errorList.AddAll(IO.IO.GetURO_IncomePercentage(currQuote, out incomePercentages));
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    decimal defaultValue;
                    if (benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    // When SetDefaultValue returns false, the error carries the out value together
                    // with the range minimum, maximum and increment.
                    if (!BusinessUtil.SetDefaultValue(benefit.RecurringClaim.IncreaseInPaymentPercentage, incomePercentages, out defaultValue))
                    {
                        errorList.Add(MsgConstants.BENEFIT_ANNUITY_INCOME_TAX_PERCENTAGE_INVALID, defaultValue, incomePercentages.MinVal, incomePercentages.MaxVal, incomePercentages.Increment);
                    }
                }
            }
            else
            {
                // Any other level, or a missing basic benefit, claim or level code, sets every
                // benefit's percentage to zero with no value, locks it and empties its hint.
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    benefit.RecurringClaim.IncreaseInPaymentPercentage.Val = 0.0M;
                    benefit.RecurringClaim.IncreaseInPaymentPercentage.HasValue = false;
                    benefit.RecurringClaim.IncreaseInPaymentPercentage.ReadOnly = true;
                    benefit.RecurringClaim.IncreaseInPaymentPercentage.Hint = string.Empty;
                }
            }

            return errorList;
        }

        /// <summary>
        /// The income level is validated before the percentage default. The percentage step
        /// branches on the basic benefit's level code, and an invalid or missing code is replaced
        /// in the validation first. No reduction type, annuity number, level option or basic term
        /// default is reapplied here.
        /// </summary>
        internal DalroRelResultList ProcessPolicyDetails(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(CheckMandatoryValues(currQuote));

            if (!errorList.HasError)
            {
                errorList.AddAll(ValidateIncomeLevel(currQuote));
                errorList.AddAll(SetDefaultIncomePercentage(currQuote));
                errorList.AddAll(SetDefaultInstallment(currQuote));
            }

            return errorList;
        }

        /// <summary>
        /// The lookup supplies the allowed income levels. A present code outside them is reported
        /// and replaced by a default, and a missing code is defaulted without a message. A failed
        /// lookup leaves every benefit untouched.
        /// </summary>
        private DalroRelResultList ValidateIncomeLevel(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            char[] incomeLevels;
            bool noRestrictions;

            errorList.AddAll(IO.IO.GetVariableAnnuityIncomeLevels(currQuote, out incomeLevels, out noRestrictions));

            if (!errorList.HasError)
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    if (benefit.RecurringClaim.AnnuityIncomeLevelCode.HasValue)
                    {
                        if (!DataCheck.IsInList(benefit.RecurringClaim.AnnuityIncomeLevelCode, incomeLevels))
                        {
                            errorList.Add(MsgConstants.BENEFIT_ANNUITY_INCOME_LEVEL_INVALID, benefit.RecurringClaim.AnnuityIncomeLevelCode);
                            BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityIncomeLevelCode, incomeLevels);
                        }
                    }
                    else
                    {
                        BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityIncomeLevelCode, incomeLevels);
                    }

                }
            }
            return errorList;
        }

        /// <summary>
        /// Checks each benefit's percentage against the range minimum, maximum and increment. A
        /// failing value is reported and its field flagged with HasError, but unlike the defaulting
        /// path it is kept, not replaced.
        /// </summary>
        private DalroRelResultList ValidateIncomePercentage(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            DecimalDataRange decimalDataRange = null;
            errorList.AddAll(IO.IO.GetURO_IncomePercentage(currQuote, out decimalDataRange));

            if (!errorList.HasError)
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    if (!DataCheck.IsInRange(benefit.RecurringClaim.IncreaseInPaymentPercentage, decimalDataRange.MinVal, decimalDataRange.MaxVal, decimalDataRange.Increment))
                    {
                        errorList.Add(MsgConstants.BENEFIT_ANNUITY_INCOME_TAX_PERCENTAGE_INVALID, benefit.RecurringClaim.IncreaseInPaymentPercentage);
                        benefit.RecurringClaim.IncreaseInPaymentPercentage.HasError = true;
                    }
                }
            }
            return errorList;
        }

        /// <summary>
        /// Runs every check regardless of earlier errors, then determines the basic package and
        /// compulsory components and populates the annuity components. Compared with the
        /// single-life chain, it adds the reduction type, client package term and guaranteed period
        /// checks and calls the annuity type check only once.
        /// </summary>
        internal DalroRelResultList PostValidatePolicyDetails(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(PostValidateReductionType(currQuote));
            
            errorList.AddAll(PostValidateClientPackageTerm(currQuote));
            errorList.AddAll(PostValidateClientPackagePremiumTerm(currQuote));
            errorList.AddAll(PostValidateSumInsured(currQuote));
            errorList.AddAll(PostValidateGuranteedCoverInd(currQuote));
            errorList.AddAll(PostValidateCoverReductionPercentage(currQuote));
            errorList.AddAll(PostValidateFundBooster(currQuote));
            errorList.AddAll(PostValidateAnnuityTypeCode(currQuote));
            errorList.AddAll(PostValidateReductionPercentage(currQuote));
            errorList.AddAll(PostValidateGuaranteedPeriod(currQuote));
            
            errorList.AddAll(DetermineBasicPackageBenefitComponents(currQuote));
            errorList.AddAll(DetermineCompulsoryBenefitComponents(currQuote));
            errorList.AddAll(PopulateAnnuityBenefitComponents(currQuote));
           

            return errorList;
        }

        /// <summary>
        /// A new income level can switch the percentage between editable and cleared, so the
        /// percentage default runs before the basic term and installment defaults are reapplied.
        /// </summary>
        internal DalroRelResultList OnChangeIncomeLevelCode(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(SetDefaultIncomePercentage(currQuote));
            errorList.AddAll(SetDefaultBasicTerm(currQuote));
            errorList.AddAll(SetDefaultInstallment(currQuote));
            return errorList;
        }

        /// <summary>
        /// A percentage change reapplies only the installment default.
        /// </summary>
        internal DalroRelResultList OnChangeIncomePercentage(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(SetDefaultInstallment(currQuote));
            return errorList;
        }

        #endregion
    }
}
