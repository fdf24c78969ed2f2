/*
 * Builds, checks and finalises the policy details of a quote. Each step reads and writes the
 * shared Quote object and pools its messages in a DalroRelResultList, which the caller inspects
 * for errors. Initialisation fills defaults in a fixed order, from policy options and package
 * units through term, sum insured, cover options, fund booster, premium, investment and conversion
 * amounts. Validation checks most of the same values in much the same order, and processing
 * finalises the quote only when validation found no error. The value-change handlers re-default
 * the values below the one that was edited. A second group handles FLIP quotes, where the total
 * premium is the existing policy premium plus an increase, so the existing premium has to be set
 * before the increase and total are defaulted or checked.
 */
using log4net;
using DalroRel.Model;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using DalroRel.Model.Container;
using DalroRel.Util.Message;
using DalroRel.Model.Errors;
using DalroRel.Business.Util;

using DalroRel.Util.Containers;

namespace DalroRel.Business.Components
{
    using IO = DalroRel.IO.IO;

	/// <summary>
	/// The methods keep no state in the class itself. Results are written onto the quote, and
	/// messages are returned to the caller.
	/// </summary>
	public class DynamicLifePolicyDetailsBC : AbstractPolicyDetailsBC
	{		

		#region Initialisation Method

		/// <summary>
		/// If the mandatory check reports an error, the method stops before any default is
		/// computed. The set-default calls run in sequence, and a later step may read values an
		/// earlier one wrote, so reordering them changes what each step sees. An error from one
		/// default step does not stop the steps after it.
		/// </summary>
		internal DalroRelResultList InitialisePolicyDetails(Quote currQuote)
		{
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {
                resultList.AddAll(SetDefaultPolicyOption(currQuote));

                resultList.AddAll(SetDefaultPackageUnits(currQuote));

                resultList.AddAll(SetDefaultBasicTerm(currQuote));

                resultList.AddAll(DetermineTerm(currQuote));

                resultList.AddAll(SetDefaultSumInsured(currQuote));

                resultList.AddAll(SetDefaultGuaranteedCover(currQuote));

                resultList.AddAll(SetDefaultCoverReductionPercentage(currQuote));

                resultList.AddAll(SetDefaultFundBoosterAmount(currQuote));

                resultList.AddAll(SetDefaultPremiumAmount(currQuote));

                resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

                resultList.AddAll(SetDefaultConversionAmount(currQuote));

                UpdateSumInsuredWithCapturedValues(currQuote);

                // Only package classes N and P get a default investment fund. Any other class
                // leaves the fund selection untouched.
                if (currQuote.PackageClass.Val == "N")
                {
                    resultList.AddAll(SetDefaultInvestmentFund(currQuote));
                }
                else if (currQuote.PackageClass.Val == "P")
                {
                    resultList.AddAll(SetDefaultInvestmentFund(currQuote));
                }

            }

            return resultList;
        }

		
		#endregion

		#region Validation Method

		/// <summary>
		/// The policy-option and mandatory checks run first. If either of them reports an error,
		/// none of the value checks below run.
		/// </summary>
		internal DalroRelResultList ValidatePolicyDetails(Quote currQuote)
		{
            DalroRelResultList resultList = ValidatePolicyOptions(currQuote);
            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {
                resultList.AddAll(ValidatePackageUnits(currQuote));

                resultList.AddAll(ValidateBasicTerm(currQuote));

                resultList.AddAll(ValidateSumInsured(currQuote));

                resultList.AddAll(ValidateGuaranteedCover(currQuote));

                resultList.AddAll(ValidateCoverReductionPercentage(currQuote));

                resultList.AddAll(ValidateFundBoosterAmount(currQuote));

                // Premium and investment amounts are checked only when no earlier step in this
                // method reported an error.
                if (!resultList.HasError)
                {
                    resultList.AddAll(ValidatePremiumAmount(currQuote));

                    resultList.AddAll(ValidateInvestmentAmount(currQuote));

                }

                // The fund check runs for package class N only, although initialisation also
                // defaults a fund for class P.
                if (currQuote.PackageClass.Val == "N")
                {
                    resultList.AddAll(ValidateInvestmentFund(currQuote));
                }
               
                }

            return resultList;
        }

