/*
 * Maps a Quote onto product-rule objects, runs each rule and turns its outputs into ranges, lists,
 * dictionaries or single values for the caller. Every method follows the same order: create a
 * result list and a fresh rule object, preset the out parameters, copy quote and argument fields
 * onto the rule inputs, call Execute with a new ErrorStructure, convert a non-zero error code into
 * the result list, and read rule outputs only when the list has not reached ERROR severity.
 * Several methods share one benefit-flattening loop that writes each benefit into parallel
 * per-benefit input arrays, keeping only the first MM and first HC benefit, and then sets
 * BenefitCount to the number of slots filled.
 */
using System;

using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util;
using DalroRel.Util.Message;
using DalroRel.Model.Container;

using Product.Values;
using Product.Rules;

namespace DalroRel.IO
{
    /// <summary>
    /// Data access object for fine climate product rules depeninding on SYD01I.NET
    /// </summary>
    public partial class ProductRuleDAO
    {

        /// <summary>
        /// Feeds the quote date, company, package, owner tax status and basic benefit lump-sum
        /// cover to the reduction-in-yield rule together with the high and low required investment
        /// return, and returns the rule's maximum and minimum reduction in yield through the out
        /// parameters.
        /// </summary>
        internal static DalroRelResultList GetReductionInYield(Quote currQuote, String currBenefitCode, String currTakenOnCode
        , Decimal highRIR, Decimal lowRIR
        , out Decimal maxValue, out Decimal minVal)
        {
            // ret starts empty and only gains an entry if the rule reports a non-zero error code;
            // its ErrorLevel later decides whether outputs are read.
            DalroRelResultList ret = new DalroRelResultList();
            GetReductionInYield prd = new GetReductionInYield();

            // Out parameters must be assigned on every path, including the early error return, so
            // they are zeroed first; a caller cannot tell this zero from a real rule result
            // without checking the returned list.
            maxValue = default(Decimal);
            minVal = default(Decimal);

            //QuoteStructure
            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prd.CompanyCode = (Char)currQuote.CompanyCode;
            prd.CurrentBenefitCode = currBenefitCode;
            prd.CurrentBenefitTaken001Code = currTakenOnCode;
            // The rule works in double, so the decimal required-return amounts are narrowed here
            // and digits beyond double precision are lost before the rule sees them.
            prd.HighRequiredInvestmentReturnAmount = (double)highRIR;
            prd.LowRequiredInvestmentReturnAmount = (double)lowRIR;
            
            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;

            //InsuredLife
            if (null != currQuote.InsuredLives && currQuote.InsuredLives.Count > 0)
            {
                // Only the owner life's tax status is sent; when the quote has no lives or no
                // owner life, OwnerTaxStatusIndicator keeps whatever the new rule object holds.
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                if (ownerLife != null)
                {
                    prd.OwnerTaxStatusIndicator = (Char)ownerLife.InsuredClient.TaxStatusCode;
                }
            }

            //Basic Benefit
            if (null != currQuote.Benefits && currQuote.Benefits.Count > 0)
            {
                // Both the basic benefit code and the lump-sum cover come from the single basic
                // benefit; no other benefit on the quote is passed to this rule.
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (null != basicBenefit)
                {
                    prd.BasicBenefitCode = (String)basicBenefit.BenefitCode;

                    // The lump-sum sum insured is taken through Val and narrowed from decimal to
                    // double for the rule.
                    prd.LumpSumSumInsuredAmount = (double)basicBenefit.LumpsumSumInsured.Val;
                }
            }

            //execute the rule
            ErrorStructure err = new ErrorStructure();
            // Execute reports problems through err rather than by return value, so err.Code is
            // inspected afterwards; zero means nothing to record.
            prd.Execute(ref err);

            // A non-zero code is converted and added to ret; if the converted entry is below ERROR
            // severity, such as a warning, the outputs below are still copied.
            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(prd, err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                // Returning here leaves maxValue and minVal at the zeros set at the top.
                return ret;
            }

            // The casts from double to decimal throw OverflowException if the rule yields NaN,
            // infinity or a value outside the decimal range.
            maxValue = (Decimal)prd.Output_MaximumReductionInYield;
            minVal = (Decimal)prd.Output_MinimumReductionInYield;

            return ret;
        }
        
