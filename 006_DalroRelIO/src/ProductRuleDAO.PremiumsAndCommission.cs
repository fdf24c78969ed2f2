/*
 * Fills product-rule engine objects from a Quote and turns their answers into model values for the
 * IO layer. Each rule method follows one pattern: give the out values starting values, copy quote
 * fields into the rule's inputs, run the rule, add any non-zero engine error to a
 * DalroRelResultList, and return early once that list reaches Severity.Error, so callers then see
 * only the starting values. Private helpers at the end fill the per-life and per-benefit input
 * arrays by relation-code prefix. Two populate methods let both overloads of the commission,
 * premium, annuity and illustration calls send the same inputs.
 */
using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Util;
using DalroRel.Util.Message;
using Product.Rules;
using Product.Values;
using Product.Forms;

namespace DalroRel.IO
{
    /// <summary>
    /// Premium, commission, discount and period rules the IO facade calls: each sets the rule's
    /// inputs from the quote, runs it, turns an engine error into a result and copies the outputs.
    /// </summary>
    public partial class ProductRuleDAO
    {
        #region Premiums

        /// <summary>
        /// Gets the gross premium for the quote's package, frequency, total premium and discount.
        /// The quote's decimal amounts go in as doubles and the answer comes back cast to decimal.
        /// grossPremium stays 0 whenever the run stops at Error level, so a caller must read the
        /// returned list before trusting the amount.
        /// </summary>
        internal static DalroRelResultList GetGrossPremium(Quote currQuote, out decimal grossPremium)
        {
            // Nothing else writes to this list before the engine runs, so only the engine's own
            // error can lift it to Error level in this method.
            DalroRelResultList resultList = new DalroRelResultList();
            GetGrossPremium prodRule = new GetGrossPremium();
            // Set first so that the out parameter holds 0 on every return path, including the
            // early one below.
            grossPremium = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            // MakeProdRuleDate converts the quote date into the engine's date form; every date
            // this file sends goes through the same call.
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PremiumDiscountAmount = (double)currQuote.PremiumDiscount.Val;
            prodRule.PremiumDiscountTypeCode = currQuote.DiscountTypeCode;

            ErrorStructure error = new ErrorStructure();
            // The engine reports failure through the ref structure rather than by throwing; a null
            // structure or a code of 0 counts as success.
            prodRule.Execute(ref error);
            // ConvertErrorStructure turns the engine's code into a result for this rule; whether
            // that result is an error or a lower severity decides what happens at the next check.
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            // Only an Error level ends the call here. A result of lower severity is kept in the
            // list and returned together with the output copied below.
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The engine returns a double; the cast to decimal throws OverflowException for values
            // outside decimal's range, such as infinities or NaN.
            grossPremium = (decimal)prodRule.Output_GrossPremium;
            return resultList;
        }

        /// <summary>
        /// Gets the basic package premium from the package, frequency, investment amount and each
        /// benefit's code, office premium and life links. The benefit arrays are filled in the
        /// quote's own benefit order, and BenefitCount tells the engine how many slots hold data.
        /// </summary>
        internal static DalroRelResultList GetBasicPackagePremium(Quote currQuote, out decimal basicPackagePremium)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetBasicPackagePremium prodRule = new GetBasicPackagePremium();
            basicPackagePremium = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            // Without a basic benefit, BasicBenefitCode keeps the rule's own default; the loop
            // below still sends every benefit, the basic one included when present.
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            // i serves as both the slot index and, after the loop, the count: three benefits fill
            // slots 0, 1 and 2 and BenefitCount becomes 3.
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                // The rule's arrays have a fixed length of their own; a quote with more benefits
                // than they hold would make these writes throw IndexOutOfRangeException.
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                // Writes the relation codes of the benefit's first three lives into slot i of the
                // three link arrays, so the engine can tell which lives each benefit covers.
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            // The count is sent after the loop because only then is i the number of filled slots.
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            basicPackagePremium = (decimal)prodRule.Output_BasicPackagePremium;
            return resultList;
        }

        /// <summary>
        /// Gets the stamp duty amount. Besides the package and frequency it sends company,
        /// investment, capital preservation percentage, the owner's country, the basic benefit's
        /// level of cover, and each benefit's premium term, office premium and sum insured. Lives
        /// are only counted here, not listed.
        /// </summary>
        internal static DalroRelResultList CalculateStampDutyAmount(Quote currQuote, out decimal stampDutyAmount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CalculateStampDutyAmount prodRule = new CalculateStampDutyAmount();
            // Starts at 0 so an early return leaves a defined amount.
            stampDutyAmount = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            // "QX" is the system type code this file sends to every rule that has one.
            prodRule.SystemTypeCode = "QX";
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.CapitalPreservationPercentage = (double)currQuote.CapitalPreservationPercentage.Val;
            // GetOwnerCountryCode gives null when the quote has no owner life or the owner has
            // neither address, and the rule then receives null.
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                // The level of life cover comes from the basic benefit only; without a basic
                // benefit both this and the basic benefit code keep the rule's defaults.
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                // Terms and premium terms are months cast to uint; a negative value would wrap to
                // a very large number under the default unchecked arithmetic.
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;
            // CountLives counts every life whose code starts with "V", with no upper bound, unlike
            // PopulateLives, which stops at two main lives.
            prodRule.Lives_Count = (uint)CountLives(currQuote, "V");

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            stampDutyAmount = (decimal)prodRule.Output_StampDutyAmount;
            return resultList;
        }

