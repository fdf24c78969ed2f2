/*
 * Prepares, validates and finalises the policy-detail fields of a quote for one product,
 * collecting every finding in a DalroRelResultList instead of throwing. InitialisePolicyDetails
 * fills defaults in a fixed chain: cover option, policy option, package units, basic term, sum
 * insured, guaranteed cover, cover reduction, fund booster, premium, guaranteed term. Each change
 * handler first validates its own field and then reruns only the part of that chain that follows
 * the field. ValidatePolicyDetails checks captured values against ranges looked up through
 * DalroRel.IO.IO. ProcessPolicyDetails runs that validation and, unless it reaches ERROR severity,
 * derives term, benefit components and further quote values. The methods work on the passed Quote
 * in place and mark offending fields with HasError.
 */
namespace DalroRel.Business.Components
{
    using System;

    using DalroRel.Business.Util;
    using DalroRel.IO;
    using DalroRel.Model;
    using DalroRel.Model.Errors;
    using DalroRel.Model.Container;
    using DalroRel.Util;
    using Message = DalroRel.Util.Message;
    using DalroRel.Util.Containers;

    /// <summary>
    /// Product-specific policy-detail logic built on AbstractPolicyDetailsBC, from which it
    /// inherits the shared checks and defaulting steps it calls through this, such as
    /// CheckMandatoryValues, SetDefaultBasicTerm and SetDefaultSumInsured.
    /// </summary>
    public class FutureChoicePolicyDetailBC : AbstractPolicyDetailsBC
    {
        /// <summary>
        /// Defaults are applied only when the mandatory-value check adds no error; otherwise the
        /// mandatory findings are returned alone and the quote is left untouched. The steps run in
        /// the same order the change handlers use, so each handler can restart the chain part way
        /// through.
        /// </summary>
        internal DalroRelResultList InitialisePolicyDetails(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            errors.AddAll(this.CheckMandatoryValues(currQuote));
            if (!errors.HasError)
            {
                errors.AddAll(this.SetDefaultCoverOption(currQuote));
                errors.AddAll(this.SetDefaultPolicyOption(currQuote));
                errors.AddAll(this.SetDefaultPackageUnits(currQuote));
                errors.AddAll(this.SetDefaultBasicTerm(currQuote));
                errors.AddAll(this.SetDefaultSumInsured(currQuote));
                errors.AddAll(this.SetDefaultGuaranteedCover(currQuote));
                errors.AddAll(this.SetDefaultCoverReductionPercentage(currQuote));
                errors.AddAll(this.SetDefaultFundBoosterAmount(currQuote));
                errors.AddAll(this.SetDefaultPremiumAmount(currQuote));
                errors.AddAll(this.SetDefaultGuaranteedTerm(currQuote));

                // Runs only on the path where the mandatory check passed, after every default has
                // been set. Its result is not collected, so nothing it finds reaches the returned
                // list.
                this.UpdateSumInsuredWithCapturedValues(currQuote);
            }
            return errors;
        }

        internal DalroRelResultList ValidatePolicyDetails(Quote currQuote)
        {
            // The cover option is checked before the mandatory values, and its findings count
            // toward HasError. An invalid cover option therefore skips the remaining field checks,
            // just as a missing mandatory value does.
            DalroRelResultList errors = this.ValidateCoverOption(currQuote);
            errors.AddAll(this.CheckMandatoryValues(currQuote));
            if (!errors.HasError)
            {
                errors.AddAll(this.ValidateBasicTerm(currQuote));
                errors.AddAll(this.ValidateSumInsured(currQuote));
                errors.AddAll(this.ValidateGuaranteedCover(currQuote));
                errors.AddAll(this.ValidateCoverReductionPercentage(currQuote));
                errors.AddAll(this.ValidatePremiumAmount(currQuote));
                errors.AddAll(this.ValidateGuaranteedTerm(currQuote));
                
            }
            return errors;
        }