        /// <summary>
        /// Builds the claim payout pattern percentage rule input from the quote's package, date and
        /// flattened benefit list plus the chosen benefit, life and payment pattern, then returns
        /// the allowed percentage range: minimum, maximum, step, applicability and, when the rule
        /// reports a positive extra percentage, that value as the only valid value.
        /// </summary>
        internal static DalroRelResultList GetClaimPayoutPatternPercentageRange(Quote currQuote
            , String currBenefitCode
            , String currentTakenOnCode
            , String currProductRelationCode
            , String currentPaymentPattern
            , out DecimalDataRange range)
        {
            DalroRelResultList ret = new DalroRelResultList();
            GetClaimPayoutPatternPercentageRange prd = new GetClaimPayoutPatternPercentageRange();
            // range is created before any work so the caller always receives a non-null object,
            // even when the method returns early with an error.
            range = new DecimalDataRange();

            prd.CurrentBenefitCode = currBenefitCode;
            // The taken-on code goes through GetTakenOnCode here and for every benefit in the
            // loop, so the current benefit and the array entries use the same encoding.
            prd.CurrentBenefitTaken001Code = GetTakenOnCode(currentTakenOnCode);

            // For HC and MM the life code is the first detail's product relation code of the
            // quote's own HC or MM benefit, and currProductRelationCode is ignored; that benefit
            // needs at least one detail or indexing [0] throws. Any other benefit code, or an
            // HC/MM request on a quote without that benefit, uses the caller's code.
            if (currBenefitCode == Constants.HC_BENEFIT && currQuote.Benefits.HC != null)
            {
                prd.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            }
            else if (currBenefitCode == Constants.MM_BENEFIT && currQuote.Benefits.MM != null)
            {
                prd.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            }
            else 
            {
                prd.CurrentLifeCode = currProductRelationCode;
            }

            prd.CurrentPaymentPattern = currentPaymentPattern;

            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;
            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            //Fill benefits info
            if (null != currQuote.Benefits && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    prd.BasicBenefitCode = basicBenefit.BenefitCode;

                    // The package amount comes from the basic benefit's SumInsured, not its
                    // captured value, unlike the per-benefit amounts chosen in the loop below.
                    prd.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
                }

                // idx1 is the next free slot in the rule's parallel per-benefit arrays; it
                // advances only for benefits actually written, so skipped duplicates leave no
                // gaps.
                int idx1 = 0;
                //MM 以及 HC只加一次，用來搜尋附約費率
                int mmCount = 0;
                int hcCount = 0;

                //HC只加一次
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Only the first MM benefit and the first HC benefit are written; later ones
                    // hit continue before idx1 moves. For benefits MM, HC, MM, KV the slots
                    // receive MM, HC, KV at 0 to 2 and BenefitCount becomes 3.
                    if (benefit.BenefitCode == Constants.MM_BENEFIT)
                    {
                        if (mmCount > 0)
                            continue;
                        else
                            mmCount++;
                    }
                    if (benefit.BenefitCode == Constants.HC_BENEFIT)
                    {
                        if (hcCount > 0)
                            continue;
                        else
                            hcCount++;
                    }

                    // Formatter.AsChar turns IsBasicBenefit into the rule's flag character, so the
                    // basic benefit is marked inside the arrays as well as through
                    // BasicBenefitCode.
                    prd.Benefit_BasicBenefitIndicator[idx1] = Formatter.AsChar(benefit.IsBasicBenefit);
                    prd.Benefit_BenefitCode[idx1] = benefit.BenefitCode;
                    prd.Benefit_BenefitTaken001Code[idx1] = GetTakenOnCode(benefit.TakeOnCode);
                    // A captured sum insured above zero wins over the benefit's SumInsured; zero
                    // or a negative captured value falls back to SumInsured.
                    if (benefit.CapturedValues.BenefitSumInsured > 0)
                    {
                        prd.Benefit_SumInsuredAmount[idx1] = (double)benefit.CapturedValues.BenefitSumInsured.Val;
                    } else
                    {
                        prd.Benefit_SumInsuredAmount[idx1] = (double)benefit.SumInsured.Val;
                    }

                    //if not KV/FP, deal with life link code that maybe multiple
                    if (benefit.BenefitCode != Constants.KV_BENEFIT && benefit.BenefitCode != Constants.FP_BENEFIT)
                    {
                        // Non-KV/FP benefits take life link codes from their detail list in order,
                        // and only the first three details fill LifeLinkCode1 to 3. With details
                        // A, B, C, D the codes become A, B, C and D is dropped; a null or empty
                        // list leaves all three codes unset for that slot.
                        if ((null != benefit.BenefitDetailList) && (benefit.BenefitDetailList.Count > 0))
                        {
                            int idx2 = 0;
                            foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                            {
                                switch (idx2)
                                {
                                    case 0: prd.Benefit_LifeLinkCode1[idx1] = benefitDetail.ProductRelationCode; break;
                                    case 1: prd.Benefit_LifeLinkCode2[idx1] = benefitDetail.ProductRelationCode; break;
                                    case 2: prd.Benefit_LifeLinkCode3[idx1] = benefitDetail.ProductRelationCode; break;
                                }

                                idx2 += 1;
                            }
                        }
                    }
                    else
                    {
                        //assign life link code by java code
                        if (benefit.BenefitCode == Constants.KV_BENEFIT)
                        {
                            // KV and FP get no detail-based links; each receives a fixed code in
                            // LifeLinkCode1 only, while LifeLinkCode2 and 3 stay unset.
                            prd.Benefit_LifeLinkCode1[idx1] = "M00";
                        }
                        else if (benefit.BenefitCode == Constants.FP_BENEFIT)
                        {
                            prd.Benefit_LifeLinkCode1[idx1] = "I00";
                        }
                    }//end if benefitcode is KV FP



                    // After the loop idx1 equals the number of filled slots and becomes
                    // BenefitCount; when the quote has no benefits the whole block is skipped and
                    // BenefitCount is not set here.
                    idx1 += 1;
                }
                //update benefit count
                prd.BenefitCount = (UInt32)idx1;
            }
            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(prd, err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                // An early return hands back range as a fresh DecimalDataRange with none of the
                // rule outputs copied.
                return ret;
            }