		/// <summary>
		/// Finalisation runs only on a quote that passed ValidatePolicyDetails. The post-validation
		/// and risk steps each add their own messages but do not stop one another.
		/// </summary>
		internal DalroRelResultList ProcessPolicyDetails(Quote currQuote)
		{
            DalroRelResultList resultList = ValidatePolicyDetails(currQuote);

            if (!resultList.HasError)
            {
                resultList.AddAll(PostValidationPolicyDetail(currQuote));
                resultList.AddAll(BenefitEntryDate(currQuote));
                resultList.AddAll(ParticipatesInAIM(currQuote));
                resultList.AddAll(GetAidsClassCode(currQuote));
                resultList.AddAll(WaitingPeriod(currQuote));
                resultList.AddAll(GetAidsRiskArea(currQuote));
            }

            return resultList;
        }

        
		/// <summary>
		/// The term is re-determined before the benefit components are derived, so the components
		/// are built from a term that matches the validated values.
		/// </summary>
		private DalroRelResultList PostValidationPolicyDetail(Quote currQuote)
		{
            DalroRelResultList resultList = new DalroRelResultList();
            resultList.AddAll(DetermineTerm(currQuote));
            resultList.AddAll(DetermineBasicPackageBenefitComponents(currQuote));
            resultList.AddAll(DetermineCompulsoryBenefitComponents(currQuote));

            return resultList;
        }

		#endregion 
		
        #region value change methods


        /// <summary>
        /// dependent values:- sum insured, premium
        /// </summary>
        internal DalroRelResultList InsurableOptionChanged(Quote currQuote)
        {
            DalroRelResultList resultList = ValidatePolicyOptions(currQuote);
            if (resultList.ErrorLevel == Message.Severity.ERROR) { return resultList; }

            // The sum insured is snapshotted before it is re-defaulted. For example, if it is
            // 100000 before and still 100000 afterwards, the premium keeps its current value. Only
            // a changed sum insured re-defaults the premium.
            decimal previousSumInsured = (decimal)currQuote.Benefits.BasicBenefit.SumInsured;

            resultList.AddAll(SetDefaultSumInsured(currQuote));
            if (resultList.ErrorLevel == Message.Severity.ERROR) { return resultList; }

            if (previousSumInsured != currQuote.Benefits.BasicBenefit.SumInsured)
            {
                resultList.AddAll(SetDefaultPremiumAmount(currQuote));
            }

            return resultList;
        }

        /// <summary>
        /// dependent values:- term, sum insured
        /// </summary>
		internal DalroRelResultList PackageUnitsChanged(Quote currQuote)
		{
            // A validation error returns at once and leaves every dependent value unchanged.
            // Otherwise all values below the package units are re-defaulted in the same order that
            // initialisation uses.
            DalroRelResultList resultList = ValidatePackageUnits(currQuote);
            if(resultList.ErrorLevel == Message.Severity.ERROR){return resultList;}
            
            resultList.AddAll(SetDefaultBasicTerm(currQuote));

            resultList.AddAll(DetermineTerm(currQuote));

            resultList.AddAll(SetDefaultSumInsured(currQuote));

            resultList.AddAll(SetDefaultGuaranteedCover(currQuote));

            resultList.AddAll(SetDefaultCoverReductionPercentage(currQuote));

            resultList.AddAll(SetDefaultFundBoosterAmount(currQuote));

            resultList.AddAll(SetDefaultPremiumAmount(currQuote));

            resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

            resultList.AddAll(SetDefaultConversionAmount(currQuote));

            return resultList;
        }

        /// <summary>
        /// dependent values:- sum insured
        /// </summary>
        internal DalroRelResultList BasicTermChanged(Quote currQuote)
        {            
            // An invalid basic term, or an error while re-defaulting the sum insured, ends the
            // method before the remaining dependent values are touched.
            DalroRelResultList resultList = ValidateBasicTerm(currQuote);
            if (resultList.ErrorLevel == Message.Severity.ERROR) { return resultList; }

            resultList.AddAll(DetermineTerm(currQuote));

            resultList.AddAll(SetDefaultSumInsured(currQuote));
            if (resultList.ErrorLevel == Message.Severity.ERROR) { return resultList; }

            resultList.AddAll(DetermineTerm(currQuote));

            resultList.AddAll(SetDefaultSumInsured(currQuote));

            resultList.AddAll(SetDefaultGuaranteedCover(currQuote));

            resultList.AddAll(SetDefaultCoverReductionPercentage(currQuote));

            resultList.AddAll(SetDefaultFundBoosterAmount(currQuote));

            resultList.AddAll(SetDefaultPremiumAmount(currQuote));

            resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

            resultList.AddAll(SetDefaultConversionAmount(currQuote));
        
            return resultList;
        }

