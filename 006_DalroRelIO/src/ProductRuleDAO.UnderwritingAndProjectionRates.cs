/*
 * Builds the inputs for a set of product-rule objects from a Quote, runs each rule, and hands its
 * results back through out parameters alongside a DalroRelResultList of messages. Every method
 * follows the same sequence: create a fresh rule object, zero its outputs, copy quote-level fields
 * and per-life or per-benefit arrays into it, call Execute with an ErrorStructure, convert any
 * non-zero error into the result list, and copy outputs only when the list has not reached Error
 * level. Lives are placed in rule slots by the number in their relation code, not by their order
 * in the quote. The client-medical-requirements and financial-underwriting methods call
 * GetMedicalRiskAmount themselves, so its messages merge into theirs.
 */
namespace DalroRel.IO
{
    using System;
    using System.Collections.Generic;
    using DalroRel.Model;
    using DalroRel.Model.Container;
    using DalroRel.Model.Errors;
    using DalroRel.Util;
    using DalroRel.Util.Containers;
    using DalroRel.Util.Message;
    using Product.Rules;

    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Feeds a GetMedicalRiskAmount rule with the quote's package and date fields, per-life and
        /// per-benefit slots, and a cover adjustment drawn from converted policies. It then returns
        /// the AIDS and medical amounts the rule reports for the first two lives. All four outputs
        /// stay zero when the result list reaches Error level.
        /// </summary>
        internal static DalroRelResultList GetMedicalRiskAmount(
            Quote currQuote,
            out decimal currentAIDSCoverAmountLife1,
            out decimal currentAIDSCoverAmountLife2,
            out decimal currentMedicalAmountLife1,
            out decimal currentMedicalAmountLife2)
        {
            DalroRelResultList lstResults = new DalroRelResultList();
            GetMedicalRiskAmount ruleObject = new GetMedicalRiskAmount();

            // Outputs are assigned before any work, so every early return leaves them at zero
            // rather than unassigned, which the language requires for out parameters.
            currentAIDSCoverAmountLife1 = 0;
            currentAIDSCoverAmountLife2 = 0;
            currentMedicalAmountLife1 = 0;
            currentMedicalAmountLife2 = 0;

            ruleObject.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            ruleObject.FrequencyCode = (char)currQuote.FrequencyCode;
            ruleObject.PackageCode = (string)currQuote.PackageCode;
            ruleObject.PackageGroupCode = (string)currQuote.PackageGroupCode;
            // The premium entry date, not the quote date, is passed as the policy effective date;
            // both go through MakeProdRuleDate into the rule's date form.
            ruleObject.PolicyEffectiveDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
            ruleObject.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // liveCount counts only lives whose relation code starts with V, so it is the
                // number of filled slots; the slot each life lands in comes from its code, not
                // from this counter.
                int liveCount = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    // only valid lives are processed
                    int zeroBasedIdx = 0;
                    // Lives whose relation code does not begin with V are skipped entirely and
                    // fill no slot.
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The two characters after the V become a one-based life number. For V03,
                        // Substring(1, 2) is "03", Convert.ToInt16 gives 3 and the slot is 2. A
                        // code shorter than three characters makes Substring throw, and non-digits
                        // make Convert.ToInt16 throw.
                        zeroBasedIdx = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        ruleObject.Lives_LifeCode[zeroBasedIdx] = (string)life.ProductRelationCode;
                        // A Person supplies its own birth date and sex. A client that is neither a
                        // Person nor an Institution leaves both slots as the rule object
                        // initialised them.
                        if (life.InsuredClient is Person)
                        {
                            Person person = (Person)life.InsuredClient;

                            ruleObject.Lives_DateOfBirthDate[zeroBasedIdx] = MakeProdRuleDate(person.DOB);
                            ruleObject.Lives_SexCode[zeroBasedIdx] = (char)person.SexTypeCode;
                        }
                        else if (life.InsuredClient is Institution)
                        {
                            // An Institution has no birth date, so one is derived by subtracting a
                            // fixed offset from the encoded premium entry date, and the sex slot
                            // gets a fixed value.
                            ruleObject.Lives_DateOfBirthDate[zeroBasedIdx] = MakeProdRuleDate(currQuote.PremiumEntryDate) - 200000u;
                            ruleObject.Lives_SexCode[zeroBasedIdx] = 'M';
                        }
                        liveCount++;
                    }
                }
                // Lives_Count is only set when the quote has lives; otherwise it keeps the rule
                // object's initial value.
                ruleObject.Lives_Count = (uint)liveCount;
            }

            // Cover adjustment is only touched when there are converted policies; otherwise it
            // keeps the rule object's initial value.
            if (currQuote.ConvertedPolicyList != null && currQuote.ConvertedPolicyList.Count > 0)
            {
                foreach (ConvertedPolicy policy in currQuote.ConvertedPolicyList)
                {
                    // Each converted policy adds its transfer amount less its vesting conversion
                    // credit, accumulating onto the property's starting value.
                    ruleObject.CoverAdjustmentAmount += (double)(policy.TransferAmount.Val - policy.VestingConversionCredit.Val);
                }
                // The premium difference recovery amount is subtracted once after the loop, not
                // once per policy. Two policies of 1000 - 200 and 500 - 0 with a recovery of 100
                // give 800 + 500 - 100 = 1200.
                ruleObject.CoverAdjustmentAmount = ruleObject.CoverAdjustmentAmount - (double)currQuote.PremiumDiffRecoveryAmount.Val;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // The basic benefit's cover level and lump sum are set once at quote level. A
                // quote with benefits but no basic benefit leaves them at their defaults.
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    ruleObject.LevelOfLifeCoverCode = (char)basicBenefit.LevelOfLifeCoverCode;
                    ruleObject.LumpSumSumInsuredAmount = (double)basicBenefit.LumpsumSumInsured.Val;
                }

                // index is both the next free benefit slot and, after the loop, the benefit count.
                // Skipped benefits never advance it, so the filled slots stay contiguous.
                int index = 0;
                int monthlyMedicalCount = 0;
                int hospitalCashBackCount = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Only the first MM and the first HC benefit are passed on; later ones hit
                    // continue before index moves. For MM, HC, MM, XX the slots hold MM, HC, XX
                    // and BenefitCount is 3.
                    if (benefit.BenefitCode == "MM")
                    {
                        if (monthlyMedicalCount > 0)
                        {
                            continue;
                        }
                        monthlyMedicalCount += 1;
                    }

                    if (benefit.BenefitCode == "HC")
                    {
                        if (hospitalCashBackCount > 0)
                        {
                            continue;
                        }
                        hospitalCashBackCount += 1;
                    }

                    ruleObject.Benefit_BenefitCode[index] = (string)benefit.BenefitCode;
                    ruleObject.Benefit_EntryDate[index] = MakeProdRuleDate(benefit.EntryDate);
                    ruleObject.Benefit_InterestRatePercentage[index] = (double)benefit.InterestRatePercentage.Val;
                    ruleObject.Benefit_QuoteDate[index] = MakeProdRuleDate(benefit.QuoteDate);
                    // A captured sum insured above zero takes precedence over the benefit's own
                    // sum insured, and the lump sum is added to whichever is used. Captured 0, sum
                    // insured 100000 and lump sum 20000 give 120000.
                    if (benefit.CapturedValues.BenefitSumInsured > 0)
                    {
                        ruleObject.Benefit_SumInsuredAmount[index] = (double)(benefit.CapturedValues.BenefitSumInsured.Val + benefit.LumpsumSumInsured.Val);
                    }
                    else
                    {
                        ruleObject.Benefit_SumInsuredAmount[index] = (double)(benefit.SumInsured.Val + benefit.LumpsumSumInsured.Val);
                    }
                    ruleObject.Benefit_SumInsuredRiskAmount[index] = (double)benefit.SumInsuredAtRisk.Val;
                    ruleObject.Benefit_TermMonth[index] = (uint)benefit.Term.Val;

                    // KV and FP benefits get a fixed code in the first life-link slot instead of
                    // links from their detail list; every other benefit takes its links from its
                    // details.
                    if (benefit.BenefitCode != "KV" && benefit.BenefitCode != "FP")
                    {
                        if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                        {
                            int lifeIndex = 0;
                            foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                            {
                                // The first three details fill LifeLinkCode1 to LifeLinkCode3 in
                                // list order. A fourth or later detail still advances lifeIndex
                                // but is not passed on.
                                switch (lifeIndex)
                                {
                                    case 0:
                                        ruleObject.Benefit_LifeLinkCode1[index] = (string)detail.ProductRelationCode;
                                        break;
                                    case 1:
                                        ruleObject.Benefit_LifeLinkCode2[index] = (string)detail.ProductRelationCode;
                                        break;
                                    case 2:
                                        ruleObject.Benefit_LifeLinkCode3[index] = (string)detail.ProductRelationCode;
                                        break;
                                }
                                lifeIndex++;
                            }
                        }
                    }
                    else
                    {
                        if (benefit.BenefitCode == "KV")
                        {
                            ruleObject.Benefit_LifeLinkCode1[index] = "M00";
                        }
                        else if (benefit.BenefitCode == "FP")
                        {
                            ruleObject.Benefit_LifeLinkCode1[index] = "I00";
                        }
                    }

                    index++;
                }
                // BenefitCount is the number of slots written, which is lower than the quote's
                // benefit count whenever extra MM or HC benefits were skipped.
                ruleObject.BenefitCount = (uint)index;
            }

            // Execute reports problems through the ref ErrorStructure. A non-zero code is
            // converted into a result entry, with the rule object passed along for context.
            ErrorStructure error = new ErrorStructure();
            ruleObject.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                lstResults.Add(ConvertErrorStructure(ruleObject, error));
            }
            // Outputs are read only when the list has not reached Error level. A warning-level
            // entry still lets the amounts through, while an error leaves them at zero.
            if (lstResults.ErrorLevel == Severity.Error)
            {
                return lstResults;
            }

            // Only two lives' worth of AIDS and medical amounts are returned, whatever Lives_Count
            // was, each cast from the rule's number type to decimal.
            currentAIDSCoverAmountLife1 = (decimal)ruleObject.Output_CurrentAIDSCoverAmountLife1;
            currentAIDSCoverAmountLife2 = (decimal)ruleObject.Output_CurrentAIDSCoverAmountLife2;
            currentMedicalAmountLife1 = (decimal)ruleObject.Output_CurrentMedicalAmountLife1;
            currentMedicalAmountLife2 = (decimal)ruleObject.Output_CurrentMedicalAmountLife2;
            return lstResults;
        }

        /// <summary>
        /// Runs a GetLOADisabilityLifeCover rule over the quote's benefits and returns the
        /// disability cover it reports for lives one and two, both zero when the result list
        /// reaches Error level. Only the quote date is set at quote level, and no per-life data is
        /// passed.
        /// </summary>
        internal static DalroRelResultList GetLOADisabilityLifeCover(Quote currQuote, out decimal loaDisabilityCoverLife1, out decimal loaDisabilityCoverLife2)
        {
            DalroRelResultList lstResults = new DalroRelResultList();

            GetLOADisabilityLifeCover ruleObject = new GetLOADisabilityLifeCover();
            loaDisabilityCoverLife1 = 0;
            loaDisabilityCoverLife2 = 0;
            ruleObject.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int seqNb = 0;
                int monthlyMedicalCount = 0;
                int hospitalCashBackCount = 0;
                // Benefits are filtered as in GetMedicalRiskAmount, keeping only the first MM and
                // the first HC, with seqNb serving as both slot and final count.
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.BenefitCode == "MM")
                    {
                        if (monthlyMedicalCount > 0)
                        {
                            continue;
                        }
                        monthlyMedicalCount += 1;
                    }

                    if (benefit.BenefitCode == "HC")
                    {
                        if (hospitalCashBackCount > 0)
                        {
                            continue;
                        }
                        hospitalCashBackCount += 1;
                    }

                    ruleObject.Benefit_BenefitCode[seqNb] = (string)benefit.BenefitCode;
                    // Unlike GetMedicalRiskAmount, no lump sum is added here. The slot gets the
                    // captured sum insured when it is above zero, otherwise the benefit's own sum
                    // insured.
                    if (benefit.CapturedValues.BenefitSumInsured > decimal.Zero)
                    {
                        ruleObject.Benefit_SumInsuredAmount[seqNb] = (double)benefit.CapturedValues.BenefitSumInsured.Val;
                    }
                    else
                    {
                        ruleObject.Benefit_SumInsuredAmount[seqNb] = (double)benefit.SumInsured.Val;
                    }

                    // Every benefit, KV and FP included, takes its life links from its detail list
                    // here, with details beyond the third ignored.
                    if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                    {
                        int lifeIndex = 0;
                        foreach (ClientBenefitDetail detail in benefit.BenefitDetailList)
                        {
                            switch (lifeIndex)
                            {
                                case 0:
                                    ruleObject.Benefit_LifeLinkCode1[seqNb] = (string)detail.ProductRelationCode;
                                    break;
                                case 1:
                                    ruleObject.Benefit_LifeLinkCode2[seqNb] = (string)detail.ProductRelationCode;
                                    break;
                                case 2:
                                    ruleObject.Benefit_LifeLinkCode3[seqNb] = (string)detail.ProductRelationCode;
                                    break;
                            }
                            lifeIndex++;
                        }
                    }
                    seqNb++;
                }
                ruleObject.BenefitCount = (uint)seqNb;
            }

            ErrorStructure error = new ErrorStructure();
            ruleObject.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                lstResults.Add(ConvertErrorStructure(ruleObject, error));
            }
            // As in the other rules, reaching Error level returns early and leaves both outputs at
            // zero.
            if (lstResults.ErrorLevel == Severity.Error)
            {
                return lstResults;
            }

            loaDisabilityCoverLife1 = (decimal)ruleObject.Output_LOADisabilityCoverLife1;
            loaDisabilityCoverLife2 = (decimal)ruleObject.Output_LOADisabilityCoverLife2;
            return lstResults;
        }

        /// <summary>
        /// Gathers per-life medical figures and asks a GetClientMedicalRequirements rule which
        /// documents are needed, returning the trimmed codes in lives_DocumentCode. The list is
        /// created up front, so callers get an empty list rather than null when the rule fails or
        /// returns nothing.
        /// </summary>
        internal static DalroRelResultList GetClientMedicalRequirements(Quote currQuote, out List<string> lives_DocumentCode)
        {
            DalroRelResultList lstResults = new DalroRelResultList();
            GetClientMedicalRequirements ruleObject = new GetClientMedicalRequirements();
            lives_DocumentCode = new List<string>();

            ruleObject.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleObject.BranchCode = (uint)currQuote.RegionCode.Val;
            ruleObject.CompanyCode = (char)currQuote.CompanyCode;
            // IsMiniDynamicLife is turned into a Y or N indicator character.
            ruleObject.MiniDynamicLifeIndicator = currQuote.IsMiniDynamicLife ? 'Y' : 'N';
            ruleObject.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            ruleObject.PackageCode = (string)currQuote.PackageCode;
            ruleObject.PackageGroupCode = (string)currQuote.PackageGroupCode;
            ruleObject.PolicyStatusCode = (string)currQuote.StatusCode;

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // GetMedicalRiskAmount runs once here, and its first- and second-life medical
                // amounts fill slots 0 and 1 whichever V codes the lives carry. Its messages join
                // this method's list, so an error there also stops this method before any outputs
                // are read.
                if (currQuote.InsuredLives.FirstLife != null)
                {
                    decimal currentAIDSCoverAmountLife1;
                    decimal currentAIDSCoverAmountLife2;
                    decimal currentMedicalAmountLife1;
                    decimal currentMedicalAmountLife2;
                    lstResults.AddAll(GetMedicalRiskAmount(
                        currQuote,
                        out currentAIDSCoverAmountLife1,
                        out currentAIDSCoverAmountLife2,
                        out currentMedicalAmountLife1,
                        out currentMedicalAmountLife2));
                    ruleObject.Lives_CurrentMedicalAmount[0] = (double)currentMedicalAmountLife1;
                    ruleObject.Lives_CurrentMedicalAmount[1] = (double)currentMedicalAmountLife2;
                }

                // Each V life is placed by the number in its code, as in GetMedicalRiskAmount, and
                // liveCount becomes Lives_Count.
                int liveCount = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    // only valid lives are processed
                    int zeroBasedIdx = 0;
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        zeroBasedIdx = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int age;
                        // Age messages are merged into the list, and the age is written to the
                        // slot even when CalculateClientAge reported a problem.
                        lstResults.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                        ruleObject.Lives_AgeNextBirthdayNumber[zeroBasedIdx] = (uint)age;
                        ruleObject.Lives_LifeCode[zeroBasedIdx] = (string)life.ProductRelationCode;
                        if (life.InsuredClient.PortfolioPolicies != null && life.InsuredClient.PortfolioPolicies.Count > 0)
                        {
                            // Each portfolio policy's medical risk amount goes into this life's
                            // pending or existing total. The totals accumulate with +=, so several
                            // policies add up.
                            foreach (PortfolioPolicy policy in life.InsuredClient.PortfolioPolicies)
                            {
                                if (!policy.IsPolicyConversion)
                                {
                                    // A non-conversion policy counts as pending when its status
                                    // starts with P or equals FF, and as existing for any other
                                    // non-null status. A policy with a null status is not counted.
                                    if (policy.StatusCode != null && (policy.StatusCode.Val.StartsWith("P") || policy.StatusCode == "FF"))
                                    {
                                        ruleObject.Lives_PendingMedicalAmount[zeroBasedIdx] += (double)policy.MedicalRiskAmount.Val;
                                    }
                                    else if (policy.StatusCode != null)
                                    {
                                        ruleObject.Lives_ExistingMedicalAmount[zeroBasedIdx] += (double)policy.MedicalRiskAmount.Val;
                                    }
                                }
                                else if (currQuote.ConvertedPolicyList != null && currQuote.ConvertedPolicyList.Count > 0)
                                {
                                    // A conversion policy counts as pending once for every
                                    // ConvertedPolicyList entry with the same PolicyNb, so a
                                    // number listed twice adds the amount twice. Without converted
                                    // policies on the quote it is not counted at all.
                                    for (int cpIdx = 0; cpIdx < currQuote.ConvertedPolicyList.Count; cpIdx++)
                                    {
                                        if (currQuote.ConvertedPolicyList[cpIdx].PolicyNb == policy.PolicyNb)
                                        {
                                            ruleObject.Lives_PendingMedicalAmount[zeroBasedIdx] += (double)policy.MedicalRiskAmount.Val;
                                        }
                                    }
                                }
                            }
                        }
                        if (life.SocioEconomicInfo != null)
                        {
                            ruleObject.Lives_SocialEconomicRaterCode[zeroBasedIdx] = (char)life.SocioEconomicInfo.RaterCode;
                        }
                        if (life.QuoteExistingInsurance != null && life.QuoteExistingInsurance.Count > 0)
                        {
                            // Major medical cover from existing insurance is added on top of the
                            // existing amount gathered from portfolio policies.
                            QuoteExistingInsurance medical = life.QuoteExistingInsurance.MajorMedical;
                            if (medical != null)
                            {
                                ruleObject.Lives_ExistingMedicalAmount[zeroBasedIdx] += (double)medical.BenefitCover.Val;
                            }
                        }
                        liveCount++;
                    }
                }
                ruleObject.Lives_Count = (uint)liveCount;
            }
            
            ErrorStructure error = new ErrorStructure();
            ruleObject.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                lstResults.Add(ConvertErrorStructure(ruleObject, error));
            }
            if (lstResults.ErrorLevel == Severity.Error)
            {
                return lstResults;
            }
            // Only the first Output_ResultCount document codes are read, each trimmed by
            // Formatter.Trim. A count of zero leaves the list empty.
            if (ruleObject.Output_ResultCount > 0)
            {
                for (int x = 0; x < ruleObject.Output_ResultCount; x++)
                {
                    lives_DocumentCode.Add(Formatter.Trim(ruleObject.Output_Lives_DocumentCode[x]));
                }
            }
            return lstResults;
        }

        /// <summary>
        /// Builds per-life medical and existing-cover figures for a GetFinancialUnderwriting rule
        /// and returns its two document-type code arrays as trimmed lists. Both lists are created
        /// first, so they come back empty, not null, on an early return.
        /// </summary>
        internal static DalroRelResultList GetFinancialUnderwriting(Quote currQuote, out List<string> lives_DocumentTypeCode, out List<string> lives_DocumentTypeCode2)
        {
            DalroRelResultList lstResults = new DalroRelResultList();
            GetFinancialUnderwriting ruleObject = new GetFinancialUnderwriting();
            lives_DocumentTypeCode = new List<string>();
            lives_DocumentTypeCode2 = new List<string>();

            ruleObject.CompanyCode = (char)currQuote.CompanyCode;
            ruleObject.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            ruleObject.PackageCode = (string)currQuote.PackageCode;
            ruleObject.PackageGroupCode = (string)currQuote.PackageGroupCode;
            ruleObject.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // Only the basic benefit's sum insured is passed here, without its lump sum or
                    // captured values.
                    ruleObject.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
                }
            }

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int liveCount = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    // only valid lives are processed
                    int zeroBasedIdx = 0;
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        zeroBasedIdx = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        ruleObject.Lives_LifeCode[zeroBasedIdx] = (string)life.ProductRelationCode;
                        if (life.InsuredClient.PortfolioPolicies != null && life.InsuredClient.PortfolioPolicies.Count > 0)
                        {
                            foreach (PortfolioPolicy policy in life.InsuredClient.PortfolioPolicies)
                            {
                                if (!policy.IsPolicyConversion)
                                {
                                    // Statuses are sorted as in GetClientMedicalRequirements:
                                    // P-prefixed or FF is pending, any other non-null status is
                                    // existing, and null is not counted. Conversion policies count
                                    // once per matching converted-policy entry.
                                    if (policy.StatusCode != null)
                                    {
                                        if (policy.StatusCode.Val.StartsWith("P") || policy.StatusCode == "FF")
                                        {
                                            ruleObject.Lives_PendingMedicalAmount[zeroBasedIdx] += (double)policy.MedicalRiskAmount.Val;
                                        }
                                        else
                                        {
                                            ruleObject.Lives_ExistingMedicalAmount[zeroBasedIdx] += (double)policy.MedicalRiskAmount.Val;
                                        }
                                    }
                                }
                                else if (currQuote.ConvertedPolicyList != null && currQuote.ConvertedPolicyList.Count > 0)
                                {
                                    for (int cpIdx = 0; cpIdx < currQuote.ConvertedPolicyList.Count; cpIdx++)
                                    {
                                        if (currQuote.ConvertedPolicyList[cpIdx].PolicyNb == policy.PolicyNb)
                                        {
                                            ruleObject.Lives_PendingMedicalAmount[zeroBasedIdx] += (double)policy.MedicalRiskAmount.Val;
                                        }
                                    }
                                }
                            }
                        }
                        // For V01 and V02 the whole GetMedicalRiskAmount rule runs again inside
                        // this loop, once per such life, and its messages are merged each time.
                        // V01 stores the first-life amount and V02 the second-life amount, each in
                        // its own slot.
                        if (life.ProductRelationCode == "V01"
                            || life.ProductRelationCode == "V02")
                        {
                            decimal currentAIDSCoverAmountLife1;
                            decimal currentAIDSCoverAmountLife2;
                            decimal currentMedicalAmountLife1;
                            decimal currentMedicalAmountLife2;
                            lstResults.AddAll(GetMedicalRiskAmount(
                                currQuote,
                                out currentAIDSCoverAmountLife1,
                                out currentAIDSCoverAmountLife2,
                                out currentMedicalAmountLife1,
                                out currentMedicalAmountLife2));
                            if (life.ProductRelationCode == "V01")
                            {
                                ruleObject.Lives_CurrentMedicalAmount[zeroBasedIdx] = (double)currentMedicalAmountLife1;
                            }
                            else
                            {
                                ruleObject.Lives_CurrentMedicalAmount[zeroBasedIdx] = (double)currentMedicalAmountLife2;
                            }
                        }
                        if (life.SocioEconomicInfo != null)
                        {
                            ruleObject.Lives_SocialEconomicRaterCode[zeroBasedIdx] = (char)life.SocioEconomicInfo.RaterCode;
                        }

                        if (life.QuoteExistingInsurance != null && life.QuoteExistingInsurance.Count > 0)
                        {
                            QuoteExistingInsurance medical = life.QuoteExistingInsurance.MajorMedical;
                            if (medical != null)
                            {
                                ruleObject.Lives_ExistingMedicalAmount[zeroBasedIdx] += (double)medical.BenefitCover.Val;
                            }
                        }

                        liveCount++;
                    }
                }
                ruleObject.Lives_Count = (uint)liveCount;
            }
            
            ErrorStructure error = new ErrorStructure();
            ruleObject.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                lstResults.Add(ConvertErrorStructure(ruleObject, error));
            }
            if (lstResults.ErrorLevel == Severity.Error)
            {
                return lstResults;
            }
            // Every slot of each output array is trimmed and copied, rather than a count the rule
            // reports. The lists are therefore as long as the arrays even when some slots are
            // unused.
            for (int x = 0; x < ruleObject.Output_Lives_DocumentTypeCode.Length; x++)
            {
                lives_DocumentTypeCode.Add(Formatter.Trim(ruleObject.Output_Lives_DocumentTypeCode[x]));
            }
            for (int x = 0; x < ruleObject.Output_Lives_DocumentTypeCode2.Length; x++)
            {
                lives_DocumentTypeCode2.Add(Formatter.Trim(ruleObject.Output_Lives_DocumentTypeCode2[x]));
            }

            return lstResults;
        }

        /// <summary>
        /// Passes the supplied low and high required investment returns, the current benefit code
        /// and basic-benefit details to a GetNetLowerHigherProjectionRates rule. It returns the net
        /// higher and lower rates, which stay zero when the result list reaches Error level.
        /// </summary>
        internal static DalroRelResultList GetNetLowerHigherProjectionRates(Quote currQuote,
            string currBenefitCode, decimal lowValue, decimal highValue,
            out decimal netHigherProjectionRate, out decimal netLowerProjectionRate)
        {
            DalroRelResultList lstResults = new DalroRelResultList();

            GetNetLowerHigherProjectionRates ruleObject = new GetNetLowerHigherProjectionRates();
            netHigherProjectionRate = 0;
            netLowerProjectionRate = 0;

            ruleObject.CompanyCode = (char)currQuote.CompanyCode;
            // currBenefitCode reaches the rule's taken-code field unchanged, whereas
            // GetGrossLowerHigherProjectionRates passes its taken code through GetTakenOnCode
            // first.
            ruleObject.CurrentBenefitTaken001Code = currBenefitCode;
            // The decimal inputs are cast to double, the number type the rule fields take.
            ruleObject.HighRequiredInvestmentReturnAmount = (double)highValue;
            ruleObject.LowRequiredInvestmentReturnAmount = (double)lowValue;
            ruleObject.PackageCode = (string)currQuote.PackageCode;
            ruleObject.PackageGroupCode = (string)currQuote.PackageGroupCode;
            ruleObject.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // Without a basic benefit, the basic benefit code and lump sum stay at the rule
                // object's defaults.
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    ruleObject.BasicBenefitCode = (string)basicBenefit.BenefitCode;
                    ruleObject.LumpSumSumInsuredAmount = (double)basicBenefit.LumpsumSumInsured.Val;
                }
            }

            ErrorStructure error = new ErrorStructure();
            ruleObject.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                lstResults.Add(ConvertErrorStructure(ruleObject, error));
            }
            if (lstResults.ErrorLevel == Severity.Error)
            {
                return lstResults;
            }

            netHigherProjectionRate = (decimal)ruleObject.Output_NetHigherProjectionRate;
            netLowerProjectionRate = (decimal)ruleObject.Output_NetLowerProjectionRate;
            return lstResults;
        }

        /// <summary>
        /// Runs a GetFamilyCareFuneral_CashAmount rule on the supplied low and high fund totals,
        /// the lives' next-birthday ages and the basic benefit's premium term. It returns cash and
        /// funeral benefit amounts for both projections, all zero when the result list reaches
        /// Error level.
        /// </summary>
        internal static DalroRelResultList GetFamilyCareFuneral_CashAmount(Quote currQuote, decimal lowMaturity, decimal highMaturity,
            out decimal CashAmountHigherProjection, out decimal CashAmountLowerProjection,
            out decimal FuneralBenefitHigherProjection, out decimal FuneralBenefitLowerProjection)
        {
            DalroRelResultList lstResults = new DalroRelResultList();

            GetFamilyCareFuneral_CashAmount ruleObject = new GetFamilyCareFuneral_CashAmount();
            CashAmountHigherProjection = 0;
            CashAmountLowerProjection = 0;
            FuneralBenefitHigherProjection = 0;
            FuneralBenefitLowerProjection = 0;

            ruleObject.CompanyCode = (char)currQuote.CompanyCode;
            ruleObject.PackageCode = (string)currQuote.PackageCode;
            ruleObject.PackageGroupCode = (string)currQuote.PackageGroupCode;
            ruleObject.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            // highMaturity feeds the high fund total and lowMaturity the low one, although the
            // parameter list takes the low value first.
            ruleObject.TotalHighFundAmount = (double)highMaturity;
            ruleObject.TotalLowFundAmount = (double)lowMaturity;

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int validLives = 0;
                foreach (InsuredLife life in currQuote.InsuredLives)
                {
                    // only valid lives are processed
                    int zeroBasedIdx = 0;
                    // Only V lives get an age, placed in the slot given by their code; validLives
                    // becomes Lives_Count.
                    if (life.ProductRelationCode.Val.StartsWith("V"))
                    {
                        zeroBasedIdx = Convert.ToInt16(life.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int age;
                        // Age messages are merged, so an Error-level age result also blocks the
                        // outputs below.
                        lstResults.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                        ruleObject.Lives_AgeNextBirthdayNumber[zeroBasedIdx] = (uint)age;
                        validLives++;
                    }
                }
                ruleObject.Lives_Count = (uint)validLives;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    ruleObject.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                }
            }

            ErrorStructure error = new ErrorStructure();
            ruleObject.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                lstResults.Add(ConvertErrorStructure(ruleObject, error));
            }
            if (lstResults.ErrorLevel == Severity.Error)
            {
                return lstResults;
            }

            // These outputs go through Formatter.AsDecimal rather than the direct decimal cast the
            // other methods use.
            CashAmountHigherProjection = Formatter.AsDecimal(ruleObject.Output_CashAmountHigherProjection);
            CashAmountLowerProjection = Formatter.AsDecimal(ruleObject.Output_CashAmountLowerProjection);
            FuneralBenefitHigherProjection = Formatter.AsDecimal(ruleObject.Output_FuneralBenefitHigherProjection);
            FuneralBenefitLowerProjection = Formatter.AsDecimal(ruleObject.Output_FuneralBenefitLowerProjection);
            return lstResults;
        }

        /// <summary>
        /// Runs a GetGrossLowerHigherProjectionRates rule with the benefit codes, the high and low
        /// required investment returns and the owner's tax status. It returns gross higher and
        /// lower rates, both zero when the result list reaches Error level.
        /// </summary>
        internal static DalroRelResultList GetGrossLowerHigherProjectionRates(Quote currQuote, string currBenefitCode, string currBenefitTakenCode,
            decimal highRIR, decimal lowRIR, out decimal grossHigherProjectionRate, out decimal grossLowerProjectionRate)
        {
            DalroRelResultList lstResults = new DalroRelResultList();

            GetGrossLowerHigherProjectionRates ruleObject = new GetGrossLowerHigherProjectionRates();
            grossHigherProjectionRate = 0;
            grossLowerProjectionRate = 0;

            ruleObject.CompanyCode = (char)currQuote.CompanyCode;
            ruleObject.CurrentBenefitCode = currBenefitCode;
            // The taken code is translated by GetTakenOnCode before it reaches the rule.
            ruleObject.CurrentBenefitTaken001Code = GetTakenOnCode(currBenefitTakenCode);
            ruleObject.HighRequiredInvestmentReturnAmount = Convert.ToDouble(highRIR);
            ruleObject.LowRequiredInvestmentReturnAmount = Convert.ToDouble(lowRIR);
            ruleObject.PackageCode = (string)currQuote.PackageCode;
            ruleObject.PackageGroupCode = (string)currQuote.PackageGroupCode;
            ruleObject.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                // Only the owner life's client tax status is passed on; without an owner life the
                // indicator keeps its default.
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                if (ownerLife != null)
                {
                    ruleObject.OwnerTaxStatusIndicator = (char)ownerLife.InsuredClient.TaxStatusCode;
                }
            }

            ErrorStructure error = new ErrorStructure();
            ruleObject.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                lstResults.Add(ConvertErrorStructure(ruleObject, error));
            }
            if (lstResults.ErrorLevel == Severity.Error)
            {
                return lstResults;
            }

            grossHigherProjectionRate = (decimal)ruleObject.Output_GrossHigherProjectionRate;
            grossLowerProjectionRate = (decimal)ruleObject.Output_GrossLowerProjectionRate;
            return lstResults;
        }
    }
}
