/*
 * Fills product-rule wrapper objects from a Quote, runs each one through Execute, and returns the
 * wrapper outputs through out parameters along with a DalroRelResultList of any rule errors. Each
 * method follows the same sequence. It sets its out values to their defaults, then copies the
 * quote's company, package, package group and quote date into the wrapper; the date is converted
 * by MakeProdRuleDate. Next it fills the wrapper's indexed arrays from the quote's lives or
 * benefits and calls Execute. A nonzero response code is converted with ConvertErrorStructure, and
 * outputs are read only when the list's ErrorLevel is not Failed. The benefit-array builders send
 * only the first MM and the first HC benefit, and the list overload of GetBenefitTakenOnAvailable
 * calls the per-life overload once for each insured life.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using DalroRel.Util;
using DalroRel.Util.Message;
using DalroRel.Model;
using DalroRel.Model.Errors;
using Product.Rules;
using Product.Values;
using Product.Forms;
using DalroRel.Util.Containers;
using DalroRel.REI;

namespace DalroRel.IO
{
    /// <summary>
    /// This class is used for dealing with the Product's Database as well as ILOG.
    /// </summary>
    public partial class ProductRuleDAO
    {
        /// <summary>Returns the fund management fee.</summary>
        internal static DalroRelResultList GetFundManagementFee(Quote currQuote, out decimal fundManagementFee)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetFundManagementFee fundManagementFeeWrapper = new Product.Rules.GetFundManagementFee();
            // The out value is set to 0 before any rule work, so a caller that gets a Failed list
            // back also gets a fee of 0, never an uninitialised value.
            fundManagementFee = 0;

            fundManagementFeeWrapper.CompanyCode = (char)currQuote.CompanyCode;
            fundManagementFeeWrapper.PackageCode = currQuote.PackageCode;
            fundManagementFeeWrapper.PackageGroupCode = currQuote.PackageGroupCode;
            fundManagementFeeWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            // Fund number 0 is sent when there is no basic benefit or it has no selected funds.
            // Otherwise only the first selected fund's code is used: with selected funds 12 and
            // 40, the rule sees 12 and ignores 40.
            fundManagementFeeWrapper.InvestmentFundNumber = 0;
            Benefit plusBenefit = currQuote.Benefits.BasicBenefit;
            if (plusBenefit != null && plusBenefit.InvestmentFundsSelected != null && plusBenefit.InvestmentFundsSelected.Count > 0)
            {
                fundManagementFeeWrapper.InvestmentFundNumber = (uint)plusBenefit.InvestmentFundsSelected[0].InvestmentFundCode.Val;
            }

            ErrorStructure responseCode = new ErrorStructure();
            // Execute reports its outcome through the ref ErrorStructure rather than a return
            // value. A Code of 0 counts as success, and a null structure adds nothing to the list.
            fundManagementFeeWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(fundManagementFeeWrapper, responseCode));
            }
            // ErrorLevel reflects every result added to the list so far. Only Failed stops the
            // output read, so an error of lower severity is returned alongside a real fee value.
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // The wrapper output is read only after a run that did not fail, and it is cast to
            // decimal for the caller.
            fundManagementFee = (decimal)fundManagementFeeWrapper.Output_FundManagementFee;
            return resultList;
        }

        /// <summary>Returns the annuity payment fee.</summary>
        internal static DalroRelResultList GetAnnuityPaymentFee(Quote currQuote, out decimal annuityPaymentFee)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetAnnuityPaymentFee annualPaymentFeeWrapper = new Product.Rules.GetAnnuityPaymentFee();
            // Left at 0 if the rule fails, so callers can tell no fee was read from the returned
            // list, not from this value.
            annuityPaymentFee = 0;

            annualPaymentFeeWrapper.CompanyCode = (char)currQuote.CompanyCode;
            annualPaymentFeeWrapper.PackageCode = currQuote.PackageCode;
            annualPaymentFeeWrapper.PackageGroupCode = currQuote.PackageGroupCode;
            annualPaymentFeeWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            // With a null or empty benefit collection, AnnuityCount and the frequency slots keep
            // the wrapper's own defaults and the rule still runs.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // claimBenefitCount is both the next free slot and the final count. For benefits A
                // with a recurring claim, B without one and C with one, A goes to slot 0, C to
                // slot 1, and AnnuityCount becomes 2.
                int claimBenefitCount = 0;
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    if (currBenefit.RecurringClaim != null)
                    {
                        // Only benefits carrying a RecurringClaim contribute a frequency code; the
                        // others are skipped without using up a slot.
                        annualPaymentFeeWrapper.Annuity_ClaimFrequencyCode[claimBenefitCount] = (char)currBenefit.RecurringClaim.FrequencyCode;
                        claimBenefitCount++;
                    }
                }
                annualPaymentFeeWrapper.AnnuityCount = (uint)claimBenefitCount;
            }

            ErrorStructure responseCode = new ErrorStructure();
            annualPaymentFeeWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(annualPaymentFeeWrapper, responseCode));
            }
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // Read only when the run did not fail; otherwise the caller keeps the initial 0.
            annuityPaymentFee = (decimal)annualPaymentFeeWrapper.Output_AnnuityPaymentFee;
            return resultList;
        }

        /// <summary>Returns the inflations rates.</summary>
        internal static DalroRelResultList GetBIAInfaltionRange(Quote currQuote, out decimal higher_HighInflationRate,
            out decimal higher_LowInflationRate, out decimal lower_HighInflationRate, out decimal lower_LowInflationRate)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            // Only the four quote keys below are sent. The rule returns two ranges, labelled
            // higher and lower, each with its own high and low rate.
            Product.Rules.GetBIAInfaltionRange biaInfaltionWrapper = new Product.Rules.GetBIAInfaltionRange();
            // All four rates start at 0 and stay 0 together when the rule fails, because the early
            // return skips every output read.
            higher_HighInflationRate = 0;
            higher_LowInflationRate = 0;
            lower_HighInflationRate = 0;
            lower_LowInflationRate = 0;

            biaInfaltionWrapper.CompanyCode = (char)currQuote.CompanyCode;
            biaInfaltionWrapper.PackageCode = currQuote.PackageCode;
            biaInfaltionWrapper.PackageGroupCode = currQuote.PackageGroupCode;
            biaInfaltionWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure responseCode = new ErrorStructure();
            biaInfaltionWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(biaInfaltionWrapper, responseCode));
            }
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // The four outputs are copied together after one successful run, so the two ranges
            // always come from the same execution.
            higher_HighInflationRate = (decimal)biaInfaltionWrapper.Output_Higher_HighInflationRate;
            higher_LowInflationRate = (decimal)biaInfaltionWrapper.Output_Higher_LowInflationRate;
            lower_HighInflationRate = (decimal)biaInfaltionWrapper.Output_Lower_HighInflationRate;
            lower_LowInflationRate = (decimal)biaInfaltionWrapper.Output_Lower_LowInflationRate;

            return resultList;
        }

        /// <summary>Returns the package Marketing name.</summary>
        internal static DalroRelResultList GetPackageMarketingNameCode(Quote currQuote, out string packageMarketingNameCode)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetPackageMarketingNameCode packageMarketingNameCodeWrapper = new Product.Rules.GetPackageMarketingNameCode();
            // Starts as an empty string so a failed run returns "" rather than null.
            packageMarketingNameCode = "";

            // Beyond the usual keys, this rule also takes the capital source, the policy type and
            // the mini dynamic life flag, the last turned into a character by Formatter.AsChar.
            // The company code is taken from CompanyCode.Val rather than through a cast.
            packageMarketingNameCodeWrapper.CapitalSourceCode = (char)currQuote.CapitalSourceCode;
            packageMarketingNameCodeWrapper.MiniDynamicLifeIndicator = DalroRel.Util.Formatter.AsChar(currQuote.IsMiniDynamicLife);
            packageMarketingNameCodeWrapper.PackageCode = currQuote.PackageCode;
            packageMarketingNameCodeWrapper.PackageGroupCode = currQuote.PackageGroupCode;
            packageMarketingNameCodeWrapper.PolicyTypeCode = (char)currQuote.TypeCode;
            packageMarketingNameCodeWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
            packageMarketingNameCodeWrapper.CompanyCode = currQuote.CompanyCode.Val;

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // PackageTermMonth comes from the basic benefit's term. Without a basic benefit,
                // both it and BasicBenefitCode stay unset, while the per-benefit arrays below are
                // still filled.
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    packageMarketingNameCodeWrapper.BasicBenefitCode = basicBenefit.BenefitCode;
                    packageMarketingNameCodeWrapper.PackageTermMonth = (uint)basicBenefit.Term.Val;
                }

                int benefitCount = 0; // Need to keep a seperate index because we have to skip the duplicate occurance of MM and HC
                int addedMM = 0; // Workaround for LIFEBR01TLN2121 for removing the second MM benefit.
                int addedHC = 0; // Workaround for LIFEBR01TLN2121 for removing the second HC benefit.

                // Dedup trace: for benefits B, MM, HC, MM, HC the slots are 0 = B, 1 = MM, 2 = HC,
                // and BenefitCount is 3. The later MM and HC entries are skipped before any slot
                // is used, so the arrays stay dense.
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    /* Workaround for LIFEBR01TLN2121 for removing the second MM and HC benefit */
                    if (currBenefit.BenefitCode == "MM")
                    {
                        // addedMM only goes from 0 to 1. Any MM benefit after the first hits this
                        // continue and is left out entirely.
                        if (addedMM > 0)
                            continue;

                        addedMM++;
                    }

                    if (currBenefit.BenefitCode == "HC")
                    {
                        if (addedHC > 0)
                            continue;

                        addedHC++;
                    }

                    packageMarketingNameCodeWrapper.Benefit_BenefitCode[benefitCount] = currBenefit.BenefitCode;
                    packageMarketingNameCodeWrapper.Benefit_CoverOptionTypeCode[benefitCount] = (char)currBenefit.CoverOptionTypeCode;

                    // A captured sum insured greater than zero takes priority. When it is 0 or
                    // negative, the benefit's own SumInsured is sent instead; a captured 0 with
                    // SumInsured 100000 sends 100000.
                    if ((decimal)currBenefit.CapturedValues.BenefitSumInsured > decimal.Zero)
                    {
                        packageMarketingNameCodeWrapper.Benefit_SumInsuredAmount[benefitCount] =
                            (double)currBenefit.CapturedValues.BenefitSumInsured.Val;
                    }
                    else
                    {
                        packageMarketingNameCodeWrapper.Benefit_SumInsuredAmount[benefitCount] = (double)currBenefit.SumInsured.Val;
                    }
                    benefitCount++;
                }
                // The count equals the number of filled slots, which can be smaller than
                // Benefits.Count when duplicate MM or HC entries were skipped.
                packageMarketingNameCodeWrapper.BenefitCount = (uint)benefitCount;
            }
            ErrorStructure responseCode = new ErrorStructure();
            packageMarketingNameCodeWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(packageMarketingNameCodeWrapper, responseCode));
            }
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // The raw output is trimmed before it is returned, so trailing padding from the rule
            // does not reach callers.
            packageMarketingNameCode = DalroRel.Util.Formatter.Trim(packageMarketingNameCodeWrapper.Output_PackageMarketingNameCode);
            return resultList;
        }

        /// <summary>Returns the single life annuity term option.</summary>
        internal static DalroRelResultList GetSingleLifeAnnuityTermOption(Quote currQuote,
            out bool optionAllowed)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetSingleLifeAnnuityTermOption singleLifeAnnuityTermOptionWrapper =
                new Product.Rules.GetSingleLifeAnnuityTermOption();
            // Defaults to false, which is also the answer when the rule fails or reports itself
            // not applicable.
            optionAllowed = false;

            // This rule is keyed by capital source instead of company code; no life or benefit
            // data is sent.
            singleLifeAnnuityTermOptionWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
            singleLifeAnnuityTermOptionWrapper.CapitalSourceCode = (char)currQuote.CapitalSourceCode;
            singleLifeAnnuityTermOptionWrapper.PackageCode = currQuote.PackageCode;
            singleLifeAnnuityTermOptionWrapper.PackageGroupCode = currQuote.PackageGroupCode;

            ErrorStructure responseCode = new ErrorStructure();
            singleLifeAnnuityTermOptionWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(singleLifeAnnuityTermOptionWrapper, responseCode));
            }
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // An indicator of 'Y' means the rule does not apply, and optionAllowed stays false.
            if (singleLifeAnnuityTermOptionWrapper.NonApplicableIndicator != 'Y')
            {
                // Exactly one result means the rules fixed the term option, so none is offered. A
                // count of 0 or of 2 or more sets optionAllowed to true.
                if (singleLifeAnnuityTermOptionWrapper.Output_ResultCount == 1)
                {
                    optionAllowed = false; //term option has been assigned by the business rules
                }
                else
                {
                    optionAllowed = true;
                }
            }

            return resultList;
        }

        /// <summary>Returns the se rater region code.</summary>
        internal static DalroRelResultList GetSERaterRegionCode(Quote currQuote, int controlRegion, out int seRaterRegionCode)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetSERaterRegionCode seRaterRegionCodeWrapper = new Product.Rules.GetSERaterRegionCode();
            // Stays 0 if the rule fails.
            seRaterRegionCode = 0;

            // The quote's RegionCode is sent as the branch code; the caller-supplied controlRegion
            // is handled separately below.
            seRaterRegionCodeWrapper.BranchCode = (uint)currQuote.RegionCode.Val;
            seRaterRegionCodeWrapper.CompanyCode = (char)currQuote.CompanyCode;
            seRaterRegionCodeWrapper.PackageCode = currQuote.PackageCode;
            seRaterRegionCodeWrapper.PackageGroupCode = currQuote.PackageGroupCode;
            seRaterRegionCodeWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            // Only lives whose product relation code starts with "V" are sent. Each one's slot
            // comes from the code itself rather than from loop order.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int count = 0;
                foreach (InsuredLife currInsuredLife in currQuote.InsuredLives)
                {
                    if (currInsuredLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The two characters after the "V" give a one-based number: "V01" gives
                        // slot 0 and "V12" gives slot 11. The code must be at least three
                        // characters long with digits in those positions, or Substring or
                        // Convert.ToInt16 throws.
                        int idx = Convert.ToInt16(currInsuredLife.ProductRelationCode.Val.Substring(1, 2)) - 1;

                        seRaterRegionCodeWrapper.Lives_LifeCode[idx] = (string)currInsuredLife.ProductRelationCode;
                        // The home address postal code is preferred, and the postal address is
                        // used only when there is no home address. With neither, that life's
                        // postal slot keeps its default.
                        if (currInsuredLife.InsuredClient.HomeAddress != null)
                        {
                            seRaterRegionCodeWrapper.Lives_PostalCode[idx] = currInsuredLife.InsuredClient.HomeAddress.PostalCode;
                        }
                        else if (currInsuredLife.InsuredClient.PostalAddress != null)
                        {
                            seRaterRegionCodeWrapper.Lives_PostalCode[idx] = currInsuredLife.InsuredClient.PostalAddress.PostalCode;
                        }
                        count++;
                    }//if
                }
                // Lives_Count is the number of V lives found, not the highest slot used. A quote
                // with only V03 fills slot 2 and sends a count of 1.
                seRaterRegionCodeWrapper.Lives_Count = (uint)count;
            }

            // A quote whose region is in exemptRegions sends 0 as the controlling region, ignoring
            // controlRegion. Every other region passes controlRegion through unchanged.
            if (!exemptRegions.Contains(currQuote.RegionCode.Val))
            {
                seRaterRegionCodeWrapper.ControllingRegionCode = (uint)controlRegion;
            }
            else
            {
                seRaterRegionCodeWrapper.ControllingRegionCode = 0;
            }

            ErrorStructure responseCode = new ErrorStructure();
            seRaterRegionCodeWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(seRaterRegionCodeWrapper, responseCode));
            }
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // The rule's output is cast to int and is read only after a run that did not fail.
            seRaterRegionCode = (int)seRaterRegionCodeWrapper.Output_SERaterRegionCode;
            return resultList;
        }//GetSERaterRegionCode

        /// <summary>Returns the cover increase percentage.</summary>
        internal static DalroRelResultList GetCoverIncreasePercentage(Quote currQuote, string currBenefitCode,
            string currProductRelationCode, out decimal coverIncreasePercentage)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetCoverIncreasePercentage coverIncreasePercentageWrapper = new Product.Rules.GetCoverIncreasePercentage();
            // Left at 0 on a failed run.
            coverIncreasePercentage = 0;

            // The quote-level aim settings are sent once here; the per-benefit aim values and
            // flags are sent in the benefit loop below.
            coverIncreasePercentageWrapper.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            coverIncreasePercentageWrapper.AimIncreaseTypeCode = (char)currQuote.AimIncreaseTypeCode;
            coverIncreasePercentageWrapper.AimTypeCode = (char)currQuote.AimTypeCode;
            coverIncreasePercentageWrapper.CompanyCode = (char)currQuote.CompanyCode;
            coverIncreasePercentageWrapper.CurrentBenefitCode = currBenefitCode;
            // For HC and MM, the current life code is taken from the first detail of the quote's
            // own HC or MM benefit, and currProductRelationCode is ignored. The parameter is used
            // only for other benefits, or when that benefit is absent.
            if (currBenefitCode == "HC" && currQuote.Benefits.HC != null)
            {
                coverIncreasePercentageWrapper.CurrentLifeCode =
                    (string)currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            }
            else if (currBenefitCode == "MM" && currQuote.Benefits.MM != null)
            {
                coverIncreasePercentageWrapper.CurrentLifeCode =
                    (string)currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            }
            else
            {
                coverIncreasePercentageWrapper.CurrentLifeCode = currProductRelationCode;
            }
            // Duration in force is always sent as 0.
            coverIncreasePercentageWrapper.DurationInForce = 0;
            coverIncreasePercentageWrapper.FrequencyCode = (char)currQuote.FrequencyCode;
            coverIncreasePercentageWrapper.MiniDynamicLifeIndicator =
                DalroRel.Util.Formatter.AsChar(currQuote.IsMiniDynamicLife);
            coverIncreasePercentageWrapper.PackageCode = currQuote.PackageCode;
            coverIncreasePercentageWrapper.PackageGroupCode = currQuote.PackageGroupCode;
            // The policy effective date comes from the premium entry date, not from the quote date
            // used for QuoteDate.
            coverIncreasePercentageWrapper.PolicyEffectiveDate =
                ProductRuleDAO.MakeProdRuleDate(currQuote.PremiumEntryDate);
            coverIncreasePercentageWrapper.PolicyTypeCode = (char)currQuote.TypeCode;
            coverIncreasePercentageWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // The owner's tax status is sent only when an owner life exists; otherwise the
                // indicator keeps its default.
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                if (ownerLife != null)
                {
                    coverIncreasePercentageWrapper.OwnerTaxStatusIndicator = (char)ownerLife.InsuredClient.TaxStatusCode;
                }
                int count = 0;
                foreach (InsuredLife currInsuredLife in currQuote.InsuredLives)
                {
                    // Same V-code slot rule as in GetSERaterRegionCode: "V02" writes slot 1, and
                    // Lives_Count counts lives rather than the highest slot.
                    if (currInsuredLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        int idx = Convert.ToInt16(currInsuredLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int age;
                        // Any messages from the age calculation join this method's result list. If
                        // one of them makes ErrorLevel Failed, the rule still executes, but its
                        // output is not read.
                        resultList.AddAll(CalculateClientAge(currQuote, currInsuredLife.InsuredClient, out age));
                        coverIncreasePercentageWrapper.Lives_AgeNextBirthdayNumber[idx] = (uint)age;
                        coverIncreasePercentageWrapper.Lives_LifeCode[idx] = (string)currInsuredLife.ProductRelationCode;
                        count++;
                    }//if
                }
                coverIncreasePercentageWrapper.Lives_Count = (uint)count;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    coverIncreasePercentageWrapper.BasicBenefitCode = basicBenefit.BenefitCode;
                }

                int benefitCount = 0; // Need to keep a seperate index because we have to skip the duplicate occurance of MM and HC
                int addedMM = 0; // Workaround for LIFEBR01TLN2121 for removing the second MM benefit.
                int addedHC = 0; // Workaround for LIFEBR01TLN2121 for removing the second HC benefit.

                // The duplicate MM and HC filtering matches GetPackageMarketingNameCode, so the
                // same benefit occupies the same slot index in both wrappers.
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    /* Workaround for LIFEBR01TLN2121 for removing the second MM and HC benefit */
                    if (currBenefit.BenefitCode == "MM")
                    {
                        if (addedMM > 0)
                            continue;

                        addedMM++;
                    }

                    if (currBenefit.BenefitCode == "HC")
                    {
                        if (addedHC > 0)
                            continue;

                        addedHC++;
                    }
                    /* end of workaround */

                    coverIncreasePercentageWrapper.Benefit_AimCoverIncreasePercentage[benefitCount] =
                        (double)currBenefit.AimCoverIncreasePercentage.Val;
                    // The aim flag is sent as a character produced by Formatter.AsChar from the
                    // benefit's IsAim.
                    coverIncreasePercentageWrapper.Benefit_AimIndicator[benefitCount] =
                        DalroRel.Util.Formatter.AsChar(currBenefit.IsAim);
                    coverIncreasePercentageWrapper.Benefit_BenefitCode[benefitCount] = currBenefit.BenefitCode;
                    // The benefit's take-on code is translated by GetTakenOnCode before it is
                    // placed in the slot.
                    coverIncreasePercentageWrapper.Benefit_BenefitTaken001Code[benefitCount] = ProductRuleDAO.GetTakenOnCode(currBenefit.TakeOnCode);

                    // Ordinary benefits take their age and life links from their own detail list.
                    // KV and FP instead get a fixed life link code and the first insured life's
                    // age next birthday.
                    if (currBenefit.BenefitCode != "KV" && currBenefit.BenefitCode != "FP")
                    {
                        // A benefit with no details leaves both its age and its life link slots at
                        // their defaults, but it still takes a slot and is counted.
                        if (currBenefit.BenefitDetailList != null && currBenefit.BenefitDetailList.Count > 0)
                        {
                            int age;
                            // The age comes only from the client of the first detail, even when
                            // the benefit is linked to several lives.
                            resultList.AddAll(CalculateClientAge(currQuote, currBenefit.BenefitDetailList[0].Life.InsuredClient, out age));
                            coverIncreasePercentageWrapper.Benefit_AgeNextBirthdayNumber[benefitCount] = (uint)age;
                            int detailCount = 0;
                            // Only the first three details are sent, in order, as LifeLinkCode1 to
                            // LifeLinkCode3. The switch has no default, so any fourth or later
                            // detail is ignored.
                            foreach (ClientBenefitDetail currDetail in currBenefit.BenefitDetailList)
                            {
                                switch (detailCount)
                                {
                                    case 0:
                                        coverIncreasePercentageWrapper.Benefit_LifeLinkCode1[benefitCount] =
                                            (string)currDetail.ProductRelationCode;
                                        break;
                                    case 1:
                                        coverIncreasePercentageWrapper.Benefit_LifeLinkCode2[benefitCount] =
                                            (string)currDetail.ProductRelationCode;
                                        break;
                                    case 2:
                                        coverIncreasePercentageWrapper.Benefit_LifeLinkCode3[benefitCount] =
                                            (string)currDetail.ProductRelationCode;
                                        break;
                                }
                                detailCount++;
                            }
                        }
                    }
                    else if (currBenefit.BenefitCode == "KV") // hack for empty ChildDeathQuestion template.
                    {
                        // KV always links to "M00" and takes its age from the first insured life,
                        // regardless of its own detail list.
                        coverIncreasePercentageWrapper.Benefit_LifeLinkCode1[benefitCount] = "M00";
                        coverIncreasePercentageWrapper.Benefit_AgeNextBirthdayNumber[benefitCount] = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
                    }
                    else if (currBenefit.BenefitCode == "FP") // hack for empty ChildDeathQuestion template.
                    {
                        // FP always links to "I00" and also takes its age from the first insured
                        // life.
                        coverIncreasePercentageWrapper.Benefit_LifeLinkCode1[benefitCount] = "I00";
                        coverIncreasePercentageWrapper.Benefit_AgeNextBirthdayNumber[benefitCount] = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
                    }
                    benefitCount++;
                }
                // The count of filled benefit slots after the MM and HC duplicates were skipped.
                coverIncreasePercentageWrapper.BenefitCount = (uint)benefitCount;
            }

            ErrorStructure responseCode = new ErrorStructure();
            coverIncreasePercentageWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(coverIncreasePercentageWrapper, responseCode));
            }
            // This check covers the age-calculation results gathered above as well as the rule's
            // own response.
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // The returned percentage is read from the wrapper and converted to decimal.
            coverIncreasePercentage = (decimal)coverIncreasePercentageWrapper.Output_CoverIncreasePercentage;
            return resultList;
        }

        /// <summary>Returns the cover amounts for the given KV benefit</summary>
        internal static DalroRelResultList GetKVBenefitCoverAmounts(Quote currQuote, string currBenefitCode,
            out decimal kvBenefitCover_15To21_Amount, out decimal kvBenefitCover_22To26_Amount,
            out decimal kvBenefitCover_7To14_Amount, out decimal kvBenefitCover_To6_Amount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetKVBenefitCoverAmounts kvBenefitCoverAmountsWrapper = new Product.Rules.GetKVBenefitCoverAmounts();
            // All four amounts start at 0 and are left at 0 when there is no KV benefit or the
            // rule fails.
            kvBenefitCover_15To21_Amount = 0;
            kvBenefitCover_22To26_Amount = 0;
            kvBenefitCover_7To14_Amount = 0;
            kvBenefitCover_To6_Amount = 0;

            // Only the quote date and the KV benefit are sent. This rule takes no company or
            // package keys, and currBenefitCode is not read.
            kvBenefitCoverAmountsWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
            // When the benefit collection is null or empty, this block is skipped and the rule
            // executes with only its QuoteDate set.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit kvBenefit = currQuote.Benefits.KV;
                if (kvBenefit != null)
                {
                    // The KV benefit always goes into the single slot 0, with BenefitCount 1 and
                    // KV as the current benefit.
                    kvBenefitCoverAmountsWrapper.Benefit_BenefitCode[0] = "KV";
                    kvBenefitCoverAmountsWrapper.Benefit_SumInsuredAmount[0] = (double)kvBenefit.SumInsured.Val;
                    kvBenefitCoverAmountsWrapper.BenefitCount = 1;
                    kvBenefitCoverAmountsWrapper.CurrentBenefitCode = "KV";
                }
                else
                {
                    // With benefits present but no KV among them, the method returns an empty
                    // result list without executing the rule.
                    return resultList; //nothing found to return
                }
            }

            ErrorStructure responseCode = new ErrorStructure();
            kvBenefitCoverAmountsWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(kvBenefitCoverAmountsWrapper, responseCode));
            }
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // The four age-band amounts are read from one successful run and converted to decimal.
            kvBenefitCover_15To21_Amount = (decimal)kvBenefitCoverAmountsWrapper.Output_KVBenefitCover_15To21_Amount;
            kvBenefitCover_22To26_Amount = (decimal)kvBenefitCoverAmountsWrapper.Output_KVBenefitCover_22To26_Amount;
            kvBenefitCover_7To14_Amount = (decimal)kvBenefitCoverAmountsWrapper.Output_KVBenefitCover_7To14_Amount;
            kvBenefitCover_To6_Amount = (decimal)kvBenefitCoverAmountsWrapper.Output_KVBenefitCover_To6_Amount;

            return resultList;
        }

        /// <summary>Returns the benefit taken on available.</summary>
        public static DalroRelResultList GetBenefitTakenOnAvailable(Quote currQuote, out IList<string> allBenefitTakenOnAvailable, out int resultCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            // Starts as an empty list, so callers never get null back, even when every per-life
            // call fails.
            allBenefitTakenOnAvailable = new List<string>();

            // The empty initial array is only a placeholder; each per-life call replaces it
            // through its out parameter.
            string[] benefitTakenOnAvailable = new string[] { };
            resultCount = 0;

            // Lives are visited in collection order, and each life's available codes are appended
            // in turn. Duplicate codes across lives are kept.
            foreach (InsuredLife currInsuredLife in currQuote.InsuredLives)
            {
                // resultCount is overwritten on each pass, so it ends up holding the last life's
                // result count rather than a total across lives. Each call's messages are merged
                // into this list.
                resultList.AddAll(GetBenefitTakenOnAvailable(currQuote, (string)currInsuredLife.ProductRelationCode,
                    out benefitTakenOnAvailable, out resultCount));
                // A failed per-life call leaves that life's array empty, so it adds nothing here,
                // while its error still reaches the combined result list.
                for (int i = 0; i < benefitTakenOnAvailable.Length; i++)
                {
                    allBenefitTakenOnAvailable.Add(benefitTakenOnAvailable[i]);
                }
            }

            return resultList;
        }

        /// <summary>Returns the benefit taken on available.</summary>
        public static DalroRelResultList GetBenefitTakenOnAvailable(Quote currQuote, string currProductRelationCode,
            out string[] benefitTakenOnAvailable, out int resultCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            Product.Rules.GetBenefitTakenOnAvailable benefitTakenOnAvailableWrapper = new Product.Rules.GetBenefitTakenOnAvailable();
            // Starts as an empty array rather than null, so the list overload can loop over it
            // safely after a failed run.
            benefitTakenOnAvailable = new string[] { };
            resultCount = 0;

            benefitTakenOnAvailableWrapper.CompanyCode = (char)currQuote.CompanyCode;
            // This life code is the only input that changes between the calls made by the list
            // overload; the benefit data sent is the same every time.
            benefitTakenOnAvailableWrapper.CurrentLifeCode = currProductRelationCode;
            benefitTakenOnAvailableWrapper.PackageCode = currQuote.PackageCode;
            benefitTakenOnAvailableWrapper.PackageGroupCode = currQuote.PackageGroupCode;
            benefitTakenOnAvailableWrapper.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    benefitTakenOnAvailableWrapper.BasicBenefitCode = basicBenefit.BenefitCode;
                }

                int numberOfChildren = 0;
                int numberOfParents = 0;
                int benefitDetailListCount = 0;
                int loadingCount = 0;
                int recurringClaimFound = 0;
                int addedMM = 0; // Workaround for LIFEBR01TLN2121 for removing the second MM benefit.
                int addedHC = 0; // Workaround for LIFEBR01TLN2121 for removing the second HC benefit.

                // The duplicate MM and HC filtering matches GetCoverIncreasePercentage, so the
                // benefit slots line up with those sent to the cover increase rule.
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    /* Workaround for LIFEBR01TLN2121 for removing the second MM and HC benefit */
                    if (currBenefit.BenefitCode == "MM")
                    {
                        if (addedMM > 0)
                            continue;

                        addedMM++;
                    }

                    if (currBenefit.BenefitCode == "HC")
                    {
                        if (addedHC > 0)
                            continue;

                        addedHC++;
                    }
                    /* end of workaround */

                    benefitTakenOnAvailableWrapper.Benefit_BenefitCode[benefitDetailListCount] = currBenefit.BenefitCode;
                    benefitTakenOnAvailableWrapper.Benefit_BenefitTaken001Code[benefitDetailListCount] = ProductRuleDAO.GetTakenOnCode(currBenefit.TakeOnCode);
                    // Ordinary benefits take up to three life links from their details. KV and FP
                    // get the fixed codes "M00" and "I00" instead.
                    if (currBenefit.BenefitCode != "KV" && currBenefit.BenefitCode != "FP")
                    {
                        if (currBenefit.BenefitDetailList != null && currBenefit.BenefitDetailList.Count > 0)
                        {
                            int detailCount = 0;
                            foreach (ClientBenefitDetail currDetail in currBenefit.BenefitDetailList)
                            {
                                // Only detail positions 0 to 2 set a life link; any later detail
                                // is skipped by the switch.
                                switch (detailCount)
                                {
                                    case 0:
                                        benefitTakenOnAvailableWrapper.Benefit_LifeLinkCode1[benefitDetailListCount] =
                                            (string)currDetail.ProductRelationCode;
                                        break;
                                    case 1:
                                        benefitTakenOnAvailableWrapper.Benefit_LifeLinkCode2[benefitDetailListCount] =
                                            (string)currDetail.ProductRelationCode;
                                        break;
                                    case 2:
                                        benefitTakenOnAvailableWrapper.Benefit_LifeLinkCode3[benefitDetailListCount] =
                                            (string)currDetail.ProductRelationCode;
                                        break;
                                }
                                if (currDetail.LoadingList != null && currDetail.LoadingList.Count > 0)
                                {
                                    foreach (BenefitLoading currLoading in currDetail.LoadingList)
                                    {
                                    }
                                    loadingCount++;
                                }
                                detailCount++;
                            }
                        }
                    }
                    else if (currBenefit.BenefitCode == "KV") // hack for empty ChildDeathQuestion template.
                    {
                        benefitTakenOnAvailableWrapper.Benefit_LifeLinkCode1[benefitDetailListCount] = "M00";
                    }
                    else if (currBenefit.BenefitCode == "FP") // hack for empty ChildDeathQuestion template.
                    {
                        benefitTakenOnAvailableWrapper.Benefit_LifeLinkCode1[benefitDetailListCount] = "I00";
                    }
                    if (currBenefit.RecurringClaim != null)
                    {
                        recurringClaimFound++;
                    }
                    if (numberOfChildren == 0 || (int)currBenefit.NumberOfChildren > numberOfChildren)
                    {
                        numberOfChildren = (int)currBenefit.NumberOfChildren;
                    }
                    if (numberOfParents == 0 || (int)currBenefit.NumberOfParents > numberOfParents)
                    {
                        numberOfParents = (int)currBenefit.NumberOfParents;
                    }
                    benefitDetailListCount++;
                }
                // The count of filled benefit slots, which excludes the skipped MM and HC
                // duplicates.
                benefitTakenOnAvailableWrapper.BenefitCount = (uint)benefitDetailListCount;
            }

            ErrorStructure responseCode = new ErrorStructure();
            benefitTakenOnAvailableWrapper.Execute(ref responseCode);
            if (responseCode != null && responseCode.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(benefitTakenOnAvailableWrapper, responseCode));
            }
            if (resultList.ErrorLevel == Severity.Failed)
            {
                return resultList;
            }
            // Formatter.AsTrimmedStringArray turns the raw output into a string array with the
            // entries trimmed before it is returned.
            benefitTakenOnAvailable = DalroRel.Util.Formatter.AsTrimmedStringArray(benefitTakenOnAvailableWrapper.Output_BenefitTakenOnAvailable);
            // The rule's own result count, taken from the same successful run as the array above.
            resultCount = (int)benefitTakenOnAvailableWrapper.Output_ResultCount;
            return resultList;
        }
    } //ProductRuleDAO
} //DalroRel.IO
