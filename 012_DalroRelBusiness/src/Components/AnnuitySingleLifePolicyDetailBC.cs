/*
 * Sets defaults for, and checks, the policy details of a single-life annuity quote. Each method
 * edits the benefits of the passed quote in place and reports problems as entries in a
 * DalroRelResultList instead of throwing. Initialization and processing apply defaults only after
 * the mandatory check passes. The change handlers rerun only the tail of the initialization
 * sequence that follows the changed field. The two lookups here, for term option and payment
 * timing, leave every benefit untouched when they report an error, and post-validation runs its
 * whole chain without stopping at the first error.
 */
using System.Collections.Generic;
using System.Linq;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.IO;
using DalroRel.Business.Util;
using DalroRel.Business.Constants;
using DalroRel.Model.Errors;
using DalroRel.Util;

namespace DalroRel.Business.Components
{
    public class AnnuitySingleLifePolicyDetailBC : AbstractAnnuityPolicyDetailBC
    {
        #region Protected Methods

        /// <summary>
        /// Any error from the mandatory check returns the list before a single default is applied.
        /// Otherwise the defaults run in a fixed order, and OnChangeLifeAnnuityIndicator and
        /// OnChangeBasicTerm each replay a tail of this same order.
        /// </summary>
        internal DalroRelResultList InitializePolicyDetails(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(CheckMandatoryValues(currQuote));

            if (!errorList.HasError)
            {
                errorList.AddAll(SetDefaultReductionTypeCode(currQuote));
                errorList.AddAll(SetDefaultLifeAnnuityNum(currQuote));
                errorList.AddAll(SetDefaultTermOptions(currQuote));
                errorList.AddAll(SetDefaultBasicTerm(currQuote));
                errorList.AddAll(SetDefaultGuaranteedTerm(currQuote));
                errorList.AddAll(SetDefaultGuaranteedAnnuityPeriod(currQuote));
                errorList.AddAll(SetDefaultInstallment(currQuote));
            }

            return errorList;
        }

        /// <summary>
        /// Picks each benefit's annuity type from the rule that the lookup returns. When
        /// allowJustSpouseOption is false, every benefit is forced to the single-member type and
        /// locked. When it is true, the field is unlocked first so that an earlier lock is lifted,
        /// and the type then follows the benefit term.
        /// </summary>
        private DalroRelResultList SetDefaultTermOptions(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            bool allowJustSpouseOption;

            errorList.AddAll(IO.IO.GetSingleLifeAnnuityTermOption(currQuote, out allowJustSpouseOption));
            if (!errorList.HasError)
            {
                // A missing RecurringClaim is created so its annuity fields can be set; every loop
                // over benefits in these classes has the same guard.
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    benefit.RecurringClaim.AnnuityTypeCode.ReadOnly = false;

                    if (allowJustSpouseOption == false)
                    {
                        benefit.RecurringClaim.AnnuityTypeCode.Val = DalroRelEnums.AnnuityTypeCode.PayAnnuityForLifeOfSingleCoveredMemberOnly;
                        benefit.RecurringClaim.AnnuityTypeCode.ReadOnly = true;
                    }
                    else
                    {
                        // A term of zero means no term was entered, so the single-life option is
                        // chosen. A term below zero leaves the current value untouched.
                        if ((int)benefit.Term == Model.Constants.DEFAULT_INT)
                        {
                            benefit.RecurringClaim.AnnuityTypeCode.Val = DalroRelEnums.AnnuityTypeCode.PayAnnuityForLifeOfSingleCoveredMemberOnly;
                        }
                        else
                        {
                            // A positive term, such as 10, selects the type that also pays a
                            // spouse or children.
                            if (benefit.Term > 0)
                            {
                                benefit.RecurringClaim.AnnuityTypeCode.Val = DalroRelEnums.AnnuityTypeCode.PayAnnuityForLifeOfSingleCoveredMemberAndSpouseOrChildren;
                            }
                        }
                    }
                }
            }
            return errorList;
        }