        /// <summary>
        /// dependent values:- premiums, fund booster
        /// </summary>
		internal DalroRelResultList SumInsuredChanged(Quote currQuote)
		{        
            // Any error from the sum insured check skips the re-defaulting. Cover, fund booster,
            // premium, investment and conversion amounts then keep their previous values.
            DalroRelResultList resultList = ValidateSumInsured(currQuote);

            if (!resultList.HasError)
            {
                resultList.AddAll(SetDefaultGuaranteedCover(currQuote));

                resultList.AddAll(SetDefaultCoverReductionPercentage(currQuote));

                resultList.AddAll(SetDefaultFundBoosterAmount(currQuote));

                resultList.AddAll(SetDefaultPremiumAmount(currQuote));

                resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

                resultList.AddAll(SetDefaultConversionAmount(currQuote));

            }
            
            return resultList;
		}
		#endregion 		

		#region internal methods

        #region Validation Method

        /// <summary>
        /// The quote is flagged only when the product indicator says cover cannot be guaranteed and
        /// the quote still has it set. For example, indicator false with quote true adds
        /// InvalidGuaranteedCover and marks the field. When guarantees are allowed, either choice
        /// passes.
        /// </summary>
        private DalroRelResultList ValidateGuaranteedCover(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            bool isCoverGauranteed = false;
            resultList.AddAll(IO.GetGuaranteedCoverIndicator(currQuote, out isCoverGauranteed));

            if (!isCoverGauranteed)
            {
                if (currQuote.IsCoverGuaranteed != isCoverGauranteed)
                {
                    resultList.Add("/PolicyDetail/InvalidGuaranteedCover");
                    currQuote.IsCoverGuaranteed.HasError = true;
                }
            }

            return resultList;
        }

        private DalroRelResultList ValidateCoverReductionPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            DecimalDataRange range = null;

            resultList.AddAll(IO.GetCoverReductionPercentage(currQuote, out range));

            // The range is checked only when the lookup did not report an error. The message gives
            // the captured percentage and the list of allowed values.
            if ((resultList.ErrorLevel != Message.Severity.ERROR) && !range.IsValid((decimal)currQuote.CoverReducedPercentage))
            {
                resultList.Add("/PolicyDetail/InvalidReductionPercentage", currQuote.CoverReducedPercentage.Val, Formatter.AsString(range.ValidValues));
                currQuote.CoverReducedPercentage.HasError = true;
            }

            return resultList;
        }


        private DalroRelResultList ValidateFundBoosterAmount(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            DecimalDataRange range = null;

            resultList.AddAll(IO.GetFundBoosterAmount(currQuote, out range));

            // The message quotes the captured amount, then the range's minimum, maximum and
            // increment, each formatted as a decimal.
            if ((resultList.ErrorLevel != Message.Severity.ERROR) && !range.IsValid((decimal)currQuote.FundBoosterAmount))
            {
                resultList.Add("/PolicyDetail/InvalidFundBoosterAmount", 
                                DataItemUtil.DecimalFormat(currQuote.FundBoosterAmount),
                                DataItemUtil.DecimalFormat(range.MinVal),
                                DataItemUtil.DecimalFormat(range.MaxVal),
                                DataItemUtil.DecimalFormat(range.Increment));

                currQuote.FundBoosterAmount.HasError = true;
            }

            return resultList;
        }

