/*
 * Each method here runs one product-rule query for a quote and hands back its answer through out
 * parameters, with a DalroRelResultList carrying any messages. They all follow the same sequence:
 * set the out values to defaults, copy quote fields into the rule's inputs, call Execute with a
 * fresh ErrorStructure, and turn a non-zero error code into a message. If the list then holds an
 * Error-severity message the method returns at once and the defaults stay in place. Otherwise the
 * rule's Output_ fields are copied out, and list outputs take only the first Output_ResultCount
 * entries. GetPackageClassAgeRange relies on the two PopulateQueryWithLifeDetail overloads to fill
 * the rule's life and child slots before it executes.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Util;
using Message = DalroRel.Util.Message;
using Product.Rules;
using DalroRel.Model.Map;
using DalroRel.Util.Containers;

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Asks the package-class rule which client-type codes apply to the quote's package class
        /// on its quote date, and returns them as a list of characters.
        /// </summary>
        internal static DalroRelResultList GetPackageClassClientType
            (Quote currQuote, out List<char> packageClassClientType)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetPackageClassClientType prodRule = new GetPackageClassClientType();
            // The out list is created before any early return, so a caller always gets a non-null
            // list, which is empty when the rule fails.
            packageClassClientType = new List<char>();

            prodRule.PackageClassCode = currQuote.PackageClass;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            // Execute reports failure through the ref ErrorStructure; a null structure or a code
            // of 0 counts as success, and nothing is added to the list.
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            // The severity check covers every message in the list. On early return the out list
            // stays empty rather than holding partial output.
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Only the first Output_ResultCount slots of the output array are valid. For example,
            // a count of 3 copies indices 0, 1 and 2 and ignores the rest.
            for (int i = 0; i < prodRule.Output_ResultCount; i++)
            {
                packageClassClientType.Add(prodRule.Output_PackageClassClientType[i]);
            }

            return resultList;
        }

        /// <summary>
        /// Works out the largest number of lives a benefit may cover, using the benefit code, the
        /// life it applies to, the package, and the ages and count of any parents on the quote.
        /// </summary>
        internal static DalroRelResultList GetMaxLivesCoveredCount(Quote currQuote, string currBenefitCode
            , string currProductRelationCode, out decimal maxLivesCoveredCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetMaxLivesCoveredCount prodRule = new GetMaxLivesCoveredCount();
            // Stays 0 if the rule fails, so callers must check the result list before they trust
            // the count.
            maxLivesCoveredCount = 0;

            prodRule.CurrentBenefitCode = currBenefitCode;

            // For the "HC" and "MM" codes the life code comes from the first detail of that
            // benefit on the quote, and the passed relation code is ignored. Index 0 is read
            // without a count check, so such a benefit must hold at least one detail. If the
            // benefit is missing, the passed code is used.
            if (currBenefitCode == "HC" && currQuote.Benefits.HC != null)
            {
                prodRule.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            }
            else if (currBenefitCode == "MM" && currQuote.Benefits.MM != null)
            {
                prodRule.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            }
            else
            {
                prodRule.CurrentLifeCode = currProductRelationCode;
            }

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            // Starts as 'N' and becomes 'Y' only in the loop below, once a parent life is found.
            prodRule.ParentDetailsCapturedIndicator = 'N';
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.SystemTypeCode = "QX";

            // Parent ages are gathered only for the "EHP" and "NHP" packages. For every other
            // package the rule runs with the indicator left at 'N'.
            if (currQuote.PackageCode.Val == "EHP" || currQuote.PackageCode.Val == "NHP")
            {
                foreach (InsuredLife iLife in currQuote.InsuredLives)
                {
                    // Lives whose relation code starts with "I" are handled as parents here.
                    if (iLife.ProductRelationCode.Val.StartsWith("I"))
                    {
                        // This value is overwritten further down whenever the quote has at least
                        // one benefit, so it stands only when no benefits are present.
                        prodRule.ParentCount = 4;
                        prodRule.ParentDetailsCapturedIndicator = 'Y';
                        int age;
                        // The single digit at position 2 of the code, minus 1, gives a zero-based
                        // slot. For example, "I01" gives slot 0 and "I03" gives slot 2. A
                        // non-digit in that position makes Convert.ToInt32 throw.
                        int parentIndex = Convert.ToInt32(iLife.ProductRelationCode.Val.Substring(2, 1)) - 1;
                        // Messages from the age calculation are merged into this list. An error
                        // there does not stop Execute, but it does cause the early return after
                        // it, so the count stays 0.
                        resultList.AddAll(CalculateClientAge(currQuote, iLife.InsuredClient, out age));
                        // The age is stored as unsigned in the parent's slot, which links the slot
                        // to the digit taken from the relation code.
                        prodRule.Parent_AgeNextBirthdayNumber[parentIndex] = (uint)age;
                    }
                }
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // Finds the largest NumberOfParents across all benefits; the first benefit always
                // sets the starting value. For example, benefits with 1, 2 and 0 parents give 2.
                int parentCount = 0;
                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    if (parentCount == 0 || (int)currBenefit.NumberOfParents > parentCount)
                    {
                        parentCount = (int)currBenefit.NumberOfParents;
                    }
                }
                // Replaces any ParentCount set in the parent loop above.
                prodRule.ParentCount = (uint)parentCount;
            }

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // The rule's numeric output is cast to decimal so it matches the out parameter.
            maxLivesCoveredCount = (decimal)prodRule.Output_MaxLivesCoveredCount;

            return resultList;
        }

        /// <summary>
        /// Gets the option codes available for one benefit in the quote's package and group as of
        /// the quote date, together with the rule's not-applicable flag.
        /// </summary>
        internal static DalroRelResultList GetAvailableBenefitOptions(Quote currQuote, string currBenefitCode
            , out List<char> availableBenefitOptions, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetAvailableBenefitOptions prodRule = new GetAvailableBenefitOptions();
            availableBenefitOptions = new List<char>();
            // Both outputs keep these defaults when the method returns early on error.
            notApplicable = false;

            prodRule.CurrentBenefitCode = currBenefitCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Copies only the first Output_ResultCount option codes.
            for (int i = 0; i < prodRule.Output_ResultCount; i++)
            {
                availableBenefitOptions.Add(prodRule.Output_AvailableBenefitOptions[i]);
            }

            // The not-applicable flag is read only on the success path, so an error always leaves
            // it false.
            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Gets the aim-after-claim indicator codes for a benefit. The inputs are the quote's aim
        /// type, whether aim is compulsory, and the aim increase percentage, along with package,
        /// group and date.
        /// </summary>
        internal static DalroRelResultList GetAimAfterClaimIndicator(Quote currQuote, string currBenefitCode
            , out List<char> aimAfterClaimIndicator, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetAimAfterClaimIndicator prodRule = new GetAimAfterClaimIndicator();
            aimAfterClaimIndicator = new List<char>();
            notApplicable = false;

            prodRule.AimTypeCode = currQuote.AimTypeCode;
            // The quote holds a bool, but the rule takes a character flag, so the value is passed
            // through Formatter.AsChar.
            prodRule.CompulsoryAimIndicator = Formatter.AsChar(currQuote.IsCompulsoryAim);
            prodRule.CurrentBenefitCode = currBenefitCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The rule takes a double, so the quote's decimal percentage is converted here, which
            // may lose precision beyond what double can hold.
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Copies only the first Output_ResultCount indicator codes into the out list.
            for (int i = 0; i < prodRule.Output_ResultCount; i++)
            {
                aimAfterClaimIndicator.Add(prodRule.Output_AimAfterClaimIndicator[i]);
            }

            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Gets the commission calculation term codes for the quote's package and group as of the
        /// quote date. No benefit or life input is involved.
        /// </summary>
        internal static DalroRelResultList GetCommissionCalculationTermCode(Quote currQuote
            , out List<char> commissionCalculationTermCode, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetCommissionCalculationTermCode prodRule = new GetCommissionCalculationTermCode();
            commissionCalculationTermCode = new List<char>();
            notApplicable = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Copies only the first Output_ResultCount codes.
            for (int i = 0; i < prodRule.Output_ResultCount; i++)
            {
                commissionCalculationTermCode.Add(prodRule.Output_CommissionCalculationTermCode[i]);
            }

            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Looks up the premium basis version from company, package, group, date, frequency and
        /// policy type, plus the level of life cover and term from the basic benefit when there is
        /// one.
        /// </summary>
        internal static DalroRelResultList GetPremiumBasisVersionNumber(Quote currQuote
            , out decimal premiumBasisVersionNumber, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetPremiumBasisVersionNumber prodRule = new GetPremiumBasisVersionNumber();
            premiumBasisVersionNumber = 0;
            notApplicable = false;

            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.FrequencyCode = currQuote.FrequencyCode.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode.Val;

            // With no benefits or no basic benefit, the cover level and term are never set, and
            // the rule runs with whatever defaults it has for them.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit benefit = currQuote.Benefits.BasicBenefit;
                if (benefit != null)
                {
                    prodRule.LevelOfLifeCoverCode = benefit.LevelOfLifeCoverCode;
                    // The term value is cast to uint, so it must be non-negative.
                    prodRule.PackageTermMonth = (uint)benefit.Term.Val;
                }
            }

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // The version is 0 only when the rule fails or returns 0. Callers can tell the two
            // cases apart through the result list.
            premiumBasisVersionNumber = (decimal)prodRule.Output_PremiumBasisVersionNumber;

            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Asks whether a benefit is an investment fund under the quote's dynamic life version,
        /// package, group and date.
        /// </summary>
        internal static DalroRelResultList GetInvestmentFundIndicator(Quote currQuote, string currBenefitCode
            , out bool isInvestmentFund, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetInvestmentFundIndicator prodRule = new GetInvestmentFundIndicator();
            isInvestmentFund = false;
            notApplicable = false;

            prodRule.CurrentBenefitCode = currBenefitCode;
            // The version number is cast to uint, so it must be non-negative.
            prodRule.DynamicLifeVersionNumber =  (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Only an exact 'Y' gives true; 'N', a blank or any other character gives false.
            isInvestmentFund = prodRule.Output_InvestmentFundIndicator == 'Y';

            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Gets the non-claim percentage for a benefit in the quote's package and group as of the
        /// quote date.
        /// </summary>
        internal static DalroRelResultList GetNonClaimPercentage(Quote currQuote, string currBenefitCode
            , out decimal nonClaimPercentage, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetNonClaimPercentage prodRule = new GetNonClaimPercentage();
            nonClaimPercentage = 0;
            notApplicable = false;

            prodRule.CurrentBenefitCode = currBenefitCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Returned as decimal and left as the rule gives it, with no scaling applied here.
            nonClaimPercentage = (decimal)prodRule.Output_NonClaimPercentage;

            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Gets the commission basis code from the quote's company, frequency, package, group and
        /// date.
        /// </summary>
        internal static DalroRelResultList GetCommissionBasisCode(Quote currQuote
            , out string commissionBasisCode, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetCommissionBasisCode prodRule = new GetCommissionBasisCode();
            // An empty string, not null, is what callers see when the rule fails.
            commissionBasisCode = "";
            notApplicable = false;

            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // The rule's output is trimmed by Formatter.Trim before it is returned.
            commissionBasisCode = Formatter.Trim(prodRule.Output_CommissionBasisCode);

            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Gets the unit-linked portfolio codes for a benefit in the quote's package and group.
        /// This rule has no not-applicable output.
        /// </summary>
        internal static DalroRelResultList GetUnitLinkedPortfolioCode(Quote currQuote, string currBenefitCode
            , out List<char> unitLinkedPortfolioCode)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetUnitLinkedPortfolioCode prodRule = new GetUnitLinkedPortfolioCode();
            unitLinkedPortfolioCode = new List<char>();

            prodRule.CurrentBenefitCode = currBenefitCode;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Copies only the first Output_ResultCount portfolio codes.
            for (int i = 0; i < prodRule.Output_ResultCount; i++)
            {
                unitLinkedPortfolioCode.Add(prodRule.Output_UnitLinkedPortfolioCode[i]);
            }

            return resultList;
        }

        /// <summary>
        /// Gets the allowed investment fraction range and increment for a benefit. The rule needs
        /// the life code, the number of "V" lives, the basic benefit's code and premium, and a
        /// table of the quote's benefits with up to three linked life codes each.
        /// </summary>
        internal static DalroRelResultList GetInvestmentFractionRange(Quote currQuote, string currBenefitCode
            , string currProductRelationCode, out decimal investmentFractionHigherRange
            , out decimal investmentFractionLowerRange, out char investmentFractionRangeCode
            , out decimal investmentFractionRangeIncrement, out decimal maximumInvestmentFraction
            , out decimal minimumInvestmentFraction, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetInvestmentFractionRange prodRule = new GetInvestmentFractionRange();
            investmentFractionHigherRange = 0;
            investmentFractionLowerRange = 0;
            // The null character stands for "no range code" when the method returns early.
            investmentFractionRangeCode = '\0';
            investmentFractionRangeIncrement = 0;
            maximumInvestmentFraction = 0;
            minimumInvestmentFraction = 0;
            notApplicable = false;

            prodRule.CurrentBenefitCode = currBenefitCode;

            // The life code is chosen the same way as in GetMaxLivesCoveredCount. "HC" and "MM"
            // take the relation code of their first benefit detail, and all other codes use the
            // passed relation code.
            if (currBenefitCode == "HC" && currQuote.Benefits.HC != null)
            {
                prodRule.CurrentLifeCode = currQuote.Benefits.HC.BenefitDetailList[0].ProductRelationCode;
            }
            else if (currBenefitCode == "MM" && currQuote.Benefits.MM != null)
            {
                prodRule.CurrentLifeCode = currQuote.Benefits.MM.BenefitDetailList[0].ProductRelationCode;
            }
            else
            {
                prodRule.CurrentLifeCode = currProductRelationCode;
            }

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            // Only the number of lives whose relation code starts with "V" goes to the rule; their
            // codes are not sent here.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int lCount = 0;
                foreach (InsuredLife iLife in currQuote.InsuredLives)
                {
                    if (iLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        lCount++;
                    }
                }
                prodRule.Lives_Count = (uint)lCount;
            }

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                    // The office premium is passed as a double because the rule takes one.
                    prodRule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
                }

                // count is the next free slot in the rule's benefit arrays, while mmCount and
                // hcCount only record whether an "MM" or "HC" benefit has already been placed.
                int count = 0, mmCount = 0, hcCount = 0;

                foreach (Benefit currBenefit in currQuote.Benefits)
                {
                    if (currBenefit.BenefitCode == "MM")
                    {
                        // A second or later "MM" or "HC" benefit is skipped before it takes a
                        // slot. For example, benefits X, MM, MM, HC fill slots 0 X, 1 MM, 2 HC,
                        // and BenefitCount becomes 3.
                        if (mmCount > 0)
                            continue;
                        else
                            mmCount++;
                    }

                    if (currBenefit.BenefitCode == "HC")
                    {
                        if (hcCount > 0)
                            continue;
                        else
                            hcCount++;
                    }
                    
                    prodRule.Benefit_BenefitCode[count] = currBenefit.BenefitCode;

                    // "KV" and "FP" benefits do not use their own details; they get a fixed life
                    // link code in the first column, set below.
                    if (currBenefit.BenefitCode != "KV"
                        && currBenefit.BenefitCode != "FP")
                    {
                        if (currBenefit.BenefitDetailList != null && currBenefit.BenefitDetailList.Count > 0)
                        {
                            int benefitCount = 0;
                            foreach (ClientBenefitDetail cBenefitDetail in currBenefit.BenefitDetailList)
                            {
                                // The first three details fill link columns 1 to 3 in order. A
                                // fourth or later detail matches no case and is dropped, although
                                // benefitCount still goes up.
                                switch (benefitCount)
                                {
                                    case 0:
                                        prodRule.Benefit_LifeLinkCode1[count] = cBenefitDetail.ProductRelationCode;
                                        break;
                                    case 1:
                                        prodRule.Benefit_LifeLinkCode2[count] = cBenefitDetail.ProductRelationCode;
                                        break;
                                    case 2:
                                        prodRule.Benefit_LifeLinkCode3[count] = cBenefitDetail.ProductRelationCode;
                                        break;
                                }
                                benefitCount++;
                            }
                        }
                    }
                    else
                    {
                        if (currBenefit.BenefitCode == "KV")
                        {
                            // "KV" always links to "M00" and "FP" always links to "I00", whatever
                            // lives the quote holds.
                            prodRule.Benefit_LifeLinkCode1[count] = "M00";
                        }
                        else if (currBenefit.BenefitCode == "FP")
                        {
                            prodRule.Benefit_LifeLinkCode1[count] = "I00";
                        }
                    }
                    // The slot advances only for benefits that were placed, so the skipped
                    // duplicates leave no gaps.
                    count++;
                }
                // Tells the rule how many of the benefit slots are filled.
                prodRule.BenefitCount = (uint)count;
            }

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
               resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Each numeric range output is cast to decimal. All of them stay 0 if the method
            // returned early above.
            investmentFractionHigherRange = (decimal)prodRule.Output_InvestmentFractionHigherRange;
            investmentFractionLowerRange = (decimal)prodRule.Output_InvestmentFractionLowerRange;
            investmentFractionRangeCode = prodRule.Output_InvestmentFractionRangeCode;
            investmentFractionRangeIncrement = (decimal)prodRule.Output_InvestmentFractionRangeIncrement;
            maximumInvestmentFraction = (decimal)prodRule.Output_MaximumInvestmentFraction;
            minimumInvestmentFraction = (decimal)prodRule.Output_MinimumInvestmentFraction;

            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            return resultList;
        }

        /// <summary>
        /// Gets the medical scheme number indicator codes for the quote's package and group as of
        /// the quote date.
        /// </summary>
        internal static DalroRelResultList GetMedicalSchemeNumberIndicator(Quote currQuote
            , out List<char> medicalSchemeNumberIndicator)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetMedicalSchemeNumberIndicator prodRule = new GetMedicalSchemeNumberIndicator();
            medicalSchemeNumberIndicator = new List<char>();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Copies only the first Output_ResultCount indicator codes.
            for (int i = 0; i < prodRule.Output_ResultCount; i++)
            {
                medicalSchemeNumberIndicator.Add(prodRule.Output_MedicalSchemeNumberIndicator[i]);
            }

            return resultList;
        }

        /// <summary>
        /// Gets the minimum and maximum age allowed for one life in the quote's package class. The
        /// inputs are company, capital source, marketing mode, review option and date, plus the
        /// main lives and any children.
        /// </summary>
        internal static DalroRelResultList GetPackageClassAgeRange(Quote currQuote, string currProductRelationCode
            , out decimal maximumPackageClassAge, out decimal minimumPackageClassAge)
        {
            DalroRelResultList resultList = new DalroRelResultList();

            GetPackageClassAgeRange prodRule = new GetPackageClassAgeRange();
            maximumPackageClassAge = 0;
            minimumPackageClassAge = 0;

            prodRule.CapitalSourceCode = currQuote.CapitalSourceCode;
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.CurrentLifeCode = currProductRelationCode;
            // The marketing mode code is cast to uint, so it must be non-negative.
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.PackageClassCode = currQuote.PackageClass;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The quote's review flag goes to the rule as a character through Formatter.AsChar.
            prodRule.UROReviewOption = Formatter.AsChar(currQuote.IsUroReview);

            // With no insured lives, the life and child counts keep the rule's defaults and no
            // child indicator is set.
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int lifeCount;
                // The "V" pass records up to two main lives, with their codes and sex, and reports
                // how many it stored.
                resultList.AddAll(PopulateQueryWithLifeDetail(currQuote, prodRule, "V", out lifeCount));
                int childCount;
                // The second pass fills one student flag per child life and reports the child
                // count.
                resultList.AddAll(PopulateQueryWithLifeDetail(currQuote, prodRule, out childCount));
                prodRule.Lives_Count = (uint)lifeCount;
                prodRule.ChildCount = (uint)childCount;
                // For example, two child lives give ChildCount 2 and indicator 'Y'; no child lives
                // give 0 and 'N'.
                prodRule.ChildDetailsCapturedIndicator = childCount > 0 ? 'Y' : 'N';

            }

            ErrorStructure errorStructure = new ErrorStructure();
            prodRule.Execute(ref errorStructure);
            if (errorStructure != null && errorStructure.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, errorStructure));
            }
            if (resultList.ErrorLevel == Message.Severity.Error)
            {
                return resultList;
            }

            // Both ages are cast to decimal and stay 0 if the rule failed.
            maximumPackageClassAge = (decimal)prodRule.Output_MaximumPackageClassAge;
            minimumPackageClassAge = (decimal)prodRule.Output_MinimumPackageClassAge;

            return resultList;
        }

        /// <summary>
        /// Fills the rule's Lives_ slots from insured lives whose relation code starts with the
        /// given prefix. Only codes that also start with "V" are recorded, and lifeCount reports
        /// how many were stored.
        /// </summary>
        private static DalroRelResultList PopulateQueryWithLifeDetail(Quote currQuote
            , GetPackageClassAgeRange prodRule, string insuredLifeSubstring, out int lifeCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            lifeCount = 0;

            foreach (InsuredLife iLife in currQuote.InsuredLives)
            {
                if (iLife.ProductRelationCode.Val.StartsWith(insuredLifeSubstring))
                {
                    int lifeIndex = 0;
                    if (iLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        // The two digits after the "V" give the one-based life number, and
                        // subtracting 1 gives the slot. "V01" goes to slot 0 and "V02" to slot 1.
                        // A non-numeric suffix makes Convert throw.
                        lifeIndex = Convert.ToInt16(iLife.ProductRelationCode.Val.Substring(1, 2)) - 1;//eg. V01
                        prodRule.Lives_LifeCode[lifeIndex] = iLife.ProductRelationCode;
                        // Only a Person supplies a sex code, so any other kind of insured client
                        // is recorded as 'M'.
                        if (iLife.InsuredClient is Person)
                        {
                            Person viLife = (Person)iLife.InsuredClient;
                            prodRule.Lives_SexCode[lifeIndex] = viLife.SexTypeCode;
                        }
                        else
                        {
                            prodRule.Lives_SexCode[lifeIndex] = 'M';
                        }
                        // With the "V" prefix the loop stops once two lives are stored, so any
                        // third "V" life is ignored and lifeCount never goes above 2.
                        lifeCount = lifeCount + 1;
                        //only 2 allowed
                        if (insuredLifeSubstring == "V" && lifeCount == 2)
                            return resultList;
                    }
                }
            }
            return resultList;
        }

        /// <summary>
        /// Records a student flag for each insured life whose relation code starts with "M".
        /// childCount is both the next array slot and the final count, so two such lives fill slots
        /// 0 and 1 and give 2.
        /// </summary>
        private static DalroRelResultList PopulateQueryWithLifeDetail(Quote currQuote
            , GetPackageClassAgeRange prodRule, out int childCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            childCount = 0;

            foreach (InsuredLife iLife in currQuote.InsuredLives)
            {
                if (!iLife.ProductRelationCode.Val.StartsWith("V")
                    && iLife.ProductRelationCode.Val.StartsWith("M"))
                {
                    // The insured client is cast straight to Person, so every "M" life must hold a
                    // Person, or the cast throws InvalidCastException.
                    prodRule.Child_StudentIndicator[childCount] = Formatter.AsChar(((Person)iLife.InsuredClient).IsStudent);
                    childCount = childCount + 1;
                }
            }

            return resultList;
        }
    }
}