        internal DalroRelResultList ProcessPolicyDetails(Quote currQuote)
        {
            DalroRelResultList errors = this.ValidatePolicyDetails(currQuote);
            // Only full ERROR severity stops processing here. Lesser findings from validation stay
            // in the list and are returned with the later results.
            if (errors.ErrorLevel == Message.Severity.ERROR)
                return errors;

            // Term and the basic and compulsory benefit components are derived first, before the
            // lookups that fill in the remaining quote values.
            errors.AddAll(this.PostValidationPolicyDetail(currQuote));
            errors.AddAll(this.BenefitEntryDate(currQuote));
            errors.AddAll(this.ParticipatesInAIM(currQuote));
            errors.AddAll(this.GetAidsClassCode(currQuote));
            errors.AddAll(this.WaitingPeriod(currQuote));
            errors.AddAll(this.GetAidsRiskArea(currQuote));
            errors.AddAll(this.GetMaxPremiumIncreaseAfterGuaranteePeriod(currQuote));

            // The default payout pattern is handled by a separate BenefitBC instance created for
            // this call.
            BenefitBC benefitBC = new BenefitBC();
            errors.AddAll(benefitBC.SetDefaultPayoutPattern(currQuote));
            return errors;
        }

        private DalroRelResultList GetMaxPremiumIncreaseAfterGuaranteePeriod(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            decimal val = decimal.Zero;
            errors.AddAll(DalroRel.IO.IO.GetMaxPremiumIncreaseAfterGuaranteePeriod(currQuote, out val));
            // The out value is written to the quote whatever severity the lookup returned.
            currQuote.MaxPremiumIncreasePercentage.Val = val;
            return errors;
        }

        private DalroRelResultList PostValidationPolicyDetail(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            errors.AddAll(this.DetermineTerm(currQuote));
            errors.AddAll(this.DetermineBasicPackageBenefitComponents(currQuote));
            errors.AddAll(this.DetermineCompulsoryBenefitComponents(currQuote));

            return errors;
        }

        private DalroRelResultList SetDefaultGuaranteedTerm(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            IntDataRange range = null;
            errors.AddAll(DalroRel.IO.IO.GetMortalityGuaranteeTerm(currQuote, out range));

            if (!errors.HasError)
            {

                // The snapshot is taken before SetDefaultValue runs, so the range check below sees
                // the value the quote held before defaulting.
                DataItem<int> oldVal = currQuote.GuaranteedTerm.Copy();

                BusinessUtil.SetDefaultValue(currQuote.GuaranteedTerm, range, Model.Constants.MONTH_YEAR_FACTOR);

                // Only a value that existed before defaulting and falls outside the looked-up
                // range is flagged, and only through HasError, with no message added. An empty
                // prior value is never flagged.
                if (oldVal.HasValue && !range.IsValid(oldVal))
                {
                    currQuote.GuaranteedTerm.HasError = true;
                }
            }

            return errors;
        }

        /// <summary>
        /// Works on the basic benefit's InterestRatePercentage, the same field
        /// ValidateCoverReductionPercentage checks. With no basic benefit nothing is looked up and
        /// an empty list is returned.
        /// </summary>
        private DalroRelResultList SetDefaultCoverReductionPercentage(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                DecimalDataRange coverReductionRateRange = null;
                decimal defaultCoverReductionRate = decimal.Zero;

                errors.AddAll(DalroRel.IO.IO.GetDefaultCoverReductionRate(currQuote, out defaultCoverReductionRate));
                errors.AddAll(DalroRel.IO.IO.GetCoverReductionRate(currQuote, out coverReductionRateRange));

                // The range is used only when neither lookup reached ERROR severity.
                if (errors.ErrorLevel != Message.Severity.ERROR)
                {
                    if (coverReductionRateRange.IsApplicable)
                    {
                        // With a positive product default, an empty or zero rate is first
                        // defaulted from the range and then overwritten with that default; for
                        // example, a default of 2.5 replaces 0. A non-zero captured rate only goes
                        // through range defaulting.
                        if (defaultCoverReductionRate > decimal.Zero)
                        {
                            if (!basicBenefit.InterestRatePercentage.HasValue || basicBenefit.InterestRatePercentage.Val == decimal.Zero)
                            {
                                BusinessUtil.SetDefaultValue(basicBenefit.InterestRatePercentage, coverReductionRateRange);
                                basicBenefit.InterestRatePercentage.Val = defaultCoverReductionRate;
                            }
                            else
                            {
                                BusinessUtil.SetDefaultValue(basicBenefit.InterestRatePercentage, coverReductionRateRange);
                            }                            
                        }
                        else
                            BusinessUtil.SetDefaultValue(basicBenefit.InterestRatePercentage, coverReductionRateRange);
                    }
                    else
                    {
                        // When the rate does not apply, it is forced to zero and locked, which is
                        // the only value ValidateCoverReductionPercentage accepts for a
                        // non-applicable range.
                        basicBenefit.InterestRatePercentage.Val = Decimal.Zero;
                        basicBenefit.InterestRatePercentage.ReadOnly = true;
                    }
                }
            }
            return errors;
        }