        private DalroRelResultList ValidateInvestmentFund(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // A missing or empty fund selection is reported as compulsory, and the method returns
            // before the availability lookup.
            if (currQuote.Benefits.BasicBenefit.InvestmentFundsSelected == null
                || currQuote.Benefits.BasicBenefit.InvestmentFundsSelected.Count == 0)
            {
                resultList.Add("/PolicyDetail/InvestmentFundIsCompulsory");
                    return resultList;
            }

            int[] validFunds = null;

            // The lookup's result list replaces the empty one, so its messages are what this
            // method returns.
            resultList = IO.GetInvestmentFundAvailabilty(currQuote, out validFunds);

            IntDataRange range = new IntDataRange();
            range.ValidValues = validFunds;

            // When the lookup reports an error or returns no available funds, the selection is
            // accepted without a check.
            if (resultList.ErrorLevel == Message.Severity.ERROR || validFunds.Length == 0) { return resultList; }

            // Only the first selected fund is checked. Its error flag is cleared when it is valid,
            // so a failure from an earlier check does not linger.
            if (!range.IsValid( currQuote.Benefits.BasicBenefit.InvestmentFundsSelected[0].InvestmentFundCode.Val))
            {
                resultList.Add("/PolicyDetail/InvalidInvestmentFund");

                currQuote.Benefits.BasicBenefit.InvestmentFundsSelected[0].InvestmentFundCode.HasError = true;
            }
            else
            {
                currQuote.Benefits.BasicBenefit.InvestmentFundsSelected[0].InvestmentFundCode.HasError = false;
            }

            return resultList;
        }



        #endregion 

        #region setDefault Methods


        /// <summary>
        /// Each insured life gets a socio-economic record if it lacks one. Its non-insurable option
        /// code is then defaulted from the range the lookup returned, and the code chosen is not
        /// used further.
        /// </summary>
        private DalroRelResultList SetDefaultPolicyOption(Quote currQuote)
        {

            DalroRelResultList resultList;
           
            CharDataRange range = null;

             resultList = IO.GetUninsurableOptionCodes(currQuote, out range);

            if (resultList.ErrorLevel == Message.Severity.ERROR) { return resultList; }

            foreach (var insuredLife in currQuote.InsuredLives)
            {
                if (insuredLife.SocioEconomicInfo == null)
                {
                    insuredLife.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                }
                char optionCode;
                BusinessUtil.SetDefaultValue( insuredLife.SocioEconomicInfo.NonInsurableOptionCode, range, out optionCode);
            }

            return resultList;
        }

        private DalroRelResultList SetDefaultPackageUnits(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange range = null;
            resultList.AddAll(IO.GetPackageUnits(currQuote, out range));

            // Package units are defaulted from the product range only when the lookup reported no
            // error.
            if (resultList.ErrorLevel != Message.Severity.ERROR)
            {
                decimal unit;
                BusinessUtil.SetDefaultValue(currQuote.PackageUnits, range, out unit); ;
            }

            return resultList;
        }

        private DalroRelResultList SetDefaultGuaranteedCover(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            bool isCoverGauranteed = false;
            resultList.AddAll(IO.GetGuaranteedCoverIndicator(currQuote, out isCoverGauranteed));

            if (resultList.ErrorLevel != Message.Severity.ERROR)
            {
                // The quote takes the product's indicator outright and replaces any earlier
                // choice. The field is locked when guarantees are unavailable and left editable
                // when they are available.
                currQuote.IsCoverGuaranteed.Val = isCoverGauranteed;
                if (!currQuote.IsCoverGuaranteed)
                {
                    currQuote.IsCoverGuaranteed.ReadOnly = true;
                    return resultList;
                }
                else
                {
                    currQuote.IsCoverGuaranteed.ReadOnly = false;
                }
            }
            return resultList;
        }


        private DalroRelResultList SetDefaultCoverReductionPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            DecimalDataRange range = null;

            resultList.AddAll(IO.GetCoverReductionPercentage(currQuote, out range));