        /// <summary>
        /// Calculates the package premium and returns seven figures: the benefit package premium,
        /// the engine's benefit count, the fund booster, hobby and occupational loadings, the total
        /// premium and whether that total changed. It sends the main lives with their ages, each
        /// benefit's premium and sum insured, and the counts of parents and children.
        /// </summary>
        internal static DalroRelResultList CalculatePackagePremium(Quote currQuote, out decimal benefit_PackagePremiumAmount,
            out int benefitCount, out decimal fundBoosterAmount, out decimal hobbyLoadingsAmount,
            out decimal ocupationalLoadingsAmount, out decimal totalPremiumAmount, out bool hasTotalPremiumChanged)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CalculatePackagePremium prodRule = new CalculatePackagePremium();
            benefit_PackagePremiumAmount = 0;
            benefitCount = 0;
            fundBoosterAmount = 0;
            hobbyLoadingsAmount = 0;
            ocupationalLoadingsAmount = 0;
            totalPremiumAmount = 0;
            // All seven outputs are set before the inputs so every early return leaves them at
            // zero or false.
            hasTotalPremiumChanged = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            // The dynamic life version number is cast to uint like the other counts and codes sent
            // to the engine.
            prodRule.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            // The quote's current fund booster amount is sent in; the engine's own figure for it
            // comes back as fundBoosterAmount.
            prodRule.FundBoosterAmount = (double)currQuote.FundBoosterAmount.Val;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
            }
            // PopulateLives writes the codes and ages of at most two main lives into the rule's
            // arrays and returns how many it wrote. Any age error it meets is added to resultList,
            // which on its own can make this method return at Error level after the engine runs.
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;
            // Parents and children are counted with no cap; only their numbers, not their details,
            // reach this rule.
            int parentCount = CountLives(currQuote, "P");
            int childCount = CountLives(currQuote, "M");
            prodRule.ParentCount = (uint)parentCount;
            prodRule.ChildCount = (uint)childCount;
            // The indicators follow the counts: one parent and no children send ParentCount 1 with
            // 'Y' and ChildCount 0 with 'N'.
            prodRule.ParentDetailsCapturedIndicator = parentCount > 0 ? 'Y' : 'N';
            prodRule.ChildDetailsCapturedIndicator = childCount > 0 ? 'Y' : 'N';

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            benefit_PackagePremiumAmount = (decimal)prodRule.Output_Benefit_PackagePremiumAmount;
            // The benefit count is the engine's own output, not the count sent in above.
            benefitCount = prodRule.Output_BenefitCount;
            fundBoosterAmount = (decimal)prodRule.Output_FundBoosterAmount;
            hobbyLoadingsAmount = (decimal)prodRule.Output_HobbyLoadingsAmount;
            ocupationalLoadingsAmount = (decimal)prodRule.Output_OcupationalLoadingsAmount;
            totalPremiumAmount = (decimal)prodRule.Output_TotalPremiumAmount;
            // Formatter.AsBool turns the engine's changed-indicator into the bool the caller
            // receives.
            hasTotalPremiumChanged = Formatter.AsBool(prodRule.Output_TotalPremiumChangedIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the percentage of the basic premium that goes to mortality, from the package,
        /// company, investment amount and each benefit's code, office premium and life links. The
        /// result is 0 when the run stops at Error level.
        /// </summary>
        internal static DalroRelResultList GetBasicPremiumPercentageToMortality(Quote currQuote, out decimal basicPremiumPercentageToMortality)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetBasicPremiumPercentageToMortality prodRule = new GetBasicPremiumPercentageToMortality();
            basicPremiumPercentageToMortality = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            basicPremiumPercentageToMortality = (decimal)prodRule.Output_BasicPremiumPercentageToMortality;
            return resultList;
        }

        /// <summary>
        /// Gets the allowed premium range for one benefit, named by currentBenefitCode, with all
        /// the quote's benefits sent for context. premRange is created at once, so the caller
        /// always gets a range object; on an Error-level stop it keeps the values a new
        /// DecimalDataRange has.
        /// </summary>
        internal static DalroRelResultList GetBenefitPremium(Quote currQuote, string currentBenefitCode, out DecimalDataRange premRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetBenefitPremium prodRule = new GetBenefitPremium();
            premRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            // The benefit being asked about is passed separately from the benefit arrays; it need
            // not be the basic benefit.
            prodRule.CurrentBenefitCode = currentBenefitCode;
            // Package units go in as a double, as every decimal amount does in this file.
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // Minimum, maximum and step of the premium come straight from the engine's outputs,
            // cast to decimal.
            premRange.MinVal = (decimal)prodRule.Output_MinimumBenefitPremium;
            premRange.MaxVal = (decimal)prodRule.Output_MaximumBenefitPremium;
            premRange.Increment = (decimal)prodRule.Output_BenefitPremiumIncrement;
            // IsApplicable is the inverse of the engine's non-applicable indicator: an indicator
            // that AsBool reads as true marks the range as not applicable.
            premRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the range of the total premium before loadings, sending package, policy type,
        /// premium, units, investment, the AIM increase, the non-insured option, the basic
        /// benefit's terms and sum insured, the main lives and each benefit's term and sum insured.
        /// The range may also carry a list of fixed amounts.
        /// </summary>
        internal static DalroRelResultList GetTotalUnloadedPremiumAmount(Quote currQuote, out DecimalDataRange amountRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetTotalUnloadedPremiumAmount prodRule = new GetTotalUnloadedPremiumAmount();
            amountRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            // The quote's TypeCode is sent as the policy type code, here and in every other rule
            // that takes one.
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            // The non-insured option comes from the first life's socio-economic details; without
            // them GetNonInsuredOptionCode sends the default char.
            prodRule.NonInsuredOptionCode = GetNonInsuredOptionCode(currQuote);
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                prodRule.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
            }
            // For this rule the lives' codes go into Lives_ClientProductRelationCode rather than
            // Lives_LifeCode, with ages as usual.
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_ClientProductRelationCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                // Benefits carry only code, term and sum insured here; no life links are sent to
                // this rule.
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            amountRange.MinVal = (decimal)prodRule.Output_MinimumUnloadedPremiumAmount;
            amountRange.MaxVal = (decimal)prodRule.Output_MaximumUnloadedPremiumAmount;
            amountRange.Increment = (decimal)prodRule.Output_UnloadedPremiumAmountIncrement;
            // ZeroAllowed is true only for the exact output 'Y'; any other char, the default
            // included, counts as not allowed.
            amountRange.ZeroAllowed = prodRule.Output_ZeroAllowed == 'Y';
            // When the engine lists fixed amounts, the first Output_FixedCount of them become
            // ValidValues; a count of 2 copies entries 0 and 1. With a count of 0 ValidValues
            // keeps whatever a new DecimalDataRange holds.
            if (prodRule.Output_FixedCount > 0)
            {
                decimal[] fixedAmounts = new decimal[prodRule.Output_FixedCount];
                for (int f = 0; f < fixedAmounts.Length; f++)
                    fixedAmounts[f] = (decimal)prodRule.Output_FixedPremiumAmount[f];
                amountRange.ValidValues = fixedAmounts;
            }
            amountRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Asks the engine whether the quote's premium is valid for its package, AIM type,
        /// frequency and term, given the main lives' ages and occupation disability classes and
        /// each benefit's code and life links. isPremiumValid is false when the run stops at Error
        /// level.
        /// </summary>
        internal static DalroRelResultList CheckDraroVexPremiums(Quote currQuote, out bool isPremiumValid)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CheckDraroVexPremiums prodRule = new CheckDraroVexPremiums();
            isPremiumValid = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
            }
            // PopulateLives fixes how many main lives are sent; the loop below fills a second
            // per-life array in the same slots.
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int l = 0;
            // Walks the lives with the same "V" filter as PopulateLives so slot l holds the same
            // life in both arrays. A life without socio-economic details keeps the default class
            // but still takes its slot, keeping the arrays aligned.
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                // Past Lives_Count the loop continues rather than breaks, so it runs to the end
                // but writes nothing more; with three main lives only slots 0 and 1 are filled.
                if (!life.ProductRelationCode.Val.StartsWith("V") || l >= prodRule.Lives_Count)
                    continue;
                if (life.SocioEconomicInfo != null)
                    prodRule.Lives_OccupationDisabilityClassCode[l] = life.SocioEconomicInfo.OccupationDisabilityClassCode;
                l++;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // Output_PremiumValid is already a bool and is passed on unchanged.
            isPremiumValid = prodRule.Output_PremiumValid;
            return resultList;
        }

        #endregion

        #region Discounts

        /// <summary>
        /// Gets the premium discount percentage. Its inputs are the things a discount can depend on
        /// here: mode of payment, bank account type, stop order agency, the staff indicator, the
        /// current discount type and amount, and each benefit's premium basis version.
        /// </summary>
        internal static DalroRelResultList GetPremiumDiscountPercentage(Quote currQuote, out decimal premiumDiscountPercentage)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetPremiumDiscountPercentage prodRule = new GetPremiumDiscountPercentage();
            premiumDiscountPercentage = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.ModeOfPaymentCode = currQuote.ModeOfPaymentCode;
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            // Formatter.AsChar turns the quote's flag into the engine's indicator char.
            prodRule.MetropolitanStaffIndicator = Formatter.AsChar(currQuote.IsDratatiaStaff);
            prodRule.SystemTypeCode = "QX";
            prodRule.BankAccountTypeCode = currQuote.BankAccountTypeCode;
            // The stop order agency code is cast to uint for the engine.
            prodRule.StopOrderAgencyCode = (uint)currQuote.StopOrderAgencyCode.Val;
            prodRule.PremiumDiscountTypeCode = currQuote.DiscountTypeCode;
            prodRule.PremiumDiscountAmount = (double)currQuote.PremiumDiscount.Val;
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                // Only code and premium basis version are sent per benefit; no life links or
                // premiums.
                prodRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            premiumDiscountPercentage = (decimal)prodRule.Output_PremiumDiscountPercentage;
            return resultList;
        }

        /// <summary>
        /// Gets the premium discount amount from the total premium, policy type, discount type and
        /// the quote's current discount percentage and amount. No benefits or lives are sent to
        /// this rule.
        /// </summary>
        internal static DalroRelResultList GetPremiumDiscountAmount(Quote currQuote, out decimal premiumDiscountAmount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetPremiumDiscountAmount prodRule = new GetPremiumDiscountAmount();
            premiumDiscountAmount = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.PremiumDiscountTypeCode = currQuote.DiscountTypeCode;
            prodRule.PremiumDiscountPercentage = (double)currQuote.PremiumDiscountPercentage.Val;
            prodRule.PremiumDiscountAmount = (double)currQuote.PremiumDiscount.Val;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            premiumDiscountAmount = (decimal)prodRule.Output_PremiumDiscountAmount;
            return resultList;
        }

        #endregion

        #region Commission

        /// <summary>
        /// Gets ten commission figures for the quote: as-and-when, competition commission and
        /// competition figure, new commission, upfront new business commission, each with a
        /// single-premium variant where the engine gives one, and upfront renewal commission. Every
        /// figure stays 0 when the run stops at Error level.
        /// </summary>
        internal static DalroRelResultList GetCommissionAmount(Quote currQuote, out decimal asAndWhenCommissionAmount,
            out decimal competitionCommissionAmount, out decimal competitionCommissionAmountSingle,
            out decimal competitionFigureAmount, out decimal competitionFigureAmountSingle,
            out decimal newCommissionAmount, out decimal newCommissionAmountSingle,
            out decimal upfrontNewBusinessCommissionAmount, out decimal upfrontNewBusinessCommissionAmountSingle,
            out decimal upfrontRenewalCommissionAmount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCommissionAmount prodRule = new GetCommissionAmount();
            asAndWhenCommissionAmount = 0;
            competitionCommissionAmount = 0;
            competitionCommissionAmountSingle = 0;
            competitionFigureAmount = 0;
            competitionFigureAmountSingle = 0;
            newCommissionAmount = 0;
            newCommissionAmountSingle = 0;
            upfrontNewBusinessCommissionAmount = 0;
            upfrontNewBusinessCommissionAmountSingle = 0;
            upfrontRenewalCommissionAmount = 0;

            // The shared input setup lets this overload and the Q12Result overload send identical
            // inputs to the same rule.
            PopulateCommissionAmountInputs(currQuote, prodRule, resultList);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            asAndWhenCommissionAmount = (decimal)prodRule.Output_AsAndWhenCommissionAmount;
            competitionCommissionAmount = (decimal)prodRule.Output_CompetitionCommissionAmount;
            competitionCommissionAmountSingle = (decimal)prodRule.Output_CompetitionCommissionAmountSingle;
            competitionFigureAmount = (decimal)prodRule.Output_CompetitionFigureAmount;
            competitionFigureAmountSingle = (decimal)prodRule.Output_CompetitionFigureAmountSingle;
            newCommissionAmount = (decimal)prodRule.Output_NewCommissionAmount;
            newCommissionAmountSingle = (decimal)prodRule.Output_NewCommissionAmountSingle;
            upfrontNewBusinessCommissionAmount = (decimal)prodRule.Output_UpfrontNewBusinessCommissionAmount;
            upfrontNewBusinessCommissionAmountSingle = (decimal)prodRule.Output_UpfrontNewBusinessCommissionAmountSingle;
            upfrontRenewalCommissionAmount = (decimal)prodRule.Output_UpfrontRenewalCommissionAmount;
            return resultList;
        }

        /// <summary>
        /// Runs the same commission rule as the overload above but packs its answer into a
        /// Q12Result. The result's benefit list is created empty and stays empty; only policy-level
        /// totals are filled below.
        /// </summary>
        internal static DalroRelResultList GetCommissionAmount(Quote currQuote, out Q12Result result)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCommissionAmount prodRule = new GetCommissionAmount();
            // The rule answers the policy's totals only: no commission lines per benefit.
            result = new Q12Result { BenefitInfo = new List<Q12Result_Benefit>() };

            // PopulateCommissionAmountInputs sends no ages, so no age error can be added to
            // resultList before the engine runs.
            PopulateCommissionAmountInputs(currQuote, prodRule, resultList);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The policy commission amounts are the engine's new commission figures, for recurring
            // and single premium.
            result.PolicyCommissionAmount = (decimal)prodRule.Output_NewCommissionAmount;
            result.PolicyCommissionAmountSingle = (decimal)prodRule.Output_NewCommissionAmountSingle;
            // The as-and-when figure is written to both the total and the PPR field, and the
            // upfront new business figure likewise at the next step; the competition outputs are
            // not used by this overload.
            result.TotalAsAndWhenCommissionAmount = (decimal)prodRule.Output_AsAndWhenCommissionAmount;
            result.TotalUpfrontCommissionAmount = (decimal)prodRule.Output_UpfrontNewBusinessCommissionAmount;
            result.PPR_AsAndWhenCommissionAmount = (decimal)prodRule.Output_AsAndWhenCommissionAmount;
            result.PPR_UpfNewBsnCommissionAmount = (decimal)prodRule.Output_UpfrontNewBusinessCommissionAmount;
            result.PPR_UpfNewBsnCommissionAmountSgl = (decimal)prodRule.Output_UpfrontNewBusinessCommissionAmountSingle;
            // The upfront renewal figure fills only the PPR field; Q12Result gets no total for it
            // here.
            result.PPR_UpfRnwCommissionAmount = (decimal)prodRule.Output_UpfrontRenewalCommissionAmount;
            return resultList;
        }

        /// <summary>
        /// Sets the inputs both forms of the commission amount rule take from the quote.
        /// </summary>
        private static void PopulateCommissionAmountInputs(Quote currQuote, GetCommissionAmount prodRule, DalroRelResultList resultList)
        {
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            // The policy effective date sent is the quote date, the same value as QuoteDate above.
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CapitalSourceCode = currQuote.CapitalSourceCode;
            PolicyCommission commission = currQuote.PolicyCommissionDetail;
            // Without a commission detail, all five commission inputs keep the rule's defaults.
            if (commission != null)
            {
                prodRule.CommissionCalculationTermCode = commission.CalculationTermCode;
                prodRule.UpfrontCommissionPercentage = (double)commission.UpfrontCommissionPercentage.Val;
                prodRule.CommissionPaymentBasisCode = commission.CommissionPaymentBasisCode;
                prodRule.MaximumCommissionTermMonth = (uint)commission.MaximumCommissionTermMonth.Val;
                prodRule.CommissionReinvestedPercentage = (double)commission.CommissionReinvestedPercentage.Val;
            }
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
            }
            // Ages are not needed here, so a null age array is passed: PopulateLives then writes
            // codes only and calls no age calculation, leaving resultList untouched.
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, null, resultList);
            int l = 0;
            // Dates of birth go into the same slots as the codes written above, by the same "V"
            // filter and Lives_Count bound; a main life that is not a Person keeps the default
            // date but still takes its slot.
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (!life.ProductRelationCode.Val.StartsWith("V") || l >= prodRule.Lives_Count)
                    continue;
                if (life.InsuredClient is Person)
                    prodRule.Lives_DateOfBirthDate[l] = MakeProdRuleDate(((Person)life.InsuredClient).DOB);
                l++;
            }
            int i = 0;
            int annuityCount = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                // Each benefit's entry date is the quote date.
                prodRule.Benefit_EntryDate[i] = MakeProdRuleDate(currQuote.QuoteDate);
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                // Only benefits whose recurring claim has an annuity purchase price get an annuity
                // entry. The subscript is one-based: the benefit in slot 2 gets subscript 3, which
                // ties the annuity entry back to that benefit.
                if (benefit.RecurringClaim != null && benefit.RecurringClaim.AnnuityPurchasePrice.HasValue)
                {
                    prodRule.Annuity_BenefitSubscriptNumber[annuityCount] = (uint)(i + 1);
                    prodRule.Annuity_PurchasePriceAmount[annuityCount] = (double)benefit.RecurringClaim.AnnuityPurchasePrice.Val;
                    annuityCount++;
                }
                i++;
            }
            prodRule.BenefitCount = (uint)i;
            // AnnuityCount counts only benefits that got an annuity entry, so it can be lower than
            // BenefitCount.
            prodRule.AnnuityCount = (uint)annuityCount;
        }

        /// <summary>
        /// Gets the commission amount transferred on a conversion, from the quote date, the
        /// commission factor, the reinvested percentage, the total upfront commission and whether
        /// the policy is a combination policy. The caller decides isComboPolicy; nothing else about
        /// the converted policies is sent.
        /// </summary>
        internal static DalroRelResultList GetCommissionConversionTransferAmount(Quote currQuote, bool isComboPolicy, out decimal conversionTransferAmount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCommissionConversionTransferAmount prodRule = new GetCommissionConversionTransferAmount();
            conversionTransferAmount = 0;

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            PolicyCommission commission = currQuote.PolicyCommissionDetail;
            if (commission != null)
            {
                prodRule.CommissionFactor = (double)commission.CommissionFactor.Val;
                prodRule.CommissionReinvestedPercentage = (double)commission.CommissionReinvestedPercentage.Val;
                // The engine's new commission input is the commission detail's total upfront
                // commission amount.
                prodRule.NewCommissionAmount = (double)commission.TotalUpfrontCommissionAmount.Val;
            }
            // A combination policy is a flip conversion, anything else a plain conversion.
            prodRule.Conversion_FlipConversionCode = isComboPolicy ? 'F' : 'C';

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            conversionTransferAmount = (decimal)prodRule.Output_ConversionTransferAmount;
            return resultList;
        }

        /// <summary>
        /// Gets the commission credit code for the quote's package, frequency, stop order agency,
        /// payment basis and intermediary. Only the first intermediary slot is filled, and only the
        /// first result is read.
        /// </summary>
        internal static DalroRelResultList GetCommissionCreditCode(Quote currQuote, out char commissionCreditCode)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCommissionCreditCode prodRule = new GetCommissionCreditCode();
            // new char() is '\0', which is what the caller gets when the run fails or the engine
            // gives no result.
            commissionCreditCode = new char();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.StopOrderAgencyCode = (uint)currQuote.StopOrderAgencyCode.Val;
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.CommissionPaymentBasisCode = currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode;
            if (currQuote.QuoteIntermediary != null)
            {
                prodRule.IntermediaryStatusCode = currQuote.QuoteIntermediary.Status;
                // IntermediaryNumber is an array on the rule; only its first slot is written, with
                // the quote's intermediary.
                prodRule.IntermediaryNumber[0] = (uint)currQuote.QuoteIntermediary.IntermediaryNb.Val;
                prodRule.ControllingIntermediaryNumber = (uint)currQuote.QuoteIntermediary.ControllingIntermediaryNb.Val;
            }

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // A result count of 0 leaves the code at '\0'; otherwise the first credit code is
            // taken and any others are ignored.
            if (prodRule.Output_ResultCount > 0)
                commissionCreditCode = prodRule.Output_CommissionCreditCode[0];
            return resultList;
        }

        /// <summary>
        /// Gets the commission payment bases allowed for the quote, trimmed, and whether the rule
        /// applies at all. It sends the package, frequency, investment, package quote date, the
        /// as-and-when indicators and each benefit's code, cover option type and premium basis
        /// version.
        /// </summary>
        internal static DalroRelResultList GetCommissionPaymentBasis(Quote currQuote, out string[] commPaymentBasis, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCommissionPaymentBasis prodRule = new GetCommissionPaymentBasis();
            // An empty array rather than null, so callers can loop over it even after an
            // Error-level stop.
            commPaymentBasis = new string[0];
            notApplicable = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.SystemTypeCode = "QX";
            // The package quote date is sent only when it has a value; otherwise the rule keeps
            // its default date.
            if (currQuote.PackageQuoteDate.HasValue)
                prodRule.PackageQuoteDate = MakeProdRuleDate(currQuote.PackageQuoteDate);
            // "02" is the as-and-when basis, as ConversionsBC sets it for converted policies paid so.
            prodRule.AsAndWhenCommissionIndicator = currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode == "02" ? 'Y' : 'N';
            // The converted-policy flag comes from the quote's converted policy list rather than
            // from any single converted policy.
            prodRule.ConversionPolicyAsAndWhenCommissionIndicator = Formatter.AsChar(currQuote.ConvertedPolicyList.CommissionAsAndWhenOnOB);
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_CoverOptionTypeCode[i] = benefit.CoverOptionTypeCode;
                prodRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The result array is sized by the engine's count and each entry is trimmed of
            // padding; a count of 0 gives an empty array.
            commPaymentBasis = new string[prodRule.Output_ResultCount];
            for (int r = 0; r < commPaymentBasis.Length; r++)
                commPaymentBasis[r] = Formatter.Trim(prodRule.Output_CommissionPaymentBasis[r]);
            // notApplicable is set only after a run that did not stop at Error level; on that stop
            // it stays false.
            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed range for the percentage of commission reinvested, from premium,
        /// investment, premium interest, the payment basis and the basic benefit's level of cover,
        /// term and office premium. No benefit arrays or lives are sent.
        /// </summary>
        internal static DalroRelResultList GetCommissionReinvestedPercentage(Quote currQuote, out DecimalDataRange reinvestRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetCommissionReinvestedPercentage prodRule = new GetCommissionReinvestedPercentage();
            reinvestRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.PremiumInterestAmount = (double)currQuote.PremiumInterest.Val;
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.CommissionPaymentBasisCode = currQuote.PolicyCommissionDetail.CommissionPaymentBasisCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                // The basic premium sent is the basic benefit's office premium.
                prodRule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
            }

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            reinvestRange.MinVal = (decimal)prodRule.Output_MinimumCommissionReinvestedPercentage;
            reinvestRange.MaxVal = (decimal)prodRule.Output_MaximumCommissionReinvestedPercentage;
            reinvestRange.Increment = (decimal)prodRule.Output_CommissionReinvestedPercentageIncrement;
            reinvestRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed range of the fixed commission fee. It sends the premium, investment,
        /// capital source, package quote date, the commission detail's terms and factor, the basic
        /// benefit's premium, terms and level of cover, and each benefit's terms, office premium
        /// and life links.
        /// </summary>
        internal static DalroRelResultList GetFixedCommissionFee(Quote currQuote, out DecimalDataRange range)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetFixedCommissionFee prodRule = new GetFixedCommissionFee();
            range = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CapitalSourceCode = currQuote.CapitalSourceCode;
            if (currQuote.PackageQuoteDate.HasValue)
                prodRule.PackageQuoteDate = MakeProdRuleDate(currQuote.PackageQuoteDate);
            PolicyCommission commission = currQuote.PolicyCommissionDetail;
            if (commission != null)
            {
                prodRule.CommissionCalculationTermCode = commission.CalculationTermCode;
                prodRule.UpfrontCommissionPercentage = (double)commission.UpfrontCommissionPercentage.Val;
                prodRule.CommissionPaymentBasisCode = commission.CommissionPaymentBasisCode;
                prodRule.MaximumCommissionTermMonth = (uint)commission.MaximumCommissionTermMonth.Val;
                prodRule.CommissionFactor = (double)commission.CommissionFactor.Val;
            }
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            range.MinVal = (decimal)prodRule.Output_MinimumCommissionFee;
            range.MaxVal = (decimal)prodRule.Output_MaximumCommissionFee;
            range.Increment = (decimal)prodRule.Output_CommissionFeeIncrement;
            // IsApplicable is the inverse of the non-applicable indicator, as in the other range
            // rules.
            range.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Asks the engine whether commission on a replacement must change to as-and-when. Most
        /// inputs describe the converted policy passed in, not the quote: its total commission,
        /// payment basis and investment indicators. changeCommissionToAsAndWhen starts as 'N' and
        /// keeps that value on an Error-level stop.
        /// </summary>
        internal static DalroRelResultList CheckCommissionChangeToAsAndWhen(Quote currQuote, ConvertedPolicy conversion, out char changeCommissionToAsAndWhen)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CheckCommissionChangeToAsAndWhen prodRule = new CheckCommissionChangeToAsAndWhen();
            changeCommissionToAsAndWhen = 'N';

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.CommissionReinvestedPercentage = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            prodRule.NewCommissionAmount = (double)conversion.TotalCommission.Val;
            prodRule.CommissionPaymentBasisCode = conversion.CommissionPaymentBasisCode;
            // The new policy counts as an investment policy when its investment amount is above 0;
            // an amount of 0 sends 'N'.
            prodRule.InvestmentPolicyIndicator = currQuote.InvestmentAmount.Val > 0 ? 'Y' : 'N';
            // The old policy's investment indicator and the exceeded-percentage indicator come
            // from the converted policy as they are.
            prodRule.OldInvestmentPolicyIndicator = conversion.IsInvestmentPolicy;
            prodRule.InvestmentPercentageExceededIndicator = conversion.IsInvestmentPercentExceeded;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The engine's char is passed on unchanged; no mapping to Y or N is done here.
            changeCommissionToAsAndWhen = prodRule.ReplacementCommissionChangeToAsAndWhen;
            return resultList;
        }

        #endregion

        #region Ranges

        /// <summary>
        /// Gets the allowed range of the AIM increase percentage from the AIM type, compulsory AIM
        /// flag, stop order agency, policy type, the current percentage and the rater codes of the
        /// main lives.
        /// </summary>
        internal static DalroRelResultList GetAIMPercentage(Quote currQuote, out DecimalDataRange range)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetAIMPercentage prodRule = new GetAIMPercentage();
            range = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.CompulsoryAimIndicator = Formatter.AsChar(currQuote.IsCompulsoryAim);
            prodRule.SystemTypeCode = "QX";
            prodRule.StopOrderAgencyCode = (uint)currQuote.StopOrderAgencyCode.Val;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            // SetRaterCodes writes rater codes for at most two main lives and returns how many
            // slots it used, which becomes the lives count.
            prodRule.Lives_Count = (uint)SetRaterCodes(currQuote, prodRule.Lives_SocialEconomicRaterCode);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            range.MinVal = (decimal)prodRule.Output_MinimumAimPercentage;
            range.MaxVal = (decimal)prodRule.Output_MaximumAimPercentage;
            range.Increment = (decimal)prodRule.Output_AimIncrement;
            range.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the AIM type options allowed for the quote, from the package, frequency, compulsory
        /// AIM flag, each benefit's after-claim AIM flag and premium basis version, and the main
        /// lives' ages.
        /// </summary>
        internal static DalroRelResultList GetAIMTypeOptions(Quote currQuote, out char[] aimTypeList)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetAimTypeOptions prodRule = new GetAimTypeOptions();
            // An empty array so that callers get a usable array even when the run stops at Error
            // level.
            aimTypeList = new char[0];

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.CompulsoryAimIndicator = Formatter.AsChar(currQuote.IsCompulsoryAim);
            prodRule.SystemTypeCode = "QX";
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_AimAfterClaimIndicator[i] = Formatter.AsChar(benefit.IsAfterClaimAimOption);
                prodRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;
                i++;
            }
            prodRule.BenefitCount = (uint)i;
            // A null code array makes PopulateLives write ages only; the age calculation it runs
            // can add errors to resultList.
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", null, prodRule.Lives_AgeNextBirthdayNumber, resultList);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            aimTypeList = new char[prodRule.Output_ResultCount];
            // Array.Copy takes the first ResultCount codes; a count larger than the output array
            // would make it throw ArgumentException.
            Array.Copy(prodRule.Output_AIMTypeOptions, aimTypeList, aimTypeList.Length);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed range for an additional investment, from the premium, investment,
        /// branch, policy status, mode of marketing, AIM increase, policy type, premium interest,
        /// deferred AIM flag and each benefit's term, premium basis version and life links.
        /// </summary>
        internal static DalroRelResultList GetAdditionalInvestmentRange(Quote currQuote, out DecimalDataRange amountRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetAdditionalInvestmentRange prodRule = new GetAdditionalInvestmentRange();
            amountRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            // The quote's region code is sent as the branch code, as in every rule here that takes
            // one.
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.PremiumInterestAmount = (double)currQuote.PremiumInterest.Val;
            prodRule.DeferredAimIndicator = Formatter.AsChar(currQuote.IsDeferredAim);
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            amountRange.MinVal = (decimal)prodRule.Output_MinimumAdditionalInvestment;
            amountRange.MaxVal = (decimal)prodRule.Output_MaximumAdditionalInvestment;
            amountRange.Increment = (decimal)prodRule.Output_AdditionalInvestmentIncrement;
            // ZeroAllowed is true only for the output 'Y'.
            amountRange.ZeroAllowed = prodRule.Output_ZeroAllowed == 'Y';
            amountRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed range for an increase in investment premium, with the basic benefit as
        /// the benefit in question and each benefit's office premium, premium basis version and
        /// life links for context.
        /// </summary>
        internal static DalroRelResultList GetIncreaseInInvestmentPremiumRange(Quote currQuote, out DecimalDataRange amountRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetIncreaseInInvestmentPremiumRange prodRule = new GetIncreaseInInvestmentPremiumRange();
            amountRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                // The benefit being asked about is always the basic benefit; without one, neither
                // code is sent.
                prodRule.CurrentBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                prodRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            amountRange.MinVal = (decimal)prodRule.Output_MinimumIncreasePremium;
            amountRange.MaxVal = (decimal)prodRule.Output_MaximumIncreasePremium;
            amountRange.Increment = (decimal)prodRule.Output_IncreasePremiumIncrement;
            amountRange.ZeroAllowed = prodRule.Output_ZeroAllowed == 'Y';
            amountRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed fund booster range. Only the number of benefits is sent, not their
        /// details, together with the premium, investment, branch, status, mode of marketing, AIM
        /// settings and the first life's relation code.
        /// </summary>
        internal static DalroRelResultList GetFundBoosterAmount(Quote currQuote, out DecimalDataRange amountRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetFundBoosterAmount prodRule = new GetFundBoosterAmount();
            amountRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.DeferredAimIndicator = Formatter.AsChar(currQuote.IsDeferredAim);
            // The count is taken from the quote's benefit list itself, since no benefit arrays are
            // filled for this rule.
            prodRule.BenefitCount = (uint)currQuote.Benefits.Count;
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            if (currQuote.InsuredLives.FirstLife != null)
                prodRule.CurrentLifeCode = currQuote.InsuredLives.FirstLife.ProductRelationCode;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            amountRange.MinVal = (decimal)prodRule.Output_MinimumFundBoosterAmount;
            amountRange.MaxVal = (decimal)prodRule.Output_MaximumFundBoosterAmount;
            amountRange.Increment = (decimal)prodRule.Output_FundBoosterAmountIncrement;
            amountRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed range for the yearly increase of annuity payments; only the package,
        /// date, company and investment amount are sent.
        /// </summary>
        internal static DalroRelResultList GetAnnuityPaymentIncreasePercentage(Quote currQuote, out DecimalDataRange amountRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetAnnuityPaymentIncreasePercentage prodRule = new GetAnnuityPaymentIncreasePercentage();
            amountRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            amountRange.MinVal = (decimal)prodRule.Output_MinimumAnnuityPaymentIncreasePercentage;
            amountRange.MaxVal = (decimal)prodRule.Output_MaximumAnnuityPaymentIncreasePercentage;
            amountRange.Increment = (decimal)prodRule.Output_AnnuityPaymentIncreasePercentageIncrement;
            amountRange.ZeroAllowed = prodRule.Output_ZeroAllowed == 'Y';
            amountRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed annuity increase amounts for the life named by lifeProductRelationCode.
        /// It sends the basic benefit's increase percentage and instalment, the main lives, each
        /// benefit's terms and life links, and an annuity entry for every benefit with a recurring
        /// claim.
        /// </summary>
        internal static DalroRelResultList GetAnnuityIncreaseAmounts(Quote currQuote, string lifeProductRelationCode, out DecimalDataRange increaseAmounts)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetAnnuityIncreaseAmounts prodRule = new GetAnnuityIncreaseAmounts();
            increaseAmounts = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CurrentLifeCode = lifeProductRelationCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                // The package-level increase and instalment come from the basic benefit's
                // recurring claim only when it has one.
                if (basicBenefit.RecurringClaim != null)
                {
                    prodRule.PackageIncreasePaymentPercentage = (double)basicBenefit.RecurringClaim.IncreaseInPaymentPercentage.Val;
                    prodRule.PackageBenefitInstalmentAmount = (double)basicBenefit.RecurringClaim.Installment.Val;
                }
            }
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int i = 0;
            int annuityCount = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                // Here any recurring claim makes an annuity entry, with no purchase price needed;
                // the one-based subscript ties it to its benefit slot.
                if (benefit.RecurringClaim != null)
                {
                    prodRule.Annuity_BenefitInstalmentAmount[annuityCount] = (double)benefit.RecurringClaim.Installment.Val;
                    prodRule.Annuity_IncreasePaymentPercentage[annuityCount] = (double)benefit.RecurringClaim.IncreaseInPaymentPercentage.Val;
                    prodRule.Annuity_BenefitSubscriptNumber[annuityCount] = (uint)(i + 1);
                    annuityCount++;
                }
                i++;
            }
            prodRule.BenefitCount = (uint)i;
            prodRule.AnnuityCount = (uint)annuityCount;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The amounts are returned only as ValidValues, sized by the result count; minimum,
            // maximum and step stay as a new range has them.
            decimal[] amounts = new decimal[prodRule.Output_ResultCount];
            for (int r = 0; r < amounts.Length; r++)
                amounts[r] = (decimal)prodRule.Output_AnnuityIncreaseAmounts[r];
            increaseAmounts.ValidValues = amounts;
            increaseAmounts.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed range of selected annuity income for the life named by
        /// currProductRelationCode. Most inputs describe the basic benefit's recurring claim:
        /// frequency, income level, annuity type, guaranteed period, reduction, payment timing,
        /// instalment, increase, tax and income boost.
        /// </summary>
        internal static DalroRelResultList GetSelectedIncome(Quote currQuote, string currProductRelationCode, out DecimalDataRange amountRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetSelectedIncome prodRule = new GetSelectedIncome();
            amountRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.CapitalSourceCode = currQuote.CapitalSourceCode;
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.CurrentLifeCode = currProductRelationCode;
            // The reinvested percentage is sent only when the quote has a commission detail.
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.CommissionReinvestedPercentage = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                RecurringClaim claim = basicBenefit.RecurringClaim;
                // Without a recurring claim on the basic benefit, none of the claim inputs is sent
                // and the rule keeps its defaults for them.
                if (claim != null)
                {
                    prodRule.PackageClaimFrequencyCode = claim.FrequencyCode;
                    prodRule.PackageAnnuityIncomeLevelCode = claim.AnnuityIncomeLevelCode;
                    prodRule.AnnuityTypeCode = claim.AnnuityTypeCode;
                    prodRule.PackageGuaranteedAnnuityPeriodMonth = (uint)claim.GuaranteedAnnuityPeriod.Val;
                    prodRule.PackageAnnuityReductionTypeCode = claim.AnnuityReductionTypeCode;
                    prodRule.PackagePaymentTimeCode = claim.PaymentTimingCode;
                    prodRule.PackageAnnuityReductionPercentage = (double)claim.AnnuityReductionPercentage.Val;
                    prodRule.PackageBenefitInstalmentAmount = (double)claim.Installment.Val;
                    prodRule.PackageIncreasePaymentPercentage = (double)claim.IncreaseInPaymentPercentage.Val;
                    prodRule.TaxDeductionPercentage = (double)claim.IncomeTaxPercentage.Val;
                    prodRule.IncomeBoostCode = claim.IncomeBoostCode;
                }
            }
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            amountRange.MinVal = (decimal)prodRule.Output_MinimumAnnuityIncomeAmount;
            amountRange.MaxVal = (decimal)prodRule.Output_MaximumAnnuityIncomeAmount;
            amountRange.Increment = (decimal)prodRule.Output_IncrementAnnuityIncomeAmount;
            // ZeroAllowed is true only for the output 'Y'.
            amountRange.ZeroAllowed = prodRule.Output_ZeroAllowed == 'Y';
            amountRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed sum insured range for one benefit on one life, named by the code
        /// arguments. The lives and benefits are sent only as counts here, alongside the package,
        /// premium, units, investment, owner's country and the basic benefit's cover level, term
        /// and claim frequency.
        /// </summary>
        internal static DalroRelResultList GetSumInsuredAmount(Quote currQuote, string currProductRelationCode, string currBenefitCode,
            string currBenefitTakenOnCode, out DecimalDataRange dataRange)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetSumInsuredAmount prodRule = new GetSumInsuredAmount();
            dataRange = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.NonInsuredOptionCode = GetNonInsuredOptionCode(currQuote);
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.CurrentBenefitCode = currBenefitCode;
            // The taken-on code passes through GetTakenOnCode before it reaches the engine, like
            // every taken-on code this file sends.
            prodRule.CurrentBenefitTaken001Code = GetTakenOnCode(currBenefitTakenOnCode);
            prodRule.CurrentLifeCode = currProductRelationCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                if (basicBenefit.RecurringClaim != null)
                    prodRule.PackageClaimFrequencyCode = basicBenefit.RecurringClaim.FrequencyCode;
            }
            // Lives are counted without the two-life cap PopulateLives applies.
            prodRule.Lives_Count = (uint)CountLives(currQuote, "V");
            prodRule.BenefitCount = (uint)currQuote.Benefits.Count;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            dataRange.MinVal = (decimal)prodRule.Output_MinimumSumInsuredAmount;
            dataRange.MaxVal = (decimal)prodRule.Output_MaximumSumInsuredAmount;
            dataRange.Increment = (decimal)prodRule.Output_SumInsuredAmountIncrement;
            dataRange.ZeroAllowed = prodRule.Output_ZeroAllowed == 'Y';
            // When the result count is above 0, the whole fixed-amount array goes through
            // Formatter.AsDecimalArray into ValidValues; the count only decides whether any are
            // kept.
            if (prodRule.Output_ResultCount > 0)
                dataRange.ValidValues = Formatter.AsDecimalArray(prodRule.Output_FixedSumInsuredAmounts);
            dataRange.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the allowed sum insured range for one benefit on one life, with the main lives'
        /// codes and ages and each benefit's sum insured, taken-on code and life links for context.
        /// The basic benefit adds its term and lump-sum sum insured.
        /// </summary>
        internal static DalroRelResultList GetBenefitSumInsuredAmount(Quote currQuote, string currBenefitCode, string currBenefitTakenOnCode,
            string lifeProductRelationCode, out DecimalDataRange range)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetBenefitSumInsuredAmount prodRule = new GetBenefitSumInsuredAmount();
            range = new DecimalDataRange();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.CurrentBenefitCode = currBenefitCode;
            prodRule.CurrentBenefitTaken001Code = GetTakenOnCode(currBenefitTakenOnCode);
            prodRule.CurrentLifeCode = lifeProductRelationCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                // The lump-sum sum insured comes from the basic benefit and is sent only when one
                // exists.
                prodRule.LumpSumSumInsuredAmount = (double)basicBenefit.LumpsumSumInsured.Val;
            }
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                prodRule.Benefit_BenefitTaken001Code[i] = GetTakenOnCode(benefit.TakeOnCode);
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            range.MinVal = (decimal)prodRule.Output_MinimumBenefitSumInsured;
            range.MaxVal = (decimal)prodRule.Output_MaximumBenefitSumInsured;
            range.Increment = (decimal)prodRule.Output_BenefitSumInsuredIncrement;
            range.ZeroAllowed = prodRule.Output_ZeroAllowed == 'Y';
            // As in GetSumInsuredAmount, fixed amounts go in only when the engine reports at least
            // one result.
            if (prodRule.Output_ResultCount > 0)
                range.ValidValues = Formatter.AsDecimalArray(prodRule.Output_FixedSumInsuredAmounts);
            range.IsApplicable = !Formatter.AsBool(prodRule.NonApplicableIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the sum assured per risk type for the life named by currProductRelationCode. It
        /// sends the policy number, AIM settings, the main lives with sex and date of birth, and
        /// each benefit's terms, amounts, AIM settings and life links. The answer is a dictionary
        /// from trimmed risk type to amount.
        /// </summary>
        internal static DalroRelResultList GetSumAssuredForRiskType(Quote currQuote, string currProductRelationCode,
            out AbstractBODictionary<string, decimal> sumAssured)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetSumAssuredForRiskType prodRule = new GetSumAssuredForRiskType();
            sumAssured = new AbstractBODictionary<string, decimal>();

            // Unlike most rules here, this one is given the quote's policy number.
            prodRule.PolicySequenceNumber = currQuote.PolicyNb;
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.AimIncreaseTypeCode = currQuote.AimIncreaseTypeCode;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.CurrentLifeCode = currProductRelationCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
            }
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int l = 0;
            // Sex and date of birth fill the same slots as the codes from PopulateLives; a main
            // life that is not a Person keeps the defaults but still takes its slot.
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (!life.ProductRelationCode.Val.StartsWith("V") || l >= prodRule.Lives_Count)
                    continue;
                if (life.InsuredClient is Person)
                {
                    prodRule.Lives_SexCode[l] = ((Person)life.InsuredClient).SexTypeCode;
                    prodRule.Lives_DateOfBirthDate[l] = MakeProdRuleDate(((Person)life.InsuredClient).DOB);
                }
                l++;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_BenefitTaken001Code[i] = GetTakenOnCode(benefit.TakeOnCode);
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                prodRule.Benefit_SumInsuredRiskAmount[i] = (double)benefit.SumInsuredAtRisk.Val;
                prodRule.Benefit_AimCoverIncreasePercentage[i] = (double)benefit.AimCoverIncreasePercentage.Val;
                // Every benefit's entry date is the quote date.
                prodRule.Benefit_EntryDate[i] = MakeProdRuleDate(currQuote.QuoteDate);
                prodRule.Benefit_InterestRatePercentage[i] = (double)benefit.InterestRatePercentage.Val;
                prodRule.Benefit_AimIndicator[i] = Formatter.AsChar(benefit.IsAim);
                prodRule.Benefit_LifeCoverOptionCode[i] = benefit.LivesCoveredOptionCode;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // Each result row is stored under its risk type with padding trimmed; a count of 0
            // leaves the dictionary empty.
            for (int r = 0; r < prodRule.Output_ResultCount; r++)
            {
                sumAssured[Formatter.Trim(prodRule.Output_BenefitRiskType[r])] = (decimal)prodRule.Output_BenefitSumAssuredForRiskType[r];
            }
            return resultList;
        }

        #endregion

        #region Indicators and codes

        /// <summary>
        /// Asks whether the quote's package carries a death guarantee, given only the package,
        /// company and the basic benefit's level of life cover. isDeathGuarantee is false on an
        /// Error-level stop.
        /// </summary>
        internal static DalroRelResultList GetDeathGuaranteeIndicator(Quote currQuote, out bool isDeathGuarantee)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetDeathGuaranteeIndicator prodRule = new GetDeathGuaranteeIndicator();
            isDeathGuarantee = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.SystemTypeCode = "QX";
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.LevelOfLifeCoverCode = currQuote.Benefits.BasicBenefit.LevelOfLifeCoverCode;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            isDeathGuarantee = Formatter.AsBool(prodRule.Output_DeathGuaranteeIndicator);
            return resultList;
        }

        /// <summary>
        /// Asks whether the quote counts as mini dynamic life, from the premium, investment, policy
        /// type, the basic benefit's cover and term, the main lives' codes and rater codes, and
        /// each benefit's premiums, terms and life links.
        /// </summary>
        internal static DalroRelResultList GetMiniDynamicLifeIndicator(Quote currQuote, out bool isMiniDynamicLife)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetMiniDynamicLifeIndicator prodRule = new GetMiniDynamicLifeIndicator();
            isMiniDynamicLife = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
            }
            // Codes only: the null age array means no age errors can come from this call.
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, null, resultList);
            // SetRaterCodes applies the same filter and two-life cap as PopulateLives above, so
            // its rater codes land in the same slots; its count is not needed a second time.
            SetRaterCodes(currQuote, prodRule.Lives_SocialEconomicRaterCode);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            isMiniDynamicLife = Formatter.AsBool(prodRule.Output_MiniDynamicLifeIndicator);
            return resultList;
        }

        /// <summary>
        /// Gets the modes of payment allowed for the quote from the package, frequency, compulsory
        /// AIM flag, policy status and the main lives' rater codes.
        /// </summary>
        internal static DalroRelResultList GetModeOfPaymentCodes(Quote currQuote, out char[] modeOfPaymentList)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetModeOfPaymentCodes prodRule = new GetModeOfPaymentCodes();
            modeOfPaymentList = new char[0];

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.CompulsoryAimIndicator = Formatter.AsChar(currQuote.IsCompulsoryAim);
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            prodRule.Lives_Count = (uint)SetRaterCodes(currQuote, prodRule.Lives_SocialEconomicRaterCode);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The array is sized by the engine's count, and Array.Copy takes that many codes from
            // the engine's output.
            modeOfPaymentList = new char[prodRule.Output_ResultCount];
            Array.Copy(prodRule.Output_ModeOfPaymentCodes, modeOfPaymentList, modeOfPaymentList.Length);
            return resultList;
        }

        /// <summary>
        /// Asks whether the package provides for effective annual costs; besides the package and
        /// company, only the basic benefit's premium basis version is sent, in slot 0.
        /// </summary>
        internal static DalroRelResultList CheckProvideForEAC(Quote currQuote, out bool isEAC)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CheckProvideForEAC prodRule = new CheckProvideForEAC();
            isEAC = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.SystemTypeCode = "QX";
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.Benefit_BasicBenefitPremiumBasisVersionNumber[0] = (uint)currQuote.Benefits.BasicBenefit.PremiumBasisVersion.Val;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            isEAC = Formatter.AsBool(prodRule.Output_ProvideForEAC);
            return resultList;
        }

        /// <summary>
        /// Asks whether a continine test is required for life 1 and for life 2, for the benefit and
        /// taken-on code given. The controlling region comes from the caller; the rest describes
        /// the quote's AIM, region, cover reduction, guarantee and the basic benefit. Lives and
        /// benefits are sent only as counts.
        /// </summary>
        internal static DalroRelResultList GetContinineTestRequired(Quote currQuote, string currentBenefit, string currentTakenOnBenefit,
            int controlRegion, out bool continineTestRequiredLife1, out bool continineTestRequiredLife2)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetContinineTestRequired prodRule = new GetContinineTestRequired();
            continineTestRequiredLife1 = false;
            continineTestRequiredLife2 = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.SystemTypeCode = "QX";
            prodRule.CurrentBenefitCode = currentBenefit;
            prodRule.CurrentBenefitTaken001Code = GetTakenOnCode(currentTakenOnBenefit);
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            // The caller's control region is cast to uint; the quote's own region goes in as
            // BranchCode above.
            prodRule.ControllingRegionCode = (uint)controlRegion;
            prodRule.BasicCoverReductionPercentage = (double)currQuote.CoverReducedPercentage.Val;
            prodRule.NonInsuredOptionCode = GetNonInsuredOptionCode(currQuote);
            prodRule.GuaranteedCoverIndicator = Formatter.AsChar(currQuote.IsCoverGuaranteed);
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
            }
            prodRule.Lives_Count = (uint)CountLives(currQuote, "V");
            prodRule.BenefitCount = (uint)currQuote.Benefits.Count;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The two flags are read separately, one per life slot; both stay false on an
            // Error-level stop.
            continineTestRequiredLife1 = Formatter.AsBool(prodRule.ContinineTestRequiredLife1);
            continineTestRequiredLife2 = Formatter.AsBool(prodRule.ContinineTestRequiredLife2);
            return resultList;
        }

        /// <summary>
        /// Asks whether the permanent AIDS clause is required for the life named by
        /// lifeProductRelationCode. It sends the region and the caller's controlling region,
        /// investment, the basic benefit, the main lives with ages and rater codes, and each
        /// benefit's premium, sum insured and life links.
        /// </summary>
        internal static DalroRelResultList GetPermanentAidsClauseRequired(Quote currQuote, string lifeProductRelationCode,
            int controlRegion, out bool permanentAidsClauseRequired)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetPermanentAidsClauseRequired prodRule = new GetPermanentAidsClauseRequired();
            permanentAidsClauseRequired = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.ControllingRegionCode = (uint)controlRegion;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.CurrentLifeCode = lifeProductRelationCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
            }
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            // The rater codes land in the same slots as the codes from PopulateLives, since both
            // use the "V" filter and the two-life cap.
            SetRaterCodes(currQuote, prodRule.Lives_SocialEconomicRaterCode);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            permanentAidsClauseRequired = Formatter.AsBool(prodRule.PermanentAidsClauseRequired);
            return resultList;
        }

        /// <summary>
        /// Gets the char code telling which insurability form section the quote needs. This rule
        /// names its inputs differently from the others (Company, Frequency, MethodOfMarketing,
        /// Lives_AgeNext, Benefit_Count), so each is set by its own name. insurabilityFormRequired
        /// is '\0' on an Error-level stop.
        /// </summary>
        internal static DalroRelResultList GetInsurabilityFormRequired(Quote currQuote, out char insurabilityFormRequired)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetInsurabilityFormRequired prodRule = new GetInsurabilityFormRequired();
            insurabilityFormRequired = new char();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.ProposalQuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // Today's date is sent as the current date, so the answer can change with the day the
            // call is made.
            prodRule.CurrentDate = MakeProdRuleDate(DateTime.Today);
            prodRule.Company = currQuote.CompanyCode;
            prodRule.ProposalTypeCode = currQuote.ProposalTypeCode;
            prodRule.Frequency = currQuote.FrequencyCode;
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.AimIncreaseTypeCode = currQuote.AimIncreaseTypeCode;
            prodRule.AimIncreasePercent = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.MethodOfMarketing = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.DynamicLifeVersion = (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.FutBldPackageInd = Formatter.AsChar(currQuote.IsFutureBuilderPackage);
            // 'Y' when the quote has a second life and 'N' otherwise; ChildExists below follows
            // the same rule for lives whose code starts with "M".
            prodRule.LifeTwoExists = currQuote.InsuredLives.SecondLife != null ? 'Y' : 'N';
            prodRule.ChildExists = CountLives(currQuote, "M") > 0 ? 'Y' : 'N';
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.PackagegSumInsured = (double)basicBenefit.SumInsured.Val;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.LevelLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
            }
            // Codes and ages go into this rule's Lives_LifeCode and Lives_AgeNext arrays; age
            // errors join resultList.
            PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNext, resultList);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_BenefitTkn001Code[i] = GetTakenOnCode(benefit.TakeOnCode);
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                // The three link arrays carry this rule's own names but are filled the same way as
                // elsewhere.
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_Life1LnkCode, prodRule.Benefit_Life2LnkCode, prodRule.Benefit_Life3LnkCode);
                i++;
            }
            prodRule.Benefit_Count = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            insurabilityFormRequired = prodRule.Output_InsurabilitySectionRequiredCode;
            return resultList;
        }

        /// <summary>
        /// Gets two guaranteed values for the life named by lifeProductRelationCode: the rule's
        /// Guaranteed_br_addSP output and the guaranteed rate of return. It sends most of the
        /// quote's premium, investment, AIM, review and owner settings, the basic benefit's terms
        /// and premium, the main lives' codes and rater codes, and each benefit's term and entry
        /// date.
        /// </summary>
        internal static DalroRelResultList GetGuaranteedRateOfReturn(Quote currQuote, string lifeProductRelationCode,
            out decimal guaranteed_br_addSP, out decimal guaranteedRateOfReturn)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetGuaranteedRateOfReturn prodRule = new GetGuaranteedRateOfReturn();
            guaranteed_br_addSP = 0;
            guaranteedRateOfReturn = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.NonInsuredOptionCode = GetNonInsuredOptionCode(currQuote);
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.UROReviewOption = Formatter.AsChar(currQuote.IsUroReview);
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.PremiumInterestAmount = (double)currQuote.PremiumInterest.Val;
            prodRule.DeferredAimIndicator = Formatter.AsChar(currQuote.IsDeferredAim);
            prodRule.CurrentLifeCode = lifeProductRelationCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                prodRule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
            }
            // Codes only, so no age errors can come from this call; the rater codes written next
            // share its slots.
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, null, resultList);
            SetRaterCodes(currQuote, prodRule.Lives_SocialEconomicRaterCode);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_EntryDate[i] = MakeProdRuleDate(currQuote.QuoteDate);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            guaranteed_br_addSP = (decimal)prodRule.Output_Guaranteed_br_addSP;
            guaranteedRateOfReturn = (decimal)prodRule.Output_GuaranteedRateOfReturn;
            return resultList;
        }

        /// <summary>
        /// Gets the level fund charge percentages, plus the recurring and single premium
        /// percentages, for the basic benefit. Every benefit's code and premium basis version is
        /// sent.
        /// </summary>
        internal static DalroRelResultList GetLevelFundChargePercentages(Quote currQuote, out List<decimal> results,
            out decimal recurringPremiumPercentage, out decimal singlePremiumPercentage)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetLevelFundChargePercentages prodRule = new GetLevelFundChargePercentages();
            results = new List<decimal>();
            recurringPremiumPercentage = 0;
            singlePremiumPercentage = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            if (currQuote.Benefits.BasicBenefit != null)
            {
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
                // The basic benefit is both the basic and the current benefit; without one neither
                // code is sent.
                prodRule.CurrentBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // The whole output array, converted by Formatter.AsDecimalArray, is added; no result
            // count limits it here.
            results.AddRange(Formatter.AsDecimalArray(prodRule.Output_LevelFundChargePercentages));
            recurringPremiumPercentage = (decimal)prodRule.Output_RecurringPremiumPercentage;
            singlePremiumPercentage = (decimal)prodRule.Output_SinglePremiumPercentage;
            return resultList;
        }

        #endregion

        #region Durations and periods

        /// <summary>
        /// Gets the durations at which early retirement values apply for the life named by
        /// currProductRelationCode, whose date of birth the caller passes in. Each benefit's term
        /// and life links are sent, and the durations come back as ints.
        /// </summary>
        internal static DalroRelResultList GetEarlyRetirementValueDurations(Quote currQuote, string currProductRelationCode,
            DateTime lifeDateOfBirth, out List<int> earlyRetirementValueDurations)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetEarlyRetirementValueDurations prodRule = new GetEarlyRetirementValueDurations();
            earlyRetirementValueDurations = new List<int>();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The effective date and premium entry date are both the quote date.
            prodRule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.QuoteDate);
            // Both codes are sent as zero on every call.
            prodRule.InterpolationFrequencyCode = (uint)0;
            prodRule.AgeCalculationTypeCode = (uint)0;
            prodRule.ClientDateOfBirthDate = MakeProdRuleDate(lifeDateOfBirth);
            prodRule.CurrentLifeCode = currProductRelationCode;
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // Only the first ResultCount durations are read, each cast from the engine's type to
            // int.
            for (int r = 0; r < prodRule.Output_ResultCount; r++)
                earlyRetirementValueDurations.Add((int)prodRule.Output_EarlyRetirementValueDurations[r]);
            return resultList;
        }

        /// <summary>
        /// Gets the paid-up and cash value durations for the benefit and life named by the
        /// arguments, with the main lives' codes and ages and each benefit's terms, age and life
        /// links.
        /// </summary>
        internal static DalroRelResultList GetPaidUp_CashValuesDurations(Quote currQuote, string currBenefitCode,
            string lifeProductRelationCode, out List<int> cashValuesDurations)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetPaidUp_CashValuesDurations prodRule = new GetPaidUp_CashValuesDurations();
            cashValuesDurations = new List<int>();

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.CurrentBenefitCode = currBenefitCode;
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PolicyPremiumEntryDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CurrentLifeCode = lifeProductRelationCode;
            if (currQuote.Benefits.BasicBenefit != null)
                prodRule.BasicBenefitCode = currQuote.Benefits.BasicBenefit.BenefitCode;
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                // A benefit's age is taken from its first life's detail; a benefit with no details
                // keeps the rule's default age.
                if (benefit.BenefitDetailList.Count > 0)
                    prodRule.Benefit_AgeNextBirthdayNumber[i] = (uint)benefit.BenefitDetailList[0].AgeNextBirthday.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // Only the first ResultCount durations are read into the list; a count of 0 leaves it
            // empty.
            for (int r = 0; r < prodRule.Output_ResultCount; r++)
                cashValuesDurations.Add((int)prodRule.Output_PaidUp_CashValuesDurations[r]);
            return resultList;
        }

        /// <summary>
        /// Gets how long a quotation stays open and, when the engine gives one, its expiry date.
        /// isOffer decides which status the rule is asked about.
        /// </summary>
        internal static DalroRelResultList GetPackageQuotationPeriod(Quote currQuote, bool isOffer, out DateTime expiryDate, out int packageQuotationPeriod)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetPackageQuotationPeriod prodRule = new GetPackageQuotationPeriod();
            // DateTime.MinValue is what the caller gets when the run fails or the engine returns
            // no date.
            expiryDate = DateTime.MinValue;
            packageQuotationPeriod = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.SystemTypeCode = "QX";
            // An offer is asked for with the offer status, a quote with its own status.
            prodRule.PolicyStatusCode = isOffer ? "PO" : (string)currQuote.StatusCode;
            if (currQuote.ActualQuoteDate.HasValue)
                prodRule.ActualQuoteDate = MakeProdRuleDate(currQuote.ActualQuoteDate);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            packageQuotationPeriod = (int)prodRule.Output_PackageQuotationPeriod;
            // Only the first expiry date is converted, and only when the engine reports at least
            // one result.
            if (prodRule.Output_ResultCount > 0)
                expiryDate = ConvertFromProdRuleDate(prodRule.Output_ExpiryDate[0]);
            return resultList;
        }

        /// <summary>
        /// Asks whether the quotation is still valid today and for how long it is valid; the answer
        /// depends on today's date, which is sent as CurrentDate.
        /// </summary>
        internal static DalroRelResultList GetQuotationValidPeriod(Quote currQuote, out bool isQuotationValid, out decimal quotationValidPeriod)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetQuotationValidPeriod prodRule = new GetQuotationValidPeriod();
            isQuotationValid = false;
            quotationValidPeriod = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.PolicyStatusCode = currQuote.StatusCode;
            prodRule.CurrentDate = MakeProdRuleDate(DateTime.Today);
            if (currQuote.ActualQuoteDate.HasValue)
                prodRule.ActualQuoteDate = MakeProdRuleDate(currQuote.ActualQuoteDate);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            isQuotationValid = Formatter.AsBool(prodRule.Output_QuotationValidIndicator);
            quotationValidPeriod = (decimal)prodRule.Output_QuotationValidPeriod;
            return resultList;
        }

        /// <summary>
        /// Asks whether the quote falls in a restricted period, with the type indicator and the
        /// date the period takes effect. Today's date goes in as the process date, so the answer
        /// depends on the day of the call.
        /// </summary>
        internal static DalroRelResultList GetRestrictedPeriodCode(Quote currQuote, out bool isInRestrictedPeriod,
            out char restrictedTypeInd, out DateTime restrictedEffectiveDate)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetRestrictedPeriodCode prodRule = new GetRestrictedPeriodCode();
            isInRestrictedPeriod = false;
            restrictedTypeInd = new char();
            restrictedEffectiveDate = DateTime.MinValue;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.ProcessDate = MakeProdRuleDate(DateTime.Today);
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.CapitalSourceCode = currQuote.CapitalSourceCode;
            // The commission factor is sent only when the quote has a commission detail.
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.CommissionFactor = (double)currQuote.PolicyCommissionDetail.CommissionFactor.Val;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            isInRestrictedPeriod = Formatter.AsBool(prodRule.Output_RestrictedPeriodCode);
            restrictedTypeInd = prodRule.Output_SubjectToDemarcationCode;
            // The effective date is converted whatever the restricted-period answer, so it carries
            // the engine's value even when isInRestrictedPeriod is false.
            restrictedEffectiveDate = ConvertFromProdRuleDate(prodRule.Output_EffDateRestrictedPeriod);
            return resultList;
        }

        #endregion

        #region Benefits

        /// <summary>
        /// Gets the benefits available for the life named by productRelationCode and taken-on code,
        /// with the engine's approval flags for children's, hospital cash, major medical and parent
        /// funeral benefits. It sends almost every quote setting, the main lives through
        /// PopulateQueryWithLifeDetail, the parents' and children's ages, and each benefit's codes,
        /// terms, sum insured and cover option type.
        /// </summary>
        public static DalroRelResultList GetBenefitsAvailable(Quote currQuote, string productRelationCode, string takenonBenefit,
            out string[] benefitsAvaible, out char[] childBenefitApproved, out char[] childHCApproved,
            out char[] childMMApproved, out char[] parentFuneralApproved, out int resultCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            GetBenefitsAvailable prodRule = new GetBenefitsAvailable();
            // All out arrays start empty and resultCount at 0, so a failed run hands back empty
            // arrays rather than null.
            benefitsAvaible = new string[0];
            childBenefitApproved = new char[0];
            childHCApproved = new char[0];
            childMMApproved = new char[0];
            parentFuneralApproved = new char[0];
            resultCount = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.CurrentBenefitTaken001Code = GetTakenOnCode(takenonBenefit);
            prodRule.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.CompulsoryAimIndicator = Formatter.AsChar(currQuote.IsCompulsoryAim);
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.DeferredAimIndicator = Formatter.AsChar(currQuote.IsDeferredAim);
            prodRule.ModeOfPaymentCode = currQuote.ModeOfPaymentCode;
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.ChildBenefitNoChildIndicator = Formatter.AsChar(currQuote.IsKvNoChildren);
            prodRule.Life2HCRequiredIndicator = Formatter.AsChar(currQuote.TakeHC);
            prodRule.Life2MMRequiredIndicator = Formatter.AsChar(currQuote.TakeMM);
            prodRule.CurrentLifeCode = productRelationCode;
            // The second life's relation to the first life and its payer flag are sent only when a
            // second life exists.
            if (currQuote.InsuredLives.SecondLife != null)
                prodRule.Life2RelationLife1Code = currQuote.InsuredLives.SecondLife.RelationToFirstLife;
            if (currQuote.InsuredLives.FirstLife != null)
            {
                // The first life's payer and owner flags go in as indicator chars.
                prodRule.Life1PayerStatusIndicator = Formatter.AsChar(currQuote.InsuredLives.FirstLife.IsPayer);
                prodRule.Life1OwnerStatusIndicator = Formatter.AsChar(currQuote.InsuredLives.FirstLife.IsOwner);
            }
            if (currQuote.InsuredLives.SecondLife != null)
                prodRule.Life2PayerStatusIndicator = Formatter.AsChar(currQuote.InsuredLives.SecondLife.IsPayer);
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                prodRule.LumpSumSumInsuredAmount = (double)basicBenefit.LumpsumSumInsured.Val;
                prodRule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
            }
            int lifeCount;
            // PopulateQueryWithLifeDetail fills the rule's life inputs for "V" lives and reports
            // the count through lifeCount; its results are merged into resultList before the
            // engine runs.
            resultList.AddAll(PopulateQueryWithLifeDetail(currQuote, prodRule, "V", 0, out lifeCount));
            prodRule.Lives_Count = (uint)lifeCount;
            // Parents get ages only, with no student array; children get ages and student
            // indicators. Both counts also set the captured indicators below.
            int parentCount = PopulateDependants(currQuote, "P", prodRule.Parent_AgeNextBirthdayNumber, null, resultList);
            int childCount = PopulateDependants(currQuote, "M", prodRule.Child_AgeNextBirthdayNumber, prodRule.Child_StudentIndicator, resultList);
            prodRule.ParentCount = (uint)parentCount;
            prodRule.ChildCount = (uint)childCount;
            prodRule.ParentDetailsCapturedIndicator = parentCount > 0 ? 'Y' : 'N';
            prodRule.ChildDetailsCapturedIndicator = childCount > 0 ? 'Y' : 'N';
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_BenefitTaken001Code[i] = GetTakenOnCode(benefit.TakeOnCode);
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_CoverOptionTypeCode[i] = benefit.CoverOptionTypeCode;
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // resultCount is the engine's count of results; the arrays after it are passed on
            // without being cut to that count.
            resultCount = prodRule.Output_ResultCount;
            // Benefit codes are trimmed of padding; the approval arrays are handed on as the
            // engine gives them.
            benefitsAvaible = Formatter.AsTrimmedStringArray(prodRule.Output_BenefitsAvailable);
            childBenefitApproved = prodRule.Output_ChildBenefitApproved;
            childHCApproved = prodRule.Output_ChildHCApproved;
            childMMApproved = prodRule.Output_ChildMMApproved;
            parentFuneralApproved = prodRule.Output_ParentFuneralApproved;
            return resultList;
        }

        /// <summary>
        /// Runs the benefit validation rule, which answers like GetBenefitsAvailable but for the
        /// quote as a whole, with the subscript of each available benefit added. Inputs match
        /// GetBenefitsAvailable, plus the dynamic life version, each benefit's office premium, age
        /// and life links.
        /// </summary>
        internal static DalroRelResultList DoBenefitValidation(Quote currQuote, out string[] benefitsAvailable,
            out uint[] benefitsAvailableSubscript, out char[] childBenefitApproved, out char[] childHCApproved,
            out char[] childMMApproved, out char[] parentFuneralApproved, out int resultCount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            DoBenefitValidation prodRule = new DoBenefitValidation();
            benefitsAvailable = new string[0];
            benefitsAvailableSubscript = new uint[0];
            childBenefitApproved = new char[0];
            childHCApproved = new char[0];
            childMMApproved = new char[0];
            parentFuneralApproved = new char[0];
            resultCount = 0;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.CompulsoryAimIndicator = Formatter.AsChar(currQuote.IsCompulsoryAim);
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.DeferredAimIndicator = Formatter.AsChar(currQuote.IsDeferredAim);
            prodRule.ModeOfPaymentCode = currQuote.ModeOfPaymentCode;
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.ChildBenefitNoChildIndicator = Formatter.AsChar(currQuote.IsKvNoChildren);
            prodRule.Life2HCRequiredIndicator = Formatter.AsChar(currQuote.TakeHC);
            prodRule.Life2MMRequiredIndicator = Formatter.AsChar(currQuote.TakeMM);
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            // The second life's relation and payer flag go in only when a second life exists.
            if (currQuote.InsuredLives.SecondLife != null)
            {
                prodRule.Life2RelationLife1Code = currQuote.InsuredLives.SecondLife.RelationToFirstLife;
                prodRule.Life2PayerStatusIndicator = Formatter.AsChar(currQuote.InsuredLives.SecondLife.IsPayer);
            }
            if (currQuote.InsuredLives.FirstLife != null)
            {
                prodRule.Life1PayerStatusIndicator = Formatter.AsChar(currQuote.InsuredLives.FirstLife.IsPayer);
                prodRule.Life1OwnerStatusIndicator = Formatter.AsChar(currQuote.InsuredLives.FirstLife.IsOwner);
            }
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                prodRule.LumpSumSumInsuredAmount = (double)basicBenefit.LumpsumSumInsured.Val;
                prodRule.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
            }
            int lifeCount;
            resultList.AddAll(PopulateQueryWithLifeDetail(currQuote, prodRule, "V", 0, out lifeCount));
            prodRule.Lives_Count = (uint)lifeCount;
            int parentCount = PopulateDependants(currQuote, "P", prodRule.Parent_AgeNextBirthdayNumber, null, resultList);
            int childCount = PopulateDependants(currQuote, "M", prodRule.Child_AgeNextBirthdayNumber, prodRule.Child_StudentIndicator, resultList);
            prodRule.ParentCount = (uint)parentCount;
            prodRule.ChildCount = (uint)childCount;
            prodRule.ParentDetailsCapturedIndicator = parentCount > 0 ? 'Y' : 'N';
            prodRule.ChildDetailsCapturedIndicator = childCount > 0 ? 'Y' : 'N';
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                prodRule.Benefit_BenefitTaken001Code[i] = GetTakenOnCode(benefit.TakeOnCode);
                prodRule.Benefit_CoverOptionTypeCode[i] = benefit.CoverOptionTypeCode;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                // A benefit's age comes from its first life's detail, when it has one.
                if (benefit.BenefitDetailList.Count > 0)
                    prodRule.Benefit_AgeNextBirthdayNumber[i] = (uint)benefit.BenefitDetailList[0].AgeNextBirthday.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // resultCount comes from the engine, and the arrays below are passed on without being
            // cut to it.
            resultCount = prodRule.Output_ResultCount;
            benefitsAvailable = Formatter.AsTrimmedStringArray(prodRule.Output_BenefitsAvailable);
            // Each subscript says which sent benefit slot an available benefit refers to.
            benefitsAvailableSubscript = prodRule.Output_BenefitsAvailableSubscript;
            childBenefitApproved = prodRule.Output_ChildBenefitApproved;
            childHCApproved = prodRule.Output_ChildHCApproved;
            childMMApproved = prodRule.Output_ChildMMApproved;
            parentFuneralApproved = prodRule.Output_ParentFuneralApproved;
            return resultList;
        }

        /// <summary>
        /// Gets the package's compulsory benefits as new Benefit objects and whether the rule
        /// applies. The inputs are the package, units, MM and HC flags, owner's country, package
        /// class, the basic benefit's terms and claim settings, the main lives with ages and sex,
        /// the children, and each benefit with its annuity instalment.
        /// </summary>
        internal static DalroRelResultList PopulatePackageCompulsoryBenefits(Quote currQuote, out BenefitList benefits, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            PopulatePackageCompulsoryBenefits prodRule = new PopulatePackageCompulsoryBenefits();
            // A new, empty list: the caller gets an empty BenefitList when the run stops at Error
            // level.
            benefits = new BenefitList();
            notApplicable = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.SystemTypeCode = "QX";
            prodRule.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.Life2MMRequiredIndicator = Formatter.AsChar(currQuote.TakeMM);
            prodRule.Life2HCRequiredIndicator = Formatter.AsChar(currQuote.TakeHC);
            prodRule.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.PackageClassCode = currQuote.PackageClass;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackagePremiumTermMonth = (uint)basicBenefit.PremiumTerm.Val;
                if (basicBenefit.RecurringClaim != null)
                {
                    prodRule.PackageClaimFrequencyCode = basicBenefit.RecurringClaim.FrequencyCode;
                    prodRule.IncomeBoostCode = basicBenefit.RecurringClaim.IncomeBoostCode;
                }
            }
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int l = 0;
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (!life.ProductRelationCode.Val.StartsWith("V") || l >= prodRule.Lives_Count)
                    continue;
                // A main life that is not a Person is sent with 'M' as its sex code.
                prodRule.Lives_SexCode[l] = life.InsuredClient is Person ? (char)((Person)life.InsuredClient).SexTypeCode : 'M';
                l++;
            }
            // Children fill ages and student indicators; no parents are sent to this rule.
            int childCount = PopulateDependants(currQuote, "M", prodRule.Child_AgeNextBirthdayNumber, prodRule.Child_StudentIndicator, resultList);
            prodRule.ChildCount = (uint)childCount;
            prodRule.ChildDetailsCapturedIndicator = childCount > 0 ? 'Y' : 'N';
            int i = 0;
            int annuityCount = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                if (benefit.RecurringClaim != null)
                {
                    // Every benefit with a recurring claim sends its instalment as an annuity
                    // entry, with a one-based subscript back to its benefit slot.
                    prodRule.Annuity_BenefitInstalmentAmount[annuityCount] = (double)benefit.RecurringClaim.Installment.Val;
                    prodRule.Annuity_BenefitSubscriptNumber[annuityCount] = (uint)(i + 1);
                    annuityCount++;
                }
                i++;
            }
            prodRule.BenefitCount = (uint)i;
            prodRule.AnnuityCount = (uint)annuityCount;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }
            // Set only after the Error check, so it stays false whenever the early return is
            // taken.
            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            // remove trailing blanks
            prodRule.Output_Benefit_LifeLinkCode1 = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_LifeLinkCode1);
            // Trimmed so the link codes compare equal with the lives' relation codes in the
            // matching loop below.
            prodRule.Output_Benefit_LifeLinkCode2 = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_LifeLinkCode2);
            prodRule.Output_Benefit_LifeLinkCode3 = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_LifeLinkCode3);
            prodRule.Output_Benefit_Taken001Code = Formatter.AsTrimmedStringArray(prodRule.Output_Benefit_Taken001Code);

            // convert output to DalroRel.Model objects, as PopulatePackageComponents does
            for (int b = 0; b < prodRule.Output_Benefit_Count; b++)
            {
                // One new Benefit per engine output row, always marked compulsory; the basic flag
                // follows the row's 'Y' indicator.
                Benefit compulsoryBenefit = new Benefit();
                compulsoryBenefit.IsCompulsoryBenefit.Val = true;
                compulsoryBenefit.IsBasicBenefit.Val = prodRule.Output_BasicBenefitIndicator[b] == 'Y';
                compulsoryBenefit.BenefitCode.Val = Formatter.Trim(prodRule.Output_Benefit_Code[b]);
                // Each life whose code equals any of the row's three link codes gets one detail; a
                // life matching two links still gets only one, because the three tests sit in one
                // condition.
                foreach (InsuredLife currLife in currQuote.InsuredLives)
                {
                    // currLifeCode is a plain string so the comparison below is a string
                    // comparison with the trimmed output codes.
                    string currLifeCode = currLife.ProductRelationCode;
                    if (currLifeCode == prodRule.Output_Benefit_LifeLinkCode1[b]
                        || currLifeCode == prodRule.Output_Benefit_LifeLinkCode2[b]
                        || currLifeCode == prodRule.Output_Benefit_LifeLinkCode3[b])
                    {
                        ClientBenefitDetail detail = new ClientBenefitDetail();
                        detail.Life = currLife;
                        detail.ProductRelationCode = currLife.ProductRelationCode;
                        detail.AgeNextBirthday = currLife.AgeNextBirthday;
                        compulsoryBenefit.BenefitDetailList.Add(detail);
                    }
                }
                // The remaining fields are copied from the same row b, with months cast to int and
                // amounts to decimal.
                compulsoryBenefit.LevelOfLifeCoverCode.Val = prodRule.Output_Benefit_LevelLifeCoverCode[b];
                compulsoryBenefit.PremiumTerm.Val = (int)prodRule.Output_Benefit_PremiumTermMonth[b];
                compulsoryBenefit.SumInsured.Val = (decimal)prodRule.Output_Benefit_SumInsuredAmount[b];
                compulsoryBenefit.TakeOnCode.Val = prodRule.Output_Benefit_Taken001Code[b];
                compulsoryBenefit.Term.Val = (int)prodRule.Output_Benefit_TermMonth[b];
                compulsoryBenefit.BenefitAnnuityRecipientNb.Val = (int)prodRule.Output_Benefit_AnnuityRecipientNumber[b];
                // Benefits are added in the engine's output order, not the quote's.
                benefits.Add(compulsoryBenefit);
            }
            return resultList;
        }

        /// <summary>
        /// Gets the medical loadings per benefit and whether the rule applies. It sends the quote's
        /// AIM, region, investment, guarantee and cover reduction, the main lives with
        /// socio-economic details, sex and marital status, and each benefit's full details with its
        /// current loading count.
        /// </summary>
        internal static DalroRelResultList PopulateMedicalLoading(Quote currQuote, out List<ClientBenefitDetail> clientBenefitDetailList, out bool notApplicable)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            PopulateMedicalLoading prodRule = new PopulateMedicalLoading();
            clientBenefitDetailList = new List<ClientBenefitDetail>();
            notApplicable = false;

            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode;
            prodRule.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.FrequencyCode = currQuote.FrequencyCode;
            prodRule.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.PolicyTypeCode = currQuote.TypeCode;
            prodRule.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.AimTypeCode = currQuote.AimTypeCode;
            prodRule.BranchCode = (uint)currQuote.RegionCode.Val;
            prodRule.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.NonInsuredOptionCode = GetNonInsuredOptionCode(currQuote);
            prodRule.GuaranteedCoverIndicator = Formatter.AsChar(currQuote.IsCoverGuaranteed);
            prodRule.BasicCoverReductionPercentage = (double)currQuote.CoverReducedPercentage.Val;
            // The reinvested percentage goes in only when a commission detail exists.
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.CommissionReinvestedPercentage = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
            }
            prodRule.Lives_Count = (uint)PopulateLives(currQuote, "V", prodRule.Lives_LifeCode, prodRule.Lives_AgeNextBirthdayNumber, resultList);
            int l = 0;
            // The per-life details land in the same slots as the codes from PopulateLives, bounded
            // by the same count; lives without socio-economic details or that are not a Person
            // keep defaults in their slot.
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (!life.ProductRelationCode.Val.StartsWith("V") || l >= prodRule.Lives_Count)
                    continue;
                QuoteSocioEconomicInfo info = life.SocioEconomicInfo;
                if (info != null)
                {
                    prodRule.Lives_SocialEconomicRaterCode[l] = info.RaterCode;
                    prodRule.Lives_OccupationDisabilityClassCode[l] = info.OccupationDisabilityClassCode;
                    prodRule.Lives_OccupationAccidentClassCode[l] = info.OccupationAccidentClassCode;
                    prodRule.Lives_SmokerIndicator[l] = Formatter.AsChar(info.IsSmoker);
                    prodRule.Lives_AidsClassCode[l] = info.AidsClassCode;
                    prodRule.Lives_AidsRegionCode[l] = info.AidsRiskAreaCode;
                }
                if (life.InsuredClient is Person)
                {
                    prodRule.Lives_SexCode[l] = ((Person)life.InsuredClient).SexTypeCode;
                    prodRule.Lives_MaritalStatusCode[l] = ((Person)life.InsuredClient).MaritalStatusCode;
                }
                l++;
            }
            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode;
                prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit_TermMonth[i] = (uint)benefit.Term.Val;
                prodRule.Benefit_BenefitTaken001Code[i] = GetTakenOnCode(benefit.TakeOnCode);
                prodRule.Benefit_SumInsuredAmount[i] = (double)benefit.SumInsured.Val;
                prodRule.Benefit_InterestRatePercentage[i] = (double)benefit.InterestRatePercentage.Val;
                prodRule.Benefit_OfficePremiumAmount[i] = (double)benefit.OfficePremium.Val;
                prodRule.Benefit_AidsOptionIndicator[i] = Formatter.AsChar(benefit.HasAidsCoverOnBenefit);
                prodRule.Benefit_WaitingPeriodCode[i] = benefit.BenefitWaitingPeriodCode;
                prodRule.Benefit_AimAfterClaimIndicator[i] = Formatter.AsChar(benefit.IsAfterClaimAimOption);
                // The benefit's take-on sequence number is its sequence number for the engine.
                prodRule.Benefit_SequenceNumber[i] = (uint)benefit.TakeOnSequenceNb.Val;
                prodRule.Benefit_CoverOptionTypeCode[i] = benefit.CoverOptionTypeCode;
                if (benefit.BenefitDetailList.Count > 0)
                {
                    prodRule.Benefit_AgeNextBirthdayNumber[i] = (uint)benefit.BenefitDetailList[0].AgeNextBirthday.Val;
                    // The load count sent is that of the benefit's first life's detail only.
                    prodRule.Benefit_Load_Count[i] = (uint)benefit.BenefitDetailList[0].LoadingList.Count;
                }
                SetLifeLinkCodes(benefit, i, prodRule.Benefit_LifeLinkCode1, prodRule.Benefit_LifeLinkCode2, prodRule.Benefit_LifeLinkCode3);
                i++;
            }
            prodRule.BenefitCount = (uint)i;

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }
            // Stays false when the method returns at Error level, since it is set only after the
            // check.
            notApplicable = Formatter.AsBool(prodRule.NonApplicableIndicator);

            // One detail per benefit, in the order the benefits were sent, holding that benefit's loadings.
            for (int b = 0; b < prodRule.Output_Benefit_Load_Count.Length; b++)
            {
                // Output_Benefit_Load_Count[b] says how many loadings row b holds; the
                // two-dimensional outputs are read at [b, ld]. A benefit with a count of 0 still
                // gets an empty detail, so the list keeps one entry per row.
                ClientBenefitDetail detail = new ClientBenefitDetail();
                for (int ld = 0; ld < prodRule.Output_Benefit_Load_Count[b]; ld++)
                {
                    BenefitLoading loading = new BenefitLoading();
                    loading.ExtraLoadPerThousandRateAmount.Val = (decimal)prodRule.Output_Benefit_Load_ExtraLoadingThoRateAmount[b, ld];
                    loading.ExtraMortalityPremium.Val = (decimal)prodRule.Output_Benefit_Load_ExtraMortalityPremiumPercentage[b, ld];
                    loading.TypeCode.Val = prodRule.Output_Benefit_Load_LoadingTypeCode[b, ld];
                    loading.Term.Val = (int)prodRule.Output_Benefit_LoadingTermMonth[b, ld];
                    detail.LoadingList.Add(loading);
                }
                clientBenefitDetailList.Add(detail);
            }
            return resultList;
        }

        #endregion

        #region Premium calculation

        /// <summary>
        /// Runs the full premium calculation and writes its answers back into the quote: each
        /// benefit's premium, sum insured, medical increase option and cost of cover, and the main
        /// lives' AIDS class and test flags. The other outs return the engine's package-level
        /// totals.
        /// </summary>
        internal static DalroRelResultList CalculatePremiums(Quote currQuote, int controlRegion, out BenefitList benefits,
            out InsuredLifeList insuredLives, out decimal fundBoosterAmount, out char levelOfLifeCoverCode,
            out decimal lumpSumSumInsuredAmount, out bool isMiniDynamicLife, out decimal premiumDiscountAmount,
            out decimal premiumDiscountPercentage, out decimal totalPremiumAmount, out bool hasTotalPremiumChanged,
            out decimal totalUnloadedPremiumAmount)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            CalculatePremiums prodRule = new CalculatePremiums();
            // benefits and insuredLives are the quote's own Benefits and InsuredLives; the loops
            // below set values on their entries, so the quote itself changes on success.
            benefits = currQuote.Benefits;
            insuredLives = currQuote.InsuredLives;
            fundBoosterAmount = 0;
            levelOfLifeCoverCode = new char();
            lumpSumSumInsuredAmount = 0;
            isMiniDynamicLife = false;
            premiumDiscountAmount = 0;
            premiumDiscountPercentage = 0;
            totalPremiumAmount = 0;
            hasTotalPremiumChanged = false;
            totalUnloadedPremiumAmount = 0;

            // Fills the query, lives, benefits, children and parents; age errors met there are
            // already in resultList before the engine runs.
            PopulateCalculatePremiumsInputs(currQuote, controlRegion, prodRule, resultList);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            // Output entry i belongs to benefit i as it was sent.
            for (int i = 0; i < prodRule.Benefit_Count; i++)
            {
                // Benefit_Count was set to the number of quote benefits sent, so index i reaches
                // every benefit.
                Benefit benefit = benefits[i];
                benefit.OfficePremium.Val = (decimal)prodRule.Output_Benefit[i].OfficePremiumAmount;
                benefit.SumInsured.Val = (decimal)prodRule.Output_Benefit[i].SumInsuredAmount;
                benefit.MedicalBenefitIncreaseOptionAmount.Val = (decimal)prodRule.Output_Benefit[i].MedicalBenefitIncreaseOptionAmount;
                benefit.CostOfCover.Val = (decimal)prodRule.Output_Benefit[i].CostOfCoverAmount;
            }
            int l = 0;
            foreach (InsuredLife life in insuredLives)
            {
                // Only main lives are updated, in the order sent, and none beyond the engine's
                // output lives count; continue keeps the loop going without writing more.
                if (!life.ProductRelationCode.Val.StartsWith("V") || l >= prodRule.OUTPUT_Lives_Count)
                    continue;
                // A life without socio-economic details takes its slot but receives nothing.
                if (life.SocioEconomicInfo != null)
                {
                    life.SocioEconomicInfo.AidsClassCode.Val = prodRule.Output_Life[l].AidsClassCode;
                    life.SocioEconomicInfo.IsAidsTestRequired.Val = Formatter.AsBool(prodRule.Output_Life[l].AidsTestRequiredIndicator);
                    life.SocioEconomicInfo.VoluntaryAIDSTest.Val = Formatter.AsBool(prodRule.Output_Life[l].VoluntaryAidsTestIndicator);
                }
                l++;
            }
            // The package-level answers come from the rule's single query output.
            fundBoosterAmount = (decimal)prodRule.Output_Query.FundBoosterAmount;
            levelOfLifeCoverCode = prodRule.Output_Query.LevelOfLifeCoverCode;
            lumpSumSumInsuredAmount = (decimal)prodRule.Output_Query.LumpSumSumInsuredAmount;
            isMiniDynamicLife = Formatter.AsBool(prodRule.Output_Query.MiniDynamicLifeIndicator);
            premiumDiscountAmount = (decimal)prodRule.Output_Query.PremiumDiscountAmount;
            premiumDiscountPercentage = (decimal)prodRule.Output_Query.PremiumDiscountPercentage;
            totalPremiumAmount = (decimal)prodRule.Output_Query.TotalPremiumAmount;
            hasTotalPremiumChanged = Formatter.AsBool(prodRule.Output_Query.TotalPremiumChangedIndicator);
            totalUnloadedPremiumAmount = (decimal)prodRule.Output_Query.TotalUnloadedPremiumAmount;
            return resultList;
        }

        /// <summary>
        /// Runs the premium calculation on the future-cover basis and writes each benefit's premium
        /// into the matching report benefit's FCCO premium.
        /// </summary>
        internal static DalroRelResultList CalculatePremiums(Quote currQuote, DalroRel.Reports.Model.BenefitList benList, int controlRegion, out bool hasError)
        {
            // Runs the premium calculation in its FCPP mode with the same inputs and copies each
            // benefit's office premium into the report benefits with the same code, as their FCCO
            // premium. hasError is the only signal of failure besides the returned list.
            DalroRelResultList resultList = new DalroRelResultList();
            CalculatePremiums prodRule = new CalculatePremiums();
            hasError = false;

            PopulateCalculatePremiumsInputs(currQuote, controlRegion, prodRule, resultList);

            ErrorStructure error = new ErrorStructure();
            // Execute_FCPP is the FCPP mode of the same rule object, so the populated inputs serve
            // it unchanged.
            prodRule.Execute_FCPP(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                // Set before the early return so the caller can tell a failed run without
                // inspecting the list.
                hasError = true;
                return resultList;
            }

            for (int i = 0; i < prodRule.Benefit_Count; i++)
            {
                foreach (DalroRel.Reports.Model.Benefit reportBenefit in benList)
                {
                    // Report benefits are matched by code to the trimmed output code; ones without
                    // a code are skipped. Every report benefit with a matching code is updated,
                    // and if two output rows share a code the later row's premium is what remains.
                    if (reportBenefit.BenefitCode != null && reportBenefit.BenefitCode.Code == Formatter.Trim(prodRule.Output_Benefit[i].BenefitCode))
                        reportBenefit.FCCO_OfficePremium = (decimal)prodRule.Output_Benefit[i].OfficePremiumAmount;
                }
            }
            return resultList;
        }

        /// <summary>
        /// Sets the query, lives, benefits, children and parents of the premium calculation from
        /// the quote.
        /// </summary>
        private static void PopulateCalculatePremiumsInputs(Quote currQuote, int controlRegion, CalculatePremiums prodRule, DalroRelResultList resultList)
        {
            // The query carries the package-level inputs: dates, status, premium, units,
            // discounts, investment, region and controlling region, terms, AIM, frequency, payment
            // and class settings.
            prodRule.Query.PackageCode = currQuote.PackageCode;
            prodRule.Query.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.Query.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.Query.CompanyCode = currQuote.CompanyCode;
            prodRule.Query.SystemTypeCode = "QX";
            prodRule.Query.PolicyStatusCode = currQuote.StatusCode;
            prodRule.Query.TotalPremiumAmount = (double)currQuote.Premium.Val;
            prodRule.Query.AimIncreasePercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.Query.BasicCoverReductionPercentage = (double)currQuote.CoverReducedPercentage.Val;
            prodRule.Query.PackageUnitNumber = (double)currQuote.PackageUnits.Val;
            prodRule.Query.FundBoosterAmount = (double)currQuote.FundBoosterAmount.Val;
            prodRule.Query.PremiumDiscountPercentage = (double)currQuote.PremiumDiscountPercentage.Val;
            prodRule.Query.PremiumDiscountAmount = (double)currQuote.PremiumDiscount.Val;
            prodRule.Query.PremiumDiscountTypeCode = currQuote.DiscountTypeCode;
            prodRule.Query.InvestmentAmount = (double)currQuote.InvestmentAmount.Val;
            prodRule.Query.StopOrderAgencyCode = (uint)currQuote.StopOrderAgencyCode.Val;
            prodRule.Query.DynamicLifeVersionNumber = (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.Query.PolicyEffectiveDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.Query.BranchCode = (uint)currQuote.RegionCode.Val;
            // The caller's control region is sent beside the quote's own region, which goes in as
            // the branch code.
            prodRule.Query.ControllingRegionCode = (uint)controlRegion;
            // The quote's guaranteed term is sent as the mortality guaranteed period in months.
            prodRule.Query.MortalityGuaranteedPeriodMonth = (uint)currQuote.GuaranteedTerm.Val;
            prodRule.Query.AimTypeCode = currQuote.AimTypeCode;
            prodRule.Query.FrequencyCode = currQuote.FrequencyCode;
            prodRule.Query.ModeOfPaymentCode = currQuote.ModeOfPaymentCode;
            prodRule.Query.PackageClassCode = currQuote.PackageClass;
            prodRule.Query.PolicyTypeCode = currQuote.TypeCode;
            prodRule.Query.MetropolitanStaffIndicator = Formatter.AsChar(currQuote.IsDratatiaStaff);
            prodRule.Query.MiniDynamicLifeIndicator = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.Query.Life2PresentIndicator = currQuote.InsuredLives.SecondLife != null ? 'Y' : 'N';
            prodRule.Query.BankAccountTypeCode = currQuote.BankAccountTypeCode;
            prodRule.Query.NonInsuredOptionCode = GetNonInsuredOptionCode(currQuote);
            prodRule.Query.GuaranteedCoverIndicator = Formatter.AsChar(currQuote.IsCoverGuaranteed);
            prodRule.Query.OwnerCountryCode = GetOwnerCountryCode(currQuote);
            prodRule.Query.DeferredAimIndicator = Formatter.AsChar(currQuote.IsDeferredAim);
            // The owner's tax status is sent only when the quote has an owner life.
            if (currQuote.InsuredLives.OwnerLife != null)
                prodRule.Query.OwnerTaxStatusIndicator = currQuote.InsuredLives.OwnerLife.InsuredClient.TaxStatusCode;
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.Query.CommissionReinvestedPercentage = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.Query.BasicBenefitCode = basicBenefit.BenefitCode;
                prodRule.Query.LevelOfLifeCoverCode = basicBenefit.LevelOfLifeCoverCode;
                prodRule.Query.PackageTermMonth = (uint)basicBenefit.Term.Val;
                prodRule.Query.BasicPremiumAmount = (double)basicBenefit.OfficePremium.Val;
                prodRule.Query.PackageSumInsuredAmount = (double)basicBenefit.SumInsured.Val;
                prodRule.Query.LumpSumSumInsuredAmount = (double)basicBenefit.LumpsumSumInsured.Val;
            }

            // Main lives are sent in the quote's order, at most two; l is the slot and, after the
            // loop, the lives count.
            int l = 0;
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (!life.ProductRelationCode.Val.StartsWith("V"))
                    continue;
                int age;
                // Each life's age next birthday comes from CalculateClientAge; any errors it
                // reports are kept and can stop the run at Error level.
                resultList.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                prodRule.Life[l].AgeNextBirthdayNumber = (uint)age;
                prodRule.Life[l].LifeCode = life.ProductRelationCode;
                QuoteSocioEconomicInfo info = life.SocioEconomicInfo;
                if (info != null)
                {
                    prodRule.Life[l].MonthlyIncomeAmount = (uint)info.MonthlyIncome.Val;
                    prodRule.Life[l].AidsClassCode = info.AidsClassCode;
                    prodRule.Life[l].OccupationDisabilityClassCode = info.OccupationDisabilityClassCode;
                    prodRule.Life[l].OccupationAccidentClassCode = info.OccupationAccidentClassCode;
                    prodRule.Life[l].SmokerIndicator = Formatter.AsChar(info.IsSmoker);
                    prodRule.Life[l].SocialEconomicRaterCode = info.RaterCode;
                    prodRule.Life[l].VoluntaryAidsTestIndicator = Formatter.AsChar(info.VoluntaryAIDSTest);
                    prodRule.Life[l].AidsTestRequiredIndicator = Formatter.AsChar(info.IsAidsTestRequired);
                    prodRule.Life[l].AidsRiskArea = info.AidsRiskAreaCode;
                }
                if (life.InsuredClient is Person)
                {
                    Person person = (Person)life.InsuredClient;
                    prodRule.Life[l].DateOfBirthDate = MakeProdRuleDate(person.DOB);
                    prodRule.Life[l].SexCode = person.SexTypeCode;
                    prodRule.Life[l].MaritualStatusCode = person.MaritalStatusCode;
                }
                // Country and postal code come from the home address only; without one both keep
                // the rule's defaults.
                if (life.InsuredClient.HomeAddress != null)
                {
                    prodRule.Life[l].CountryCode = life.InsuredClient.HomeAddress.CountryCode;
                    prodRule.Life[l].PostalCode = life.InsuredClient.HomeAddress.PostalCode;
                }
                l++;
                // The break at two means a third main life is never sent to the premium
                // calculation.
                if (l == 2)
                    break;
            }
            prodRule.Lives_Count = (uint)l;

            int b = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit[b].BenefitCode = benefit.BenefitCode;
                prodRule.Benefit[b].BenefitTaken001Code = GetTakenOnCode(benefit.TakeOnCode);
                prodRule.Benefit[b].OfficePremiumAmount = (double)benefit.OfficePremium.Val;
                prodRule.Benefit[b].SumInsuredAmount = (double)benefit.SumInsured.Val;
                prodRule.Benefit[b].SumInsuredRiskAmount = (double)benefit.SumInsuredAtRisk.Val;
                prodRule.Benefit[b].InterestRatePercentage = (double)benefit.InterestRatePercentage.Val;
                prodRule.Benefit[b].EntryDate = MakeProdRuleDate(currQuote.QuoteDate);
                prodRule.Benefit[b].QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
                prodRule.Benefit[b].TermMonth = (uint)benefit.Term.Val;
                prodRule.Benefit[b].PremiumTermMonth = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit[b].PremiumBasisVersionNumber = (uint)benefit.PremiumBasisVersion.Val;
                prodRule.Benefit[b].AidsOptionIndicator = Formatter.AsChar(benefit.HasAidsCoverOnBenefit);
                prodRule.Benefit[b].AimAfterClaimIndicator = Formatter.AsChar(benefit.IsAfterClaimAimOption);
                prodRule.Benefit[b].WaitingPeriodCode = benefit.BenefitWaitingPeriodCode;
                prodRule.Benefit[b].CoverOptionTypeCode = benefit.CoverOptionTypeCode;
                if (benefit.BenefitDetailList.Count > 0)
                {
                    // The first detail supplies the benefit's age, first life link and loadings;
                    // the second and third details supply only their link codes.
                    ClientBenefitDetail detail = benefit.BenefitDetailList[0];
                    prodRule.Benefit[b].AgeNextBirthdayNumber = (uint)detail.AgeNextBirthday.Val;
                    prodRule.Benefit[b].LifeLinkCode1 = detail.ProductRelationCode;
                    // The insured life is the one-based place of the benefit's first life among the lives sent.
                    for (int k = 0; k < l; k++)
                    {
                        if (prodRule.Life[k].LifeCode == detail.ProductRelationCode.Val)
                            prodRule.Benefit[b].InsuredLifeCode = (uint)(k + 1);
                    }
                    int ld = 0;
                    foreach (BenefitLoading loading in detail.LoadingList)
                    {
                        // Loadings beyond the rule's loading slots for this benefit are not sent;
                        // ld then equals that slot count.
                        if (ld == prodRule.Benefit[b].Loading.Length)
                            break;
                        prodRule.Benefit[b].Loading[ld].LoadingOfficePremiumAmount = (double)loading.LoadingOfficePremium.Val;
                        prodRule.Benefit[b].Loading[ld].ExtraMortalityPremiumPercentage = (double)loading.ExtraMortalityPremium.Val;
                        prodRule.Benefit[b].Loading[ld].ExtraLoadingThoRateAmount = (double)loading.ExtraLoadPerThousandRateAmount.Val;
                        prodRule.Benefit[b].Loading[ld].CostLoadingCoverAmount = (double)loading.CostOfLoadingCover.Val;
                        prodRule.Benefit[b].Loading[ld].LoadingTermMonth = (uint)loading.Term.Val;
                        prodRule.Benefit[b].Loading[ld].LoadingTypeCode = loading.TypeCode;
                        ld++;
                    }
                    // The loading count is the number actually written, never more than the slots
                    // available.
                    prodRule.Benefit[b].LoadDetail_Count = (uint)ld;
                }
                if (benefit.BenefitDetailList.Count > 1)
                    prodRule.Benefit[b].LifeLinkCode2 = benefit.BenefitDetailList[1].ProductRelationCode;
                if (benefit.BenefitDetailList.Count > 2)
                    prodRule.Benefit[b].LifeLinkCode3 = benefit.BenefitDetailList[2].ProductRelationCode;
                b++;
            }
            prodRule.Benefit_Count = (uint)b;

            int c = 0;
            int p = 0;
            // Children and parents are counted by prefix with no cap; each child sends its age and
            // its hospital cash and major medical choices.
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (life.ProductRelationCode.Val.StartsWith("M"))
                {
                    int age;
                    resultList.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                    prodRule.Child[c].AgeNextBirthdayNumber = (uint)age;
                    prodRule.Child[c].HospitalCashTakenIndicator = Formatter.AsChar(life.TakeHospitalCash);
                    prodRule.Child[c].MajorMedicalTakenIndicator = Formatter.AsChar(life.TakeMajorMedical);
                    // Every child listed is marked as taken, as every parent is marked as taking
                    // funeral cover below.
                    prodRule.Child[c].TakenIndicator = 'Y';
                    c++;
                }
                else if (life.ProductRelationCode.Val.StartsWith("P"))
                {
                    prodRule.Parent[p].FuneralTakenIndicator = 'Y';
                    p++;
                }
            }
            prodRule.Children_Count = (uint)c;
            prodRule.Parent_Count = (uint)p;
            // The captured indicators follow the counts: at least one child sends 'Y', none sends
            // 'N'.
            prodRule.Query.ChildDetailsCapturedIndicator = c > 0 ? 'Y' : 'N';
            prodRule.Query.ParentDetailsCapturedIndicator = p > 0 ? 'Y' : 'N';
        }

        #endregion

        #region Annuity and illustration values

        /// <summary>
        /// Runs the immediate annuity calculation for its effective annual cost answer: the IRR
        /// percentage and one cost entry per EAC term. Both outs are left as 0 and an empty list
        /// when the run stops at Error level.
        /// </summary>
        internal static DalroRelResultList ImmediateAnnuityCalculation(Quote currQuote, out decimal irrPct, out List<EffectiveAnnualCosts> effectiveAnnualCostsJ1)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            ImmediateAnnuityCalculation prodRule = new ImmediateAnnuityCalculation();
            irrPct = 0;
            effectiveAnnualCostsJ1 = new List<EffectiveAnnualCosts>();

            PopulateImmediateAnnuityInputs(currQuote, prodRule);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            irrPct = (decimal)prodRule.eac_out.dEAC_IRRPct;
            // One entry per element of the term array; each entry takes the advice, other and
            // total costs at the same index.
            for (int i = 0; i < prodRule.eac_out.liEAC_Term.Length; i++)
            {
                EffectiveAnnualCosts costs = new EffectiveAnnualCosts();
                costs.Advice = (decimal)prodRule.eac_out.dEAC_Advice[i];
                costs.Other = (decimal)prodRule.eac_out.dEAC_Other[i];
                costs.Total = (decimal)prodRule.eac_out.dEAC_Total[i];
                effectiveAnnualCostsJ1.Add(costs);
            }
            return resultList;
        }

        /// <summary>
        /// Runs the immediate annuity calculation for its payment, capital content, purchase price
        /// and tax figures, each in a standard and an ILA form, with the engine's own error codes
        /// and the tax directive flag. Every out starts at 0, false or an empty array.
        /// </summary>
        internal static DalroRelResultList ImmediateAnnuityCalculation(Quote currQuote, out decimal annuityPayment, out decimal capitalContent,
            out decimal iLAAnnuityPayment, out decimal iLACapitalContent, out decimal iLAPurchasePrice, out decimal iLATaxablePercentage,
            out decimal iLATaxAmount, out decimal iLATaxRate, out int[] immAnnErrorCode, out int numberOfErrors, out decimal purchasePrice,
            out decimal taxablePercentage, out decimal taxAmount, out decimal taxRate, out bool taxDirectiveRequiredInd)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            ImmediateAnnuityCalculation prodRule = new ImmediateAnnuityCalculation();
            annuityPayment = 0;
            capitalContent = 0;
            iLAAnnuityPayment = 0;
            iLACapitalContent = 0;
            iLAPurchasePrice = 0;
            iLATaxablePercentage = 0;
            iLATaxAmount = 0;
            iLATaxRate = 0;
            immAnnErrorCode = new int[0];
            numberOfErrors = 0;
            purchasePrice = 0;
            taxablePercentage = 0;
            taxAmount = 0;
            taxRate = 0;
            taxDirectiveRequiredInd = false;

            PopulateImmediateAnnuityInputs(currQuote, prodRule);

            ErrorStructure error = new ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                resultList.Add(ConvertErrorStructure(prodRule, error));
            }
            if (resultList.ErrorLevel == Severity.Error)
            {
                return resultList;
            }

            annuityPayment = (decimal)prodRule.Output.AnnuityPayment;
            capitalContent = (decimal)prodRule.Output.CapitalContent;
            iLAAnnuityPayment = (decimal)prodRule.Output.ILAAnnuityPayment;
            iLACapitalContent = (decimal)prodRule.Output.ILACapitalContent;
            iLAPurchasePrice = (decimal)prodRule.Output.ILAPurchasePrice;
            iLATaxablePercentage = (decimal)prodRule.Output.ILATaxablePercentage;
            iLATaxAmount = (decimal)prodRule.Output.ILATaxAmount;
            iLATaxRate = (decimal)prodRule.Output.ILATaxRate;
            // The engine's own error count and codes are returned as data, separately from the
            // result list, which only holds the ErrorStructure outcome.
            numberOfErrors = (int)prodRule.Output.NumberOfErrors;
            // Formatter.AsIntArray converts the engine's error code array into the int array the
            // caller gets.
            immAnnErrorCode = Formatter.AsIntArray(prodRule.Output.ImmAnnErrorCode);
            purchasePrice = (decimal)prodRule.Output.PurchasePrice;
            taxablePercentage = (decimal)prodRule.Output.TaxablePercentage;
            taxAmount = (decimal)prodRule.Output.TaxAmount;
            taxRate = (decimal)prodRule.Output.TaxRate;
            taxDirectiveRequiredInd = Formatter.AsBool(prodRule.Output.TaxDirectiveRequiredInd);
            return resultList;
        }

        /// <summary>
        /// Sets the annuity calculation's input from the quote's first two lives, owner and the
        /// basic benefit's recurring claim.
        /// </summary>
        private static void PopulateImmediateAnnuityInputs(Quote currQuote, ImmediateAnnuityCalculation prodRule)
        {
            prodRule.input.Package = currQuote.PackageCode;
            prodRule.input.PackageGroup = currQuote.PackageGroupCode;
            prodRule.input.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // The entry date here is the quote's premium entry date, not the quote date that most
            // other rules use.
            prodRule.input.EntryDate = MakeProdRuleDate(currQuote.PremiumEntryDate);
            prodRule.input.CompanyCode = currQuote.CompanyCode;
            prodRule.input.CapitalSource = currQuote.CapitalSourceCode;
            prodRule.input.CountryCode = GetOwnerCountryCode(currQuote);
            prodRule.input.GuaranteedTerm = (uint)currQuote.GuaranteedTerm.Val;
            if (currQuote.PolicyCommissionDetail != null)
                prodRule.input.CommReInvestPercent = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
            // First-life inputs are sent only for a first life that is a Person; otherwise they
            // keep the rule's defaults.
            if (firstLife != null && firstLife.InsuredClient is Person)
            {
                prodRule.input.Life1Sex = ((Person)firstLife.InsuredClient).SexTypeCode;
                prodRule.input.Life1DateOfBirth = MakeProdRuleDate(((Person)firstLife.InsuredClient).DOB);
                prodRule.input.Life1RelationOwnerCode = firstLife.RelationToOwner;
            }
            InsuredLife secondLife = currQuote.InsuredLives.SecondLife;
            // LifeTwoPresent follows the existence of a second life, whether or not that life is a
            // Person.
            prodRule.input.LifeTwoPresent = secondLife != null ? 'Y' : 'N';
            if (secondLife != null && secondLife.InsuredClient is Person)
            {
                prodRule.input.Life2Sex = ((Person)secondLife.InsuredClient).SexTypeCode;
                prodRule.input.Life2DateOfBirth = MakeProdRuleDate(((Person)secondLife.InsuredClient).DOB);
            }
            if (currQuote.InsuredLives.OwnerLife != null)
                prodRule.input.OwnerClientType = currQuote.InsuredLives.OwnerLife.InsuredClient.TypeCode;
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            if (basicBenefit != null)
            {
                prodRule.input.Term = (uint)basicBenefit.Term.Val;
                RecurringClaim claim = basicBenefit.RecurringClaim;
                // All claim inputs come from the basic benefit's recurring claim; without one they
                // keep the rule's defaults.
                if (claim != null)
                {
                    prodRule.input.ReductionType = claim.AnnuityReductionTypeCode;
                    prodRule.input.ReductionRatePercent = (double)claim.AnnuityReductionPercentage.Val;
                    prodRule.input.Frequency = claim.FrequencyCode;
                    // A digit char becomes its number by subtracting '0': a timing code of '2'
                    // sends 2; no code sends 0.
                    prodRule.input.AnnuityPaymentTiming = claim.PaymentTimingCode.HasValue ? (uint)(claim.PaymentTimingCode.Val - '0') : 0;
                    prodRule.input.PurchasePrice = (double)claim.AnnuityPurchasePrice.Val;
                    prodRule.input.AnnuityType = claim.AnnuityTypeCode;
                    prodRule.input.AnnuityPayment = (double)claim.Installment.Val;
                    prodRule.input.EscalationPercent = (double)claim.IncreaseInPaymentPercentage.Val;
                    prodRule.input.PercentTaxRequested = (double)claim.IncomeTaxPercentage.Val;
                    prodRule.input.UsePAYETableInd = Formatter.AsChar(claim.MustDeductTax);
                    // The impairment value is passed on as stored; nothing here reads or changes
                    // it.
                    prodRule.input.ImpairmentCode = claim.EncryptedImpairmentValue;
                }
            }
        }

        /// <summary>
        /// Runs the illustration rule and returns the sums of its high and low maturity values.
        /// isIMVCheck is passed on to PopulateQ17Inputs to choose the calculation mode. Both totals
        /// stay 0 when the run stops at Error level.
        /// </summary>
        internal static DalroRelResultList GetIllustrativeValues(Quote currQuote, bool isIMVCheck, out decimal totalHighValue, out decimal totalLowValue)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Query17 productRule = new Query17();
            totalHighValue = 0;
            totalLowValue = 0;

            PopulateQ17Inputs(currQuote, productRule, isIMVCheck);

            // Q17Executor runs the rule and returns the ErrorStructure itself, which is then
            // checked the same way as the ref structure in the other methods.
            ErrorStructure err = new Q17Executor(productRule).RunRule();
            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }
            if (messages.ErrorLevel == Severity.Error)
            {
                return messages;
            }

            // The illustrative values are the maturity values at the end of the term.
            for (int i = 0; i < productRule.Output1.MaturityValue_High.Length; i++)
            {
                totalHighValue += (decimal)productRule.Output1.MaturityValue_High[i];
                totalLowValue += (decimal)productRule.Output1.MaturityValue_Low[i];
            }
            return messages;
        }

        /// <summary>
        /// Runs the illustration rule and converts its output into an IllustrativeMaturityValues:
        /// the policy image from the first output with eacCounter cost rows, and a FLIP image from
        /// the second output when the quote has FLIP policy details.
        /// </summary>
        internal static DalroRelResultList GetIllustrativeMaturityValues(Quote currQuote, int eacCounter, out IllustrativeMaturityValues illMaturityValueImage)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Query17 productRule = new Query17();
            illMaturityValueImage = new IllustrativeMaturityValues();

            // This call always uses calculation mode 0.
            PopulateQ17Inputs(currQuote, productRule, false);

            ErrorStructure err = new Q17Executor(productRule).RunRule();
            if (err != null && err.Code != 0)
            {
                messages.Add(ConvertErrorStructure(productRule, err));
            }
            if (messages.ErrorLevel == Severity.Error)
            {
                return messages;
            }

            illMaturityValueImage.PolicyImage = ConvertQ17Output(productRule.Output1, productRule.EAC_OUT, eacCounter);
            if (currQuote.FLIPPolicyInfo != null)
                illMaturityValueImage.FLIPPolicyImage = ConvertQ17Output(productRule.Output2, productRule.EAC_OUT, 0);
            return messages;
        }

        /// <summary>
        /// Copies one image of the illustration output, with the first eacCounter effective
        /// annual cost rows.
        /// </summary>
        private static MaturityValueImage ConvertQ17Output(Q17Wrapper.OUTPUT output, Q17Wrapper.EAC_STRUCTURE eac, int eacCounter)
        {
            // Builds one image from one illustration output. Maturity values follow their own
            // array length; the surrender, paid-up, withdrawal, charge and premium lists all
            // follow the surrender array's length.
            MaturityValueImage image = new MaturityValueImage();
            for (int i = 0; i < output.MaturityValue_High.Length; i++)
                image.MaturityValues.Add(new HighLowRange((decimal)output.MaturityValue_High[i], (decimal)output.MaturityValue_Low[i]));
            // The paid-up, withdrawal, charge and premium arrays are read at the surrender array's
            // indexes, so they must be at least as long as it.
            for (int i = 0; i < output.PolSurrenderValue_High.Length; i++)
            {
                image.PolicySurenderValues.Add(new HighLowRange((decimal)output.PolSurrenderValue_High[i], (decimal)output.PolSurrenderValue_Low[i]));
                image.PUPValue.Add(new HighLowRange((decimal)output.PUPValue_High[i], (decimal)output.PUPValue_Low[i]));
                image.AllowedWithdrawals.Add(new HighLowRange((decimal)output.AllowedWithdrawals_High[i], (decimal)output.AllowedWithdrawals_Low[i]));
                image.SurrenderChargePercentages.Add((decimal)output.SurrenderChargePercentage[i]);
                image.EarlyMaturityChargePercentage.Add((decimal)output.EarlyMaturityChargePercentage[i]);
                image.PUPChargePercentage.Add((decimal)output.PUPChargePercentage[i]);
                image.TermPremiums.Add((decimal)output.TotalPremium[i]);
            }
            // The cover and fund maps are built from the first dimension of their high arrays,
            // passed to AsBenefitHighLowRangeDictionary with the matching low arrays.
            image.Cover = AsBenefitHighLowRangeDictionary(0, output.Cover_High.GetLength(0), output.Cover_High, output.Cover_Low);
            image.Fund = AsBenefitHighLowRangeDictionary(0, output.Fund_High.GetLength(0), output.Fund_High, output.Fund_Low);
            image.MaturityGuaranteed.Val = (decimal)output.MaturityGuaranteed;
            image.MaturityBonus.Val = (decimal)output.MaturityBonusAmt;
            image.TotalPremiumFirstDuration.Val = (decimal)output.TotalPremiumFirstDuration;
            image.FinalPremium.Val = (decimal)output.FinalPremium;
            image.PremiumDiscountAmt.Val = (decimal)output.PremiumDiscountAmt;
            image.PremiumDiscountPercent.Val = (decimal)output.PrmDscPct;
            image.AddlLumpSumAllocAmt.Val = (decimal)output.dAddlLumpSumAllocAmt;
            image.QuoteLOA.Val = output.QuoteLOA;
            // RirBas is set through its Val while RIRRC is assigned directly; both pair the high
            // and low reinvestment-rate outputs.
            image.RirBas.Val = new HighLowRange((decimal)output.RIRHighBas, (decimal)output.RIRLowBas);
            image.RIRRC = new HighLowRange((decimal)output.RIRHighRC, (decimal)output.RIRLowRC);
            image.PPRAdminChargeMaxComTrm.Val = (decimal)output.PPRAdminChargeMaxComTrm;
            image.PPRAdminChargeMonthly.Val = (decimal)output.PPRAdminChargeMonthly;
            image.PPRAdminChargePayYear1.Val = (decimal)output.PPRAdminChargePayYear1;
            image.PPRAdminChargePayYear2.Val = (decimal)output.PPRAdminChargePayYear2;
            image.PPRAdminChargePayYear3.Val = (decimal)output.PPRAdminChargePayYear3;
            image.PPRAdminChargeUpFront.Val = (decimal)output.PPRAdminChargeUpFront;
            image.PPRExpenseInflationRate.Val = (decimal)output.PPRExpenseInflationRate;
            image.PPRMktExpenses.Val = (decimal)output.PPRMktExpenses;
            image.PPRMktExpensesMthly.Val = (decimal)output.PPRMktExpensesMthly;
            image.PPRPctOfPremiumCharge.Val = (decimal)output.PPRPctOfPremiumCharge;
            image.PPRPctOfPremiumChargeAdlLmpSum.Val = (decimal)output.PPRPctOfPremiumChargeAdlLmpSum;
            image.PPRStampDuty.Val = (decimal)output.PPRStampDuty;
            image.PPRUdwFees.Val = (decimal)output.PPRUdwFees;
            image.TotalAsAndWhenCmmCharge.Val = (decimal)output.TotalAsAndWhenCmmCharge;
            image.TotalSndYrRnwCmm.Val = (decimal)output.TotalSndYrRnwCmm;
            image.ConversionGuaranteeExpence.Val = (decimal)output.dCnvGteeExpense;
            // Only the first CashCount cash-back rows are read, each giving its year due, amount
            // and accrued total.
            for (int i = 0; i < output.CashCount; i++)
            {
                CashBackBonus bonus = new CashBackBonus();
                bonus.Year = (int)output.CashBack[i].YearDue;
                bonus.CashBack = (decimal)output.CashBack[i].CashBack;
                bonus.AccumilatedCashBack = (decimal)output.CashBack[i].CashAcrrued;
                image.CashBackBonuses.Add(bonus);
            }
            // Rows stop at whichever is smaller, eacCounter or the term array's length: an
            // eacCounter of 5 with 3 terms gives 3 rows, and 0 gives none.
            for (int i = 0; i < eacCounter && i < eac.EAC_Term.Length; i++)
            {
                EffectiveAnnualCosts costs = new EffectiveAnnualCosts();
                costs.InvestmentManagement = (decimal)eac.EAC_IMC[i];
                costs.Administration = (decimal)eac.EAC_Admin[i];
                costs.Advice = (decimal)eac.EAC_Advice[i];
                costs.Other = (decimal)eac.EAC_Other[i];
                costs.Total = (decimal)eac.EAC_Total[i];
                // The year-1 reduction is a single figure, copied into every row.
                costs.Year1Reduction = (decimal)eac.dEAC_Year1Reduction;
                image.EffectiveAnnualCosts.Add(costs);
            }
            return image;
        }

        /// <summary>
        /// Sets the illustration's package, premium, commission, lives and benefits from the quote;
        /// an IMV check asks the engine for the values only (calculation mode 1).
        /// </summary>
        internal static void PopulateQ17Inputs(Quote currQuote, Query17 prodRule, bool isIMVCheck)
        {
            // The package section carries the quote's identity, dates, dynamic life settings,
            // cover reduction, AIM, guarantee, staff and uninsurable flags and the owner's
            // country.
            prodRule.Package.PackageCode = currQuote.PackageCode;
            prodRule.Package.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.Package.CompanyCode = currQuote.CompanyCode;
            prodRule.Package.PolicyType = currQuote.TypeCode;
            prodRule.Package.PolicyStatusCde = currQuote.StatusCode;
            prodRule.Package.PolicyNumber = currQuote.PolicyNb;
            prodRule.Package.EntryDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.Package.DymanicLifeVersion = (uint)currQuote.DynamicLifeVersionNb.Val;
            prodRule.Package.MiniDynamicLife = Formatter.AsChar(currQuote.IsMiniDynamicLife);
            prodRule.Package.CoverReduction = (double)currQuote.CoverReducedPercentage.Val;
            prodRule.Package.AimPercentage = (double)currQuote.AimIncreasePercentage.Val;
            prodRule.Package.AimType = currQuote.AimTypeCode;
            prodRule.Package.GuaranteedTerm = (uint)currQuote.GuaranteedTerm.Val;
            prodRule.Package.CoverGuaranteed = Formatter.AsChar(currQuote.IsCoverGuaranteed);
            prodRule.Package.StaffCase = Formatter.AsChar(currQuote.IsDratatiaStaff);
            prodRule.Package.UninsurableCode = GetNonInsuredOptionCode(currQuote);
            prodRule.Package.CountryCode = GetOwnerCountryCode(currQuote);
            prodRule.Package.CalculationMode = isIMVCheck ? 1u : 0u;
            prodRule.Premium.TotalPremium = (double)currQuote.Premium.Val;
            // The quote's investment amount is sent as the single premium.
            prodRule.Premium.SinglePremium = (double)currQuote.InvestmentAmount.Val;
            prodRule.Premium.SinglePremiumInterestAmount = (double)currQuote.PremiumInterest.Val;
            prodRule.Premium.DiscountAmount = (double)currQuote.PremiumDiscount.Val;
            prodRule.Premium.StopOrderAgencyCode = (uint)currQuote.StopOrderAgencyCode.Val;
            prodRule.Premium.Frequency = currQuote.FrequencyCode;
            prodRule.Premium.AimIncreaseType = currQuote.AimIncreaseTypeCode;
            prodRule.Premium.ModeOfPaymentCode = currQuote.ModeOfPaymentCode;
            prodRule.Premium.BankAccountCode = currQuote.BankAccountTypeCode;
            PolicyCommission commission = currQuote.PolicyCommissionDetail;
            if (commission != null)
            {
                prodRule.Commission.PercentageUpfront = (double)commission.UpfrontCommissionPercentage.Val;
                prodRule.Commission.PercentageReinvested = (double)commission.CommissionReinvestedPercentage.Val;
                prodRule.Commission.MaxCommissionTermMonth = (uint)commission.MaximumCommissionTermMonth.Val;
                prodRule.Commission.CalculationTermCode = commission.CalculationTermCode;
                // A null payment basis code goes in as an empty string.
                prodRule.Commission.PaymentBasisCode = commission.CommissionPaymentBasisCode.Val ?? "";
            }
            Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
            // The cover type is the basic benefit's level of life cover; without one it keeps the
            // rule's default.
            if (basicBenefit != null)
                prodRule.Package.CoverType = basicBenefit.LevelOfLifeCoverCode;

            int l = 0;
            // Unlike the premium calculation, this loop puts no cap on the number of main lives
            // sent; l becomes NumberOfLives.
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (!life.ProductRelationCode.Val.StartsWith("V"))
                    continue;
                int age;
                // Each main life's age comes from CalculateClientAge; its results are not gathered
                // into a list here.
                CalculateClientAge(currQuote, life.InsuredClient, out age);
                prodRule.Life[l].Age = (uint)age;
                prodRule.Life[l].LifeCode = life.ProductRelationCode;
                QuoteSocioEconomicInfo info = life.SocioEconomicInfo;
                if (info != null)
                {
                    prodRule.Life[l].MonthlyIncomeAmount = (uint)info.MonthlyIncome.Val;
                    prodRule.Life[l].Smoker = Formatter.AsChar(info.IsSmoker);
                    prodRule.Life[l].SERater = info.RaterCode;
                    prodRule.Life[l].AidsClass = info.AidsClassCode;
                    prodRule.Life[l].OccupationAccidentClass = info.OccupationAccidentClassCode;
                    prodRule.Life[l].OccupationDisabilityClass = info.OccupationDisabilityClassCode;
                    prodRule.Life[l].AIDSRiskArea = info.AidsRiskAreaCode;
                }
                if (life.InsuredClient is Person)
                {
                    prodRule.Life[l].Sex = ((Person)life.InsuredClient).SexTypeCode;
                    prodRule.Life[l].MaritalStatusCode = ((Person)life.InsuredClient).MaritalStatusCode;
                }
                l++;
            }
            prodRule.NumberOfLives = (uint)l;
            // Children and parents are sent only as counts, by their "M" and "P" prefixes.
            prodRule.NumberOfChildrenCovered = (uint)CountLives(currQuote, "M");
            prodRule.NumberOfParentsCovered = (uint)CountLives(currQuote, "P");

            int b = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                prodRule.Benefit[b].BenefitCode = benefit.BenefitCode;
                prodRule.Benefit[b].BenefitTakenOn = GetTakenOnCode(benefit.TakeOnCode);
                prodRule.Benefit[b].OfficePremium = (double)benefit.OfficePremium.Val;
                prodRule.Benefit[b].SumAssured = (double)benefit.SumInsured.Val;
                prodRule.Benefit[b].NoClaimPercentage = (double)benefit.NoClaimPercentage.Val;
                prodRule.Benefit[b].AimCoverIncreasePercent = (double)benefit.AimCoverIncreasePercentage.Val;
                prodRule.Benefit[b].InterestRatePercentage = (double)benefit.InterestRatePercentage.Val;
                prodRule.Benefit[b].CostOfCover = (double)benefit.CostOfCover.Val;
                prodRule.Benefit[b].TotalCredit = (double)benefit.TotalCredit.Val;
                prodRule.Benefit[b].EntryDate = MakeProdRuleDate(currQuote.QuoteDate);
                prodRule.Benefit[b].QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
                prodRule.Benefit[b].TermMonth = (uint)benefit.Term.Val;
                prodRule.Benefit[b].PremiumTermMonth = (uint)benefit.PremiumTerm.Val;
                prodRule.Benefit[b].PremiumBasis = (uint)benefit.PremiumBasisVersion.Val;
                prodRule.Benefit[b].BnfSequenceNbrIn = (uint)benefit.TakeOnSequenceNb.Val;
                prodRule.Benefit[b].WaitingPeriod = benefit.BenefitWaitingPeriodCode;
                prodRule.Benefit[b].AidsOption = Formatter.AsChar(benefit.HasAidsCoverOnBenefit);
                prodRule.Benefit[b].AimIndicator = Formatter.AsChar(benefit.IsAim);
                prodRule.Benefit[b].AimAfterClaim = Formatter.AsChar(benefit.IsAfterClaimAimOption);
                prodRule.Benefit[b].LifeCoverOptionCode = benefit.LivesCoveredOptionCode;
                prodRule.Benefit[b].CoverOptionTypeCode = benefit.CoverOptionTypeCode;
                prodRule.Benefit[b].BenefitStructureCode = benefit.StructureCode;
                prodRule.Benefit[b].PremiumCode = benefit.BenefitPremiumCode;
                // A benefit's entry age and first link come from its first life's detail; benefits
                // without details keep the defaults.
                if (benefit.BenefitDetailList.Count > 0)
                {
                    prodRule.Benefit[b].EntryAge = (uint)benefit.BenefitDetailList[0].AgeNextBirthday.Val;
                    prodRule.Benefit[b].LifeLinkCode1 = benefit.BenefitDetailList[0].ProductRelationCode;
                }
                if (benefit.BenefitDetailList.Count > 1)
                    prodRule.Benefit[b].LifeLinkCode2 = benefit.BenefitDetailList[1].ProductRelationCode;
                if (benefit.BenefitDetailList.Count > 2)
                    prodRule.Benefit[b].LifeLinkCode3 = benefit.BenefitDetailList[2].ProductRelationCode;
                b++;
            }
            prodRule.NumberOfBenefits = (uint)b;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Fills the ages next birthday (and student indicators, when given) of the children ("M")
        /// or parents ("P") and returns how many were written.
        /// </summary>
        private static int PopulateDependants(Quote currQuote, string prefix, uint[] ageNextBirthday, char[] studentIndicator, DalroRelResultList resultList)
        {
            // count is both the next slot to write and, at the end, the number of dependants
            // written.
            int count = 0;
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                // Lives with a null relation code are skipped, as in the other prefix helpers.
                if (life.ProductRelationCode.Val == null || !life.ProductRelationCode.Val.StartsWith(prefix))
                    continue;
                int age;
                // Age errors are added to the caller's list, so one bad date of birth can end the
                // caller's run at Error level.
                resultList.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                ageNextBirthday[count] = (uint)age;
                // Student flags are written only when an array is given and the life is a Person;
                // a dependant who is not keeps the default flag but still takes a slot.
                if (studentIndicator != null && life.InsuredClient is Person)
                    studentIndicator[count] = Formatter.AsChar(((Person)life.InsuredClient).IsStudent);
                count++;
            }
            return count;
        }

        /// <summary>
        /// Writes the rater codes of the main lives and returns how many were written.
        /// </summary>
        private static int SetRaterCodes(Quote currQuote, char[] raterCodes)
        {
            // Counts main lives by the "V" prefix with the same two-life cap as PopulateLives, so
            // its slots match that helper's.
            int count = 0;
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (life.ProductRelationCode.Val == null || !life.ProductRelationCode.Val.StartsWith("V"))
                    continue;
                // A main life without socio-economic details leaves its slot at the default but
                // still counts.
                if (life.SocioEconomicInfo != null)
                    raterCodes[count] = life.SocioEconomicInfo.RaterCode;
                count++;
                // Stops after two main lives, matching PopulateLives.
                if (count == 2)
                    break;
            }
            return count;
        }

        /// <summary>
        /// Writes the product relation codes of a benefit's first three lives into the rule's life
        /// link slots of that benefit.
        /// </summary>
        private static void SetLifeLinkCodes(Benefit benefit, int index, string[] linkCode1, string[] linkCode2, string[] linkCode3)
        {
            // The three arrays are gathered so that detail l goes to link array l at the benefit's
            // slot.
            string[][] links = new string[][] { linkCode1, linkCode2, linkCode3 };
            // Details beyond the third are not sent; a benefit with one life writes only the first
            // link array, leaving the other two slots unchanged.
            for (int l = 0; l < benefit.BenefitDetailList.Count && l < links.Length; l++)
            {
                links[l][index] = benefit.BenefitDetailList[l].ProductRelationCode;
            }
        }

        /// <summary>
        /// Counts the insured lives whose relation code starts with the prefix ("V" main lives, "M"
        /// children, "P" parents).
        /// </summary>
        private static int CountLives(Quote currQuote, string prefix)
        {
            // Counts every life with the prefix, with no cap; null relation codes are skipped.
            int count = 0;
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (life.ProductRelationCode.Val != null && life.ProductRelationCode.Val.StartsWith(prefix))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Fills the life codes and ages next birthday of the lives whose relation code starts with
        /// the prefix (at most two main lives) and returns how many were written.
        /// </summary>
        private static int PopulateLives(Quote currQuote, string prefix, string[] lifeCodes, uint[] ageNextBirthday, DalroRelResultList resultList)
        {
            // count is both the next slot to write and the number of lives written.
            int count = 0;
            foreach (InsuredLife life in currQuote.InsuredLives)
            {
                if (life.ProductRelationCode.Val == null || !life.ProductRelationCode.Val.StartsWith(prefix))
                    continue;
                // A null code array skips codes, and a null age array skips ages along with their
                // age calculation and its errors.
                if (lifeCodes != null)
                    lifeCodes[count] = life.ProductRelationCode;
                if (ageNextBirthday != null)
                {
                    int age;
                    resultList.AddAll(CalculateClientAge(currQuote, life.InsuredClient, out age));
                    ageNextBirthday[count] = (uint)age;
                }
                count++;
                // Only main lives are capped at two; other prefixes write every matching life.
                if (prefix == "V" && count == 2)
                    break;
            }
            return count;
        }

        /// <summary>
        /// Gives the owner's country, trying the home address first and then the postal address;
        /// null when there is no owner life or neither address is present.
        /// </summary>
        private static string GetOwnerCountryCode(Quote currQuote)
        {
            InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
            if (ownerLife == null)
                return null;
            if (ownerLife.InsuredClient.HomeAddress != null)
                return ownerLife.InsuredClient.HomeAddress.CountryCode;
            if (ownerLife.InsuredClient.PostalAddress != null)
                return ownerLife.InsuredClient.PostalAddress.CountryCode;
            return null;
        }

        /// <summary>
        /// Gives the first life's non-insurable option code, or '\0' when there is no first life or
        /// it has no socio-economic details.
        /// </summary>
        private static char GetNonInsuredOptionCode(Quote currQuote)
        {
            InsuredLife firstLife = currQuote.InsuredLives.FirstLife;
            if (firstLife == null || firstLife.SocioEconomicInfo == null)
                return new char();
            return firstLife.SocioEconomicInfo.NonInsurableOptionCode;
        }

        #endregion
    }
}
