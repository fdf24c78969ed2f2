/*
 * Maps a quote onto a series of product-rule input objects, runs each rule and turns its outputs
 * into plain values for callers. Each method follows the same sequence: create a fresh result list
 * and rule object, set any out parameters to defaults, and copy the quote date, package codes and
 * benefit or life arrays into the rule's indexed fields. It then calls Execute with an
 * ErrorStructure and converts a nonzero code through ConvertErrorStructure; the cover-limit check
 * keeps code 1 aside. Outputs, if any, are read only when the collected severity is below Error.
 * Several methods pack benefits the same way, passing only the first medical cover ("MM") and the
 * first hospital cash ("HC") benefit and up to three life links per benefit.
 */
using System;
using System.Collections.Generic;
using DataSync;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.Model.Map;
using DalroRel.Util.Containers;
using DalroRel.Util;
using DalroRel.Util.Message;
using Product.Rules;
namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Gets the additional payout patterns available.
        /// </summary>
        /// <param name="currQuote">The current quote.</param>
        /// <param name="currBenefitCode">The current benefit code.</param>
        /// <param name="currBenefitTakenOnCode">The current benefit taken on code.</param>
        /// <param name="benefitNb">The benefit nb.</param>
        internal static DalroRelResultList GetAdditionalPayoutPatternsAvailable(Quote currQuote,
            string currBenefitCode, string currBenefitTakenOnCode, int benefitNb, out string[] patternsAvailible)
        {
            // patternsAvailible starts as an empty array, so a caller gets a zero-length array
            // rather than null when the rule fails.
            var resultSet = new DalroRelResultList();
            GetAdditionalPayoutPatternsAvailable ruleInput = new GetAdditionalPayoutPatternsAvailable();
            patternsAvailible = new string[0];

            // The rule sees every benefit on the quote, not just the requested one; narrowing to
            // one benefit happens afterwards on the output rows.
            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleInput.JointLifeOption = Formatter.AsChar(currQuote.IsJointLife);
            ruleInput.PackageCode = currQuote.PackageCode;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode;

            if(currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit mainBenefit = currQuote.Benefits.BasicBenefit;
                if (mainBenefit != null) ruleInput.BasicBenefitCode = mainBenefit.BenefitCode;

                int i = 0;
                int meddicalCoverCount = 0;
                int hospitalCashCount = 0;
                // Only the first MM and the first HC benefit are copied. Later ones are skipped
                // before i advances, so the rule arrays stay packed. Example: benefits LF, MM, MM,
                // HC fill slot 0 with LF, slot 1 with MM and slot 2 with HC, and BenefitCount ends
                // at 3.
                foreach (Benefit tempBenefit in currQuote.Benefits)
                {
                    if (tempBenefit.BenefitCode == "MM")
                    {
                        if (meddicalCoverCount > 0)
                            continue;
                        meddicalCoverCount++;
                    }
                    if (tempBenefit.BenefitCode == "HC")
                    {
                        if (hospitalCashCount > 0)
                            continue;
                        hospitalCashCount++;
                    }

                    ruleInput.Benefit_BasicBenefitIndicator[i] = Formatter.AsChar(tempBenefit.IsBasicBenefit);
                    ruleInput.Benefit_BenefitCode[i] = tempBenefit.BenefitCode;
                    ruleInput.Benefit_BenefitTaken001Code[i] = GetTakenOnCode(tempBenefit.TakeOnCode);
                    // The .Val values are cast to the rule's uint and double field types.
                    ruleInput.Benefit_SequenceNumber[i] = (uint)tempBenefit.BenefitNb.Val;
                    ruleInput.Benefit_SumInsuredAmount[i] = (double)tempBenefit.SumInsured.Val;
                    if (tempBenefit.BenefitDetailList != null && tempBenefit.BenefitDetailList.Count > 0)
                    {
                        int lifeCounter = 0;
                        // Detail entries map by position to LifeLinkCode1, 2 and 3. A fourth or
                        // later entry still advances lifeCounter but matches no case, so it is not
                        // passed.
                        foreach (ClientBenefitDetail benefitDetail in tempBenefit.BenefitDetailList)
                        {
                            switch (lifeCounter)
                            {
                                case 0:
                                    ruleInput.Benefit_LifeLinkCode1[i] = benefitDetail.ProductRelationCode;
                                    break;
                                case 1:
                                    ruleInput.Benefit_LifeLinkCode2[i] = benefitDetail.ProductRelationCode;
                                    break;
                                case 2:
                                    ruleInput.Benefit_LifeLinkCode3[i] = benefitDetail.ProductRelationCode;
                                    break;
                            }
                            lifeCounter++;
                        }
                    }
                    if (tempBenefit.ClaimPayoutPatternList != null && tempBenefit.ClaimPayoutPatternList.Count > 0)
                    {
                        int count = 0;
                        // Each payout pattern's type code goes into the next column of row i of
                        // the two-dimensional pattern array, and that benefit's pattern count is
                        // raised to match.
                        foreach (var temp in tempBenefit.ClaimPayoutPatternList)
                        {
                            ruleInput.Benefit_PaymentPattern[i, count++] = temp.TypeCode;
                            ruleInput.Benefit_PaymentPatternCount[i]++;
                        }
                    }
                    i++;
                    ruleInput.BenefitCount++;
                }
            }

            ErrorStructure ruleOutput = new ErrorStructure();

            // Execute fills the rule's Output_ fields and writes its status into ruleOutput; the
            // ref parameter lets the rule replace that object.
            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            // Once an Error-level result is in the list the outputs are not read and
            // patternsAvailible stays empty; lower severities fall through to output processing.
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;
            // This first pass only counts matching output rows, so the result array can be sized
            // exactly. A row matches when its trimmed benefit code equals currBenefitCode, its
            // taken-on code equals the requested one after both go through Formatter.Trim and
            // GetTakenOnCode, and its sequence equals benefitNb.
            int benefitCount = 0;
            for (int i = 0; i < ruleInput.Output_ResultCount; i++)
            {
                if (Formatter.Trim(ruleInput.Output_BenefitCodes[i]) == currBenefitCode &&
                    GetTakenOnCode(Formatter.Trim(ruleInput.Output_BenefitTakenOnCodes[i])) ==
                    GetTakenOnCode(Formatter.Trim(currBenefitTakenOnCode)) && ruleInput.Output_BenefitSequence[i] == benefitNb)
                    benefitCount++;
            }
            // The second pass repeats the same test and fills the array in output order. Example:
            // five result rows of which rows 1 and 4 match give a length-2 array holding their
            // trimmed payout patterns.
            patternsAvailible = new string[benefitCount];
            benefitCount = 0;
            for (int i = 0; i < ruleInput.Output_ResultCount; i++)
            {
                if (Formatter.Trim(ruleInput.Output_BenefitCodes[i]) == currBenefitCode &&
                    GetTakenOnCode(Formatter.Trim(ruleInput.Output_BenefitTakenOnCodes[i])) ==
                    GetTakenOnCode(Formatter.Trim(currBenefitTakenOnCode)) && ruleInput.Output_BenefitSequence[i] == benefitNb)
                    patternsAvailible[benefitCount++] = Formatter.Trim(ruleInput.Output_PayoutPattern[i]);
            }
            return resultSet;
        }
        /// <summary>
        /// Gets the collected premium.
        /// </summary>
        /// <param name="currQuote">The current quote.</param>
        /// <param name="totalPremium">The total premium.</param>
        /// <param name="collectedPremium">The collected premium.</param>
        internal static DalroRelResultList GetCollectedPremium(Quote currQuote, decimal totalPremium, out decimal collectedPremium)
        {
            var resultSet = new DalroRelResultList();
            GetCollectedPremium ruleInput = new GetCollectedPremium();
            // collectedPremium stays zero whenever the rule ends with an Error-level result.
            collectedPremium = 0;


            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            ruleInput.PackageCode = currQuote.PackageCode;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode;
            // The skip month is cast to uint. The decimal total premium crosses to the rule as a
            // double, and the collected amount comes back as a double converted to decimal, so the
            // exact decimal value is not guaranteed to survive either conversion.
            ruleInput.SkipPremiumOption = (uint)currQuote.PremiumSkipMonth.Val;
            ruleInput.TotalPremiumAmount = (double)totalPremium; 
            
            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;

            collectedPremium = (decimal)ruleInput.Output_CollectedPremium;
            return resultSet;
        }
        public static DalroRelResultList CheckVoluntaryAIDSTestApplicable(Quote currQuote, out bool isAIDSTestApplicable)
        {
            var resultSet = new DalroRelResultList();
            CheckVoluntaryAIDSTestApplicable ruleInput = new CheckVoluntaryAIDSTestApplicable();
            // Unlike its neighbours this method is public; isAIDSTestApplicable stays false when
            // the rule ends in an Error-level result.
            isAIDSTestApplicable = false;
            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode;
            ruleInput.PackageCode = currQuote.PackageCode;
            ruleInput.PackageClassCode = currQuote.PackageClass.Val;

            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;

            // The rule's indicator character is turned into a bool by Formatter.AsBool.
            isAIDSTestApplicable = Formatter.AsBool(ruleInput.Output_VoluntaryAIDSTestApplicable);
            return resultSet;
        }
        /// <summary>
        /// Gets the benefit marketing name code.
        /// </summary>
        /// <param name="currQuote">The current quote.</param>
        /// <param name="currBenefitCode">The current benefit code.</param>
        /// <param name="benefitMarketingNameCode">The benefit marketing name code.</param>
        internal static DalroRelResultList GetBenefitMarketingNameCode(Quote currQuote, string currBenefitCode, out string benefitMarketingNameCode)
        {
            var resultSet = new DalroRelResultList();
            GetBenefitMarketingNameCode ruleInput = new GetBenefitMarketingNameCode();
            // benefitMarketingNameCode stays an empty string when the rule fails.
            benefitMarketingNameCode = "";

            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleInput.PackageCode = currQuote.PackageCode;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode;
            ruleInput.CurrentBenefitCode = currBenefitCode;
            if(currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit mainBenefit = currQuote.Benefits.BasicBenefit;
                if (mainBenefit != null) ruleInput.BasicBenefitCode = mainBenefit.BenefitCode;

                // All benefits are passed in list order here, without the MM/HC filtering used
                // elsewhere, so BenefitCount equals the full list count.
                for (int i = 0; i < currQuote.Benefits.Count; i++)
                {
                    ruleInput.Benefit_BenefitCode[i] = currQuote.Benefits[i].BenefitCode;
                    ruleInput.Benefit_CoverOptionTypeCode[i] = currQuote.Benefits[i].CoverOptionTypeCode;
                }
                ruleInput.BenefitCount = (uint)currQuote.Benefits.Count;
            }

            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;

            // The output field is converted with ToString and then trimmed before it is returned.
            benefitMarketingNameCode = Formatter.Trim(ruleInput.Output_BenefitMarketingNameCode.ToString());
            return resultSet;
        }
        /// <summary>
        /// Gets the type of the risk.
        /// </summary>
        /// <param name="currQuote">The current quote.</param>
        /// <param name="currProductRelationCode">The current product relation code.</param>
        /// <param name="riskType">Type of the risk.</param>
        internal static DalroRelResultList GetRiskTypePerLife(Quote currQuote, string currProductRelationCode, out List<string> riskType)
        {
            var resultSet = new DalroRelResultList();
            GetRiskTypePerLife ruleInput = new GetRiskTypePerLife();
            // riskType starts as an empty list, so a failed rule yields no entries rather than
            // null.
            riskType = new List<string>();
            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // Besides the package codes, the rule is given the dynamic life version number and the
            // policy number, and CurrentLifeCode carries the caller's product relation code.
            ruleInput.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            ruleInput.PackageCode = currQuote.PackageCode;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode;
            ruleInput.CurrentLifeCode = currProductRelationCode;
            ruleInput.PolicySequenceNumber = currQuote.PolicyNb.Val;

            if(currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int i = 0;
                int meddicalCoverCount = 0;
                int hospitalCashCount = 0;
                foreach (Benefit tempBenefit in currQuote.Benefits)
                {
                    if (tempBenefit.BenefitCode == "MM")
                    {
                        if (meddicalCoverCount > 0)
                            continue;
                        meddicalCoverCount++;
                    }
                    if (tempBenefit.BenefitCode == "HC")
                    {
                        if (hospitalCashCount > 0)
                            continue;
                        hospitalCashCount++;
                    }

                    // Here the benefit slot receives the benefit's BasisCode rather than its
                    // BenefitCode, while the MM/HC filter above still tests BenefitCode.
                    ruleInput.Benefit_BenefitCode[i] = tempBenefit.BasisCode;
                    
                    int lifeCounter = 0;
                    // Life links are assigned by position into the three link arrays, as in the
                    // payout pattern method; entries past the third are not passed.
                    foreach (ClientBenefitDetail benefitDetail in tempBenefit.BenefitDetailList)
                    {
                        switch (lifeCounter)
                        {
                            case 0:
                                ruleInput.Benefit_LifeLinkCode1[i] = benefitDetail.ProductRelationCode;
                                break;
                            case 1:
                                ruleInput.Benefit_LifeLinkCode2[i] = benefitDetail.ProductRelationCode;
                                break;
                            case 2:
                                ruleInput.Benefit_LifeLinkCode3[i] = benefitDetail.ProductRelationCode;
                                break;
                        }
                        lifeCounter++;
                    }
                    i++;
                }
                // BenefitCount is the number of slots filled after MM/HC filtering, not the list
                // count.
                ruleInput.BenefitCount = (uint)i;
            }

            ErrorStructure ruleOutput = new ErrorStructure();
            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                // This call passes ruleInput as well as ruleOutput to ConvertErrorStructure, as
                // the cover-limit check does.
                resultSet.Add(ConvertErrorStructure(ruleInput, ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;
            // One trimmed risk type is added per output row, for Output_ResultCount rows.
            for (int i = 0; i < ruleInput.Output_ResultCount; i++)
            {
                riskType.Add(Formatter.Trim(ruleInput.Output_RiskType[i]));
            }
            return resultSet;
        }
        internal static DalroRelResultList CheckInvestmentPolicy(Quote currQuote, out char isInvestmentPolicy)
        {
            var resultSet = new DalroRelResultList();
            CheckInvestmentPolicy ruleInput = new CheckInvestmentPolicy();
            // isInvestmentPolicy starts as char.MinValue, which is what callers receive when the
            // rule fails.
            isInvestmentPolicy = char.MinValue;

            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode;
            ruleInput.PackageCode = currQuote.PackageCode;
            ruleInput.FrequencyCode = currQuote.FrequencyCode;
            ruleInput.PolicyTypeCode = currQuote.TypeCode;
            ruleInput.CompanyCode = currQuote.CompanyCode;

            // The package sum insured and basic benefit code come from the basic benefit when one
            // exists; otherwise those rule fields keep their defaults.
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit mainBenefit = currQuote.Benefits.BasicBenefit;
                if (mainBenefit != null)
                {
                    ruleInput.PackageSumInsuredAmount = (double)mainBenefit.SumInsured.Val;
                    ruleInput.BasicBenefitCode = mainBenefit.BenefitCode;
                }
            }
            // Only benefit details for life V01 are passed, one slot per matching detail, so j
            // counts details rather than benefits. Example: a basic benefit and a rider each with
            // one V01 detail fill slots 0 and 1, and BenefitCount becomes 2.
            int j = 0;
            foreach (Benefit tempBenefit in currQuote.Benefits)
            {
                foreach (ClientBenefitDetail benefitDetail in tempBenefit.BenefitDetailList)
                {
                    if (benefitDetail.ProductRelationCode == "V01")
                    {
                        ruleInput.Benefit_BenefitCode[j] = tempBenefit.BenefitCode;
                        ruleInput.Benefit_OfficePremiumAmount[j] = (double)benefitDetail.Premium.Val;
                        j++;
                    }
                }
            }
            // A single life slot is filled, labelled V01, with the first life's age next birthday;
            // Lives_Count is set to 1 below whether or not a first life exists.
            if (currQuote.InsuredLives.FirstLife != null)
            {
                ruleInput.Lives_AgeNextBirthdayNumber[0] = (uint)currQuote.InsuredLives.FirstLife.AgeNextBirthday.Val;
                ruleInput.Lives_LifeCode[0] = "V01";
            }

            ruleInput.CurrentLifeCode = "V01";
            // Only benefit slot 0 gets a life link; the other slots leave LifeLinkCode1 at its
            // default.
            ruleInput.Benefit_LifeLinkCode1[0] = "V01";

            ruleInput.BenefitCount = (uint)j;
            ruleInput.Lives_Count = 1;
            // The conversion fields are filled from the quote's own fund and package codes, with
            // the D-policy indicator fixed at 'Y'. Convert.ToUInt16 throws if the fund code cannot
            // be converted to a 16-bit unsigned number.
            ruleInput.Conversion_OldFundCode = Convert.ToUInt16(currQuote.FundCode);
            ruleInput.Conversion_OldPackageCode = currQuote.PackageCode;
            ruleInput.Conversion_DPolicyIndicator = 'Y';

            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;

            // The indicator character is returned as the rule gives it, with no conversion to
            // bool.
            isInvestmentPolicy = ruleInput.Output_InvestmentPolicyIndicator;
            return resultSet;
        }
        internal static DalroRelResultList CheckConversionAllowedMQP(Quote currQuote, char oldCompanyCode, char oldPolicyTypeCode, out bool isConversionAllowed)
        {
            var resultSet = new DalroRelResultList();
            CheckConversionAllowedMQP ruleInput = new CheckConversionAllowedMQP();
            // isConversionAllowed stays false when the rule fails. The old company and policy type
            // codes come from the caller, while the current side comes from the quote.
            isConversionAllowed = false;
            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleInput.CompanyCode = currQuote.CompanyCode.Val;
            ruleInput.PackageCode = currQuote.PackageCode.Val;
            // The policy status is always sent as the fixed code "QX", regardless of the quote.
            ruleInput.PolicyStatusCode = "QX";
            ruleInput.PolicyTypeCode = currQuote.TypeCode.Val;
            ruleInput.Conversion_OldCompanyCode = oldCompanyCode;
            ruleInput.Conversion_OldPolicyTypeCode = oldPolicyTypeCode;

            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }

            if (resultSet.ErrorLevel == Severity.Error) return resultSet;
            isConversionAllowed = Formatter.AsBool(ruleInput.Output_ConversionAllowed);
            return resultSet;
        }
        /// <summary>
        /// Checks the aim increase type.
        /// </summary>
        /// <param name="currQuote">The current quote.</param>
        internal static DalroRelResultList CheckAimIncreaseType(Quote currQuote)
        {
            var resultSet = new DalroRelResultList();
            // There is no out value: the rule's only product is the result list, so callers act on
            // whatever errors or messages ConvertErrorStructure added to it.
            CheckAimIncreaseType ruleInput = new CheckAimIncreaseType();

            ruleInput.AimIncreaseTypeCode = currQuote.AimIncreaseTypeCode.Val;
            ruleInput.CompanyCode = currQuote.CompanyCode.Val;
            ruleInput.PackageCode = currQuote.PackageCode.Val;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode;
            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit mainBenefit = currQuote.Benefits.BasicBenefit;
                // The level-of-life-cover code is taken from the basic benefit only.
                if (mainBenefit != null) ruleInput.LevelOfLifeCoverCode = mainBenefit.LevelOfLifeCoverCode.Val;

                int i = 0;
                int meddicalCoverCount = 0;
                int hospitalCashCount = 0;
                // Only benefit codes are passed, with the same first-MM, first-HC filtering, and
                // BenefitCount is the number of slots filled.
                foreach (Benefit tempBenefit in currQuote.Benefits)
                {
                    if (tempBenefit.BenefitCode == "MM")
                    {
                        if (meddicalCoverCount > 0)
                            continue;
                        meddicalCoverCount++;
                    }
                    if (tempBenefit.BenefitCode == "HC")
                    {
                        if (hospitalCashCount > 0)
                            continue;
                        hospitalCashCount++;
                    }

                    ruleInput.Benefit_BenefitCode[i] = tempBenefit.BenefitCode.Val;
                    i++;
                }
                ruleInput.BenefitCount = (uint)i;
            }
            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;
            return resultSet;
        }

        /// <summary>
        /// Gets the section14 transfer questions.
        /// </summary>
        /// <param name="currQuote">The current quote.</param>
        /// <param name="displayQuestions">The display questions.</param>
        internal static DalroRelResultList GetSection14TransferQuestions(Quote currQuote, out char displayQuestions)
        {
            var resultSet = new DalroRelResultList();
            GetSection14TransferQuestions ruleInput = new GetSection14TransferQuestions();

            // displayQuestions defaults to char.MinValue and keeps that value when the rule fails
            // or reports itself non-applicable.
            displayQuestions = char.MinValue;

            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleInput.CompanyCode = currQuote.CompanyCode.Val;
            ruleInput.FrequencyCode = currQuote.FrequencyCode.Val;
            // The rule's investment amount is the quote's investment amount plus premium interest,
            // summed as decimals before the cast; for example, 10000 and 250 are sent as 10250.0.
            ruleInput.InvestmentAmount = (double)(currQuote.InvestmentAmount.Val +
                                                  currQuote.PremiumInterest.Val);
            ruleInput.PackageCode = currQuote.PackageCode.Val;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode.Val;


            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;
            // NonApplicableIndicator is read after Execute, so its value reflects the rule run.
            // The question flag is copied out only when that indicator does not convert to true.
            if (!(Formatter.AsBool(ruleInput.NonApplicableIndicator)))
            {
                displayQuestions = ruleInput.Output_Section14TransferQuestions;
            }
            return resultSet;
        }

        /// <summary>
        /// Checks the cover limit to income.
        /// </summary>
        /// <param name="currQuote">The current quote.</param>
        /// <param name="life">The life.</param>
        /// <param name="isUnderCoverLimit">if set to <c>true</c> [is under cover limit].</param>
        /// <param name="errorMessage">The error message.</param>
        internal static DalroRelResultList CheckCoverLimitToIncome(Quote currQuote, string life, out bool isUnderCoverLimit, out string errorMessage)
        {
            var resultSet = new DalroRelResultList();
            CheckCoverLimitToIncome ruleInput = new CheckCoverLimitToIncome();

            // isUnderCoverLimit starts true and errorMessage empty, so an Error-level failure or a
            // non-applicable rule reports the quote as within the limit.
            isUnderCoverLimit = true;
            errorMessage = string.Empty;
            ruleInput.PackageCode = currQuote.PackageCode.Val;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode.Val;
            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            ruleInput.FrequencyCode = currQuote.FrequencyCode.Val;
            ruleInput.CurrentLifeCode = life;

            if(currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                int count = 0;
                // Only insured lives whose relation code starts with V are sent; count tracks how
                // many there are and becomes Lives_Count.
                foreach (InsuredLife tempLife in currQuote.InsuredLives)
                {
                    int lifenumber = 0;
                    if (tempLife.ProductRelationCode.Val.StartsWith("V"))
                    {                        
                        // The two characters after the V give the life's array slot: "V01" yields
                        // 1 and slot 0, and "V02" yields slot 1. Substring throws for a code
                        // shorter than three characters, and Convert.ToInt16 throws for
                        // non-digits.
                        lifenumber = Convert.ToInt16((tempLife.ProductRelationCode.Val).Substring(1, 2)) - 1;


                        int currentAge;
                        // Age comes from CalculateClientAge, whose messages are merged into this
                        // method's result list; the age is cast to uint for the rule.
                        resultSet.AddAll(CalculateClientAge(currQuote, tempLife.InsuredClient, out currentAge));
                        ruleInput.Lives_AgeNextBirthdayNumber[lifenumber] = (uint)currentAge;
                        ruleInput.Lives_LifeCode[lifenumber] = tempLife.ProductRelationCode;
                        // Education, monthly income and occupation are sent only when
                        // socio-economic info exists; otherwise those slots keep their defaults.
                        // Monthly income is cast to uint, dropping any fraction.
                        if (tempLife.SocioEconomicInfo != null)
                        {
                            ruleInput.Lives_EducationLevelCode[lifenumber] = tempLife.SocioEconomicInfo.EducationLevelCode.Val;
                            ruleInput.Lives_MonthlyIncomeAmount[lifenumber] = (uint)(tempLife.SocioEconomicInfo.MonthlyIncome.Val);
                            ruleInput.Lives_OccupationCode[lifenumber] = tempLife.SocioEconomicInfo.OccupationTypeCode.Val;

                        }

                        if (currQuote.InsuredLives.FirstLife != null)
                        {
                            //Exiting
                            decimal totFixed, totLoaded, exFixed, exLoaded;
                            // GetMedicalRiskAmount supplies the existing fixed and loaded amounts,
                            // which go into CurrentMedicalAmount slots 0 and 1. Its messages are
                            // merged into the result list as well.
                            resultSet.AddAll(GetMedicalRiskAmount(currQuote, out totFixed, out totLoaded, out exFixed, out exLoaded));
                            ruleInput.Lives_CurrentMedicalAmount[0] = (double)exFixed;
                            ruleInput.Lives_CurrentMedicalAmount[1] = (double)exLoaded;
                        }

                        // Exiting and Pending
                        if (tempLife.InsuredClient.PortfolioPolicies != null && tempLife.InsuredClient.PortfolioPolicies.Count > 0)
                        {
                            // Each of the client's portfolio policies adds its medical risk amount
                            // to this life's pending or existing total, according to the status
                            // rule below.
                            foreach (PortfolioPolicy policy in tempLife.InsuredClient.PortfolioPolicies)
                            {
                                if (!policy.IsPolicyConversion)
                                {
                                    // Statuses starting with "P", and "FF", count as pending. All
                                    // other statuses count as existing; a policy without one counts
                                    // as neither.
                                    if (policy.StatusCode != null && (policy.StatusCode.Val.StartsWith("P") || policy.StatusCode == "FF"))
                                    {   //Pending
                                        ruleInput.Lives_PendingMedicalAmount[lifenumber] += (double)(policy.MedicalRiskAmount).Val;
                                    }
                                    else if (policy.StatusCode != null) ruleInput.Lives_ExistingMedicalAmount[lifenumber] += (double)(policy.MedicalRiskAmount).Val;
                                }
                                else //When saving big calculation, these should not be in existing because they will be added seperately.
                                {
                                    // A conversion policy adds its amount to pending once for each
                                    // ConvertedPolicyList entry with the same policy number, and
                                    // adds nothing when none match.
                                    if (currQuote.ConvertedPolicyList != null && currQuote.ConvertedPolicyList.Count > 0)
                                    {
                                        for (int i = 0; i < currQuote.ConvertedPolicyList.Count; i++)
                                        {
                                            if (currQuote.ConvertedPolicyList[i].PolicyNb == policy.PolicyNb)
                                                ruleInput.Lives_PendingMedicalAmount[lifenumber] += (double)(policy.MedicalRiskAmount).Val;
                                        }
                                    }
                                }
                            }
                        }
                        count++;
                    }
                }
                ruleInput.Lives_Count = (uint)count;
            }
            if(currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                // Benefits are packed with the same first-MM, first-HC filter. benefitCount is the
                // slot index, and ruleInput.BenefitCount is raised in step with it.
                int benefitCount = 0;
                int meddicalCoverCount = 0;
                int hospitalCashCount = 0;
                foreach (Benefit tempBenefit in currQuote.Benefits)
                {
                    if (tempBenefit.BenefitCode == "MM")
                    {
                        if (meddicalCoverCount > 0)
                            continue;
                        meddicalCoverCount++;
                    }
                    if (tempBenefit.BenefitCode == "HC")
                    {
                        if (hospitalCashCount > 0)
                            continue;
                        hospitalCashCount++;
                    }
                    ruleInput.Benefit_BenefitCode[benefitCount] = tempBenefit.BenefitCode;
                    ruleInput.Benefit_SumInsuredAmount[benefitCount] = (double)tempBenefit.SumInsured.Val;
                    if (tempBenefit.BenefitDetailList != null && tempBenefit.BenefitDetailList.Count > 0)
                    {
                        int lifeCount = 0;
                        foreach (ClientBenefitDetail benefitDetail in tempBenefit.BenefitDetailList)
                        {
                            switch (lifeCount)
                            {
                                case 0:
                                    ruleInput.Benefit_LifeLinkCode1[benefitCount] = benefitDetail.ProductRelationCode;
                                    break;
                                case 1:
                                    ruleInput.Benefit_LifeLinkCode2[benefitCount] = benefitDetail.ProductRelationCode;
                                    break;
                                case 2:
                                    ruleInput.Benefit_LifeLinkCode3[benefitCount] = benefitDetail.ProductRelationCode;
                                    break;
                            }
                            lifeCount++;
                        }
                    }
                    benefitCount++;
                    ruleInput.BenefitCount++;
                }
            }


            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            // Code 1 is left out of the result list, because its description is used below as the
            // message for a failed check. Any other nonzero code goes through
            // ConvertErrorStructure.
            if (ruleOutput != null && ruleOutput.Code != 0 && ruleOutput.Code != 1)
            {
                resultSet.Add(ConvertErrorStructure(ruleInput, ruleOutput));
            }
            if ((resultSet.ErrorLevel == Severity.Error)) return resultSet;

            // Here NonApplicableIndicator is compared with 'Y' directly. When the rule applies,
            // the pass indicator decides isUnderCoverLimit, and errorMessage is filled only for a
            // failed check whose code was 1; a failed check with code 0 leaves it empty.
            if (!(ruleInput.NonApplicableIndicator == 'Y'))
            {
                isUnderCoverLimit = Formatter.AsBool(ruleInput.Output_CheckPassedIndicator);
                if (!isUnderCoverLimit && ruleOutput.Code == 1)
                {
                    errorMessage = ruleOutput.Description;
                }
            }
            return resultSet;
        }

        /// <summary>
        /// Obtaining loyalty bonus allocation percentages
        /// </summary>
        /// <param name="currQuote">The curr quote.</param>
        /// <param name="result">The result.</param>
        internal static DalroRelResultList GetLoyaltyBonusAllocationPercentages(Quote currQuote, out List<decimal> result)
        {
            var resultSet = new DalroRelResultList();
            GetLoyaltyBonusAllocationPercentages ruleInput = new GetLoyaltyBonusAllocationPercentages();
            // result starts empty and stays empty when the rule fails.
            result = new List<decimal>();

            ruleInput.PackageCode = currQuote.PackageCode.Val;
            ruleInput.PackageGroupCode = currQuote.PackageGroupCode.Val;
            ruleInput.FrequencyCode = currQuote.FrequencyCode.Val;
            ruleInput.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            if(currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit mainBenefit = currQuote.Benefits.BasicBenefit;
                if (mainBenefit != null)
                {
                    // The basic benefit's code is sent both as the basic benefit code and as the
                    // current benefit code.
                    ruleInput.BasicBenefitCode = mainBenefit.BenefitCode.Val;
                    ruleInput.CurrentBenefitCode = mainBenefit.BenefitCode.Val;
                }

                int i = 0;
                int meddicalCoverCount = 0;
                int hospitalCashCount = 0;
                // Benefit codes and premium basis version numbers are packed with the first-MM,
                // first-HC filter, and BenefitCount is the number of slots filled.
                foreach (Benefit tempBenefit in currQuote.Benefits)
                {
                    if (tempBenefit.BenefitCode == "MM")
                    {
                        if (meddicalCoverCount > 0)
                            continue;
                        meddicalCoverCount++;
                    }
                    if (tempBenefit.BenefitCode == "HC")
                    {
                        if (hospitalCashCount > 0)
                            continue;
                        hospitalCashCount++;
                    }
                    ruleInput.Benefit_BenefitCode[i] = tempBenefit.BenefitCode.Val;
                    ruleInput.Benefit_PremiumBasisVersionNumber[i] = (uint)tempBenefit.PremiumBasisVersion.Val;
                    i++;
                }
                ruleInput.BenefitCount = (uint)i;
            }

            ErrorStructure ruleOutput = new ErrorStructure();

            ruleInput.Execute(ref ruleOutput);
            if (ruleOutput != null && ruleOutput.Code != 0)
            {
                resultSet.Add(ConvertErrorStructure(ruleOutput));
            }
            if (resultSet.ErrorLevel == Severity.Error) return resultSet;
            // Every element of the output percentage array is converted, not just a counted
            // prefix, so the list length equals the length of the array the rule object exposes.
            foreach (double lbonusallocpercentage in ruleInput.Output_LoyaltyBonusAllocationPercentages)
            {
                result.Add(Convert.ToDecimal(lbonusallocpercentage));
            }
            return resultSet;
        }



    }
}