            // Increment, maximum and minimum are copied even when the rule marks the pattern as
            // not applicable, so callers need IsApplicable to know whether to use them.
            range.Increment = (decimal)prd.Output_IncrementClaimPayoutPatternPercentage;
            range.MaxVal = (decimal)prd.Output_MaximumClaimPayoutPatternPercentage;
            range.MinVal = (decimal)prd.Output_MinimumClaimPayoutPatternPercentage;
            // NonApplicableIndicator is a flag the rule sets, so applicability is its negation
            // after Formatter.AsBool.
            range.IsApplicable = !Formatter.AsBool(prd.NonApplicableIndicator);

            decimal extraVal = (decimal)prd.Output_ExtraClaimPayoutPatternPercentage;
            // Only a strictly positive extra percentage becomes the single entry of ValidValues;
            // zero or a negative value leaves ValidValues as DecimalDataRange was constructed.
            if (extraVal > 0)
            {
                range.ValidValues = new decimal[] { extraVal };
            }
            return ret;
        }

        /// <summary>
        /// Get Pattern valid values
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="currBenefitCode"></param>
        /// <param name="currTakenOnCode"></param>
        /// <param name="currProductRelationCode"></param>
        /// <param name="currPaymentPattern"></param>
        /// <param name="range"></param>
        /// <returns></returns>
        internal static DalroRelResultList GetPayoutPatternAvailableTerms(Quote currQuote, String currBenefitCode, String currTakenOnCode, String currProductRelationCode, String currPaymentPattern, Decimal currSplitPecentage, out IntDataRange range)
        {
            // Asks the rule which payout terms are allowed for one benefit, life, payment pattern
            // and split percentage, and returns them as integer valid values with an applicability
            // flag.
            DalroRelResultList ret = new DalroRelResultList();
            GetPayoutPatternAvailableTerms prd = new GetPayoutPatternAvailableTerms();
            range = new IntDataRange();

            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prd.CurrentBenefitCode = currBenefitCode;
            prd.CurrentBenefitTaken001Code = GetTakenOnCode(currTakenOnCode);
            // Same life-code choice as the percentage-range method: the first detail of the
            // quote's HC or MM benefit wins over currProductRelationCode, and that benefit needs
            // at least one detail.
            if (currBenefitCode == "HC" && currQuote.Benefits.HC != null)
            {
                prd.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            }
            else if (currBenefitCode == "MM" && currQuote.Benefits.MM != null)
            {
                prd.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            }
            else
            {
                prd.CurrentLifeCode = currProductRelationCode;
            }

            prd.CurrentPaymentPattern = currPaymentPattern;
            // The split percentage is narrowed from decimal to double as the rule input expects.
            prd.SplitPercentage = (Double)currSplitPecentage;
            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;
            
            if (null != currQuote.Benefits && currQuote.Benefits.Count > 0)
            {
                //BasicLife info
                Benefit basicb = currQuote.Benefits.BasicBenefit;
                if (null != basicb)
                {
                    // Unlike the percentage-range rule, this one receives only the basic benefit
                    // code and no package sum insured.
                    prd.BasicBenefitCode = (String)basicb.BenefitCode;
                }

                //run rule variant
                int ageOfEldestChild = 0;
                int ageOfEldestParent = 0;

                //atomic rule variant
                int hcCnt = 0;
                int cloanCnt = 0;
                int payrollDdCnt = 0;
                int medmalCnt = 0;
                int recurClaimNnull = 0;

                // idx1 and the first-MM, first-HC rule work as in the percentage-range method, so
                // slot numbers follow the same benefit order.
                int idx1 = 0;
                //MM 以及 HC只加一次，用來搜尋附約費率
                int mmCnt = 0;
                int hcCnt2 = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    if (benefit.BenefitCode == Constants.MM_BENEFIT)
                    {
                        if (mmCnt > 0)
                            continue;
                        else
                            mmCnt++;
                    }
                    if (benefit.BenefitCode == Constants.HC_BENEFIT)
                    {
                        if (hcCnt2 > 0)
                            continue;
                        else
                            hcCnt2++;
                    }

                    prd.Benefit_BasicBenefitIndicator[idx1] = Formatter.AsChar(benefit.IsBasicBenefit);
                    prd.Benefit_BenefitCode[idx1] = benefit.BenefitCode;
                    // Per-slot sum insured: the captured value when above zero, otherwise
                    // SumInsured.
                    if (benefit.CapturedValues.BenefitSumInsured > 0)
                    {
                        prd.Benefit_SumInsuredAmount[idx1] = (double)benefit.CapturedValues.BenefitSumInsured.Val;
                    }
                    else
                    {
                        prd.Benefit_SumInsuredAmount[idx1] = (double)benefit.SumInsured.Val;
                    }
                    prd.Benefit_BenefitTaken001Code[idx1] = GetTakenOnCode(benefit.TakeOnCode);

                    //if not KV/FP, deal with life link code that maybe multiple
                    if (benefit.BenefitCode != Constants.KV_BENEFIT && benefit.BenefitCode != Constants.FP_BENEFIT)
                    {
                        // Up to three detail life link codes are written per slot; further details
                        // still advance idx2 but set nothing.
                        if ((null != benefit.BenefitDetailList) && (benefit.BenefitDetailList.Count > 0))
                        {
                            int idx2 = 0;
                            foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                            {
                                switch (idx2)
                                {
                                    case 0: prd.Benefit_LifeLinkCode1[idx1] = benefitDetail.ProductRelationCode; break;
                                    case 1: prd.Benefit_LifeLinkCode2[idx1] = benefitDetail.ProductRelationCode; break;
                                    case 2: prd.Benefit_LifeLinkCode3[idx1] = benefitDetail.ProductRelationCode; break;
                                }

                                //HC辦公室類別附約
                                if (null != benefitDetail.LoadingList && benefitDetail.LoadingList.Count > 0)
                                {
                                    foreach (BenefitLoading benefitLoad in benefitDetail.LoadingList)
                                    {
                                        
                                    }
                                    hcCnt += 1;
                                }

                                idx2 += 1;
                            }
                        }
                    }
                    else
                    {
                        //assign life link code by java code
                        if (benefit.BenefitCode == Constants.KV_BENEFIT)
                        {
                            prd.Benefit_LifeLinkCode1[idx1] = "M00";
                        }
                        else if (benefit.BenefitCode == Constants.FP_BENEFIT)
                        {
                            prd.Benefit_LifeLinkCode1[idx1] = "I00";
                        }
                    }//end if benefitcode is KV FP

                    if (null != benefit.RecurringClaim)
                    {
                        recurClaimNnull += 1;
                    }

                    //ageOfEldestChild/Parent
                    if (ageOfEldestChild == 0 || benefit.NumberOfChildren > ageOfEldestChild)
                    {
                        ageOfEldestChild = (int)benefit.NumberOfChildren;
                    }
                    if (ageOfEldestParent == 0 || benefit.NumberOfParents > ageOfEldestParent)
                    {
                        ageOfEldestParent = (int)benefit.NumberOfParents;
                    }

                    idx1 += 1;
                }
                //update benefit count
                prd.BenefitCount = (UInt32)idx1;
            }
            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(prd, err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                // On ERROR the caller gets a fresh IntDataRange with no valid values set.
                return ret;
            }

            // Applicability and the term list are both copied regardless of the flag; AsIntArray
            // converts the rule's term output into the integer valid values.
            range.IsApplicable = !Formatter.AsBool(prd.NonApplicableIndicator);
            range.ValidValues = Formatter.AsIntArray(prd.Output_PayoutPatternAvailableTerms);
            return ret;
        }

        /// <summary>
        /// Get the claim payout pattern types
        /// </summary>
        /// <param name="currQuote"></param>
        /// <param name="currBenefitCode"></param>
        /// <param name="patternType"></param>
        /// <returns></returns>
        internal static DalroRelResultList GetClaimPayoutPatternType(Quote currQuote, String currBenefitCode, out String[] patternType)
        {
            // Asks the rule which claim payout pattern types apply to the current benefit, given
            // the package and the flattened benefit list.
            DalroRelResultList ret = new DalroRelResultList();
            GetClaimPayoutPatternType prd = new GetClaimPayoutPatternType();
            // patternType starts as an empty array so an error return yields no types rather than
            // null.
            patternType = new String[0];
            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prd.CurrentBenefitCode = currBenefitCode;

            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;

            //Fill benefits info
            if (null != currQuote.Benefits && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    prd.BasicBenefitCode = basicBenefit.BenefitCode;
                    // Package sum insured comes from the basic benefit's SumInsured as in the
                    // percentage-range method; the loop below sets no per-benefit sum insured for
                    // this rule.
                    prd.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
                }

                int idx1 = 0;
                //MM 以及 HC只加一次，用來搜尋附約費率
                int mmCount = 0;
                int hcCount = 0;

                //HC只加一次
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Only the first MM and first HC benefit take a slot, keeping idx1 free of
                    // gaps.
                    if (benefit.BenefitCode == Constants.MM_BENEFIT)
                    {
                        if (mmCount > 0)
                            continue;
                        else
                            mmCount++;
                    }
                    if (benefit.BenefitCode == Constants.HC_BENEFIT)
                    {
                        if (hcCount > 0)
                            continue;
                        else
                            hcCount++;
                    }

                    prd.Benefit_BasicBenefitIndicator[idx1] = Formatter.AsChar(benefit.IsBasicBenefit);
                    prd.Benefit_BenefitCode[idx1] = benefit.BenefitCode;
                    prd.Benefit_BenefitTaken001Code[idx1] = GetTakenOnCode(benefit.TakeOnCode);

                    //if not KV/FP, deal with life link code that maybe multiple
                    if (benefit.BenefitCode != Constants.KV_BENEFIT && benefit.BenefitCode != Constants.FP_BENEFIT)
                    {
                        if ((null != benefit.BenefitDetailList) && (benefit.BenefitDetailList.Count > 0))
                        {
                            int idx2 = 0;
                            foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                            {
                                switch (idx2)
                                {
                                    case 0: prd.Benefit_LifeLinkCode1[idx1] = benefitDetail.ProductRelationCode; break;
                                    case 1: prd.Benefit_LifeLinkCode2[idx1] = benefitDetail.ProductRelationCode; break;
                                    case 2: prd.Benefit_LifeLinkCode3[idx1] = benefitDetail.ProductRelationCode; break;
                                }

                                idx2 += 1;
                            }
                        }
                    }
                    else
                    {
                        //assign life link code by java code
                        if (benefit.BenefitCode == Constants.KV_BENEFIT)
                        {
                            prd.Benefit_LifeLinkCode1[idx1] = "M00";
                        }
                        else if (benefit.BenefitCode == Constants.FP_BENEFIT)
                        {
                            prd.Benefit_LifeLinkCode1[idx1] = "I00";
                        }
                    }//end if benefitcode is KV FP

                    idx1 += 1;
                }
                //update benefit count
                prd.BenefitCount = (UInt32)idx1;
            }
            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(prd, err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                return ret;
            }

            // Each returned type is trimmed, and the resulting array replaces the empty one preset
            // at the top.
            patternType = Formatter.AsTrimmedStringArray(prd.Output_ClaimPayoutPatternType);
            return ret;
        }

        /// <summary>
        /// Sends a company code and six text lines to the CRC check rule and reports the outcome
        /// through checkPassed, which is false on an ERROR-level result and true otherwise, so a
        /// warning-level result still counts as passed.
        /// </summary>
        internal static DalroRelResultList CheckAnnuityInterrestRateCRC(Char companyCode
            , String line1, String line2, String line3
            , String line4, String line5, String line6
            , out bool checkPassed)
        {
            DalroRelResultList ret = new DalroRelResultList();
            Check_CRC prd = new Check_CRC();
            checkPassed = false;

            //QuoteStructure
            prd.Input.CompanyCode = companyCode;
            prd.Input.Line1 = line1;
            prd.Input.Line2 = line2;
            prd.Input.Line3 = line3;
            prd.Input.Line4 = line4;
            prd.Input.Line5 = line5;
            prd.Input.Line6 = line5;
            prd.Input.Line6 = line6;

            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(prd, err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                return ret;
            }

            // Reaching here means no ERROR result; no rule output is read, the pass flag rests on
            // the error check alone.
            checkPassed = true;
            return ret;
        }
        /// <summary>
        /// Asks the rule for a risk type per benefit for one life and returns them as a dictionary
        /// keyed by trimmed benefit code with trimmed risk type values.
        /// </summary>
        internal static DalroRelResultList GetRiskTypePerBenefit(Quote currQuote, String currProductRelationCode, out AbstractBODictionary<String, String> riskType)
        {
            DalroRelResultList ret = new DalroRelResultList();
            GetRiskTypePerBenefit prd = new GetRiskTypePerBenefit();

            // The dictionary exists before any work, so an error return gives the caller an empty
            // dictionary rather than null.
            riskType = new AbstractBODictionary<string, string>();

            //QuoteStructure
            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // Unlike the other rules here, this one also receives the quote's dynamic life version
            // number and policy sequence number.
            prd.DynamicLifeVersionNumber = (UInt32)currQuote.DynamicLifeVersionNb.Val;
            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;

            prd.CurrentLifeCode = currProductRelationCode;

            prd.PolicySequenceNumber = currQuote.PolicyNb.Val;

            //Benefits info
            if (null != currQuote.Benefits && currQuote.Benefits.Count > 0)
            {
                int idx1 = 0;

                //MM 以及 HC只加一次，用來搜尋附約費率
                int mmCount = 0;
                int hcCount = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    // Only the first MM and first HC benefit are written, as in the other benefit
                    // loops.
                    if (benefit.BenefitCode == Constants.MM_BENEFIT)
                    {
                        if (mmCount > 0)
                            continue;
                        else
                            mmCount++;
                    }
                    if (benefit.BenefitCode == Constants.HC_BENEFIT)
                    {
                        if (hcCount > 0)
                            continue;
                        else
                            hcCount++;
                    }

                    // The cover option type is sent twice: its underlying value in
                    // CoverOptionTypeCode and its string form in LifeCoverOptionCode.
                    prd.Benefit_CoverOptionTypeCode[idx1] = benefit.CoverOptionTypeCode.Val;
                    prd.Benefit_LifeCoverOptionCode[idx1] = benefit.CoverOptionTypeCode.ToString();
                    // The benefit code slot is filled from the benefit's BasisCode, not its
                    // BenefitCode.
                    prd.Benefit_BenefitCode[idx1] = (String)benefit.BasisCode;

                    //deal with life link code that maybe multiple
                    int idx2 = 0;
                    // The detail list is enumerated with no null check here, so each written
                    // benefit must carry a non-null BenefitDetailList; only its first three
                    // details are mapped.
                    foreach (ClientBenefitDetail benefitDetail in benefit.BenefitDetailList)
                    {
                        switch (idx2)
                        {
                            case 0: prd.Benefit_LifeLinkCode1[idx1] = (String)benefitDetail.ProductRelationCode; break;
                            case 1: prd.Benefit_LifeLinkCode2[idx1] = (String)benefitDetail.ProductRelationCode; break;
                            case 2: prd.Benefit_LifeLinkCode3[idx1] = (String)benefitDetail.ProductRelationCode; break;
                        }

                        idx2 += 1;
                    }
                    idx1 += 1;
                }//end for each benefit
                //update benefit count
                prd.BenefitCount = (UInt32)idx1;
            }
            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(prd, err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                return ret;
            }

            // Output_ResultCount bounds how many output rows are read; each row adds one trimmed
            // benefit-code key with its trimmed risk type.
            for (int i = 0; i < prd.Output_ResultCount; ++i)
            {
                riskType.Add(Formatter.Trim(prd.Output_BenefitCode[i]), Formatter.Trim(prd.Output_BenefitRiskType[i]));
            }
            return ret;
        }

        /// <summary>
        /// Returns the maximum premium increase the rule allows after the quote's mortality
        /// guarantee period, passing GuaranteedTerm as months.
        /// </summary>
        internal static DalroRelResultList GetMaxPremiumIncreaseAfterGuaranteePeriod(Quote currQuote, out decimal maxIncreasePercentage)
        {
            DalroRelResultList ret = new DalroRelResultList();
            GetMaxPremiumIncreaseAfterGuaranteePeriod prd = new GetMaxPremiumIncreaseAfterGuaranteePeriod();
            maxIncreasePercentage = default(decimal);

            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            // The guaranteed term is cast to UInt32 as the rule's month count.
            prd.MortalityGuaranteedPeriodMonth = (UInt32)currQuote.GuaranteedTerm.Val;


            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;

            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                return ret;
            }

            //if not applicable, keep the default value
            if (!Formatter.AsBool(prd.NonApplicableIndicator))
            {
                // Only an applicable rule overwrites the zero preset at the top, so not applicable
                // and ERROR both give 0.
                maxIncreasePercentage = (decimal)prd.Output_MaxPremiumIncrease;
            }

            return ret;
        }

        /// <summary>
        /// Returns the months in which an AIM increase may occur, based on quote date, premium
        /// frequency, package and premium entry date, as integer valid values with an applicability
        /// flag.
        /// </summary>
        internal static DalroRelResultList GetAIMIncreaseMonth(Quote currQuote, out IntDataRange range)
        {
            DalroRelResultList ret = new DalroRelResultList();
            GetAIMIncreaseMonth prd = new GetAIMIncreaseMonth();
            range = new IntDataRange();

            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prd.FrequencyCode = (Char)currQuote.FrequencyCode;
            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;
            // The premium entry date goes through the same date conversion as the quote date.
            prd.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);

            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(prd, err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                return ret;
            }

            range.IsApplicable = !Formatter.AsBool(prd.NonApplicableIndicator);

            // ValidValues is the rule's month list converted to integers; OverriddenDefault is
            // then set to 0 rather than taken from the rule.
            range.ValidValues = Formatter.AsIntArray(prd.Output_AIMIncreaseMonth);
            //default value will be processed after process is defined
            range.OverriddenDefault = 0;
            return ret;
        }

        /// <summary>
        /// Returns the rule's default cover reduction rate given the quote's reduced-cover
        /// percentage; reductionRate stays zero when the rule reports an ERROR.
        /// </summary>
        internal static DalroRelResultList GetDefaultCoverReductionRate(Quote currQuote, out decimal reductionRate)
        {
            DalroRelResultList ret = new DalroRelResultList();
            GetDefaultCoverReductionRate prd = new GetDefaultCoverReductionRate();
            reductionRate = default(decimal);

            prd.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The reduced-cover percentage is narrowed from decimal to double for the rule.
            prd.BasicCoverReductionPercentage = (double)currQuote.CoverReducedPercentage.Val;

            prd.PackageCode = (String)currQuote.PackageCode;
            prd.PackageGroupCode = (String)currQuote.PackageGroupCode;

            //execute the rule
            ErrorStructure err = new ErrorStructure();
            prd.Execute(ref err);

            if (err != null && err.Code != 0)
            {
                ret.Add(ConvertErrorStructure(err));
            }

            //if error level unacceptable return.
            if (ret.ErrorLevel == Severity.ERROR)
            {
                return ret;
            }
            // No applicability check guards this copy, unlike the premium-increase method, so the
            // output is read whenever the result is below ERROR.
            reductionRate = (decimal)prd.Output_DefaultCoverReductionRate;
            return ret;
        }

    }
}