            if (resultList.ErrorLevel != Message.Severity.ERROR)
            {
                decimal value;
                BusinessUtil.SetDefaultValue(currQuote.CoverReducedPercentage, range, out value);
            }
            return resultList;
        }

        private DalroRelResultList SetDefaultInvestmentFund(Quote currQuote)
        {
            DalroRelResultList resultList;

            int[] validFunds = null;

            resultList = IO.GetInvestmentFundAvailabilty(currQuote, out validFunds);

            IntDataRange range = new IntDataRange();
            range.ValidValues = validFunds;

            if (resultList.ErrorLevel == Message.Severity.ERROR)
            {
                return resultList;
            }

            // An empty selection gets one new entry, so that index 0 exists for the two defaults
            // below.
            if (currQuote.Benefits.BasicBenefit.InvestmentFundsSelected == null
                || currQuote.Benefits.BasicBenefit.InvestmentFundsSelected.Count == 0)
            {
                currQuote.Benefits.BasicBenefit.InvestmentFundsSelected.Add(new InvestmentFundSelected());
            }

            BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.InvestmentFundsSelected[0].InvestmentFundCode, range);

            BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.InvestmentFundsSelected[0].InvestmentFundSplitPercentage
                                       ,100,100,0);

            return resultList;
        }

        #endregion

        #region methods for Dynamic to FLIP


        /// <summary>
        /// The existing premium is set first, because the increase and total premium steps add the
        /// increase to it. The investment amount is defaulted after the increase step, which for
        /// commission basis 04 may already have zeroed and locked it. Premium interest is adjusted
        /// last.
        /// </summary>
        internal DalroRelResultList InitialiseFLIPPolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(SetDefaultFLIPExistingTotalPremium(currQuote));
            resultList.AddAll(SetDefaultFLIPIncreasePremium(currQuote));

            resultList.AddAll(SetDefaultInvestmentAmount(currQuote));
            resultList.AddAll(SetDefaultFLIPTotalPremium(currQuote));
            resultList.AddAll(SetDefaultFLIPPremiumInterrest(currQuote));

            return resultList;
        }

        private DalroRelResultList SetDefaultFLIPIncreasePremium(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange range = null;

            resultList.AddAll(IO.GetIncreaseInInvestmentPremiumRange(currQuote, out range));

            if (!resultList.HasError)
            {
                decimal defaultValue;

                // When SetDefaultValue returns false, InvalidPremiumIncreaseAmount is added. It
                // quotes defaultValue together with the range's minimum, maximum and increment.
                if (!BusinessUtil.SetDefaultValue(currQuote.FLIPPolicyInfo.PremiumIncrease, range, out defaultValue))
                {
                    resultList.Add("/PolicyDetail/InvalidPremiumIncreaseAmount",
                                            DataItemUtil.DecimalFormat(defaultValue)
                                            , DataItemUtil.DecimalFormat(range.MinVal)
                                            , DataItemUtil.DecimalFormat(range.MaxVal)
                                            , DataItemUtil.DecimalFormat(range.Increment));
                }
                // The total premium is the existing premium plus the increase. For example, 500
                // existing and 150 increase give a premium of 650.
                currQuote.Premium.Val = currQuote.FLIPPolicyInfo.Premium + currQuote.FLIPPolicyInfo.PremiumIncrease;

                // For commission payment basis 04, a positive increase sets the investment amount
                // to zero and locks it. With no increase, the field is unlocked, but its value is
                // not restored.
                if (currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode == "04")
                {
                    if (currQuote.FLIPPolicyInfo.PremiumIncrease > 0)
                    {
                        currQuote.InvestmentAmount.Val = 0;
                        currQuote.InvestmentAmount.ReadOnly = true;
                    }
                    else
                    {
                        currQuote.InvestmentAmount.ReadOnly = false;
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// The increase is checked against its range, but the message is expressed in total
        /// premiums. For example, with an existing 500, a range of 100 to 1000 in steps of 50, and
        /// an increase of 60, the message reports 560, 600, 1500 and 50.
        /// </summary>
        private DalroRelResultList SetDefaultFLIPTotalPremium(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange range = null;

            resultList.AddAll(IO.GetIncreaseInInvestmentPremiumRange(currQuote, out range));

            if (!resultList.HasError)
            {
                decimal defaultValue = currQuote.FLIPPolicyInfo.PremiumIncrease;

                if (!range.IsValid(currQuote.FLIPPolicyInfo.PremiumIncrease.Val))
                {
                    currQuote.FLIPPolicyInfo.PremiumIncrease.HasError = true;
                    resultList.Add("/PolicyDetail/InvalidPremiumAmount",
                                                DataItemUtil.DecimalFormat(currQuote.FLIPPolicyInfo.Premium + defaultValue)
                                                , DataItemUtil.DecimalFormat(currQuote.FLIPPolicyInfo.Premium + range.MinVal)
                                                , DataItemUtil.DecimalFormat(currQuote.FLIPPolicyInfo.Premium + range.MaxVal)
                                                , DataItemUtil.DecimalFormat(range.Increment));
                }

            }
            // The premium is recomputed even when the range lookup failed or the increase is out
            // of range. On every path through this method it ends up as existing premium plus
            // increase.
            currQuote.Premium.Val = currQuote.FLIPPolicyInfo.Premium + currQuote.FLIPPolicyInfo.PremiumIncrease;
            
            return resultList;
        }

        /// <summary>
        /// The existing policy's interest is subtracted from the quote's current premium interest,
        /// and the field is locked. Each call subtracts again, so the result depends on how many
        /// times this runs on the same quote.
        /// </summary>
        private static DalroRelResultList SetDefaultFLIPPremiumInterrest(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            currQuote.PremiumInterest.ReadOnly = true;
            currQuote.PremiumInterest.Val = currQuote.PremiumInterest - currQuote.FLIPPolicyInfo.PremiumInterest;

            return resultList;
        }

        /// <summary>
        /// GetAidsRiskArea runs even when FLIP validation reported errors.
        /// </summary>
        internal DalroRelResultList ProcessFLIPPolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateFLIPPolicyDetails(currQuote);
            resultList.AddAll(GetAidsRiskArea(currQuote));

            return resultList;
        }

        /// <summary>
        /// The increase default is re-applied first, which also recomputes the total premium and
        /// the basis 04 lock. The lump sum is then checked against the investment amount rules.
        /// </summary>
        internal DalroRelResultList ValidateFLIPPolicyDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(SetDefaultFLIPIncreasePremium(currQuote));

            resultList.AddAll(ValidateFLIPAdditionalLumpSum(currQuote));

            return resultList;
        }

        private DalroRelResultList ValidateFLIPAdditionalLumpSum(Quote currQuote)
        {
            return ValidateInvestmentAmount(currQuote);
        }


        /// <summary>
        /// The increase is derived from the new total premium. For example, a total of 700 on an
        /// existing 500 gives an increase of 200, which is then range-checked, and the premium is
        /// recomputed as 500 + 200 = 700.
        /// </summary>
        internal DalroRelResultList FLIPNewTotalPremiumChanged(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            currQuote.FLIPPolicyInfo.PremiumIncrease.Val = currQuote.Premium - currQuote.FLIPPolicyInfo.Premium;

            resultList.AddAll(SetDefaultFLIPTotalPremium(currQuote));

            return resultList;
        }

        /// <summary>
        /// The increase was edited directly, so only the range check and the recomputation of the
        /// total premium are needed.
        /// </summary>
        internal DalroRelResultList FLIPPremiumIncreaseChanged(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(SetDefaultFLIPTotalPremium(currQuote));

            return resultList;
        }

        /// <summary>
        /// The premium is reset to existing plus increase before the investment check. The increase
        /// step then re-applies its range and the basis 04 lock, which may zero the investment
        /// amount that was just validated.
        /// </summary>
        internal DalroRelResultList FLIPInvestmentAmountChanged(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            currQuote.Premium.Val = currQuote.FLIPPolicyInfo.Premium + currQuote.FLIPPolicyInfo.PremiumIncrease;
 
            resultList.AddAll(ValidateInvestmentAmount(currQuote));

            resultList.AddAll(SetDefaultFLIPIncreasePremium(currQuote));

            return resultList;
        }

 
        #endregion

		#endregion
        /// <summary>
        /// The FLIP's existing total premium is what its existing policy pays now; it is taken from
        /// the policy's gross premium when the download did not bring it, and it cannot be changed.
        /// </summary>
        private DalroRelResultList SetDefaultFLIPExistingTotalPremium(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (!currQuote.FLIPPolicyInfo.Premium.HasValue)
            {
                decimal grossPremium;
                resultList.AddAll(IO.GetGrossPremium(currQuote, out grossPremium));
                if (!resultList.HasError)
                {
                    currQuote.FLIPPolicyInfo.Premium.Val = grossPremium;
                }
            }
            // The field is locked on every path, including when GetGrossPremium reported an error
            // and no value was set.
            currQuote.FLIPPolicyInfo.Premium.ReadOnly = true;
            return resultList;
        }

    }
}