        private DalroRelResultList SetDefaultGuaranteedCover(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            bool coverGuaranteed = false;

            errors.AddAll(DalroRel.IO.IO.GetGuaranteedCoverIndicator(currQuote, out coverGuaranteed));

            // On ERROR the current flag value is kept rather than overwritten.
            if (errors.ErrorLevel != Message.Severity.ERROR)
            {
                currQuote.IsCoverGuaranteed.Val = coverGuaranteed;
            }

            // ReadOnly is set even when the lookup fails, so the flag is locked on every path.
            currQuote.IsCoverGuaranteed.ReadOnly = true;

            return errors;
        }

        private DalroRelResultList SetDefaultPackageUnits(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            DecimalDataRange range = null;
            errors.AddAll(DalroRel.IO.IO.GetPackageUnits(currQuote, out range));

            if (!errors.HasError)
            {

                DataItem<decimal> oldVal = currQuote.PackageUnits.Copy();

                DataItem<string> polNumber = currQuote.PolicyNb;

                // A policy number starting with G, combined with a range that allows decimals,
                // uses the two-argument SetDefaultValue. Every other case, including an absent
                // policy number, passes an explicit decimal third argument.
                if (polNumber != null && polNumber.HasValue && polNumber.Val[0] == 'G' && range.ContainsDecimals)
                    BusinessUtil.SetDefaultValue(currQuote.PackageUnits, range);
                else
                    BusinessUtil.SetDefaultValue(currQuote.PackageUnits, range, new decimal(0.1000000000000000055511151231));

                // Same rule as the guaranteed term: an existing value outside the new range is
                // flagged through HasError only.
                if (oldVal.HasValue && !range.IsValid(oldVal))
                {
                    currQuote.PackageUnits.HasError = true;
                }           
            }
            
            return errors;
        }

        private DalroRelResultList SetDefaultPolicyOption(Quote currQuote)
        {
            CharDataRange nonInsurableOptTypeRange = null;

            // The lookup's own list becomes the result, and an ERROR stops before any insured life
            // is touched.
            DalroRelResultList errors = DalroRel.IO.IO.GetUninsurableOptionCodes(currQuote, out nonInsurableOptTypeRange);
            if (errors.ErrorLevel == Message.Severity.ERROR)
                return errors;

            foreach (InsuredLife insLife in currQuote.InsuredLives)
            {
                QuoteSocioEconomicInfo socioEconomicInfo = insLife.SocioEconomicInfo;
                // Missing socio-economic info is created and attached, so every insured life ends
                // up with a NonInsurableOptionCode set.
                if (socioEconomicInfo == null)
                {
                    socioEconomicInfo = new QuoteSocioEconomicInfo();
                    insLife.SocioEconomicInfo = socioEconomicInfo;
                }

                // With no range returned, the code is cleared to the zero char. Otherwise it is
                // defaulted from the range, and the code handed back through the out parameter is
                // not used.
                if (nonInsurableOptTypeRange == null)
                {
                    socioEconomicInfo.NonInsurableOptionCode.Val = (char)0;
                }
                else
                {
                    char nonInsurableOptCode;
                    BusinessUtil.SetDefaultValue(socioEconomicInfo.NonInsurableOptionCode, nonInsurableOptTypeRange, out nonInsurableOptCode);
                }
            }
            return errors;
        }

