/*
 * Runs the Annuity Certain policy detail steps for a quote on top of
 * AbstractAnnuityPolicyDetailBC, and every step adds its messages to one result list.
 * Initialization and processing start with CheckMandatoryValues and skip all defaulting when it
 * reports an error. Post-validation has no such gate: it runs every check and then works out the
 * benefit components.
 */
using DalroRel.Business.Constants;
using DalroRel.Business.Rules;
using DalroRel.Business.Util;
using DalroRel.IO;
using DalroRel.Model.Errors;
using DalroRel.Model;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// The business logic handler class for Annuity Policy Detail - Annuity Certain
    /// </summary>
    public class AnnuityCertainPolicyDetailBC : AbstractAnnuityPolicyDetailBC
    {
        #region Validation

        #region Initialize setup
        /// <summary>
        /// The defaults run in a fixed order: reduction type, life annuity number, basic term,
        /// variable annuity increase options, then installment. All of them run even if one adds an
        /// error, because only the mandatory check gates this block.
        /// </summary>
        internal DalroRelResultList InitializePolicyDetails(Quote currQuote)
        {

            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {

                resultList.AddAll(SetDefaultReductionTypeCode(currQuote));
                resultList.AddAll(SetDefaultLifeAnnuityNum(currQuote));
                resultList.AddAll(SetDefaultBasicTerm(currQuote));
                resultList.AddAll(SetDefaultVarAnnuityIncLvlOptions(currQuote));
                resultList.AddAll(SetDefaultInstallment(currQuote));             
            }
            return resultList;
        }
        #endregion

        #region Process Policy details

        /// <summary>
        /// This is a shorter pass than initialization. It re-defaults the basic term and
        /// installment, then calls BenefitEntryDate.
        /// </summary>
        internal DalroRelResultList ProcessPolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {
                resultList.AddAll(SetDefaultBasicTerm(currQuote));
                resultList.AddAll(SetDefaultInstallment(currQuote));
                resultList.AddAll(BenefitEntryDate(currQuote));
            }
            return resultList;
        }
        #endregion
        #region Post Validate Policy details

        /// <summary>
        /// No step depends on mandatory values or earlier errors. Every post-validation runs, and
        /// the three component steps follow even when the checks have added errors.
        /// </summary>
        internal DalroRelResultList PostValidatePolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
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
