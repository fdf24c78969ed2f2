/*
 * Defaults and validates the annuity details of a quote's benefits, and assembles the package's
 * benefit list, by changing the Quote passed in. Each method starts its own DalroRelResultList and
 * merges in whatever the IO.IO lookup returns. It then either passes a field and a fetched range
 * or code list to BusinessUtil.SetDefaultValue, or compares the field with the range bounds and
 * sets HasError on it. Many steps first give a benefit an empty RecurringClaim so the fields they
 * touch exist. DetermineCompulsoryBenefitComponents copies the basic benefit's recurring claim
 * into each new compulsory benefit, so it sees that claim as earlier steps left it. Term ranges
 * shown in messages pass through MakeTermRange, which scales them by MONTH_YEAR_FACTOR.
 */
using DalroRel.Business.Util;
using DalroRel.IO;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util;
using System;
using System.Collections.Generic;

namespace DalroRel.Business.Components
{
    /// <summary>
    /// Abstract base holding protected and internal steps for annuity policy detail. It has no
    /// fields of its own, so each step reads and writes only the Quote it is given and returns the
    /// messages it raised.
    /// </summary>
    public abstract class AbstractAnnuityPolicyDetailBC : AbstractBC
    {
        /// <summary>
        /// Checks or defaults the reduction-on-death type code of each benefit. For every benefit
        /// it fetches the codes allowed for that benefit code. A set code that is neither in that
        /// list nor 'Z' gets a "not available" message and is passed to
        /// BusinessUtil.SetDefaultValue with the allowed list and 'Z'. The same call is made when
        /// no code is set or an error is present. A set code that passes is left untouched.
        /// </summary>
        protected DalroRelResultList SetDefaultReductionTypeCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            char[] restrictedReductionOnDeathLifeList = null;
            foreach(Benefit benefit in currQuote.Benefits)
            {
                // The out array is replaced on each pass, so every benefit is judged against the
                // list for its own benefit code.
                resultList.AddAll(IO.IO.GetReductionOnDeathLife(currQuote, (string)benefit.BenefitCode, out restrictedReductionOnDeathLifeList));
                if(benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }

                // HasError covers every lookup merged so far, not only this benefit's. Once one
                // benefit's lookup fails, that benefit and all later ones go straight to the
                // default branch.
                if(!resultList.HasError)
                {
                    if(benefit.RecurringClaim.AnnuityReductionTypeCode.HasValue)
                    {
                        // 'Z' is accepted even when it is absent from the allowed list, so a
                        // benefit already on 'Z' never raises the message.
                        if(!DataCheck.IsInList((char)benefit.RecurringClaim.AnnuityReductionTypeCode, restrictedReductionOnDeathLifeList) && !benefit.RecurringClaim.AnnuityReductionTypeCode.Equals('Z'))
                        {
                            resultList.Add("/QuoteBenefit/BenefitAnnuityReductionNotAvailable", new object[] { benefit.RecurringClaim.AnnuityReductionTypeCode });
                            BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityReductionTypeCode, restrictedReductionOnDeathLifeList, 'Z');
                        }
                    }
                    else
                    {
                        BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityReductionTypeCode, restrictedReductionOnDeathLifeList, 'Z');
                    }
                }
                else
                {
                    BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityReductionTypeCode, restrictedReductionOnDeathLifeList, 'Z');
                }
            }
            return resultList;
        }

        /// <summary>
        /// Puts 1 in LivesForAnnuityNb on every benefit, creating an empty RecurringClaim where one
        /// is missing. No lookup is made, so the returned list is always empty. With no benefits
        /// nothing changes.
        /// </summary>
        protected DalroRelResultList SetDefaultLifeAnnuityNum(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            foreach(Benefit benefit in currQuote.Benefits)
            {
                if(benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }
                benefit.RecurringClaim.LivesForAnnuityNb.Val = 1;
            }
            return resultList;
        }

        /// <summary>
        /// Sets LivesForAnnuityNb on at most the first two benefits by position. For package codes
        /// ILA, CPP, CPC and CPV the first benefit gets 49 and the second 50; for any other package
        /// only the first benefit gets 50. For example, an ILA quote with three benefits ends with
        /// 49, 50 and the third unchanged. The returned list is always empty.
        /// </summary>
        protected DalroRelResultList SetDefaultLifeAnnuityNumForTwoLives(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if(currQuote.PackageCode.Equals("ILA") || currQuote.PackageCode.Equals("CPP") || currQuote.PackageCode.Equals("CPC") || currQuote.PackageCode.Equals("CPV"))
            {
                if(currQuote.Benefits.Count > 0)
                {
                    Benefit benefit = currQuote.Benefits[0];
                    if(benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    benefit.RecurringClaim.LivesForAnnuityNb.Val = 49;
                }
                // A quote in these four packages with a single benefit gets only the 49.
                if(currQuote.Benefits.Count > 1)
                {
                    Benefit benefit = currQuote.Benefits[1];
                    if(benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    benefit.RecurringClaim.LivesForAnnuityNb.Val = 50;
                    return resultList;
                }
            }
            else
            {
                if(currQuote.Benefits.Count > 0)
                {
                    Benefit benefit = currQuote.Benefits[0];
                    if(benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    benefit.RecurringClaim.LivesForAnnuityNb.Val = 50;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Defaults each benefit's Term within the package term range fetched once for the quote,
        /// then mirrors it into the benefit's RecurringClaim.Term. Errors from the lookup are kept
        /// but do not stop the loop, so SetDefaultValue runs with whatever range came back.
        /// </summary>
        protected DalroRelResultList SetDefaultBasicTerm(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange termRange = null;
            resultList.AddAll(IO.IO.GetClientPackageTerm(currQuote, out termRange));
            foreach(Benefit benefit in currQuote.Benefits)
            {
                if(benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }
                int dataOut;
                // This overload takes MONTH_YEAR_FACTOR and reports the value it worked with
                // through dataOut. On failure that value and the range are scaled by the factor
                // for the message, the range through MakeTermRange.
                if(!BusinessUtil.SetDefaultValue(benefit.Term, termRange, Model.Constants.MONTH_YEAR_FACTOR, out dataOut))
                {
                    IntDataRange tempTermRange = MakeTermRange(termRange);
                    // Math.Round with no mode argument rounds halves to even, so a scaled value of
                    // 2.5 prints as 2 and 3.5 prints as 4.
                    resultList.Add("/PolicyDetail/InvalidBenefitTerm", new object[] { (int)System.Math.Round(dataOut * Model.Constants.MONTH_YEAR_FACTOR, 0),
                                                                                      tempTermRange.MinVal,
                                                                                      tempTermRange.MaxVal,
                                                                                      tempTermRange.Increment});
                }
                // Runs whether or not the default succeeded, so RecurringClaim.Term ends equal to
                // Term as it stands after SetDefaultValue.
                benefit.RecurringClaim.Term.Val = (int)benefit.Term;
            }
            return resultList;
        }

        /// <summary>
        /// Defaults each benefit's GuaranteedAnnuityPeriod within the range fetched for its own
        /// benefit code. A failure gets the same factor-scaled message as the term step. No
        /// HasError check guards the call, so it also runs after a lookup error.
        /// </summary>
        protected DalroRelResultList SetDefaultGuaranteedAnnuityPeriod(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange guaranteeTermRange = null;
            foreach(Benefit benefit in currQuote.Benefits)
            {
                resultList.AddAll(IO.IO.GetGuaranteedAnnuityPeriod(currQuote, (string)benefit.BenefitCode, out guaranteeTermRange));
                if(benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }
                int dataOut;
                if(!BusinessUtil.SetDefaultValue(benefit.RecurringClaim.GuaranteedAnnuityPeriod, guaranteeTermRange, Model.Constants.MONTH_YEAR_FACTOR, out dataOut))
                {
                    IntDataRange tempTermRange = MakeTermRange(guaranteeTermRange);
                    resultList.Add("/QuoteBenefit/BenefitGuaranteedPeriodInvalid", new object[] { (int)System.Math.Round(dataOut * Model.Constants.MONTH_YEAR_FACTOR, 0),
                                                                                                  tempTermRange.MinVal,
                                                                                                  tempTermRange.MaxVal,
                                                                                                  tempTermRange.Increment});
                }
            }
            return resultList;
        }

        /// <summary>
        /// Checks or defaults the annuity income level code on the basic benefit only, against one
        /// list of allowed codes fetched for the quote. Nothing happens when there are no benefits,
        /// no basic benefit, or the basic benefit has no RecurringClaim. Unlike the other steps,
        /// this one does not create the claim.
        /// </summary>
        protected DalroRelResultList SetDefaultVarAnnuityIncLvlOptions(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            char[] restrictedVarAnnuityIncLvlOptions = null;
            bool notApplicable = false;
            resultList.AddAll(IO.IO.GetVariableAnnuityIncomeLevels(currQuote, out restrictedVarAnnuityIncLvlOptions, out notApplicable));
            if(currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit benefit = currQuote.Benefits.BasicBenefit;
                if(benefit != null && benefit.RecurringClaim != null)
                {
                    if(!resultList.HasError)
                    {
                        if(benefit.RecurringClaim.AnnuityIncomeLevelCode.HasValue)
                        {
                            // Unlike the reduction type check, 'Z' gets no exemption here. A code
                            // outside the list is always sent to the default, but the message is
                            // raised only when the lookup did not mark the option as not
                            // applicable.
                            if(!DataCheck.IsInList((char)benefit.RecurringClaim.AnnuityIncomeLevelCode, restrictedVarAnnuityIncLvlOptions))
                            {
                                if(!notApplicable)
                                {
                                    resultList.Add("/QuoteBenefit/BenefitAnnuityIncomeLevelCodeNotAvailable", new object[] { benefit.RecurringClaim.AnnuityIncomeLevelCode });
                                }
                                BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityIncomeLevelCode, restrictedVarAnnuityIncLvlOptions, 'Z');
                            }
                        }
                        else
                        {
                            BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityIncomeLevelCode, restrictedVarAnnuityIncLvlOptions, 'Z');
                        }
                    }
                    else
                    {
                        BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityIncomeLevelCode, restrictedVarAnnuityIncLvlOptions, 'Z');
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Defaults the captured installment of the basic benefit, or locks it, depending on
        /// whether a total premium was captured. It does nothing when there is no basic benefit or
        /// no detail list.
        /// </summary>
        protected DalroRelResultList SetDefaultInstallment(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            DecimalDataRange selectedIncomeRange = null;
            if(basicBenefit != null && basicBenefit.BenefitDetailList != null)
            {
                // The default path runs when no total premium was captured or the package class is
                // "F". Otherwise the installment is treated as fixed, and both the captured and
                // the claim copy are made read-only.
                if(currQuote.CapturedTotalPremium.Val == Decimal.Zero || currQuote.PackageClass == "F")
                {
                    currQuote.PackageUnits.ReadOnly = false;
                    // Each detail with a Life fetches the income range for that life's product
                    // relation code and applies it to the same BenefitInstallment. With two lives,
                    // the second life's range is applied after the first.
                    foreach(ClientBenefitDetail cbd in basicBenefit.BenefitDetailList)
                    {
                        if(cbd.Life != null)
                        {
                            if(basicBenefit.RecurringClaim == null)
                            {
                                basicBenefit.RecurringClaim = new RecurringClaim();
                            }
                            resultList.AddAll(IO.IO.GetSelectedIncome(currQuote, (string)cbd.Life.ProductRelationCode, out selectedIncomeRange));
                            decimal dataOut;
                            if(!BusinessUtil.SetDefaultValue(basicBenefit.CapturedValues.BenefitInstallment, selectedIncomeRange, out dataOut))
                            {
                                // InvalidInvestmentAmount is also the key
                                // PostValidateAdditionalInvestment uses; here it is filled with
                                // the installment and the selected income range.
                                resultList.Add("/PolicyDetail/InvalidInvestmentAmount", new object[]{DataItemUtil.DecimalFormat(dataOut),
                                                                                                     DataItemUtil.DecimalFormat(selectedIncomeRange.MinVal),
                                                                                                     DataItemUtil.DecimalFormat(selectedIncomeRange.MaxVal),
                                                                                                     DataItemUtil.DecimalFormat(selectedIncomeRange.Increment)});
                            }
                        }
                    }
                    // Copies the captured installment into the recurring claim once every life has
                    // been processed. The claim read here either existed already or was created
                    // inside the loop for a detail with a Life.
                    basicBenefit.RecurringClaim.Installment = basicBenefit.CapturedValues.BenefitInstallment.Copy();
                }
                else
                {
                    basicBenefit.CapturedValues.BenefitInstallment.ReadOnly = true;
                    // This branch expects the basic benefit to already carry a RecurringClaim, as
                    // it does not create one.
                    basicBenefit.RecurringClaim.Installment.ReadOnly = true;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Flags each benefit whose RecurringClaim.Term lies outside the bounds of the package term
        /// range. It checks only when the lookup raised no error and the range is applicable.
        /// Bounds are inclusive, and the increment is shown in the message but not tested: with a
        /// range of 5 to 30, a term of 30 passes and 31 is flagged.
        /// </summary>
        protected DalroRelResultList ValidateBasicTerm(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange termRange = null;
            resultList.AddAll(IO.IO.GetClientPackageTerm(currQuote, out termRange));
            if(!resultList.HasError)
            {
                if(termRange.IsApplicable)
                {
                    foreach(Benefit benefit in currQuote.Benefits)
                    {
                        if(benefit.RecurringClaim == null)
                        {
                            benefit.RecurringClaim = new RecurringClaim();
                        }
                        if((int)benefit.RecurringClaim.Term < termRange.MinVal || (int)benefit.RecurringClaim.Term > termRange.MaxVal)
                        {
                            resultList.Add("/QuoteBenefit/BenefitTermInvalid", new object[]{DataItemUtil.SetTerm((int)benefit.RecurringClaim.Term),
                                                                                               DataItemUtil.SetTerm(termRange.MinVal),
                                                                                               DataItemUtil.SetTerm(termRange.MaxVal),
                                                                                               DataItemUtil.SetTerm(termRange.Increment)});
                            // Only out-of-range terms are marked; this method never clears
                            // HasError on a term that passes.
                            benefit.RecurringClaim.Term.HasError = true;
                        }
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Despite the method name, the value checked is each benefit's PaymentTimingCode, against
        /// the allowed payment timing codes fetched for the quote. A code not in the list is
        /// reported under the guaranteed-term message key, and its field is marked.
        /// </summary>
        protected DalroRelResultList ValidateGuaranteedTerm(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            List<char> restrictedPaymentTimingCode = null;
            bool notApplicable = false;
            resultList.AddAll(IO.IO.GetAnnuityPaymentTiming(currQuote, out restrictedPaymentTimingCode, out notApplicable));
            if(!resultList.HasError)
            {
                if(!notApplicable)
                {
                    // A null or empty list is treated as no restriction, so no benefit is checked.
                    if(restrictedPaymentTimingCode != null && restrictedPaymentTimingCode.Count > 0)
                    {
                        foreach(Benefit benefit in currQuote.Benefits)
                        {
                            if(benefit.RecurringClaim == null)
                            {
                                benefit.RecurringClaim = new RecurringClaim();
                            }
                            if(!DataCheck.IsInList((char)benefit.RecurringClaim.PaymentTimingCode, restrictedPaymentTimingCode.ToArray()))
                            {
                                resultList.Add("/QuoteBenefit/BenefitGuaranteedTermInvalid", new object[]{benefit.RecurringClaim.PaymentTimingCode});
                                benefit.RecurringClaim.PaymentTimingCode.HasError = true;
                            }
                        }
                    }
                }
            }
            return resultList;
        }
        /// <summary>
        /// Checks the installment on the basic benefit's recurring claim against the selected
        /// income range of each life in its detail list. The range is fetched per life, and the
        /// loop stops once resultList reports an error, so no comparison uses a range from a failed
        /// lookup.
        /// </summary>
        protected DalroRelResultList ValidateInstallment(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            DecimalDataRange selectedIncomeRange = null;
            if(basicBenefit != null && basicBenefit.BenefitDetailList != null)
            {
                if(basicBenefit.RecurringClaim == null)
                {
                    basicBenefit.RecurringClaim = new RecurringClaim();
                }
                foreach(ClientBenefitDetail cbd in basicBenefit.BenefitDetailList)
                {
                    if(cbd.Life != null)
                    {
                        resultList.AddAll(IO.IO.GetSelectedIncome(currQuote, (string)cbd.Life.ProductRelationCode, out selectedIncomeRange));
                        if(resultList.HasError)
                        {
                            break;
                        }
                        // Bounds are inclusive, so an installment equal to MinVal or MaxVal
                        // passes.
                        if((decimal)basicBenefit.RecurringClaim.Installment < selectedIncomeRange.MinVal || (decimal)basicBenefit.RecurringClaim.Installment > selectedIncomeRange.MaxVal)
                        {
                            resultList.Add("/PaymentDetail/BenefitInstalmentInvalid", new object[]{DataItemUtil.DecimalFormat(basicBenefit.RecurringClaim.Installment),
                                                                                                       DataItemUtil.DecimalFormat(selectedIncomeRange.MinVal),
                                                                                                       DataItemUtil.DecimalFormat(selectedIncomeRange.MaxVal),
                                                                                                       DataItemUtil.DecimalFormat(selectedIncomeRange.Increment)});
                            basicBenefit.RecurringClaim.Installment.HasError = true;
                        }
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Defaults each benefit's PremiumTerm within the package premium term range, skipping all
        /// benefits when the lookup raised an error. On failure it reuses the InvalidBenefitTerm
        /// key from SetDefaultBasicTerm. The values are formatted by DataItemUtil.SetTerm, with the
        /// range first scaled through MakeTermRange.
        /// </summary>
        protected DalroRelResultList PostValidateClientPackagePremiumTerm(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange premiumTermRange = null;
            resultList.AddAll(IO.IO.GetPackagePremiumTerm(currQuote, out premiumTermRange));
            if(!resultList.HasError)
            {
                foreach(Benefit benefit in currQuote.Benefits)
                {
                    int dataOut;
                    if(!BusinessUtil.SetDefaultValue(benefit.PremiumTerm, premiumTermRange, Model.Constants.MONTH_YEAR_FACTOR, out dataOut))
                    {
                        IntDataRange tempTermRange = MakeTermRange(premiumTermRange);
                        resultList.Add("/PolicyDetail/InvalidBenefitTerm", new object[]{DataItemUtil.SetTerm(dataOut),
                                                                                           DataItemUtil.SetTerm(tempTermRange.MinVal),
                                                                                           DataItemUtil.SetTerm(tempTermRange.MaxVal),
                                                                                           DataItemUtil.SetTerm(tempTermRange.Increment)});
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Fetches one sum insured range using the first insured life's product relation code and
        /// the basic benefit's benefit and take-on codes, then applies it to every benefit's
        /// SumInsured. The basic benefit and the first life are read before any check, so both must
        /// exist. The outcome of SetDefaultValue is discarded, and no message is added for it.
        /// </summary>
        protected DalroRelResultList PostValidateSumInsured(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange sumInsuredRange = null;
            Benefit benefit = currQuote.Benefits.BasicBenefit;
            resultList.AddAll(IO.IO.GetSumInsuredAmount(currQuote, (string)currQuote.InsuredLives.FirstLife.ProductRelationCode, (string)benefit.BenefitCode, (string)benefit.TakeOnCode, out sumInsuredRange));
            if(!resultList.HasError)
            {
                foreach(Benefit benefitModel in currQuote.Benefits)
                {
                    decimal dataOut;
                    BusinessUtil.SetDefaultValue(benefitModel.SumInsured, sumInsuredRange, out dataOut);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Copies the guaranteed cover indicator from the lookup into IsCoverGuaranteed. After a
        /// lookup error, the quote's flag is left as it was.
        /// </summary>
        protected DalroRelResultList PostValidateGuranteedCoverInd(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            bool coverGuaranteed = false;
            resultList.AddAll(IO.IO.GetGuaranteedCoverIndicator(currQuote, out coverGuaranteed));
            if(!resultList.HasError)
            {
                currQuote.IsCoverGuaranteed.Val = coverGuaranteed;
            }
            return resultList;
        }

        /// <summary>
        /// Defaults the quote's CoverReducedPercentage within the fetched range when the lookup
        /// succeeded and the range is applicable. The message carries the raw decimals, unlike the
        /// amount steps that pass them through DecimalFormat.
        /// </summary>
        protected DalroRelResultList PostValidateCoverReductionPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange coverReductionPercentageRange = null;
            resultList.AddAll(IO.IO.GetCoverReductionPercentage(currQuote, out coverReductionPercentageRange));
            decimal dataOut;
            if(!resultList.HasError)
            {
                if(coverReductionPercentageRange.IsApplicable)
                {
                    if(!BusinessUtil.SetDefaultValue(currQuote.CoverReducedPercentage, coverReductionPercentageRange, out dataOut))
                    {
                        resultList.Add("/PolicyDetail/InvalidCoverReductionRate", new object[]{dataOut,
                                                                                                  coverReductionPercentageRange.MinVal,
                                                                                                  coverReductionPercentageRange.MaxVal,
                                                                                                  coverReductionPercentageRange.Increment});
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Same pattern for the quote's FundBoosterAmount, with the message values formatted by
        /// DataItemUtil.DecimalFormat. A range that is not applicable leaves the amount untouched.
        /// </summary>
        protected DalroRelResultList PostValidateFundBooster(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange fundBoosterAmountRange = null;
            resultList.AddAll(IO.IO.GetFundBoosterAmount(currQuote, out fundBoosterAmountRange));
            decimal dataOut;
            if(!resultList.HasError)
            {
                if(fundBoosterAmountRange.IsApplicable)
                {
                    if(!BusinessUtil.SetDefaultValue(currQuote.FundBoosterAmount, fundBoosterAmountRange, out dataOut))
                    {
                        resultList.Add("/PolicyDetail/InvalidFundBoosterAmount", new object[]{DataItemUtil.DecimalFormat(dataOut),
                                                                                                        DataItemUtil.DecimalFormat(fundBoosterAmountRange.MinVal),
                                                                                                        DataItemUtil.DecimalFormat(fundBoosterAmountRange.MaxVal),
                                                                                                        DataItemUtil.DecimalFormat(fundBoosterAmountRange.Increment)});
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Same pattern for the quote-level InvestmentAmount, the field OnChangeInstallment clears
        /// when an installment is entered outside class "F".
        /// </summary>
        protected DalroRelResultList PostValidateAdditionalInvestment(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange investmentAmountRange = null;
            resultList.AddAll(IO.IO.GetAdditionalInvestmentRange(currQuote, out investmentAmountRange));
            decimal dataOut;
            if(!resultList.HasError)
            {
                if(investmentAmountRange.IsApplicable)
                {
                    if(!BusinessUtil.SetDefaultValue(currQuote.InvestmentAmount, investmentAmountRange, out dataOut))
                    {
                        resultList.Add("/PolicyDetail/InvalidInvestmentAmount", new object[]{DataItemUtil.DecimalFormat(dataOut),
                                                                                                     DataItemUtil.DecimalFormat(investmentAmountRange.MinVal),
                                                                                                     DataItemUtil.DecimalFormat(investmentAmountRange.MaxVal),
                                                                                                     DataItemUtil.DecimalFormat(investmentAmountRange.Increment)});
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Writes one annuity type code from the lookup into every benefit's recurring claim. The
        /// 'Z' set at declaration is replaced through the out argument, so the value written is the
        /// lookup's. After a lookup error no benefit is changed.
        /// </summary>
        protected DalroRelResultList PostValidateAnnuityTypeCode(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            char annuityCode = 'Z';
            resultList.AddAll(IO.IO.GetAnnuityTypeCode(currQuote, out annuityCode));
            if(!resultList.HasError)
            {
                foreach(Benefit benefit in currQuote.Benefits)
                {
                    if(benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = new RecurringClaim();
                    }
                    benefit.RecurringClaim.AnnuityTypeCode.Val = annuityCode;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Defaults each benefit's AnnuityReductionPercentage within the range fetched for its
        /// benefit code, or sets it to zero. A range that is not applicable zeroes the percentage.
        /// Because HasError accumulates, a failed lookup zeroes that benefit and every later one.
        /// </summary>
        protected DalroRelResultList PostValidateReductionPercentage(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DecimalDataRange reductionPercentageRange = null;
            foreach(Benefit benefit in currQuote.Benefits)
            {
                if(benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }
                resultList.AddAll(IO.IO.GetReductionOnDeathPercentage(currQuote, (string)benefit.BenefitCode, out reductionPercentageRange));
                if(!resultList.HasError && reductionPercentageRange.IsApplicable)
                {
                    decimal dataOut;
                    if(!BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityReductionPercentage, reductionPercentageRange, out dataOut))
                    {
                        resultList.Add("/PolicyDetail/InvalidReductionPercentage", new object[]{dataOut,
                                                                                                    reductionPercentageRange.MinVal,
                                                                                                    reductionPercentageRange.MaxVal,
                                                                                                    reductionPercentageRange.Increment});
                    }
                }
                else
                {
                    benefit.RecurringClaim.AnnuityReductionPercentage.Val = Decimal.Zero;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Like ValidateBasicTerm, but it checks the basic benefit's own Term rather than its
        /// recurring claim term, and only that benefit. A missing basic benefit means no check.
        /// </summary>
        protected DalroRelResultList PostValidateClientPackageTerm(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange termRange = null;
            resultList.AddAll(IO.IO.GetClientPackageTerm(currQuote, out termRange));
            if(!resultList.HasError)
            {
                if(termRange.IsApplicable)
                {
                    Benefit benefit = currQuote.Benefits.BasicBenefit;
                    if(benefit != null)
                    {
                        if((int)benefit.Term < termRange.MinVal || (int)benefit.Term > termRange.MaxVal)
                        {
                            resultList.Add("/QuoteBenefit/BenefitTermInvalid", new object[]{DataItemUtil.SetTerm((int)benefit.Term),
                                                                                               DataItemUtil.SetTerm(termRange.MinVal),
                                                                                               DataItemUtil.SetTerm(termRange.MaxVal),
                                                                                               DataItemUtil.SetTerm(termRange.Increment)});
                            benefit.Term.HasError = true;
                        }
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Passes each benefit's reduction type code to BusinessUtil.SetDefaultValue with the
        /// allowed codes for its benefit code and 'Z'. It neither checks for errors nor raises a
        /// message of its own, so only lookup entries reach the result.
        /// </summary>
        protected DalroRelResultList PostValidateReductionType(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            char[] restrictedAnnuityReductionOnDeathTypeCodes = null;
            foreach(Benefit benefit in currQuote.Benefits)
            {
                if(benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }
                resultList.AddAll(IO.IO.GetReductionOnDeathLife(currQuote, (string)benefit.BenefitCode, out restrictedAnnuityReductionOnDeathTypeCodes));
                BusinessUtil.SetDefaultValue(benefit.RecurringClaim.AnnuityReductionTypeCode, restrictedAnnuityReductionOnDeathTypeCodes, 'Z');
            }
            return resultList;
        }

        /// <summary>
        /// Defaults each benefit's GuaranteedAnnuityPeriod within the range for its benefit code,
        /// using the overload without MONTH_YEAR_FACTOR, so the message shows unscaled values. As
        /// in the other per-benefit steps, an earlier lookup error skips this benefit and all later
        /// ones.
        /// </summary>
        protected DalroRelResultList PostValidateGuaranteedPeriod(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            IntDataRange guaranteedTermRange = null;
            foreach(Benefit benefit in currQuote.Benefits)
            {
                if(benefit.RecurringClaim == null)
                {
                    benefit.RecurringClaim = new RecurringClaim();
                }
                resultList.AddAll(IO.IO.GetGuaranteedAnnuityPeriod(currQuote, (string)benefit.BenefitCode, out guaranteedTermRange));
                if(!resultList.HasError)
                {
                    if(guaranteedTermRange.IsApplicable)
                    {
                        int dataOut;
                        if(!BusinessUtil.SetDefaultValue(benefit.RecurringClaim.GuaranteedAnnuityPeriod, guaranteedTermRange, out dataOut))
                        {
                            resultList.Add("/PolicyDetail/InvalidGuaranteedCover", new object[]{dataOut,
                                                                                                    guaranteedTermRange.MinVal,
                                                                                                    guaranteedTermRange.MaxVal,
                                                                                                    guaranteedTermRange.Increment});
                        }
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Rebuilds the package components after stripping compulsory non-basic benefits. The
        /// stripping happens before the lookup, so it stands even when the lookup fails and the
        /// method returns early. Entries from index 1 of the package list replace the quote's
        /// benefits at the same position, or are appended where the quote list is shorter. Index 0
        /// is never copied, so the quote's first benefit stays.
        /// </summary>
        internal DalroRelResultList DetermineBasicPackageBenefitComponents(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            RemoveExistingCompulsoryBenefits(currQuote);
            BenefitList basicPackageBenefitList = null;
            resultList.AddAll(IO.IO.PopulatePackageComponents(currQuote, out basicPackageBenefitList));
            if(resultList.HasError)
            {
                return resultList;
            }
            // With one benefit in the quote and three in the package list, entries 1 and 2 are
            // appended. With four in the quote, positions 1 and 2 are replaced and position 3 is
            // kept.
            for(int i = 1; i < basicPackageBenefitList.Count; i++)
            {
                if((currQuote.Benefits.Count - 1) < i)
                {
                    currQuote.Benefits.Add(basicPackageBenefitList[i]);
                }
                else
                {
                    currQuote.Benefits[i] = basicPackageBenefitList[i];
                }
            }
            return resultList;
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not shift an unvisited benefit into the index just
        /// checked. A basic benefit is kept even when it is also compulsory.
        /// </summary>
        private void RemoveExistingCompulsoryBenefits(Quote currQuote)
        {
            for(int i = currQuote.Benefits.Count - 1; i >= 0; i--)
            {
                if(currQuote.Benefits[i].IsBasicBenefit == false)
                {
                    if(currQuote.Benefits[i].IsCompulsoryBenefit == true)
                    {
                        currQuote.Benefits.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Adds each non-basic compulsory benefit of the package that the quote does not already
        /// hold. A benefit counts as held when the benefit code, take-on code, first detail's
        /// product relation code and benefit number all match, so every compared benefit needs at
        /// least one detail entry. A new benefit is seeded from the basic benefit's recurring claim
        /// when a basic benefit exists, and is appended either way.
        /// </summary>
        internal DalroRelResultList DetermineCompulsoryBenefitComponents(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            bool applicable = false;
            BenefitList compulsaryBenefitList = null;
            resultList.AddAll(IO.IO.PopulatePackageCompulsoryBenefits(currQuote, out compulsaryBenefitList, out applicable));
            if(resultList.HasError)
            {
                return resultList;
            }
            foreach(Benefit tempBenefit in compulsaryBenefitList)
            {
                if(tempBenefit.IsBasicBenefit == false)
                {
                    bool newBenefit = true;
                    for(int i = 0; i < currQuote.Benefits.Count; i++)
                    {
                        if(currQuote.Benefits[i].BenefitCode.Val == tempBenefit.BenefitCode.Val &&
                           currQuote.Benefits[i].TakeOnCode.Val == tempBenefit.TakeOnCode.Val &&
                           currQuote.Benefits[i].BenefitDetailList[0].ProductRelationCode.Val == tempBenefit.BenefitDetailList[0].ProductRelationCode.Val &&
                           currQuote.Benefits[i].BenefitNb.Val == tempBenefit.BenefitNb.Val)
                        {
                            newBenefit = false;
                            break;
                        }
                    }
                    if(newBenefit == true)
                    {
                        if(currQuote.Benefits != null && currQuote.Benefits.Count > 0 && currQuote.Benefits.BasicBenefit != null)
                        {
                            // The basic benefit's RecurringClaim is read field by field below, so
                            // it must exist by this point.
                            RecurringClaim BenefitRecurringClaim = currQuote.Benefits.BasicBenefit.RecurringClaim;
                            if(tempBenefit.RecurringClaim == null)
                            {
                                tempBenefit.RecurringClaim = new RecurringClaim();
                            }
                            tempBenefit.RecurringClaim.AnnuityIncomeLevelCode.Val = BenefitRecurringClaim.AnnuityIncomeLevelCode.Val;
                            tempBenefit.RecurringClaim.AnnuityProceedsTaxablePercentage.Val = BenefitRecurringClaim.AnnuityProceedsTaxablePercentage.Val;
                            tempBenefit.RecurringClaim.AnnuityPurchasePrice.Val = BenefitRecurringClaim.AnnuityPurchasePrice.Val;
                            tempBenefit.RecurringClaim.AnnuityReductionPercentage.Val = BenefitRecurringClaim.AnnuityReductionPercentage.Val;
                            tempBenefit.RecurringClaim.AnnuityReductionTypeCode.Val = BenefitRecurringClaim.AnnuityReductionTypeCode.Val;
                            tempBenefit.RecurringClaim.AnnuityTypeCode.Val = BenefitRecurringClaim.AnnuityTypeCode.Val;
                            // Payments are not copied from the basic claim. The new benefit starts
                            // with an empty list, filled below for the classes that need a first
                            // payment.
                            tempBenefit.RecurringClaim.ClaimPayments = new AbstractBOList<ClaimPayment>();
                            tempBenefit.RecurringClaim.ClaimStartDate.Val = BenefitRecurringClaim.ClaimStartDate.Val;
                            tempBenefit.RecurringClaim.ClaimTypeCode.Val = BenefitRecurringClaim.ClaimTypeCode.Val;
                            tempBenefit.RecurringClaim.FrequencyCode.Val = BenefitRecurringClaim.FrequencyCode.Val;
                            tempBenefit.RecurringClaim.GuaranteedAnnuityPeriod.Val = BenefitRecurringClaim.GuaranteedAnnuityPeriod.Val;
                            tempBenefit.RecurringClaim.IncomeTaxPercentage.Val = BenefitRecurringClaim.IncomeTaxPercentage.Val;
                            tempBenefit.RecurringClaim.IncreaseFrequencyCode.Val = BenefitRecurringClaim.IncreaseFrequencyCode.Val;
                            tempBenefit.RecurringClaim.IncreaseInPaymentPercentage.Val = BenefitRecurringClaim.IncreaseInPaymentPercentage.Val;
                            tempBenefit.RecurringClaim.Installment.Val = BenefitRecurringClaim.Installment.Val;
                            tempBenefit.RecurringClaim.LastUpdate.Val = BenefitRecurringClaim.LastUpdate.Val;
                            tempBenefit.RecurringClaim.LivesForAnnuityNb.Val = (int)BenefitRecurringClaim.LivesForAnnuityNb;
                            tempBenefit.RecurringClaim.MustDeductTax.Val = BenefitRecurringClaim.MustDeductTax.Val;
                            tempBenefit.RecurringClaim.PaymentTimingCode.Val = BenefitRecurringClaim.PaymentTimingCode.Val;
                            tempBenefit.RecurringClaim.ProofOfExistanceFrequencyCode.Val = BenefitRecurringClaim.ProofOfExistanceFrequencyCode.Val;
                            tempBenefit.RecurringClaim.ReinsuranceInstallment.Val = BenefitRecurringClaim.ReinsuranceInstallment.Val;
                            tempBenefit.RecurringClaim.TaxDeduction.Val = BenefitRecurringClaim.TaxDeduction.Val;
                            tempBenefit.RecurringClaim.Term.Val = BenefitRecurringClaim.Term.Val;
                            // For class "O" benefit LV, benefit number 1 sets the income boost to
                            // 'Z' and the preservation fields to zero, while number 2 takes them
                            // from the basic claim. Both get a zero life cover premium reducing
                            // amount.
                            if(currQuote.PackageClass == "O" && tempBenefit.BenefitCode.Val == "LV")
                            {
                                if(tempBenefit.BenefitNb.Val == 1)
                                {
                                    tempBenefit.RecurringClaim.IncomeBoostCode.Val = 'Z';
                                    tempBenefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val = 0;
                                    tempBenefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val = 0;
                                    tempBenefit.RecurringClaim.PreservationReducedPercentage.Val = Decimal.Zero;
                                    tempBenefit.RecurringClaim.LifeCoverPremiumReducingAmount.Val = Decimal.Zero;
                                }
                                else if(tempBenefit.BenefitNb.Val == 2)
                                {
                                    tempBenefit.RecurringClaim.IncomeBoostCode.Val = BenefitRecurringClaim.IncomeBoostCode.Val;
                                    tempBenefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val = BenefitRecurringClaim.InitialPreservationReducedPeriodInMonth.Val;
                                    tempBenefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val = (int)BenefitRecurringClaim.SubsequentPreservationReducedPeriodInMonth;
                                    tempBenefit.RecurringClaim.PreservationReducedPercentage.Val = BenefitRecurringClaim.PreservationReducedPercentage.Val;
                                    tempBenefit.RecurringClaim.LifeCoverPremiumReducingAmount.Val = Decimal.Zero;
                                }
                            }
                            // Class "F" gets a first payment on every new compulsory benefit;
                            // classes "A" and "O" get one only on LV number 1.
                            if(currQuote.PackageClass == "F" || ((currQuote.PackageClass == "A" || currQuote.PackageClass == "O") && tempBenefit.BenefitCode == "LV" && tempBenefit.BenefitNb == 1))
                            {
                                if(tempBenefit.RecurringClaim.ClaimPayments == null)
                                {
                                    tempBenefit.RecurringClaim.ClaimPayments = new AbstractBOList<ClaimPayment>();
                                }
                                if(tempBenefit.RecurringClaim.ClaimPayments.Count == 0)
                                {
                                    tempBenefit.RecurringClaim.ClaimPayments.Add(new ClaimPayment());
                                }
                                ClaimPayment claimPaymentModel = tempBenefit.RecurringClaim.ClaimPayments[0];
                                // The payment is the installment less the tax deduction: an
                                // installment of 1000 with a deduction of 150 gives 850.
                                claimPaymentModel.Installment.Val = tempBenefit.RecurringClaim.Installment.Val - tempBenefit.RecurringClaim.TaxDeduction.Val;
                                // A sequence number that is already set is kept. For packages CPP,
                                // ILA, CPC and CPV it is left empty and marked as having no value;
                                // any other package takes a copy of the quote's policy number.
                                if(!claimPaymentModel.PaymentPolicySequenceNb.HasValue)
                                {
                                    if(currQuote.PackageCode.Val != "CPP" && currQuote.PackageCode != "ILA" && currQuote.PackageCode != "CPC" && currQuote.PackageCode != "CPV")
                                    {
                                        claimPaymentModel.PaymentPolicySequenceNb = currQuote.PolicyNb.Copy();
                                    }
                                    else
                                    {
                                        claimPaymentModel.PaymentPolicySequenceNb.Val = "";
                                        claimPaymentModel.PaymentPolicySequenceNb.HasValue = false;
                                    }
                                }
                                // ILA payments carry a split percentage of 100 and type 'O'. Every
                                // other package gets type 'B', with the split left as it was.
                                if(currQuote.PackageCode.Val == "ILA")
                                {
                                    claimPaymentModel.AnnuityAmountSplitPercentage.Val = 100;
                                    claimPaymentModel.PaymentTypeCode.Val = 'O';
                                }
                                else
                                {
                                    claimPaymentModel.PaymentTypeCode.Val = 'B';
                                }
                                claimPaymentModel.LastUpdate = currQuote.QuoteDate.Copy();
                            }
                        }
                        currQuote.Benefits.Add(tempBenefit);
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Returns a new range whose bounds, increment and valid values are the input's multiplied
        /// by MONTH_YEAR_FACTOR and rounded to whole numbers, with the flags copied across. A null
        /// input gives an IntDataRange as its constructor leaves it.
        /// </summary>
        public static IntDataRange MakeTermRange(IntDataRange dataRange)
        {
            IntDataRange dataOut = new IntDataRange();
            if(dataRange != null)
            {
                dataOut.Increment = (int)System.Math.Round((dataRange.Increment * Model.Constants.MONTH_YEAR_FACTOR), 0);
                dataOut.IsApplicable = dataRange.IsApplicable;
                dataOut.MaxVal = (int)System.Math.Round((dataRange.MaxVal * Model.Constants.MONTH_YEAR_FACTOR), 0);
                dataOut.MinVal = (int)System.Math.Round((dataRange.MinVal * Model.Constants.MONTH_YEAR_FACTOR), 0);
                dataOut.OverriddenDefault = dataRange.OverriddenDefault;
                if(dataRange.ValidValues != null)
                {
                    dataOut.ValidValues = new int[dataRange.ValidValues.Length];
                    for(int i = 0; i < dataRange.ValidValues.Length; i++)
                    {
                        dataOut.ValidValues[i] = (int)System.Math.Round((dataRange.ValidValues[i] * Model.Constants.MONTH_YEAR_FACTOR), 0);
                    }
                }
                dataOut.ZeroAllowed = dataRange.ZeroAllowed;
            }
            return dataOut;
        }

        /// <summary>
        /// Decimal counterpart of the method above: the same scaling and copied flags, but no
        /// rounding, so fractional results stay.
        /// </summary>
        public static DecimalDataRange MakeTermRange(DecimalDataRange dataRange)
        {
            DecimalDataRange dataOut = new DecimalDataRange();
            if(dataRange != null)
            {
                dataOut.Increment = dataRange.Increment * Model.Constants.MONTH_YEAR_FACTOR;
                dataOut.IsApplicable = dataRange.IsApplicable;
                dataOut.MaxVal = dataRange.MaxVal * Model.Constants.MONTH_YEAR_FACTOR;
                dataOut.MinVal = dataRange.MinVal * Model.Constants.MONTH_YEAR_FACTOR;
                dataOut.OverriddenDefault = dataRange.OverriddenDefault;
                if(dataRange.ValidValues != null)
                {
                    dataOut.ValidValues = new decimal[dataRange.ValidValues.Length];
                    for(int i = 0; i < dataRange.ValidValues.Length; i++)
                    {
                        dataOut.ValidValues[i] = dataRange.ValidValues[i] * Model.Constants.MONTH_YEAR_FACTOR;
                    }
                }
                dataOut.ZeroAllowed = dataRange.ZeroAllowed;
            }
            return dataOut;
        }

        /// <summary>
        /// Stamps every benefit with a Copy of the quote's PremiumEntryDate. A null or empty
        /// benefit list leaves nothing to do, and the returned list is always empty.
        /// </summary>
        internal DalroRelResultList BenefitEntryDate(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if(currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                foreach(Benefit benefit in currQuote.Benefits)
                {
                    benefit.EntryDate = currQuote.PremiumEntryDate.Copy();
                }
            }
            return resultList;
        }

        internal DalroRelResultList OnChangeInstallment(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if(basicBenefit.RecurringClaim == null)
            {
                basicBenefit.RecurringClaim = new RecurringClaim();
            }
            // Entering an instalment clears the investment amount and the purchase sum captured, and
            // makes it the instalment captured, except for class "F", so only one of the two drives
            // the quote. The basic benefit must exist, or this throws.
            if(basicBenefit.RecurringClaim.Installment.HasValue && currQuote.PackageClass != "F")
            {
                currQuote.InvestmentAmount.Val = Decimal.Zero;
                currQuote.InvestmentAmount.HasValue = false;
                currQuote.CapturedTotalPremium.Val = Decimal.Zero;
                // Works the reverse of SetDefaultInstallment, which copies the captured
                // installment into the recurring claim. Here the captured value becomes the
                // claim's installment.
                basicBenefit.CapturedValues.BenefitInstallment = basicBenefit.RecurringClaim.Installment.Copy();
            }
            return resultList;
        }
        /// <summary>
        /// Gives each benefit of the package the recurring claim (annuity) the product rules
        /// link to it by benefit number.
        /// </summary>
        internal DalroRelResultList PopulateAnnuityBenefitComponents(Quote currQuote)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            List<RecurringClaim> annuities;
            List<int> benefitLinkNumbers;
            resultList.AddAll(IO.IO.PopulateAnnuityBenefitComponents(currQuote, out annuities, out benefitLinkNumbers));
            // With a lookup error, or with either list missing, the benefits are left as they
            // were.
            if (resultList.HasError || annuities == null || benefitLinkNumbers == null)
            {
                return resultList;
            }
            // Annuity i pairs with link number i. When the lists differ in length, the extra
            // entries of the longer one are ignored, and every benefit whose number matches is
            // updated.
            for (int i = 0; i < annuities.Count && i < benefitLinkNumbers.Count; i++)
            {
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // A benefit with no claim takes the fetched annuity object itself as its
                    // claim, with all its fields.
                    if (benefit.BenefitNb.Val == benefitLinkNumbers[i] && benefit.RecurringClaim == null)
                    {
                        benefit.RecurringClaim = annuities[i];
                    }
                    else if (benefit.BenefitNb.Val == benefitLinkNumbers[i])
                    {
                        // a claim captured keeps its terms and takes the values the rules work out
                        // (those CommissionBC.ImmediateAnnuityCalculation keeps)
                        benefit.RecurringClaim.AnnuityPurchasePrice.Val = annuities[i].AnnuityPurchasePrice.Val;
                        benefit.RecurringClaim.Installment.Val = annuities[i].Installment.Val;
                        benefit.RecurringClaim.TaxDeduction.Val = annuities[i].TaxDeduction.Val;
                        benefit.RecurringClaim.AnnuityProceedsTaxablePercentage.Val = annuities[i].AnnuityProceedsTaxablePercentage.Val;
                        benefit.RecurringClaim.IncomeTaxPercentage.Val = annuities[i].IncomeTaxPercentage.Val;
                    }
                }
            }
            return resultList;
        }

    }
}
