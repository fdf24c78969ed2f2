/*
 * Defaults and checks the payment details of an annuity quote by asking IO.IO, for the quote at
 * hand, which codes, ranges and flags apply, then writing those values onto the quote, its
 * benefits, its insured lives and the basic benefit's RecurringClaim. Every step returns its own
 * result list, and callers merge these with AddAll, so messages from all steps reach one list.
 * InitializePaymentDetails runs the full sequence once mandatory values pass. The OnChange*,
 * PaymentMethodChange and PremiumEntryDateChange methods re-run shorter sequences after a single
 * field changes. ProcessPaymentDetail and PostValidatePaymentDetails revalidate and refresh
 * values. The Quote is changed in place throughout, so later steps read what earlier steps wrote,
 * and the call order matters.
 */
using DalroRel.Model;
using DalroRel.Model.Errors;
using System;
using System.Collections.Generic;
using DalroRel.Model.Container;
using DalroRel.Util;
using DalroRel.Business.Util;
using DalroRel.IO;
using DalroRel.Util.Message;
using DalroRel.Util.Containers;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// Holds no fields of its own; all state lives on the Quote passed to each method, so one
    /// instance can serve several quotes.
    /// </summary>
    public class AnnuityPaymentDetailBC : AbstractPaymentDetailBC
    {
        /// <summary>
        /// CheckMandatoryValues gates everything: if it reports an error, nothing is defaulted and
        /// only its messages come back. After that gate, each step runs whatever the earlier steps
        /// reported, because HasError is not checked again between steps.
        /// </summary>
        internal DalroRelResultList InitializePaymentDetails(Quote currQuote, UserDetail activeUser)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {
                // The life, frequency and rater steps come before InitializeNonInsurableOption,
                // because the rater step sets each life's NonInsurableOptionCode to 'Z', and the
                // later step then checks that value against the allowed range.
                resultList.AddAll(InitializeLifeSmokerStatus(currQuote));
                resultList.AddAll(InitializeFrequencyPaymentOption(currQuote));
                resultList.AddAll(InitializeSocioEconomicRater(currQuote));

                resultList.AddAll(InitializePolicyType(currQuote));

                resultList.AddAll(InitializeCompulsoryAIMIndicator(currQuote));

                resultList.AddAll(InitializeClientPaymentMode(currQuote));
                resultList.AddAll(InitializeClientLOLCover(currQuote));

                resultList.AddAll(InitializeMiniDynamicLife(currQuote));

                resultList.AddAll(InitializeClientAimTypeCode(currQuote));
                resultList.AddAll(InitializeClientAimPercentage(currQuote));

                resultList.AddAll(InitializeNonInsurableOption(currQuote));

                resultList.AddAll(InitializeNoOfUnitsAllowed(currQuote));

                // For a quote whose ProposalTypeCode is 'F', the premium basis version keeps
                // whatever value it already has.
                if (currQuote.ProposalTypeCode.Val != 'F')  //Food for Thought note: Not initialise for revive policies
                    resultList.AddAll(InitializePremiumBasicVerNo(currQuote));

                resultList.AddAll(InitializeDisabilityCoverTypes(currQuote));

                resultList.AddAll(InitializeDynamicLifeVersion(currQuote));


                // Investment fund flags are set on each benefit here, before the bonus-code step
                // below runs against the same benefits.
                resultList.AddAll(InitializeInvestmentFundInd(currQuote));

                resultList.AddAll(InitializeCorrespondenceClientInd(currQuote));

                resultList.AddAll(InitializeFutureBuilderPackageInd(currQuote));

                resultList.AddAll(InitializeFundCodeAllocation(currQuote));

                resultList.AddAll(InitializeClientAIMIncreaseType(currQuote));

                resultList.AddAll(InitializeParticipatesInAIM(currQuote));

                if (currQuote.ProposalTypeCode.Val != 'F')  //Food for Thought note: Not initialise for revive policies
                {
                    // The bonus codes come from QuoteBC's version of this step, not from the
                    // private method of the same name in this class.
                    QuoteBC bc = new QuoteBC();
                    resultList.AddAll(bc.InitializeInvestmentBonusCode(currQuote));
                }

                resultList.AddAll(InitializeImpairementCodes(currQuote));

                // SetDefaultPremiumEntryDate must run before SetBenefitEntryDates further down,
                // because that method copies PremiumEntryDate onto every benefit.
                resultList.AddAll(SetDefaultPremiumEntryDate(currQuote, activeUser));
                resultList.AddAll(SetDefaultAgeNextBirthdayForInsuredLives(currQuote));

                resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));

                resultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));

                // The order from here matters. SetDefaultInvestmentAmount writes
                // CapturedTotalPremium, SetDefaultAsPerTaxTables may default MustDeductTax, and
                // SetDefaultIncomeTaxPercentage then reads MustDeductTax to decide whether to
                // fetch a tax range.
                resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));
                resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
                resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

                resultList.AddAll(SetDefaultPreservationPercentage(currQuote));

                resultList.AddAll(SetDefaultUROStartAmount(currQuote));
                resultList.AddAll(SetDefaultEnhancementStatusCode(currQuote));

                resultList.AddAll(SetDefaultAsPerTaxTables(currQuote));
                resultList.AddAll(SetDefaultIncomeTaxPercentage(currQuote));
                resultList.AddAll(SetDefaultClaimPaymentFrequencyCode(currQuote));

                resultList.AddAll(DetermineCommissionBasicCode(currQuote));
                resultList.AddAll(SetDefaultClientFrequencyPremiumPayment(currQuote));
                resultList.AddAll(SetDefaultIncreasePaymentPercentage(currQuote));
                resultList.AddAll(SetDefaultAidsClassCode(currQuote));

                // Returns nothing, so it adds no messages; it only copies the premium entry date
                // that is set by this point.
                SetBenefitEntryDates(currQuote);

                resultList.AddAll(SetDefaultIncomeBoostOption(currQuote));
            }

            return resultList;
        }

        /// <summary>
        /// When IO.IO marks the income boost option read-only, the code is forced to 'Z'. Otherwise
        /// an existing code that is not in validOptions gets a message and is flagged, and
        /// SetDefaultValue then runs with the first valid option as its fallback argument.
        /// </summary>
        private DalroRelResultList SetDefaultIncomeBoostOption(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char[] validOptions;
            bool isReadOnly;
            resultList.AddAll(IO.IO.GetIncomeBoostOptions(currQuote, out validOptions, out isReadOnly));

            if (isReadOnly)
            {
                // A read-only result bypasses validOptions entirely, so the 'Z' value is written
                // even if that list does not contain it.
                currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.Val = 'Z';
            }
            else
            {
                if (currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.HasValue)
                {
                    // Only a value that is already present is checked. An unset code is left to
                    // the SetDefaultValue call below with no message.
                    if (!DataCheck.IsInList(currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.Val, validOptions))
                    {
                        resultList.Add("/PaymentDetail/InvalidIncomeBoostOption", new object[] { currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode });
                        // Marking the data item lets the field itself show as in error, in
                        // addition to the message carried in the list.
                        currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.HasError = true;
                    }
                }
                // This runs whether or not the existing code failed the list check, so an invalid
                // code is both reported and passed to the defaulting call.
                BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode, validOptions, validOptions[0]);
            }

            return resultList;
        }

        /// <summary>
        /// Gives every benefit the quote's premium entry date. With a null or empty Benefits
        /// collection it does nothing.
        /// </summary>
        private void SetBenefitEntryDates(Quote currQuote)
        {
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    benefit.EntryDate.Val = currQuote.PremiumEntryDate.Val;
                }
            }
        }

        /// <summary>
        /// When IO.IO reports an external rater ('Y'), no socio-economic info is created here.
        /// Otherwise each insured life that has no socio-economic info gets a new one, with its
        /// smoker flag taken from smokingStatusCode.
        /// </summary>
        private DalroRelResultList InitializeLifeSmokerStatus(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            uint socioEconomicCategory;
            char useExternalRater, smokingStatusCode;
            resultList.AddAll(IO.IO.GetLifeSmokerStatus(currQuote, out socioEconomicCategory, out useExternalRater, out smokingStatusCode));

            if (!resultList.HasError && useExternalRater.Equals('Y') == false)
            {
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    // A life that already has socio-economic info keeps its current smoker flag;
                    // the looked-up status only seeds new records.
                    if (life.SocioEconomicInfo == null)
                    {
                        life.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                        // Only 'Y' yields true; any other code, including '\0', marks the life as
                        // a non-smoker.
                        life.SocioEconomicInfo.IsSmoker.Val = smokingStatusCode == 'Y';
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Takes the first code IO.IO returns as the quote's frequency. For example, options ['A',
        /// 'B'] set FrequencyCode to 'A'. A null or empty list, or an IO error, leaves the current
        /// value alone.
        /// </summary>
        private DalroRelResultList InitializeFrequencyPaymentOption(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char[] frequencyOptions;
            resultList.AddAll(IO.IO.GetPaymentFrequency(currQuote, out frequencyOptions));

            if (!resultList.HasError && frequencyOptions != null && frequencyOptions.Length > 0)
            {
                currQuote.FrequencyCode.Val = frequencyOptions[0];
            }

            return resultList;
        }

        /// <summary>
        /// When no external rater is in use, gives the first and second lives their mortality rater
        /// codes and resets their NonInsurableOptionCode to 'Z'. Info objects are created where
        /// they are missing.
        /// </summary>
        private DalroRelResultList InitializeSocioEconomicRater(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char useExternalRater;
            char lifeOneMortalityRater, lifeTwoMortalityRater;
            resultList.AddAll(IO.IO.GetSocioEconomicRater(currQuote, out useExternalRater, out lifeOneMortalityRater, out lifeTwoMortalityRater));

            if (!resultList.HasError && useExternalRater.Equals('Y') == false)
            {
                // A single-life quote has a null SecondLife, so each life is checked on its own
                // and the second block is skipped.
                InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
                InsuredLife secondLife = currQuote.InsuredLives.SecondLife;
                if (firstLife != null)
                {
                    if (firstLife.SocioEconomicInfo == null)
                    {
                        firstLife.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                    }
                    firstLife.SocioEconomicInfo.RaterCode.Val = lifeOneMortalityRater;
                    // The 'Z' written here is checked again by InitializeNonInsurableOption, which
                    // runs later in InitializePaymentDetails.
                    firstLife.SocioEconomicInfo.NonInsurableOptionCode.Val = 'Z';
                }
                if (secondLife != null)
                {
                    if (secondLife.SocioEconomicInfo == null)
                    {
                        secondLife.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                    }
                    secondLife.SocioEconomicInfo.RaterCode.Val = lifeTwoMortalityRater;
                    secondLife.SocioEconomicInfo.NonInsurableOptionCode.Val = 'Z';
                }
            }

            return resultList;
        }

        /// <summary>
        /// Uses the policy type options from IO.IO and SetDefaultValue with 'Z' as the fallback
        /// argument. Messages from both calls are merged.
        /// </summary>
        private DalroRelResultList InitializePolicyType(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char[] policyTypeOptions;
            resultList.AddAll(IO.IO.GetClientPolicyTypeOptions(currQuote, out policyTypeOptions));
            resultList.AddAll(BusinessUtil.SetDefaultValue(currQuote.TypeCode, policyTypeOptions, 'Z'));

            return resultList;
        }

        /// <summary>
        /// Copies the compulsory AIM flag only when the lookup reported no error, so a failed
        /// lookup leaves IsCompulsoryAim as it was.
        /// </summary>
        private DalroRelResultList InitializeCompulsoryAIMIndicator(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            bool isCompulsoryAim;
            resultList.AddAll(IO.IO.GetCompulsoryAIMIndicator(currQuote, out isCompulsoryAim));

            if (!resultList.HasError)
            {
                currQuote.IsCompulsoryAim.Val = isCompulsoryAim;
            }

            return resultList;
        }

        private DalroRelResultList InitializeClientPaymentMode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char[] clientPaymentModeOptions;
            resultList.AddAll(IO.IO.GetModeOfPaymentCodes(currQuote, out clientPaymentModeOptions));
            resultList.AddAll(BusinessUtil.SetDefaultValue(currQuote.ModeOfPaymentCode, clientPaymentModeOptions, 'Z'));
            return resultList;
        }

        /// <summary>
        /// Checks the basic benefit's level of life cover against the range IO.IO returns. When
        /// SetDefaultValue reports failure, its out value and the range go into the message.
        /// </summary>
        private DalroRelResultList InitializeClientLOLCover(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            CharDataRange levelOfFundingDataRange;
            resultList.AddAll(IO.IO.GetLevelOfCover(currQuote, out levelOfFundingDataRange));

            char invalidValue;
            // A quote with no basic benefit skips this check and gets only the lookup's messages.
            if (currQuote.Benefits.BasicBenefit != null && !BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode, levelOfFundingDataRange, out invalidValue))
            {
                resultList.Add("/PaymentDetail/InvalidLevelOfLifeCover", new object[] { invalidValue, levelOfFundingDataRange });
            }

            return resultList;
        }

        private DalroRelResultList InitializeClientAimTypeCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char[] aimOptions;
            resultList.AddAll(IO.IO.GetAIMTypeOptions(currQuote, out aimOptions));
            resultList.AddAll(BusinessUtil.SetDefaultValue(currQuote.AimTypeCode, aimOptions, 'Z'));

            return resultList;
        }

        /// <summary>
        /// Works like the level-of-cover step but on AimIncreasePercentage with a decimal range.
        /// There is no basic-benefit guard, because the field sits on the quote itself.
        /// </summary>
        private DalroRelResultList InitializeClientAimPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            DecimalDataRange aimPercentage;
            resultList.AddAll(IO.IO.GetAIMPercentage(currQuote, out aimPercentage));

            decimal invalidValue;
            if (!BusinessUtil.SetDefaultValue(currQuote.AimIncreasePercentage, aimPercentage, out invalidValue))
            {
                resultList.Add("/PaymentDetail/InvalidAIMIncreasePercentage", new object[] { invalidValue, aimPercentage });
            }

            return resultList;
        }

        /// <summary>
        /// Runs only when the lookup succeeds and yields at least one valid value. It then defaults
        /// and checks the first life's non-insurable option code, creating that life's
        /// socio-economic info if needed.
        /// </summary>
        private DalroRelResultList InitializeNonInsurableOption(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            CharDataRange nonInsurableOptionDataRange;
            resultList.AddAll(IO.IO.GetUninsurableOptionCodes(currQuote, out nonInsurableOptionDataRange));

            if (!resultList.HasError && nonInsurableOptionDataRange.ValidValues != null && nonInsurableOptionDataRange.ValidValues.Length > 0)
            {
                InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
                if (firstLife != null)
                {
                    if (firstLife.SocioEconomicInfo == null)
                    {
                        firstLife.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                    }
                    char invalidValue;
                    if (!BusinessUtil.SetDefaultValue(firstLife.SocioEconomicInfo.NonInsurableOptionCode, nonInsurableOptionDataRange, out invalidValue))
                    {
                        // This message key sits under PolicyDetail rather than PaymentDetail,
                        // unlike most keys in this class.
                        resultList.Add("/PolicyDetail/InvalidOptionCode", new object[] { invalidValue, nonInsurableOptionDataRange });
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Sets PackageUnits to the lowest allowed unit count. For example, a range of 1 to 10
        /// gives 1. A null range or an error leaves PackageUnits alone.
        /// </summary>
        private DalroRelResultList InitializeNoOfUnitsAllowed(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            DecimalDataRange noUnitsAllowed;
            resultList.AddAll(IO.IO.GetPackageUnits(currQuote, out noUnitsAllowed));
            if (!resultList.HasError && noUnitsAllowed != null)
                currQuote.PackageUnits.Val = noUnitsAllowed.MinVal;

            return resultList;
        }

        /// <summary>
        /// The version number comes back as a decimal and is cast to int, which drops any fraction
        /// (2.7 becomes 2). The value is not stored when IO.IO reports the lookup as not supported.
        /// </summary>
        private DalroRelResultList InitializePremiumBasicVerNo(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            decimal versionNumber;
            bool notSupported;
            resultList.AddAll(IO.IO.GetPremiumBasisVersionNumber(currQuote, out versionNumber, out notSupported));
            if (!resultList.HasError && !notSupported)
                currQuote.Benefits.BasicBenefit.PremiumBasisVersion.Val = (int)versionNumber;

            return resultList;
        }

        /// <summary>
        /// Asks for a disability cover type benefit by benefit and stores it in CoverOptionTypeCode
        /// unless the lookup is flagged not supported ('Y').
        /// </summary>
        private DalroRelResultList InitializeDisabilityCoverTypes(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char notSupported;
            char disabilityCoverType;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                //Please call this method to get the first valid Disability Cover Type after frequency yearly/monthly
                //selection on that benefit.
                resultList.AddAll(IO.IO.GetDisabilityCoverTypes(currQuote, benefit.BenefitCode, out notSupported, out disabilityCoverType));
                // HasError reads the list that gathers every benefit's lookups, not just this
                // benefit's call, so what it sees includes messages from earlier benefits in the
                // loop.
                if (!notSupported.Equals('Y') && !resultList.HasError)
                    benefit.CoverOptionTypeCode.Val = disabilityCoverType;
            }

            return resultList;
        }

        /// <summary>
        /// Stores the dynamic life version, cast from uint to int, unless it is flagged not
        /// supported or an error is present.
        /// </summary>
        private DalroRelResultList InitializeDynamicLifeVersion(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char notSupported;
            uint lifeVersionNb;
            resultList.AddAll(IO.IO.GetDynamicLifeVersion(currQuote, out notSupported, out lifeVersionNb));
            if (!resultList.HasError && !notSupported.Equals('Y'))
                currQuote.DynamicLifeVersionNb.Val = (int)lifeVersionNb;

            return resultList;
        }

        /// <summary>
        /// Sets IsInvestmentFund per benefit from the lookup. As in the other benefit loops,
        /// HasError reflects every lookup made so far in this method.
        /// </summary>
        private DalroRelResultList InitializeInvestmentFundInd(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            bool isInvestmentFund;
            bool notSupported;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                resultList.AddAll(IO.IO.GetInvestmentFundIndicator(currQuote, benefit.BenefitCode, out isInvestmentFund, out notSupported));
                if (!resultList.HasError && !notSupported.Equals('Y'))
                    benefit.IsInvestmentFund.Val = isInvestmentFund;
            }

            return resultList;
        }

        /// <summary>
        /// The correspondence flag becomes true only for a 'Y' result, and it is written only when
        /// the quote has an Owner.
        /// </summary>
        private DalroRelResultList InitializeCorrespondenceClientInd(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char notSupported;
            char useCorrespondence;
            resultList.AddAll(IO.IO.GetCorrespondenceClientIndicator(currQuote, out notSupported, out useCorrespondence));
            if (!resultList.HasError && !notSupported.Equals('Y') && currQuote.Owner != null)
                currQuote.UseCorrespondenceToClient.Val = useCorrespondence.Equals('Y');

            return resultList;
        }

        /// <summary>
        /// The package flag is true only when the lookup returns 'Y'. A not-supported result leaves
        /// IsFutureBuilderPackage unchanged.
        /// </summary>
        private DalroRelResultList InitializeFutureBuilderPackageInd(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char notSupported;
            char futureBuilderPackage;
            resultList.AddAll(IO.IO.GetFutureBuilderPackageIndicator(currQuote, out notSupported, out futureBuilderPackage));
            if (!resultList.HasError && !notSupported.Equals('Y'))
                currQuote.IsFutureBuilderPackage.Val = futureBuilderPackage.Equals('Y');

            return resultList;
        }

        /// <summary>
        /// Writes the fund code from the lookup unless it is flagged not supported or an error is
        /// present.
        /// </summary>
        private DalroRelResultList InitializeFundCodeAllocation(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char notSupported;
            int fundCode;
            resultList.AddAll(IO.IO.GetFundCodeAllocation(currQuote, out notSupported, out fundCode));
            if (!resultList.HasError && !notSupported.Equals('Y'))
                currQuote.FundCode.Val = fundCode;

            return resultList;
        }

        /// <summary>
        /// Only the lookup's messages are returned here; the outcome of the SetDefaultValue call
        /// with 'Z' as its fallback argument is not merged in.
        /// </summary>
        private DalroRelResultList InitializeClientAIMIncreaseType(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char[] validAIMIncreaseType;
            resultList.AddAll(IO.IO.GetAIMPremiumCoverTypes(currQuote, out validAIMIncreaseType));
            BusinessUtil.SetDefaultValue(currQuote.AimIncreaseTypeCode, validAIMIncreaseType, 'Z');
            return resultList;
        }

        /// <summary>
        /// Only benefits with at least one detail row are looked up, because the first detail's
        /// ProductRelationCode is part of the request. Benefits without details keep their current
        /// IsAim value.
        /// </summary>
        private DalroRelResultList InitializeParticipatesInAIM(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            bool participatesInAIM;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                {
                    resultList.AddAll(IO.IO.GetParticipatesInAIMIndicator(currQuote, benefit.BenefitCode, benefit.TakeOnCode, benefit.BenefitDetailList[0].ProductRelationCode,
                        out participatesInAIM));
                    if (!resultList.HasError)
                        benefit.IsAim.Val = participatesInAIM;
                }
            }
            return resultList;
        }

        /// <summary>
        /// For each benefit flagged as an investment fund whose bonus code lookup is neither
        /// read-only nor null, builds a new InvestmentFund with that bonus code and appends it to
        /// the benefit's InvestmentFundList.
        /// </summary>
        private DalroRelResultList InitializeInvestmentBonusCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            string InvestmentBonusCode;
            bool isReadOnly;
            InvestmentFund investmentFund;
            decimal CapturedValueLowerLimit, CapturedValueUpperLimit;
            char InAdvanceMidOrArrear;
            decimal InvPercentFirstYear, InvPercentSecondYear, InvPercentSubsequentYears;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                if (benefit.IsInvestmentFund)
                {
                    resultList.AddAll(IO.IO.GetInvestmentBonusCodes(currQuote, benefit.BenefitCode, out InvestmentBonusCode, out isReadOnly));
                    if (!resultList.HasError && !isReadOnly)
                    {
                        if (InvestmentBonusCode != null)
                        {
                            investmentFund = new InvestmentFund();
                            investmentFund.BonusCode.Val = InvestmentBonusCode;

                            // The investment fraction is filled only from the subsequent-years
                            // percentage. The first- and second-year values and the captured
                            // limits returned alongside it are not used.
                            if (benefit.BenefitDetailList.Count > 0)
                            {
                                resultList.AddAll(IO.IO.GetInvestmentFractionRange(currQuote, benefit.BenefitCode, benefit.BenefitDetailList[0].ProductRelationCode, out CapturedValueLowerLimit,
                                    out CapturedValueUpperLimit, out InAdvanceMidOrArrear, out InvPercentFirstYear, out InvPercentSecondYear, out InvPercentSubsequentYears, out isReadOnly));
                                if (!resultList.HasError && !isReadOnly)
                                    investmentFund.InvestmentFrc.Val = InvPercentSubsequentYears;
                            }
                            // The fund is appended even when the fraction lookup was skipped or
                            // failed, in which case its InvestmentFrc stays unset.
                            benefit.InvestmentFundList.Add(investmentFund);
                        }
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Applies only to the "ILA" package. When impairment codes are available, it makes sure a
        /// RecurringClaim exists and defaults EncryptedImpairmentValue from the list, but only if
        /// that value is still empty.
        /// </summary>
        private DalroRelResultList InitializeImpairementCodes(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            List<string> validImpairmentCodes;
            if (currQuote.PackageCode.Equals("ILA"))
            {
                resultList.AddAll(IO.IO.GetAvailableImpairmentCodes(currQuote, out validImpairmentCodes));

                if (!resultList.HasError && (validImpairmentCodes != null && validImpairmentCodes.Count > 0))
                {
                    if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
                    {
                        currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
                    }

                    if (!currQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue.HasValue)
                    {
                        // An existing impairment value is never rechecked here;
                        // ValidateEnhancementStatusCode does that check during
                        // ProcessPaymentDetail.
                        BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue, validImpairmentCodes.ToArray(), "Z");
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// InvestmentAmount is rebuilt from CapturedTotalPremium on every call. It is then checked
        /// against the total unloaded premium range, and on success the outcome is written back
        /// into CapturedTotalPremium, so both fields move together across runs.
        /// </summary>
        private DalroRelResultList SetDefaultInvestmentAmount(Quote currQuote)
        {
            DecimalDataRange investmentRange;
            DalroRelResultList resultList = new DalroRelResultList();

            currQuote.InvestmentAmount = currQuote.CapturedTotalPremium.Copy();

            // The installment reset only happens for a positive captured premium. With a zero
            // premium, earlier installment values stay untouched.
            if (currQuote.CapturedTotalPremium.Val > 0 && currQuote.Benefits != null)
            {
                Benefit benefit = currQuote.Benefits.BasicBenefit;
                if (benefit != null)
                {
                    if (benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }

                    // premium applied must be zero to keep DAL happy, just in case it was set in last run.
                    benefit.RecurringClaim.Installment.Val = 0;
                    benefit.RecurringClaim.Installment.HasValue = false;

                    // CapturedValues may be missing on a new benefit. It is created here so the
                    // installment can be cleared without a null dereference.
                    if (benefit.CapturedValues == null)
                    {
                        benefit.CapturedValues = new CapturedValue();
                    }

                    benefit.CapturedValues.BenefitInstallment.Val = 0;
                    benefit.CapturedValues.BenefitInstallment.HasValue = false;
                }
            }
            resultList.AddAll(IO.IO.GetTotalUnloadedPremiumAmount(currQuote, out investmentRange));

            if (!resultList.HasError)
            {
                decimal invalidValue;
                // The "CPP", "CPC" and "CPV" packages are checked with SetDefaultPurchaseAmount;
                // every other package uses SetDefaultValue. The same three-code test is repeated
                // in SetDefaultPreservationPercentage, SetDefaultIncreasePaymentPercentage and
                // ValidateCapitalPreservation.
                if (currQuote.PackageCode.HasValue && (currQuote.PackageCode.Equals("CPP") || currQuote.PackageCode.Equals("CPC")
                    || currQuote.PackageCode.Equals("CPV")))
                {
                    if (!BusinessUtil.SetDefaultPurchaseAmount(currQuote.InvestmentAmount, investmentRange, out invalidValue))
                    {
                        // Both branches send the same four formatted values. IsUroReview only
                        // chooses whether the message speaks of a starting fund amount or a
                        // purchase sum.
                        if (currQuote.IsUroReview)
                        {
                            resultList.Add("/PaymentDetail/InvalidStartingFundAmount", new object[] { DataItemUtil.DecimalFormat(invalidValue), DataItemUtil.DecimalFormat(investmentRange.MinVal), DataItemUtil.DecimalFormat(investmentRange.MaxVal), DataItemUtil.DecimalFormat(investmentRange.Increment) });
                        }
                        else
                        {
                            resultList.Add("/PaymentDetail/InvalidPurchaseSumAmount", new object[] { DataItemUtil.DecimalFormat(invalidValue), DataItemUtil.DecimalFormat(investmentRange.MinVal), DataItemUtil.DecimalFormat(investmentRange.MaxVal), DataItemUtil.DecimalFormat(investmentRange.Increment) });
                        }
                    }
                }
                else
                {
                    if (!BusinessUtil.SetDefaultValue(currQuote.InvestmentAmount, investmentRange, out invalidValue))
                    {
                        if (currQuote.IsUroReview)
                        {
                            resultList.Add("/PaymentDetail/InvalidStartingFundAmount", new object[] { DataItemUtil.DecimalFormat(invalidValue), DataItemUtil.DecimalFormat(investmentRange.MinVal), DataItemUtil.DecimalFormat(investmentRange.MaxVal), DataItemUtil.DecimalFormat(investmentRange.Increment) });
                        }
                        else
                        {
                            resultList.Add("/PaymentDetail/InvalidPurchaseSumAmount", new object[] { DataItemUtil.DecimalFormat(invalidValue), DataItemUtil.DecimalFormat(investmentRange.MinVal), DataItemUtil.DecimalFormat(investmentRange.MaxVal), DataItemUtil.DecimalFormat(investmentRange.Increment) });
                        }
                    }
                }

                // This runs whenever the range lookup succeeded, even if the amount was reported
                // invalid, so CapturedTotalPremium takes whatever InvestmentAmount holds after the
                // defaulting call.
                currQuote.CapturedTotalPremium = currQuote.InvestmentAmount.Copy();
            }

            return resultList;
        }

        /// <summary>
        /// For the three capital-preservation packages, the percentage is checked against a range
        /// from IO.IO. For every other package, it is cleared to zero, marked as having no value,
        /// and locked.
        /// </summary>
        private DalroRelResultList SetDefaultPreservationPercentage(Quote currQuote)
        {
            DecimalDataRange presPercentage;
            DalroRelResultList resultList = new DalroRelResultList();

            if (currQuote.PackageCode.HasValue && (currQuote.PackageCode.Equals("CPP") || currQuote.PackageCode.Equals("CPC")
                || currQuote.PackageCode.Equals("CPV")))
            {
                resultList.AddAll(IO.IO.GetPercentageCapitalPreserved(currQuote, out presPercentage));

                decimal invalidValue;
                // The && short-circuits, so a failed range lookup skips the defaulting call and
                // reports only the lookup's messages.
                if (!resultList.HasError && !BusinessUtil.SetDefaultPreservationPercentage(currQuote.CapitalPreservationPercentage, presPercentage, out invalidValue))
                {
                    resultList.Add("/PaymentDetail/InvalidCapitalPreservationPercentage", new object[] { invalidValue, presPercentage.MinVal, presPercentage.MaxVal, presPercentage.Increment });
                }
            }
            else
            {
                currQuote.CapitalPreservationPercentage.Val = 00.00M;
                currQuote.CapitalPreservationPercentage.HasValue = false;
                currQuote.CapitalPreservationPercentage.ReadOnly = true;
            }
            return resultList;
        }

        /// <summary>
        /// UroReviewAmount is editable only for the "URO" package while IsUroReview is set;
        /// otherwise it is locked and zeroed. The returned list never has entries added.
        /// </summary>
        private DalroRelResultList SetDefaultUROStartAmount(Quote currQuote)
        {
            if (currQuote.PackageCode.HasValue && currQuote.PackageCode.Equals("URO") && currQuote.IsUroReview)
            {
                currQuote.UroReviewAmount.ReadOnly = false;
            }
            else
            {
                currQuote.UroReviewAmount.ReadOnly = true;
                currQuote.UroReviewAmount.Val = 0;
            }
            return new DalroRelResultList();
        }

        /// <summary>
        /// Creates the RecurringClaim if needed, then makes the impairment value editable only for
        /// the "ILA" package. Quotes without a basic benefit are skipped.
        /// </summary>
        private DalroRelResultList SetDefaultEnhancementStatusCode(Quote currQuote)
        {
            if (currQuote.Benefits.BasicBenefit != null)
            {
                if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
                }

                //if it is currently ILA then allow for impaired life enhanced annuity
                currQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue.ReadOnly = !(currQuote.PackageCode.HasValue
                   && currQuote.PackageCode.Equals("ILA"));
            }

            return new DalroRelResultList();
        }

        /// <summary>
        /// For the "ISA" package, tax deduction is switched off, the tax percentage is zeroed, and
        /// both fields are locked. For other packages, an unset MustDeductTax is defaulted to true
        /// and both fields are unlocked, while a value already chosen is kept.
        /// </summary>
        private DalroRelResultList SetDefaultAsPerTaxTables(Quote currQuote)
        {
            if (currQuote.Benefits.BasicBenefit != null)
            {
                if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
                }

                if (currQuote.PackageCode.HasValue && currQuote.PackageCode.Equals("ISA"))
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim.MustDeductTax.Val = false;
                    currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage.Val = 00.00M;
                    currQuote.Benefits.BasicBenefit.RecurringClaim.MustDeductTax.ReadOnly = true;
                    currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage.ReadOnly = true;
                }
                else
                {
                    if (currQuote.Benefits.BasicBenefit.RecurringClaim.MustDeductTax.HasValue == false)
                    {
                        currQuote.Benefits.BasicBenefit.RecurringClaim.MustDeductTax.Val = true;
                    }

                    currQuote.Benefits.BasicBenefit.RecurringClaim.MustDeductTax.ReadOnly = false;
                    currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage.ReadOnly = false;
                }
            }

            return new DalroRelResultList();
        }

        /// <summary>
        /// IncomeTaxPercentage is read-only exactly when MustDeductTax is true. Only when it is
        /// false is a tax range fetched and the percentage defaulted and checked against it.
        /// Running after SetDefaultAsPerTaxTables matters, because that step may just have set
        /// MustDeductTax.
        /// </summary>
        private DalroRelResultList SetDefaultIncomeTaxPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            if (currQuote.Benefits.BasicBenefit != null)
            {
                if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
                }

                DecimalDataRange IncomeTaxPercentageDataRange;
                // The comparison relies on MustDeductTax converting to bool; an unset flag counts
                // as whatever that conversion yields.
                if (currQuote.Benefits.BasicBenefit.RecurringClaim.MustDeductTax == false)
                {
                    resultList.AddAll(IO.IO.GetIncomeTaxInputRange(currQuote, out IncomeTaxPercentageDataRange));

                    decimal invalidValue;
                    if (!BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage, IncomeTaxPercentageDataRange, out invalidValue))
                    {
                        resultList.Add("/PaymentDetail/InvalidIncomeTaxPercentage", new object[] { invalidValue, IncomeTaxPercentageDataRange.MinVal, IncomeTaxPercentageDataRange.MaxVal, IncomeTaxPercentageDataRange.Increment });
                    }

                    currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage.ReadOnly = false;
                }
                else
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage.ReadOnly = true;
                }
            }

            return resultList;
        }

        /// <summary>
        /// Chooses the income payment frequency. A single allowed code is forced and locked. A
        /// current code missing from the allowed list is reported and then re-defaulted. An empty
        /// field is defaulted straight away. The defaulting call passes '\0' and the codes '1',
        /// '0', '9' to SetDefaultValue.
        /// </summary>
        private DalroRelResultList SetDefaultClaimPaymentFrequencyCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (currQuote.Benefits.BasicBenefit != null)
            {
                if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
                }

                List<char> FrequencyCode = new List<char>();
                resultList.AddAll(IO.IO.GetFrequencyOfIncomePayments(currQuote, out FrequencyCode));
                // For example, allowed codes ['4'] set FrequencyCode to '4' and lock it, whatever
                // it held before.
                if (FrequencyCode != null && FrequencyCode.Count == 1)
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode.Val = FrequencyCode[0];
                    currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode.ReadOnly = true;
                }
                else if (currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode.HasValue)
                {
                    // The explicit char cast reads the data item's value for the list check. It
                    // only runs in this branch, where HasValue is true.
                    if (!DataCheck.IsInList((char)currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode, FrequencyCode.ToArray()))
                    {
                        resultList.Add("/PaymentDetail/FrequencyCodeNotAvailable", new object[] { currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode });

                        BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode, FrequencyCode.ToArray(), '\0', new char[] { '1', '0', '9' });
                    }
                }
                else
                {
                    BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode, FrequencyCode.ToArray(), '\0', new char[] { '1', '0', '9' });
                }

            }

            return resultList;
        }

        /// <summary>
        /// BasisCode's ReadOnly flag follows notAvailable even when the lookup reported an error.
        /// The code itself is replaced only on a clean, available, non-null result.
        /// </summary>
        private DalroRelResultList DetermineCommissionBasicCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            string commissionCode = "";
            bool notAvailable = false;
            resultList.AddAll(IO.IO.GetCommissionBasisCode(currQuote, out commissionCode, out notAvailable));
            if (currQuote.Benefits.BasicBenefit != null)
            {
                if (!resultList.HasError && !notAvailable && commissionCode != null)
                    currQuote.Benefits.BasicBenefit.BasisCode.Val = commissionCode;
                currQuote.Benefits.BasicBenefit.BasisCode.ReadOnly = notAvailable;
            }

            return resultList;
        }

        /// <summary>
        /// Mirrors SetDefaultClaimPaymentFrequencyCode, but for PaymentTimingCode, using the
        /// annuity payment timing list. The read-only flag returned by the lookup is not used here;
        /// only a single-option list locks the field.
        /// </summary>
        private DalroRelResultList SetDefaultClientFrequencyPremiumPayment(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (currQuote.Benefits.BasicBenefit != null)
            {
                if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
                }

                List<char> frequency = new List<char>();
                bool isReadOnly;
                resultList.AddAll(IO.IO.GetAnnuityPaymentTiming(currQuote, out frequency, out isReadOnly));

                if (frequency != null && frequency.Count == 1)
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode.Val = frequency[0];
                    currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode.ReadOnly = true;
                }
                else if (currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode.HasValue)
                {
                    if (!DataCheck.IsInList((char)currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode, frequency.ToArray()))
                    {
                        resultList.Add("/PaymentDetail/PaymentTimingCodeNotAvailable", new object[] { currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode });

                        BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode, frequency.ToArray(), '\0', new char[] { '1', '0', '9' });
                    }
                }
                else
                {
                    BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode, frequency.ToArray(), '\0', new char[] { '1', '0', '9' });
                }

            }

            return resultList;
        }

        /// <summary>
        /// For a package class other than "F", this fetches the allowed increase-in-payment range
        /// and defaults the basic benefit's increase percentage against it. For class "F", the
        /// percentage is only locked.
        /// </summary>
        private DalroRelResultList SetDefaultIncreasePaymentPercentage(Quote currQuote)
        {
            DecimalDataRange increasInPaymentPerc;
            DalroRelResultList resultList = new DalroRelResultList();

            if (currQuote.Benefits.BasicBenefit != null)
            {
                if (currQuote.PackageClass.Val != "F")
                {
                    if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
                    {
                        currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
                    }

                    resultList.AddAll(IO.IO.GetAnnuityPaymentIncreasePercentage(currQuote, out increasInPaymentPerc));
                    // PackageUnits is locked when the range applies and has one fixed value. For
                    // example, a minimum of 5 and a maximum of 5 lock it, while 0 to 10 leaves it
                    // editable.
                    currQuote.PackageUnits.ReadOnly = (increasInPaymentPerc.IsApplicable && increasInPaymentPerc.MinVal == increasInPaymentPerc.MaxVal);

                    decimal invalidValue;
                    if (currQuote.PackageCode.HasValue && (currQuote.PackageCode.Equals("CPP") || currQuote.PackageCode.Equals("CPC")
                        || currQuote.PackageCode.Equals("CPV")))
                    {
                        // The capital-preservation packages use SetDefaultPaymentPerc and all
                        // others use SetDefaultValue. The same message is added on failure in both
                        // cases.
                        if (!BusinessUtil.SetDefaultPaymentPerc(currQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage, increasInPaymentPerc, out invalidValue))
                        {
                            resultList.Add("/PaymentDetail/InvalidIncreasePaymentPercentage", new object[] { invalidValue, increasInPaymentPerc.MinVal, increasInPaymentPerc.MaxVal, increasInPaymentPerc.Increment });
                        }
                    }
                    else
                    {
                        if (!BusinessUtil.SetDefaultValue(currQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage, increasInPaymentPerc, out invalidValue))
                        {
                            resultList.Add("/PaymentDetail/InvalidIncreasePaymentPercentage", new object[] { invalidValue, increasInPaymentPerc.MinVal, increasInPaymentPerc.MaxVal, increasInPaymentPerc.Increment });
                        }
                    }
                }
                else
                {
                    currQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage.ReadOnly = true;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Writes each life's AIDS class code from the lookup, creating socio-economic info where
        /// it is missing. A missing second life simply takes no code.
        /// </summary>
        private DalroRelResultList SetDefaultAidsClassCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            char classOne = '\0';
            char classTwo = '\0';

            resultList.AddAll(IO.IO.GetAidsClassCode(currQuote, out classOne, out classTwo));

            if (!resultList.HasError)
            {
                InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
                InsuredLife secondLife = currQuote.InsuredLives.SecondLife;
                if (firstLife != null)
                {
                    if (firstLife.SocioEconomicInfo == null)
                    {
                        firstLife.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                    }
                    firstLife.SocioEconomicInfo.AidsClassCode.Val = classOne;
                }
                if (secondLife != null)
                {
                    if (secondLife.SocioEconomicInfo == null)
                    {
                        secondLife.SocioEconomicInfo = new QuoteSocioEconomicInfo();
                    }
                    secondLife.SocioEconomicInfo.AidsClassCode.Val = classTwo;
                }
            }

            return resultList;
        }

        /// <summary>
        /// Forwards with a null user, so SetDefaultPremiumEntryDate receives no user details on
        /// this path.
        /// </summary>
        internal DalroRelResultList OnChangeClaimFrequencyCode(Quote currQuote)
        {
            UserDetail activeUser = null;
            return OnChangeClaimFrequencyCode(currQuote, activeUser);
        }

        /// <summary>
        /// Re-runs the defaulting chain after the claim frequency changes. It stops early only if
        /// the first step, the commission basis lookup, reports a FATAL error. Later errors are
        /// gathered, and the remaining steps still run.
        /// </summary>
        internal DalroRelResultList OnChangeClaimFrequencyCode(Quote currQuote, UserDetail activeUser)
        {
            DalroRelResultList resultList = DetermineCommissionBasicCode(currQuote);

            if (resultList.ErrorLevel == Severity.FATAL)
            {
                return resultList;
            }

            //default premium entry date
            resultList.AddAll(SetDefaultPremiumEntryDate(currQuote, activeUser));

            //default policy type/policy currency
            resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));

            //default the payment frequency code (mode of payment code)
            resultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));

            //default compulsory aim indicator
            resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));

            //set default total unloaded premium
            resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

            //set default capital preservation
            resultList.AddAll(SetDefaultPreservationPercentage(currQuote));

            //used for uro review package type
            resultList.AddAll(SetDefaultUROStartAmount(currQuote));
            // The tax steps keep the same order as in InitializePaymentDetails: AsPerTaxTables
            // sets MustDeductTax before IncomeTaxPercentage reads it.
            resultList.AddAll(SetDefaultEnhancementStatusCode(currQuote));

            //set any income tax
            resultList.AddAll(SetDefaultAsPerTaxTables(currQuote));
            resultList.AddAll(SetDefaultIncomeTaxPercentage(currQuote));
            resultList.AddAll(SetDefaultClientFrequencyPremiumPayment(currQuote));
            resultList.AddAll(SetDefaultIncreasePaymentPercentage(currQuote));
            resultList.AddAll(SetDefaultAidsClassCode(currQuote));
            return resultList;
        }

        /// <summary>
        /// Starts with the AIDS class codes and returns at once on a FATAL error from that step.
        /// Otherwise it re-runs the AIM, premium, preservation, tax, commission and payment-timing
        /// defaults; the increase percentage itself is not re-defaulted here.
        /// </summary>
        internal DalroRelResultList OnChangeIncreasePaymentPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = SetDefaultAidsClassCode(currQuote);

            if (resultList.ErrorLevel == Severity.FATAL)
            {
                return resultList;
            }

            //default compulsory aim indicator
            resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));

            resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

            //set default capital preservation
            resultList.AddAll(SetDefaultPreservationPercentage(currQuote));

            //used for uro review package type
            resultList.AddAll(SetDefaultUROStartAmount(currQuote));

            resultList.AddAll(SetDefaultEnhancementStatusCode(currQuote));

            //set any income tax
            resultList.AddAll(SetDefaultAsPerTaxTables(currQuote));
            resultList.AddAll(SetDefaultIncomeTaxPercentage(currQuote));

            resultList.AddAll(DetermineCommissionBasicCode(currQuote));
            resultList.AddAll(SetDefaultClientFrequencyPremiumPayment(currQuote));
            return resultList;
        }

        /// <summary>
        /// When MustDeductTax is now set, the tax percentage is zeroed and locked; otherwise it is
        /// unlocked with its value kept. No range is fetched, so the unlocked value is only checked
        /// later by the income tax steps.
        /// </summary>
        internal DalroRelResultList OnChangeAsPerTaxTables(Quote currQuote)
        {
            Benefit benefit = currQuote.Benefits.BasicBenefit;

            if (benefit.RecurringClaim == null)
            {
                benefit.RecurringClaim = new RecurringClaim();
            }

            if (benefit.RecurringClaim.MustDeductTax)
            {
                benefit.RecurringClaim.IncomeTaxPercentage.Val = 00.00M;
                benefit.RecurringClaim.IncomeTaxPercentage.ReadOnly = true;
            }
            else
            {
                benefit.RecurringClaim.IncomeTaxPercentage.ReadOnly = false;
            }

            return new DalroRelResultList();
        }

        /// <summary>
        /// Clears the installment once a non-zero investment amount is present, matching the reset
        /// in SetDefaultInvestmentAmount. Otherwise it only makes sure the RecurringClaim exists.
        /// </summary>
        internal DalroRelResultList OnChangeAnnuityTotalPremium(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Benefit benefit = currQuote.Benefits.BasicBenefit;

            if (benefit.RecurringClaim == null)
            {
                benefit.RecurringClaim = new RecurringClaim();
            }

            // Equals is called with a double zero here, while the cleared Installment below is set
            // with a decimal literal.
            if (currQuote.InvestmentAmount.HasValue && !currQuote.InvestmentAmount.Equals(0d))
            {
                // premium applied must be zero to keep DAL happy, just in case it was set in last run.
                benefit.RecurringClaim.Installment.Val = 0.00M;
                benefit.RecurringClaim.Installment.HasValue = false;
            }

            return resultList;
        }

        /// <summary>
        /// Shares the mandatory-value gate with InitializePaymentDetails, then re-runs the steps
        /// that depend on amounts and codes the user may have edited, adding the impairment code
        /// check for "ILA" quotes.
        /// </summary>
        internal DalroRelResultList ProcessPaymentDetail(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            resultList.AddAll(CheckMandatoryValues(currQuote));

            if (!resultList.HasError)
            {
                resultList.AddAll(SetDefaultInvestmentAmount(currQuote));
                resultList.AddAll(SetDefaultPreservationPercentage(currQuote));
                resultList.AddAll(ValidateEnhancementStatusCode(currQuote));

                resultList.AddAll(SetDefaultIncomeTaxPercentage(currQuote));

                resultList.AddAll(SetDefaultClaimPaymentFrequencyCode(currQuote));
                resultList.AddAll(SetDefaultClientFrequencyPremiumPayment(currQuote));
                resultList.AddAll(SetDefaultIncreasePaymentPercentage(currQuote));
            }

            return resultList;
        }
        /// <summary>
        /// Checks only that the amount lies between the range's minimum and maximum. For example,
        /// with a range of 50000 to 5000000, an amount of 20000 adds the message and flags
        /// InvestmentAmount. The increment appears in the message but is not tested.
        /// </summary>
        private DalroRelResultList ValidateTotalPremium(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange totalUnloadedPremium;
            resultList.AddAll(IO.IO.GetTotalUnloadedPremiumAmount(currQuote, out totalUnloadedPremium));

            if (!resultList.HasError && totalUnloadedPremium != null)
            {
                decimal premiumAmount = (decimal)currQuote.InvestmentAmount;
                if (premiumAmount < totalUnloadedPremium.MinVal || premiumAmount > totalUnloadedPremium.MaxVal)
                {
                    resultList.Add("/PolicyDetail/InvalidPremiumAmount", new object[] { DataItemUtil.DecimalFormat(currQuote.InvestmentAmount), DataItemUtil.DecimalFormat(totalUnloadedPremium.MinVal),
                        DataItemUtil.DecimalFormat(totalUnloadedPremium.MaxVal),DataItemUtil.DecimalFormat(totalUnloadedPremium.Increment)});
                    currQuote.InvestmentAmount.HasError = true;
                }

            }

            return resultList;
        }
        /// <summary>
        /// Only the capital-preservation packages are checked. The range's own IsValid decides, and
        /// a failure flags CapitalPreservationPercentage in addition to adding the message.
        /// </summary>
        private DalroRelResultList ValidateCapitalPreservation(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange capitalPreservation;


            if (currQuote.PackageCode.Equals("CPP")
                || currQuote.PackageCode.Equals("CPC")
                || currQuote.PackageCode.Equals("CPV"))
            {
                resultList.AddAll(IO.IO.GetPercentageCapitalPreserved(currQuote, out capitalPreservation));
                if (!resultList.HasError && !capitalPreservation.IsValid(currQuote.CapitalPreservationPercentage))
                {
                    resultList.Add("/PaymentDetail/InvalidCapitalPreservationPercentage", new object[] { currQuote.CapitalPreservationPercentage, capitalPreservation.MinVal, capitalPreservation.MaxVal, capitalPreservation.Increment });
                    currQuote.CapitalPreservationPercentage.HasError = true;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Whether the impairment code is valid is decided entirely by IO.IO from the quote. The
        /// local string only carries the current value, or an empty string when unset, into the
        /// message.
        /// </summary>
        private DalroRelResultList ValidateEnhancementStatusCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            if (currQuote.PackageCode.Equals("ILA"))
            {
                string impairmentValue = "";
                // This reads RecurringClaim without a null check, so it expects the claim to
                // exist, as it does after the initialize or defaulting steps have run.
                if (currQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue.HasValue)
                {
                    impairmentValue = (string)currQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue;
                }

                bool valid;
                resultList.AddAll(IO.IO.CheckImpairmentCodeValid(currQuote, out valid));

                if (!resultList.HasError && !valid)
                {
                    resultList.Add("/PaymentDetail/InvalidEnhancementStatusCode", new object[] { impairmentValue });
                    currQuote.Benefits.BasicBenefit.RecurringClaim.EncryptedImpairmentValue.HasError = true;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Checks the income tax percentage against its minimum and maximum, but only when tax is
        /// not deducted. If the basic benefit or its RecurringClaim is missing, a null-object
        /// message is added instead.
        /// </summary>
        private DalroRelResultList ValidateIncomeTaxPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange capitalPreservation;

            if (currQuote.Benefits != null && currQuote.Benefits.BasicBenefit != null && currQuote.Benefits.BasicBenefit.RecurringClaim != null)
            {

                if (currQuote.Benefits.BasicBenefit.RecurringClaim.MustDeductTax == false)
                {
                    resultList.AddAll(IO.IO.GetIncomeTaxInputRange(currQuote, out capitalPreservation));
                    if (!resultList.HasError && (currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage < capitalPreservation.MinVal
                        || currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage > capitalPreservation.MaxVal))
                    {
                        resultList.Add("/PaymentDetail/InvalidIncomeTaxPercentage", new object[] { currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage,
                           capitalPreservation.MinVal, capitalPreservation.MaxVal, capitalPreservation.Increment});
                        currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeTaxPercentage.HasError = true;
                    }

                }

            }
            else
            {
                resultList.Add("/General/NullObjWithMessage", new object[] { "Either BasicBenefit or BasicBenefit.RecurringClaim" });
            }

            return resultList;
        }

        /// <summary>
        /// Unlike SetDefaultClaimPaymentFrequencyCode, this only reports and flags a frequency code
        /// outside the allowed list; it never changes the value.
        /// </summary>
        private DalroRelResultList ValidateClaimPaymentFrequencyCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
            {
                currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
            }

            List<char> FrequencyCode = new List<char>();
            resultList.AddAll(IO.IO.GetFrequencyOfIncomePayments(currQuote, out FrequencyCode));

            if (!resultList.HasError && !DataCheck.IsInList((char)currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode, FrequencyCode.ToArray()))
            {
                resultList.Add("/PaymentDetail/InvalidTimingCode", new object[] { currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode });
                currQuote.Benefits.BasicBenefit.RecurringClaim.FrequencyCode.HasError = true;
            }

            return resultList;
        }

        /// <summary>
        /// Reports a PaymentTimingCode outside the allowed timing list under the same message key
        /// as the claim frequency check, and flags the field.
        /// </summary>
        private DalroRelResultList ValidateFrequencyModePayment(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            List<char> frequency = new List<char>();
            if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
            {
                currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
            }

            bool isReadOnly;
            resultList.AddAll(IO.IO.GetAnnuityPaymentTiming(currQuote, out frequency, out isReadOnly));

            if (!resultList.HasError && !DataCheck.IsInList((char)currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode, frequency.ToArray()))
            {
                resultList.Add("/PaymentDetail/InvalidTimingCode", new object[] { currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode });
                currQuote.Benefits.BasicBenefit.RecurringClaim.PaymentTimingCode.HasError = true;
            }

            return resultList;
        }
        /// <summary>
        /// Uses the range's IsValid on the increase-in-payment percentage, so any increment rule
        /// the range carries is applied along with its bounds.
        /// </summary>
        private DalroRelResultList ValidateIncreasePaymentPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (currQuote.Benefits.BasicBenefit.RecurringClaim == null)
            {
                currQuote.Benefits.BasicBenefit.RecurringClaim = new RecurringClaim();
            }

            DecimalDataRange increasInPaymentPerc;
            resultList.AddAll(IO.IO.GetAnnuityPaymentIncreasePercentage(currQuote, out increasInPaymentPerc));

            if (!resultList.HasError && !increasInPaymentPerc.IsValid((decimal)currQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage))
            {
                resultList.Add("/PaymentDetail/InvalidIncreasePaymentPercentage", new object[] { currQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage,
                    increasInPaymentPerc.MinVal, increasInPaymentPerc.MaxVal, increasInPaymentPerc.Increment });
                currQuote.Benefits.BasicBenefit.RecurringClaim.IncreaseInPaymentPercentage.HasError = true;
            }

            return resultList;
        }

        /// <summary>
        /// Returns the IO.IO lookup unchanged; the annuity option comes back through the out
        /// parameter.
        /// </summary>
        internal DalroRelResultList GetAnnuityOption(Quote currQuote, out char annuityOption)
        {
            return IO.IO.GetAnnuityOption(currQuote, out annuityOption);
        }

        /// <summary>
        /// Refreshes values that depend on the final benefit set. The AIM cover increase step runs
        /// for every quote whose ProposalTypeCode is not 'F'. For 'F' quotes it runs only when one
        /// of the four AIM fields differs from FLIPPolicyInfo, which is read only in that case
        /// because || short-circuits. The remaining steps always run.
        /// </summary>
        internal DalroRelResultList PostValidatePaymentDetails(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            if (currQuote.ProposalTypeCode.Val != 'F' //Food for Thought note: Not validate for revive policies
                || currQuote.FLIPPolicyInfo.AimIncreasePercentage != currQuote.AimIncreasePercentage
                || currQuote.FLIPPolicyInfo.AimTypeCode != currQuote.AimTypeCode
                || currQuote.FLIPPolicyInfo.AimIncreaseTypeCode != currQuote.AimIncreaseTypeCode
                || currQuote.FLIPPolicyInfo.IsAimDeferred != currQuote.IsDeferredAim) //for FLIP only call these rules if the AIM specific fields were changed
                resultList.AddAll(PostValidateAIMCoverIncrPercentage(currQuote));
            resultList.AddAll(PostValidateAIDSCoverOptionRange(currQuote));
            resultList.AddAll(PostValidateWaitingPeriod(currQuote));
            resultList.AddAll(PostValidateAIMAfterClaim(currQuote));
            resultList.AddAll(PostValidateNonClaimPercentage(currQuote));
            resultList.AddAll(PostValidateMedicalBenefitIncSkipNum(currQuote));

            resultList.AddAll(PostValidateGetIncomeBoostValues(currQuote));

            return resultList;
        }
        /// <summary>
        /// Sets each benefit's AIM cover increase percentage from a per-benefit lookup keyed by
        /// benefit and take-on code, skipping read-only results.
        /// </summary>
        DalroRelResultList PostValidateAIMCoverIncrPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            decimal aimPercentage;
            bool isReadOnly;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                resultList.AddAll(IO.IO.GetAIMCoverIncreasePercentage(currQuote, benefit.BenefitCode, benefit.TakeOnCode, out aimPercentage, out isReadOnly));
                if (!resultList.HasError && !isReadOnly)
                    benefit.AimCoverIncreasePercentage.Val = aimPercentage;
            }

            return resultList;
        }

        /// <summary>
        /// Only the first returned code is used: 'Y' sets HasAidsCoverOnBenefit to true and any
        /// other code sets it to false. An empty or null list leaves the flag alone.
        /// </summary>
        DalroRelResultList PostValidateAIDSCoverOptionRange(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            List<char> hasAidsCoverOnBenefit;
            bool isReadOnly;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                resultList.AddAll(IO.IO.GetAIDSCoverOptions(currQuote, benefit.BenefitCode, benefit.TakeOnCode,
                    out hasAidsCoverOnBenefit, out isReadOnly));
                if (!resultList.HasError && !isReadOnly && hasAidsCoverOnBenefit != null && hasAidsCoverOnBenefit.Count > 0)
                    benefit.HasAidsCoverOnBenefit.Val = (hasAidsCoverOnBenefit[0] == 'Y');
            }

            return resultList;
        }

        /// <summary>
        /// For benefits with detail rows, defaults the waiting period code from the allowed list,
        /// with 'Z' as the fallback argument. When the lookup errors, is read-only or returns
        /// nothing, the code is set to 'Z' instead. Benefits without details are not touched.
        /// </summary>
        DalroRelResultList PostValidateWaitingPeriod(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            List<char> waitingPeriod;
            bool isReadOnly;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                {
                    resultList.AddAll(IO.IO.GetBenefitWaitingPeriod(currQuote, benefit.BenefitCode, benefit.BenefitDetailList[0].ProductRelationCode,
                        out waitingPeriod, out isReadOnly));
                    if (!resultList.HasError && !isReadOnly && waitingPeriod != null && waitingPeriod.Count > 0)
                    {
                        BusinessUtil.SetDefaultValue(benefit.BenefitWaitingPeriodCode, waitingPeriod.ToArray(), 'Z');
                    }
                    else
                    {
                        benefit.BenefitWaitingPeriodCode.Val = 'Z';
                    }
                }
            }

            return resultList;
        }
        /// <summary>
        /// The after-claim AIM option follows the first returned code being 'Y', as in the AIDS
        /// cover step.
        /// </summary>
        DalroRelResultList PostValidateAIMAfterClaim(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            List<char> isAfterClaim;
            bool isReadOnly;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                resultList.AddAll(IO.IO.GetAimAfterClaimIndicator(currQuote, benefit.BenefitCode, out isAfterClaim, out isReadOnly));
                if (!resultList.HasError && !isReadOnly && isAfterClaim != null && isAfterClaim.Count > 0)
                    benefit.IsAfterClaimAimOption.Val = (isAfterClaim[0] == 'Y');
            }

            return resultList;
        }

        /// <summary>
        /// Copies the no-claim percentage for each benefit whose lookup is neither read-only nor in
        /// error.
        /// </summary>
        DalroRelResultList PostValidateNonClaimPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            decimal nonClaimPerc;
            bool isReadOnly;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                resultList.AddAll(IO.IO.GetNonClaimPercentage(currQuote, benefit.BenefitCode, out nonClaimPerc, out isReadOnly));
                if (!resultList.HasError && !isReadOnly)
                    benefit.NoClaimPercentage.Val = nonClaimPerc;
            }

            return resultList;
        }

        /// <summary>
        /// The skip count comes back as a decimal and is cast to int, so any fraction is dropped.
        /// </summary>
        DalroRelResultList PostValidateMedicalBenefitIncSkipNum(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            decimal medBenIncSkipOption;
            bool isReadOnly;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                resultList.AddAll(IO.IO.GetMedicalBenefitSkipOption(currQuote, benefit.BenefitCode, out medBenIncSkipOption, out isReadOnly));
                if (!resultList.HasError && !isReadOnly)
                    benefit.MedicalBenefitIncreaseSkippedNb.Val = (int)medBenIncSkipOption;
            }

            return resultList;
        }

        /// <summary>
        /// Fills three income boost figures on the basic benefit's RecurringClaim in one step, or
        /// none of them when the lookup errors or is read-only.
        /// </summary>
        DalroRelResultList PostValidateGetIncomeBoostValues(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            bool isReadOnly;
            int initialPreservationReducedPeriodInMonth, subsequentPreservationReducedPeriodInMonth;
            decimal preservationReducedPercentage;
            resultList.AddAll(IO.IO.GetIncomeBoostValues(currQuote, out initialPreservationReducedPeriodInMonth,
                out subsequentPreservationReducedPeriodInMonth, out preservationReducedPercentage, out isReadOnly));
            if (!resultList.HasError && !isReadOnly)
            {
                // This writes through RecurringClaim without creating it, so the claim must
                // already exist, as the initialize and defaulting steps arrange.
                currQuote.Benefits.BasicBenefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val = initialPreservationReducedPeriodInMonth;
                currQuote.Benefits.BasicBenefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val = subsequentPreservationReducedPeriodInMonth;
                currQuote.Benefits.BasicBenefit.RecurringClaim.PreservationReducedPercentage.Val = preservationReducedPercentage;
            }

            return resultList;
        }

        /// <summary>
        /// Forwards with a null user, so the premium entry date is defaulted without user details.
        /// </summary>
        internal DalroRelResultList PaymentMethodChange(Quote currQuote)
        {
            UserDetail activeUser = null;
            return PaymentMethodChange(currQuote, activeUser);
        }

        /// <summary>
        /// Stops right away only when the mode-of-payment check is FATAL. Otherwise it re-runs the
        /// defaulting chain from the premium entry date onward, including the staff-member rates
        /// step and the claim frequency, but not the client payment timing.
        /// </summary>
        internal DalroRelResultList PaymentMethodChange(Quote currQuote, UserDetail activeUser)
        {
            DalroRelResultList resultList = ValidateModeOfPayment(currQuote);
            if (resultList.ErrorLevel == Severity.FATAL)
            {
                return resultList;
            }

            //default premium entry date
            resultList.AddAll(SetDefaultPremiumEntryDate(currQuote, activeUser));

            //default policy type/policy currency
            resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));

            //default the payment frequency code (mode of payment code)
            resultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));

            //default compulsory aim indicator
            resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));

            resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            //set default total unloaded premium
            resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

            //set default capital preservation
            resultList.AddAll(SetDefaultPreservationPercentage(currQuote));

            //used for uro review package type
            resultList.AddAll(SetDefaultUROStartAmount(currQuote));
            resultList.AddAll(SetDefaultEnhancementStatusCode(currQuote));

            //set any income tax
            resultList.AddAll(SetDefaultAsPerTaxTables(currQuote));
            resultList.AddAll(SetDefaultIncomeTaxPercentage(currQuote));
            resultList.AddAll(SetDefaultClaimPaymentFrequencyCode(currQuote));

            resultList.AddAll(DetermineCommissionBasicCode(currQuote));
            resultList.AddAll(SetDefaultIncreasePaymentPercentage(currQuote));
            resultList.AddAll(SetDefaultAidsClassCode(currQuote));
            return resultList;
        }

        /// <summary>
        /// Follows PaymentMethodChange but does not call SetDefaultPremiumEntryDate, so the entry
        /// date on the quote stays as it is. The final SetBenefitEntryDates copies that date onto
        /// every benefit.
        /// </summary>
        internal DalroRelResultList PremiumEntryDateChange(Quote currQuote)
        {
            DalroRelResultList resultList = ValidateModeOfPayment(currQuote);
            if (resultList.ErrorLevel == Severity.FATAL)
            {
                return resultList;
            }

            //default policy type/policy currency
            resultList.AddAll(SetDefaultPolicyTypeCode(currQuote));

            //default the payment frequency code (mode of payment code)
            resultList.AddAll(SetDefaultThePaymentFrequencyCode(currQuote));

            //default compulsory aim indicator
            resultList.AddAll(SetDefaultCompulsoryAIM(currQuote));

            resultList.AddAll(AllowMetropolitanStaffMemberRates(currQuote));
            //set default total unloaded premium
            resultList.AddAll(SetDefaultInvestmentAmount(currQuote));

            //set default capital preservation
            resultList.AddAll(SetDefaultPreservationPercentage(currQuote));

            //used for uro review package type
            resultList.AddAll(SetDefaultUROStartAmount(currQuote));
            resultList.AddAll(SetDefaultEnhancementStatusCode(currQuote));
            //set any income tax
            resultList.AddAll(SetDefaultAsPerTaxTables(currQuote));
            resultList.AddAll(SetDefaultIncomeTaxPercentage(currQuote));
            resultList.AddAll(SetDefaultClaimPaymentFrequencyCode(currQuote));

            resultList.AddAll(DetermineCommissionBasicCode(currQuote));
            resultList.AddAll(SetDefaultClientFrequencyPremiumPayment(currQuote));
            resultList.AddAll(SetDefaultIncreasePaymentPercentage(currQuote));
            resultList.AddAll(SetDefaultAidsClassCode(currQuote));

            // This must come last, after every other step has run on the quote, so each benefit
            // ends with the quote's current premium entry date.
            SetBenefitEntryDates(currQuote);
            return resultList;
        }

        /// <summary>
        /// A new capital preservation percentage only re-runs the income boost option defaulting
        /// and check.
        /// </summary>
        internal DalroRelResultList OnChangeCapitalPreservationPercentage(Quote currQuote)
        {
            return SetDefaultIncomeBoostOption(currQuote);
        }
    }
}
