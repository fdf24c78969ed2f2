/*
 * Drives the Joint Life annuity policy details for a quote, extending
 * AbstractAnnuityPolicyDetailBC with defaults and checks on each benefit's RecurringClaim. For
 * every benefit it asks IO.IO for the allowed reduction-on-death types, the allowed reduction
 * percentage or the guaranteed annuity period. If the benefit has no RecurringClaim, an empty one
 * is created first. Initialization and processing run only after CheckMandatoryValues passes, and
 * they replace missing or invalid values with defaults. The private validators instead leave the
 * values in place and set HasError on the data item.
 */
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.Container;
using DalroRel.IO;
using DalroRel.Util;
using DalroRel.Business.Constants;
using DalroRel.Business.Rules;
using DalroRel.Business.Util;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// The business logic handler class for Annuity Policy Detail - Joint Live
    /// </summary>
    public class AnnuityJointLifePolicyDetailBC : AbstractAnnuityPolicyDetailBC
    {
        #region Validation

        #region Initialize setup
        /// <summary>
        /// The reduction type is set before the reduction percentage. This matches
        /// OnChangeReductionType, which recomputes the percentage after the type changes.
        /// </summary>
        internal DalroRelResultList InitializePolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {
                resultList.AddAll(SetDefaultLifeAnnuityNumForTwoLives(currQuote));
                resultList.AddAll(SetDefaultAnnuityReductionType(currQuote));
                resultList.AddAll(SetDefaultLifeAnnuityNum(currQuote));
                resultList.AddAll(SetDefaultPercentageReduction(currQuote));
                resultList.AddAll(SetDefaultBasicTerm(currQuote));
                resultList.AddAll(SetDefaultGuaranteedAnnuityPeriod(currQuote));
                resultList.AddAll(SetDefaultVarAnnuityIncLvlOptions(currQuote));
                resultList.AddAll(SetDefaultInstallment(currQuote));
            }
            return resultList;
        }

        /// <summary>
        /// For each benefit, the reduction type code is made editable and then checked against the
        /// types returned for that benefit's code.
        /// </summary>
        private DalroRelResultList SetDefaultAnnuityReductionType(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            char[] validValues;

            foreach (Benefit currBenefit in currQuote.Benefits)
            {
                if (currBenefit.RecurringClaim == null)
                    currBenefit.RecurringClaim = new RecurringClaim();

                currBenefit.RecurringClaim.AnnuityReductionTypeCode.ReadOnly = false;
                // Get possible annuity reduction types for joint life
                resultList.AddAll(IO.IO.GetReductionOnDeathLife(currQuote, currBenefit.BenefitCode, out validValues));

                if (currBenefit.RecurringClaim.AnnuityReductionTypeCode.HasValue)
                {
                    // If not valid
                    if (!DataCheck.IsInList(currBenefit.RecurringClaim.AnnuityReductionTypeCode, validValues))
                    {
                        resultList.Add("/QuoteBenefit/BenefitAnnuityReductionInvalid", currBenefit.RecurringClaim.AnnuityReductionTypeCode);
                        BusinessUtil.SetDefaultValue(currBenefit.RecurringClaim.AnnuityReductionTypeCode, validValues);
                    }
                }
                else
                {
                    // If none of the annuity reduction types is specified
                    BusinessUtil.SetDefaultValue(currBenefit.RecurringClaim.AnnuityReductionTypeCode, validValues);
                }
            }
            return resultList;
        }

        /// <summary>
        /// For each benefit, this gets the allowed percentage range, makes sure a RecurringClaim
        /// exists and passes both to SetDefaultValue.
        /// </summary>
        private DalroRelResultList SetDefaultPercentageReduction(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange percentAllowed;
            

            foreach (Benefit currBenefit in currQuote.Benefits)
            {
                // The lookup uses only the quote and the benefit code, so it can run before the
                // RecurringClaim is created.
                resultList.AddAll(IO.IO.GetReductionOnDeathPercentage(currQuote, currBenefit.BenefitCode, out percentAllowed));
                if (currBenefit.RecurringClaim == null)
                    currBenefit.RecurringClaim = new RecurringClaim();

                // Default only if below min or above max values
                decimal errorValue;
                // A false return adds InvalidReductionPercentage carrying errorValue and the
                // allowed range.
                if (!BusinessUtil.SetDefaultValue(currBenefit.RecurringClaim.AnnuityReductionPercentage, percentAllowed, out errorValue))
                {
                    resultList.Add("/PolicyDetail/InvalidReductionPercentage", errorValue, percentAllowed);
                }
            }
            return resultList;
        }
        #endregion

        #region OnChange

        /// <summary>
        /// Only the percentage is redone here. The reduction type itself is not rechecked when it
        /// changes.
        /// </summary>
        internal DalroRelResultList OnChangeReductionType(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            resultList.AddAll(SetDefaultPercentageReduction(currQuote));
            return resultList;
        }

        #endregion

        #region Process Policy details

        /// <summary>
        /// Processing re-applies the reduction type, percentage, guaranteed period and installment
        /// defaults. It does not repeat the life annuity number, basic term or increase option
        /// defaults set during initialization.
        /// </summary>
        internal DalroRelResultList ProcessPolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {
                resultList.AddAll(SetDefaultAnnuityReductionType(currQuote));
                resultList.AddAll(SetDefaultPercentageReduction(currQuote));

                resultList.AddAll(SetDefaultGuaranteedAnnuityPeriod(currQuote));
                resultList.AddAll(SetDefaultInstallment(currQuote));
            }

            return resultList;
        }
        #endregion
        #endregion

        #region Post Validation

        #region Perform annuity reduction percentage validation

        /// <summary>
        /// This method reports rather than replaces. A type not in the allowed list adds the
        /// message and sets HasError on the type code, and the entered value stays as it is.
        /// </summary>
        private DalroRelResultList ValidateAnnuityReductionType(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            char[] validValues;

            foreach (Benefit currBenefit in currQuote.Benefits)
            {
                if (currBenefit.RecurringClaim == null)
                    currBenefit.RecurringClaim = new RecurringClaim();

                resultList.AddAll(IO.IO.GetReductionOnDeathLife(currQuote, currBenefit.BenefitCode, out validValues));

                // HasError covers every message gathered so far in this loop. Once any benefit's
                // lookup adds an error, the later benefits are no longer checked.
                if (!resultList.HasError)
                {
                    // If not valid
                    if (!DataCheck.IsInList(currBenefit.RecurringClaim.AnnuityReductionTypeCode, validValues))
                    {
                        resultList.Add("/QuoteBenefit/BenefitAnnuityReductionInvalid", currBenefit.RecurringClaim.AnnuityReductionTypeCode);
                        currBenefit.RecurringClaim.AnnuityReductionTypeCode.HasError = true;
                    }
                }
            }
            return resultList;
        }

        private DalroRelResultList ValidatePercentageReduction(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange percentAllowed;

            foreach (Benefit currBenefit in currQuote.Benefits)
            {
                if (currBenefit.RecurringClaim == null)
                    currBenefit.RecurringClaim = new RecurringClaim();

                resultList.AddAll(IO.IO.GetReductionOnDeathPercentage(currQuote, currBenefit.BenefitCode, out percentAllowed));
                if (!resultList.HasError)
                {
                    // Only validate when percentage is applicable.
                    if (percentAllowed.IsApplicable)
                    {
                        // The bounds are inclusive. With a range of 25 to 75, the values 25 and 75
                        // pass, while 80 adds BenefitAnnuityReductionPercentageInvalid and sets
                        // HasError on the reduction type code. The increment is only passed to the
                        // message and is not checked. When the range is not applicable, any
                        // percentage passes.
                        if (currBenefit.RecurringClaim.AnnuityReductionPercentage < percentAllowed.MinVal ||
                            currBenefit.RecurringClaim.AnnuityReductionPercentage > percentAllowed.MaxVal)
                        {
                            resultList.Add("/QuoteBenefit/BenefitAnnuityReductionPercentageInvalid",
                                                                                 new object[]{currBenefit.RecurringClaim.AnnuityReductionTypeCode,
                                                                                                    percentAllowed.MinVal,
                                                                                                    percentAllowed.MaxVal,
                                                                                                    percentAllowed.Increment});
                            currBenefit.RecurringClaim.AnnuityReductionTypeCode.HasError = true;
                        }
                    }
                }
            }
            return resultList;
        }

        private DalroRelResultList ValidateAnnuityPeriod(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange periodAllowed;

            foreach (Benefit currBenefit in currQuote.Benefits)
            {
                if (currBenefit.RecurringClaim == null)
                    currBenefit.RecurringClaim = new RecurringClaim();

                resultList.AddAll(IO.IO.GetGuaranteedAnnuityPeriod(currQuote, currBenefit.BenefitCode, out periodAllowed));
                if (!resultList.HasError)
                {
                    // Only validate when period is applicable.
                    if (periodAllowed.IsApplicable)
                    {
                        // The guaranteed period gets the same inclusive check. With an allowed 5
                        // to 10, a period of 12 adds BenefitGuaranteedPeriodInvalid and sets
                        // HasError on the period itself.
                        if (currBenefit.RecurringClaim.GuaranteedAnnuityPeriod < periodAllowed.MinVal ||
                            currBenefit.RecurringClaim.GuaranteedAnnuityPeriod > periodAllowed.MaxVal)
                        {
                            resultList.Add("/QuoteBenefit/BenefitGuaranteedPeriodInvalid", currBenefit.RecurringClaim.GuaranteedAnnuityPeriod,
                                                                                        periodAllowed.MinVal,
                                                                                        periodAllowed.MaxVal,
                                                                                        periodAllowed.Increment);  
                            currBenefit.RecurringClaim.GuaranteedAnnuityPeriod.HasError = true;
                        }
                    }
                }
            }
            return resultList;
        }


        /// <summary>
        /// This matches the Annuity Certain post-validation, with PostValidateClientPackageTerm
        /// added first. No step is skipped on earlier errors, and the component determination runs
        /// last.
        /// </summary>
        internal DalroRelResultList PostValidatePolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            resultList.AddAll(PostValidateClientPackageTerm(currQuote));
            resultList.AddAll(PostValidateClientPackagePremiumTerm(currQuote));
            resultList.AddAll(PostValidateSumInsured(currQuote));
            resultList.AddAll(PostValidateGuranteedCoverInd(currQuote));
            resultList.AddAll(PostValidateCoverReductionPercentage(currQuote));
            resultList.AddAll(PostValidateFundBooster(currQuote));
            resultList.AddAll(PostValidateAnnuityTypeCode(currQuote));
            resultList.AddAll(PostValidateReductionPercentage(currQuote));

            resultList.AddAll(DetermineBasicPackageBenefitComponents(currQuote));
            resultList.AddAll(DetermineCompulsoryBenefitComponents(currQuote));
            resultList.AddAll(PopulateAnnuityBenefitComponents(currQuote));

            return resultList;
        }
        #endregion
        #endregion
    }
}