        private DalroRelResultList SetDefaultCoverOption(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            CharDataRange disabCoverRange = null;
            if (currQuote.Benefits.BasicBenefit != null)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                // The lookup is keyed on the basic benefit's code, and its list replaces the empty
                // one. With no basic benefit an empty list is returned and the cover option is
                // left as it is.
                errors = DalroRel.IO.IO.GetDisabilityCoverTypes(currQuote, basicBenefit.BenefitCode.Val, out disabCoverRange);
                if (errors.ErrorLevel != Message.Severity.ERROR)
                {
                    char val;
                    BusinessUtil.SetDefaultValue(basicBenefit.CoverOptionTypeCode, disabCoverRange, out val);
                }
            }
            return errors;
        }

        private DalroRelResultList ValidatePremiumAmount(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            DecimalDataRange range = null;

            errors.AddAll(DalroRel.IO.IO.GetTotalUnloadedPremiumAmount(currQuote, out range));

            if (errors.ErrorLevel != Message.Severity.ERROR)
            {
                // For an applicable range, the premium must lie within it; the message carries the
                // formatted premium and the range.
                if (range.IsApplicable)
                {
                    if (!range.IsValid(currQuote.Premium))
                    {
                        errors.Add("/PolicyDetail/InvalidQuotePremium", DataItemUtil.DecimalFormat(currQuote.Premium), range);
                        currQuote.Premium.HasError = true;
                    }
                }
                else if (currQuote.Premium.Val > decimal.Zero)
                {
                    errors.Add("/PolicyDetail/NotApplicableQuotePremium", DataItemUtil.DecimalFormat(currQuote.Premium));
                    currQuote.Premium.HasError = true;
                }
            }
            return errors;
        }

        private DalroRelResultList ValidateCoverReductionPercentage(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                DecimalDataRange range = null;
                errors.AddAll(DalroRel.IO.IO.GetCoverReductionRate(currQuote, out range));

                if (errors.ErrorLevel != Message.Severity.ERROR)
                {
                    // For an applicable range, the captured rate must lie within it.
                    if (range.IsApplicable)
                    {
                        if (!range.IsValid(basicBenefit.InterestRatePercentage.Val))
                        {
                            errors.Add("/PolicyDetail/InvalidCoverReductionRate", new object[] { basicBenefit.InterestRatePercentage.Val });
                            basicBenefit.InterestRatePercentage.HasError = true;
                        }
                    }
                    else if (basicBenefit.InterestRatePercentage.Val != decimal.Zero)
                    {
                        errors.Add("/PolicyDetail/NotApplicableCoverReductionRate", new object[] { basicBenefit.InterestRatePercentage.Val });
                        basicBenefit.InterestRatePercentage.HasError = true;
                    }

                }

            }

            return errors;
        }

        private DalroRelResultList ValidateGuaranteedTerm(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            IntDataRange range = null;
            errors.AddAll(DalroRel.IO.IO.GetMortalityGuaranteeTerm(currQuote, out range));
            if (errors.ErrorLevel == Message.Severity.ERROR)
                return errors;

            // Unlike SetDefaultGuaranteedTerm, this check does not depend on the term having had a
            // value before.
            if (!range.IsValid(currQuote.GuaranteedTerm.Val))
            {
                // The message receives the captured term and the range minimum, maximum and
                // increment, each formatted through DataItemUtil.SetTerm.
                errors.Add("/PolicyDetail/InvalidGuaranteedTerm", new object[] { DataItemUtil.SetTerm(currQuote.GuaranteedTerm), DataItemUtil.SetTerm(range.MinVal), DataItemUtil.SetTerm(range.MaxVal), DataItemUtil.SetTerm(range.Increment) });
                currQuote.GuaranteedTerm.HasError = true;
            }

            return errors;
        }

        private DalroRelResultList ValidateGuaranteedCover(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            bool coverGuaranteed = false;
            errors.AddAll(DalroRel.IO.IO.GetGuaranteedCoverIndicator(currQuote, out coverGuaranteed));

            if (errors.ErrorLevel == Message.Severity.ERROR)
                return errors;

            // A mismatch with the looked-up indicator adds a message with no arguments and does
            // not set HasError on the field.
            if (currQuote.IsCoverGuaranteed.Val != coverGuaranteed)
                errors.Add("/PolicyDetail/InvalidGuaranteedCover", new object[] { });

            // The flag is locked on every path that gets past the lookup, whether or not the
            // values matched.
            currQuote.IsCoverGuaranteed.ReadOnly = true;           

            return errors;
        }

        private DalroRelResultList ValidateCoverOption(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            CharDataRange range = null;
            if (currQuote.Benefits.BasicBenefit != null)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                errors = DalroRel.IO.IO.GetDisabilityCoverTypes(currQuote, basicBenefit.BenefitCode.Val, out range);
                if (errors.ErrorLevel != Message.Severity.ERROR)
                {
                    // Unlike the defaulting methods, an out-of-range cover option here both adds a
                    // message and sets HasError.
                    if (!range.IsValid(basicBenefit.CoverOptionTypeCode))
                    {
                        errors.Add("/PolicyDetail/InvalidCoverOption", new object[] { basicBenefit.CoverOptionTypeCode });
                        basicBenefit.CoverOptionTypeCode.HasError = true;
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// Validates the policy options and defaults the sum insured, returning early on ERROR at
        /// either step. It then reruns the whole default chain used by InitialisePolicyDetails, but
        /// without the mandatory-value check or the sum-insured update that follows it.
        /// </summary>
        public DalroRelResultList InsurableOptionChanged(Quote currQuote)
        {
            //Need to:
            DalroRelResultList errors = new DalroRelResultList();

            //1. Check insurable option. first things first.
            errors = this.ValidatePolicyOptions(currQuote);
            // Stopping here leaves the quote unchanged apart from whatever the policy-option
            // validation itself marked.
            if (errors.ErrorLevel == Message.Severity.ERROR)
            {
                return errors;
            }

            //2. Set default sum insured. Return on error.
            errors.AddAll(this.SetDefaultSumInsured(currQuote));
            if (errors.ErrorLevel == Message.Severity.ERROR)
            {
                return errors;
            }

            //3. Set following controls
            errors.AddAll(this.SetDefaultCoverOption(currQuote));
            errors.AddAll(this.SetDefaultPolicyOption(currQuote));
            errors.AddAll(this.SetDefaultPackageUnits(currQuote));
            errors.AddAll(this.SetDefaultBasicTerm(currQuote));
            errors.AddAll(this.SetDefaultSumInsured(currQuote));
            errors.AddAll(this.SetDefaultGuaranteedCover(currQuote));
            errors.AddAll(this.SetDefaultCoverReductionPercentage(currQuote));
            errors.AddAll(this.SetDefaultFundBoosterAmount(currQuote));
            errors.AddAll(this.SetDefaultPremiumAmount(currQuote));
            errors.AddAll(this.SetDefaultGuaranteedTerm(currQuote));
            return errors;
        }

        /// <summary>
        /// Validates the new package units and, on success, reruns the defaults from basic term
        /// onwards, the steps that follow package units in the initialise chain. An ERROR-level
        /// result stops before any default is changed.
        /// </summary>
        public DalroRelResultList PackageUnitsChanged(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            errors = this.ValidatePackageUnits(currQuote);
            if (errors.ErrorLevel == Message.Severity.ERROR)
            {
                return errors;
            }

            errors.AddAll(this.SetDefaultBasicTerm(currQuote));
            errors.AddAll(this.SetDefaultSumInsured(currQuote));
            errors.AddAll(this.SetDefaultGuaranteedCover(currQuote));
            errors.AddAll(this.SetDefaultCoverReductionPercentage(currQuote));
            errors.AddAll(this.SetDefaultFundBoosterAmount(currQuote));
            errors.AddAll(this.SetDefaultPremiumAmount(currQuote));
            errors.AddAll(this.SetDefaultGuaranteedTerm(currQuote));
            return errors;
        }

        /// <summary>
        /// Validates the new basic term and, unless that reaches ERROR, re-derives the defaults
        /// that follow basic term in the chain, starting with sum insured.
        /// </summary>
        internal DalroRelResultList BasicTermChanged(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();

            errors.AddAll(this.ValidateBasicTerm(currQuote));
            if (errors.ErrorLevel == Message.Severity.ERROR)
            {
                return errors;
            }

            errors.AddAll(this.SetDefaultSumInsured(currQuote));
            errors.AddAll(this.SetDefaultGuaranteedCover(currQuote));
            errors.AddAll(this.SetDefaultCoverReductionPercentage(currQuote));
            errors.AddAll(this.SetDefaultFundBoosterAmount(currQuote));
            errors.AddAll(this.SetDefaultPremiumAmount(currQuote));
            errors.AddAll(this.SetDefaultGuaranteedTerm(currQuote));
            return errors;
        }

        /// <summary>
        /// Validates the new sum insured and, unless that reaches ERROR, re-derives the defaults
        /// from guaranteed cover onwards. Package units, basic term and sum insured themselves are
        /// left as captured.
        /// </summary>
        internal DalroRelResultList SumInsuredChanged(Quote currQuote)
        {
            DalroRelResultList errors = new DalroRelResultList();
            errors.AddAll(this.ValidateSumInsured(currQuote));
            if (errors.ErrorLevel == Message.Severity.ERROR)
            {
                return errors;
            }

            errors.AddAll(this.SetDefaultGuaranteedCover(currQuote));
            errors.AddAll(this.SetDefaultCoverReductionPercentage(currQuote));
            errors.AddAll(this.SetDefaultFundBoosterAmount(currQuote));
            errors.AddAll(this.SetDefaultPremiumAmount(currQuote));
            errors.AddAll(this.SetDefaultGuaranteedTerm(currQuote));

            return errors;
        }
    }
}