        /// <summary>
        /// Keeps each benefit's payment timing code inside the list of guaranteed terms from the
        /// lookup. Nothing changes when the lookup fails, when isLongestLiveStillAlive is true, or
        /// when the list is null or empty.
        /// </summary>
        private DalroRelResultList SetDefaultGuaranteedTerm(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();
            List<char> guarTerms;
            bool isLongestLiveStillAlive;

            errorList.AddAll(IO.IO.GetAnnuityPaymentTiming(currQuote, out guarTerms, out isLongestLiveStillAlive));

            if ((!errorList.HasError) && (isLongestLiveStillAlive == false) && (guarTerms != null) && (guarTerms.Count > 0))
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    // A code outside the list is reported with its rejected value and then
                    // replaced by a default from the list, so the caller receives both the message
                    // and a usable value. A missing code is defaulted without any message.
                    if (benefit.RecurringClaim.PaymentTimingCode.HasValue)
                    {
                        if (!DataCheck.IsInList(benefit.RecurringClaim.PaymentTimingCode, guarTerms.ToArray()))
                        {
                            errorList.Add(MsgConstants.BENEFIT_GUARANTEED_TERM_INVALID, benefit.RecurringClaim.PaymentTimingCode);
                            BusinessUtil.SetDefaultValue(benefit.RecurringClaim.PaymentTimingCode, guarTerms.ToArray());
                        }
                    }
                    else
                    {
                        BusinessUtil.SetDefaultValue(benefit.RecurringClaim.PaymentTimingCode, guarTerms.ToArray());
                    }
                }
            }
            return errorList;
        }

        /// <summary>
        /// A term option change reapplies only the reduction type default.
        /// </summary>
        internal DalroRelResultList OnChangeTermOption(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(SetDefaultReductionTypeCode(currQuote));
            return errorList;
        }

        /// <summary>
        /// Replays the initialization sequence from the basic term onwards; OnChangeBasicTerm
        /// starts one step later, at the guaranteed term.
        /// </summary>
        internal DalroRelResultList OnChangeLifeAnnuityIndicator(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(SetDefaultBasicTerm(currQuote));
            errorList.AddAll(SetDefaultGuaranteedTerm(currQuote));
            errorList.AddAll(SetDefaultGuaranteedAnnuityPeriod(currQuote));
            errorList.AddAll(SetDefaultInstallment(currQuote));

            return errorList;
        }

        internal DalroRelResultList OnChangeBasicTerm(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(SetDefaultGuaranteedTerm(currQuote));
            errorList.AddAll(SetDefaultGuaranteedAnnuityPeriod(currQuote));
            errorList.AddAll(SetDefaultInstallment(currQuote));

            return errorList;
        }

        /// <summary>
        /// Works like InitializePolicyDetails but reapplies only the basic term, guaranteed annuity
        /// period and installment defaults. Reduction type, annuity number, term options and
        /// guaranteed term stay as they are.
        /// </summary>
        internal DalroRelResultList ProcessPolicyDetails(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(CheckMandatoryValues(currQuote));

            if (!errorList.HasError)
            {
                errorList.AddAll(SetDefaultBasicTerm(currQuote));
                errorList.AddAll(SetDefaultGuaranteedAnnuityPeriod(currQuote));
                errorList.AddAll(SetDefaultInstallment(currQuote));
            }

            return errorList;
        }

        /// <summary>
        /// All three validations run even when an earlier one reports errors, so the result holds
        /// every problem found.
        /// </summary>
        private DalroRelResultList ValidatePolicyDetails(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(ValidateBasicTerm(currQuote));
            errorList.AddAll(ValidateGuaranteedTerm(currQuote));
            errorList.AddAll(ValidateInstallment(currQuote));

            return errorList;
        }

        /// <summary>
        /// Runs each step regardless of earlier errors. The field checks come first. Then the basic
        /// package, compulsory and annuity benefit components are determined and populated, and the
        /// annuity type check runs once more after that.
        /// </summary>
        internal DalroRelResultList PostValidatePolicyDetails(Quote currQuote)
        {
            DalroRelResultList errorList = new DalroRelResultList();

            errorList.AddAll(PostValidateClientPackagePremiumTerm(currQuote));
            errorList.AddAll(PostValidateSumInsured(currQuote));
            errorList.AddAll(PostValidateGuranteedCoverInd(currQuote));
            errorList.AddAll(PostValidateCoverReductionPercentage(currQuote));
            errorList.AddAll(PostValidateFundBooster(currQuote));
            errorList.AddAll(PostValidateAnnuityTypeCode(currQuote));
            errorList.AddAll(PostValidateReductionPercentage(currQuote));
            errorList.AddAll(DetermineBasicPackageBenefitComponents(currQuote));
            errorList.AddAll(DetermineCompulsoryBenefitComponents(currQuote));
            errorList.AddAll(PopulateAnnuityBenefitComponents(currQuote));
            errorList.AddAll(PostValidateAnnuityTypeCode(currQuote));
            return errorList;
        }
        #endregion
    }
}
