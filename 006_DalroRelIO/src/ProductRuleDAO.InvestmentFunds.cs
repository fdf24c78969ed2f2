/*
 * Wraps product-rule lookups about investment funds, fees, charge bands and quote options so that
 * each takes a Quote and returns plain .NET values. Every method follows the same sequence: create
 * the rule object, copy the package, package group and quote date (and sometimes company,
 * frequency or benefit data) into its inputs, call Execute with a fresh ErrorStructure, turn a
 * nonzero error code into a message, and return early if the messages reach Critical severity.
 * Only after that are the rule's outputs converted into the out parameters. Those parameters get
 * default values first, so an early return still leaves them defined. A non-critical rule error is
 * reported in the returned list but does not stop the outputs from being read.
 */
using System;
using System.Collections.Generic;

using DalroRel.Util;
using Message = DalroRel.Util.Message;
using DalroRel.Util.Containers;
using DalroRel.Model;
using DalroRel.Model.Errors;
using DalroRel.REI;

using Product.Rules;
using Product.Values;
using Product.Forms;

using MV = Product.Values;
using log4net;
using DalroRel.Model.Map;

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        /// <summary>
        /// Asks the charge-band rule for the level fund charge bands of the quote and returns them
        /// as decimals. Benefits go into the rule's indexed arrays in quote order, keeping at most
        /// one MM and one HC entry. For example, benefits [basic, MM, MM, HC, HC] fill slots 0 to 2
        /// and give a BenefitCount of 3.
        /// </summary>
        internal static DalroRelResultList GetLevelFundChargeBands(Quote currQuote, out List<decimal> result)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetLevelFundChargeBands prodBusRule = new Product.Rules.GetLevelFundChargeBands();
            // result starts as an empty list, so a critical error hands back an empty list rather
            // than null.
            result = new List<decimal>();

            prodBusRule.PackageCode = currQuote.PackageCode.Val;
            prodBusRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodBusRule.FrequencyCode = currQuote.FrequencyCode.Val;
            prodBusRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    prodBusRule.BasicBenefitCode = basicBenefit.BenefitCode.Val;
                    // Both the basic and current benefit codes take the basic benefit's code; when
                    // the quote has no basic benefit, neither input is assigned.
                    prodBusRule.CurrentBenefitCode = basicBenefit.BenefitCode.Val;
                }

                int i = 0;
                int internalMovementCounter = 0;
                int aPACounter = 0;

                foreach (Benefit benefit in currQuote.Benefits)
                {
                    /* For internal movements:
                     * There should only be one benefit with MM (Internal Premium Switch) benefit code in the Benefit list 
                     * to avoid error occurring when passing more than one benefits with same code to the Product rule requesting for
                     * the Charge Bands.
                     */
                    if (benefit.BenefitCode == "MM")
                    {
                        // A repeated code is skipped by the continue before i is incremented, so
                        // the rule's arrays stay packed with no empty slot.
                        if (internalMovementCounter > 0)
                        {
                            continue;
                        }

                        internalMovementCounter++;
                    }
                    /* For APA - HC (Accelerated Premium Access) fee:
                     * There should only be one benefit with HC (Accelerated Premium Access) benefit code in the Benefit list 
                     * to avoid error occurring when passing more than one benefits with same code to the Product rule requesting for
                     * the Charge Bands.
                     */
                    if (benefit.BenefitCode == "HC")
                    {
                        if (aPACounter > 0)
                        {
                            continue;
                        }

                        aPACounter++;
                    }
                    prodBusRule.Benefit_BenefitCode[i] = benefit.BenefitCode.Val;
                    prodBusRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;
                    i++;
                }
                // BenefitCount equals the number of slots written; when the quote has no benefits,
                // this assignment and the loop are skipped entirely.
                prodBusRule.BenefitCount = (uint)i;
            }

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            // Execute reports its outcome through the ref ErrorStructure; because the structure is
            // passed by ref, the rule may replace it, which is why it is null-checked before its
            // Code is read.
            prodBusRule.Execute(ref error);

            // A nonzero Code marks a rule error; it is converted and added so that ErrorLevel
            // below reflects it.
            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            // Only Critical severity stops here; a lower-severity error still lets the outputs
            // below be copied.
            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            // Every element of Output_LevelFundChargeBands is converted, with no check of a
            // non-applicable flag or a result count. Convert.ToDecimal keeps at most 15
            // significant digits of each double.
            foreach (double levelFundChargeBand in prodBusRule.Output_LevelFundChargeBands)
            {
                result.Add(Convert.ToDecimal(levelFundChargeBand));
            }

            return messages;
        }

        /// <summary>
        /// Returns the asset allocation percentages for the quote's package group and company on
        /// the quote date. The package code and benefits are not passed to this rule.
        /// </summary>
        internal static DalroRelResultList GetAssetAllocationPercentages(Quote currQuote, out List<decimal> result)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetAssetAllocationPercentages GetAssetAllocations = new Product.Rules.GetAssetAllocationPercentages();
            result = new List<decimal>();

            GetAssetAllocations.PackageGroupCode = currQuote.PackageGroupCode.Val;
            GetAssetAllocations.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            GetAssetAllocations.CompanyCode = currQuote.CompanyCode.Val;
            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            GetAssetAllocations.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            // As with the charge bands, the whole output collection is copied without a
            // non-applicable or result-count check.
            foreach (double assetAllocationPercentage in GetAssetAllocations.Output_AssetAllocationPercentages)
            {
                result.Add(Convert.ToDecimal(assetAllocationPercentage));
            }

            return messages;
        }

        /// <summary>
        /// Asks the rule whether the quote may be printed. printQuote defaults to true, so a
        /// critical error leaves it true. On success Output_PrintQuote is read without looking at
        /// NonApplicableIndicator or a result count.
        /// </summary>
        internal static DalroRelResultList CheckPrintQuote(Quote currQuote, out bool printQuote)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.CheckPrintQuote CheckPrintQuote = new Product.Rules.CheckPrintQuote();
            printQuote = true;

            CheckPrintQuote.PackageCode = currQuote.PackageCode.Val;
            CheckPrintQuote.PackageGroupCode = currQuote.PackageGroupCode.Val;
            CheckPrintQuote.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            CheckPrintQuote.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            printQuote = Formatter.AsBool(CheckPrintQuote.Output_PrintQuote);
            return messages;
        }

        /// <summary>
        /// Returns the valid cover levels for the quote's package, package group and company,
        /// converting every element of Output_CoverLevel to decimal.
        /// </summary>
        internal static DalroRelResultList GetValidCoverLevels(Quote currQuote, out List<decimal> result)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetValidCoverLevels GetValidCoverLevel = new Product.Rules.GetValidCoverLevels();
            result = new List<decimal>();

            GetValidCoverLevel.PackageCode = currQuote.PackageCode.Val;
            GetValidCoverLevel.PackageGroupCode = currQuote.PackageGroupCode.Val;
            GetValidCoverLevel.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            GetValidCoverLevel.CompanyCode = currQuote.CompanyCode.Val;

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            GetValidCoverLevel.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            foreach (double coverLevel in GetValidCoverLevel.Output_CoverLevel)
            {
                result.Add(Convert.ToDecimal(coverLevel));
            }

            return messages;
        }

        /// <summary>
        /// Looks up the contract language code for the quote. language stays null after a critical
        /// error, when the rule reports non-applicable, or when it returns no results, so callers
        /// must handle null.
        /// </summary>
        internal static DalroRelResultList GetQuoteContractLanguage(Quote currQuote, out string language)
        {
            language = null;

            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetQuoteContractLanguage GetQuoteLanguage = new Product.Rules.GetQuoteContractLanguage();

            GetQuoteLanguage.PackageCode = currQuote.PackageCode.Val;
            GetQuoteLanguage.PackageGroupCode = currQuote.PackageGroupCode.Val;
            GetQuoteLanguage.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // PlatformCode is a fixed value here rather than a field of the quote.
            GetQuoteLanguage.PlatformCode = "MTQ";
            GetQuoteLanguage.CompanyCode = currQuote.CompanyCode.Val;

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            GetQuoteLanguage.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (!Formatter.AsBool(GetQuoteLanguage.NonApplicableIndicator) && GetQuoteLanguage.Output_ResultCount > 0) //§ 8.12.2.3
            {
                // The language code output is turned into a string with ToString.
                language = GetQuoteLanguage.Output_LanguageCode.ToString();
            }

            return messages;
        }

        /// <summary>
        /// Returns the numbers of the investment funds available for the quote. Unlike most methods
        /// here, funds stays null rather than empty when the rule fails critically, is not
        /// applicable, or returns no results.
        /// </summary>
        public static DalroRelResultList GetInvestmentFundAvailabilty(Quote currQuote, out int[] funds)
        {
            funds = null;
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetInvestmentFundAvailabilty prodBusRule = new Product.Rules.GetInvestmentFundAvailabilty();

            prodBusRule.PackageCode = currQuote.PackageCode.Val;
            prodBusRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodBusRule.FrequencyCode = currQuote.FrequencyCode.Val;
            prodBusRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodBusRule.SystemTypeCode = "Q";

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    // The package term in months comes from the basic benefit's Term; without a
                    // basic benefit, PackageTermMonth is left unassigned.
                    prodBusRule.PackageTermMonth = (uint)basicBenefit.Term.Val;
                }
            }

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodBusRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (!Formatter.AsBool(prodBusRule.NonApplicableIndicator) && prodBusRule.Output_ResultCount > 0)
            {

                // The array is sized by Output_ResultCount, so only that many entries of
                // Output_InvestmentFund are read, each converted with Convert.ToInt32.
                funds = new int[prodBusRule.Output_ResultCount];

                for (int i = 0; i < prodBusRule.Output_ResultCount; i++)
                {
                    funds[i] = Convert.ToInt32(prodBusRule.Output_InvestmentFund[i]);
                }

            }

            return messages;
        }

        /// <summary>
        /// Gets the annual asset management fee. For package codes FCE, FCR and FCS, the rule's
        /// per-result fees go into fcioFee and fee stays zero; for any other package, the single
        /// output fee goes into fee and fcioFee stays empty. A critical error or a non-applicable
        /// answer leaves fee at zero and fcioFee empty.
        /// </summary>
        internal static DalroRelResultList GetAnnualAssetManagementFee(Quote currQuote, out decimal fee, out decimal[] fcioFee)
        {
            fee = new decimal();
            fcioFee = new decimal[0];
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetAnnualAssetManagementFee prodBusRule = new Product.Rules.GetAnnualAssetManagementFee();

            prodBusRule.PackageCode = currQuote.PackageCode.Val;
            prodBusRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodBusRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            // InvestmentFundNumber stays 0 unless the basic benefit has at least one selected
            // fund, in which case the first selected fund's code is used.
            prodBusRule.InvestmentFundNumber = 0;

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null && basicBenefit.InvestmentFundsSelected != null && basicBenefit.InvestmentFundsSelected.Count > 0)
                {
                    prodBusRule.InvestmentFundNumber = (uint)basicBenefit.InvestmentFundsSelected[0].InvestmentFundCode.Val;
                }

                // Unlike the charge-band lookup, every benefit is sent with no duplicate
                // filtering, so i ends equal to the number of benefits.
                int i = 0;

                foreach (Benefit benefit in currQuote.Benefits)
                {
                    prodBusRule.Benefit_BenefitCode[i] = benefit.BenefitCode.Val;
                    prodBusRule.Benefit_PremiumBasisVersionNumber[i] = (uint)benefit.PremiumBasisVersion.Val;

                    if (benefit.InvestmentFundsSelected != null && benefit.InvestmentFundsSelected.Count > 0)
                    {
                        // The indicator is the first selected fund's code turned into a string and
                        // then a char. Convert.ToChar(string) accepts only a one-character string,
                        // so code 7 gives '7', while code 12 gives "12" and raises
                        // FormatException. Benefits without selected funds leave their indicator
                        // slot unassigned.
                        prodBusRule.Benefit_InvestmentFundIndicator[i] = Convert.ToChar(benefit.InvestmentFundsSelected[0].InvestmentFundCode.Val.ToString());
                    }
                    i++;
                }

                prodBusRule.BenefitCount = (uint)i;
            }

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodBusRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (!Formatter.AsBool(prodBusRule.NonApplicableIndicator) && prodBusRule.Output_ResultCount > 0)
            {
                // The package code decides which output holds the fee: these three codes read the
                // per-result array, and every other code reads the single value.
                if (currQuote.PackageCode.Val == "FCE" || currQuote.PackageCode.Val == "FCR" || currQuote.PackageCode.Val == "FCS")
                {
                    fcioFee = new decimal[prodBusRule.Output_ResultCount];

                    for (int i = 0; i < prodBusRule.Output_ResultCount; i++)
                    {
                        fcioFee[i] = Formatter.AsDecimal(prodBusRule.Output_FCIO_AnnualAssetManagementFee[i]);
                    }
                }
                else
                {
                    fee = Formatter.AsDecimal(prodBusRule.Output_AnnualAssetManagementFee);
                }
            }

            return messages;
        }

        /// <summary>
        /// Asks whether the quote's fund is non-vesting. Each benefit is sent with its code, up to
        /// three life link codes and the bonus codes of its investment funds. isNonVestingFund
        /// stays false unless the rule is applicable; unlike the similar checks, no result count is
        /// tested.
        /// </summary>
        internal static DalroRelResultList GetNonVestingFund(Quote currQuote, out bool isNonVestingFund)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetNonVestingFund prodBusRule = new Product.Rules.GetNonVestingFund();
            isNonVestingFund = false;

            prodBusRule.PackageCode = currQuote.PackageCode.Val;
            prodBusRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodBusRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            int i = 0;
            foreach (Benefit benefit in currQuote.Benefits)
            {
                // The basic benefit's code becomes both BasicBenefitCode and CurrentBenefitCode;
                // if several benefits are flagged as basic, the last one enumerated wins.
                if (benefit.IsBasicBenefit)
                {
                    prodBusRule.BasicBenefitCode = benefit.BenefitCode.Val;
                    prodBusRule.CurrentBenefitCode = benefit.BenefitCode.Val;
                }

                prodBusRule.Benefit_BenefitCode[i] = benefit.BenefitCode;

                #region -1140- (001) Life link indicator

                // The position p of each detail entry picks the slot: the first three entries fill
                // life link codes 1, 2 and 3. A fourth or later entry falls to the default case
                // and is dropped.
                if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                {
                    int p = 0;
                    foreach (ClientBenefitDetail cbd in benefit.BenefitDetailList)
                    {
                        switch (p)
                        {
                            case 0:
                                prodBusRule.Benefit_LifeLinkCode1[i] = cbd.ProductRelationCode;
                                break;
                            case 1:
                                prodBusRule.Benefit_LifeLinkCode2[i] = cbd.ProductRelationCode;
                                break;
                            case 2:
                                prodBusRule.Benefit_LifeLinkCode3[i] = cbd.ProductRelationCode;
                                break;
                            default:
                                break;
                        }

                        p++;
                    }
                }
                #endregion -----

                //CR3573: Check internal FCO, FCE vesting indicator
                if (benefit.InvestmentFundList != null && benefit.InvestmentFundList.Count > 0)
                {
                    int j = 0;
                    foreach (InvestmentFund currInvestmentFund in benefit.InvestmentFundList)
                    {
                        // Bonus codes go into a two-dimensional array indexed by benefit i and
                        // fund j. Benefit_Investments_Count[i] then records how many funds were
                        // written; a benefit without a fund list leaves both unassigned.
                        prodBusRule.Benefit_Investments_BonusCode[i, j] = benefit.InvestmentFundList[j].BonusCode.Val;
                        j++;
                    }
                    prodBusRule.Benefit_Investments_Count[i] = (uint)j;
                }
                i++;
            }

            // i advances once per enumerated benefit, so BenefitCount equals the number of
            // benefits in the quote.
            prodBusRule.BenefitCount = (uint)i;

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodBusRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            // Only NonApplicableIndicator is checked before Output_NonVestingFund is read.
            if (!Formatter.AsBool(prodBusRule.NonApplicableIndicator))
            {
                isNonVestingFund = Formatter.AsBool(prodBusRule.Output_NonVestingFund);
            }

            return messages;
        }

        /// <summary>
        /// Reads the Drarovex indicator for the quote's package. The result stays false when the
        /// rule fails critically, is not applicable, or returns no results.
        /// </summary>
        internal static DalroRelResultList CheckDrarovexIndicator(Quote currQuote, out bool isDrarovexIndicator)
        {
            isDrarovexIndicator = false;

            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.CheckDrarovexIndicator prodBusRule = new Product.Rules.CheckDrarovexIndicator();

            prodBusRule.PackageCode = currQuote.PackageCode.Val;
            prodBusRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodBusRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodBusRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (!Formatter.AsBool(prodBusRule.NonApplicableIndicator) && prodBusRule.Output_ResultCount > 0)
            {
                isDrarovexIndicator = Formatter.AsBool(prodBusRule.Output_DrarovexIndicator);
            }

            return messages;
        }

        /// <summary>
        /// Asks whether the home postal code is compulsory. The default is true, so a critical
        /// error, a non-applicable answer or zero results all leave it compulsory.
        /// </summary>
        internal static DalroRelResultList CheckHomePostalCodeCompulsory(Quote currQuote, out bool isHomePostalCodeCompulsory)
        {
            isHomePostalCodeCompulsory = true;

            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.CheckHomePostalCodeCompulsory prodBusRule = new Product.Rules.CheckHomePostalCodeCompulsory();

            prodBusRule.PackageCode = currQuote.PackageCode.Val;
            prodBusRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodBusRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodBusRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (!Formatter.AsBool(prodBusRule.NonApplicableIndicator) && prodBusRule.Output_ResultCount > 0)
            {
                isHomePostalCodeCompulsory = Formatter.AsBool(prodBusRule.Output_HomePostalCodeCompulsory);
            }

            return messages;
        }

        /// <summary>
        /// Returns the income boost option codes allowed for the quote, using its capital
        /// preservation percentage as an input. NonApplicableIndicator is compared as a char:
        /// options are copied only for 'N' with results, and isNotApplicable is true only for 'Y'.
        /// Any other indicator value gives empty options and false.
        /// </summary>
        internal static DalroRelResultList GetIncomeBoostOptions(Quote currQuote, out char[] incomeBoostOptions, out bool isNotApplicable)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetIncomeBoostOptions prodRule = new Product.Rules.GetIncomeBoostOptions();
            incomeBoostOptions = new char[0];
            isNotApplicable = false;

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            prodRule.CapitalPreservationPercentage = (double)currQuote.CapitalPreservationPercentage.Val; //  NRA CR-9724

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (prodRule.NonApplicableIndicator == 'N' && prodRule.Output_ResultCount > 0)
            {

                incomeBoostOptions = new char[prodRule.Output_ResultCount];

                for (int i = 0; i < prodRule.Output_ResultCount; i++)
                {
                    incomeBoostOptions[i] = prodRule.Output_IncomeBoostOptions[i];
                }

            }
            // This assignment comes after the critical-severity return, so a critical error leaves
            // isNotApplicable false.
            isNotApplicable = prodRule.NonApplicableIndicator == 'Y'; // NRA CR-9724

            return messages;

        }

        /// <summary>
        /// Returns the preservation reduced periods and percentage for the basic benefit's income
        /// boost code. Every output defaults to zero or false. The values are read only when the
        /// rule reports 'N', and isNotApplicable is true only for 'Y'.
        /// </summary>
        internal static DalroRelResultList GetIncomeBoostValues(Quote currQuote, out int initialPreservationReducedPeriodMonth, out int subsequentPreservationReducedPeriodMonth, out decimal preservationReducedPercetage, out bool isNotApplicable)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetIncomeBoostValues prodRule = new Product.Rules.GetIncomeBoostValues();
            initialPreservationReducedPeriodMonth = 0;
            subsequentPreservationReducedPeriodMonth = 0;
            preservationReducedPercetage = 0;
            isNotApplicable = false; // NRA CR-9724

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;
            // Requires the quote's Benefits, its basic benefit and that benefit's RecurringClaim
            // to be present, since each is followed directly to reach the income boost code.
            prodRule.IncomeBoostCode = currQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.Val;

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            isNotApplicable = prodRule.NonApplicableIndicator == 'Y'; // NRA CR-9724
            if (prodRule.NonApplicableIndicator == 'N')
            {
                initialPreservationReducedPeriodMonth = (int)prodRule.Output_InitialPreservationReducedPeriodMonth;
                subsequentPreservationReducedPeriodMonth = (int)prodRule.Output_SubsequentPreservationReducedPeriodMonth;
                preservationReducedPercetage = (decimal)prodRule.Output_PreservationReducedPercetage;
            }

            return messages;
        }

        /// <summary>
        /// Returns the early termination charge for the quote's package on the quote date. The
        /// charge stays 0 after a critical error or when the rule reports anything other than 'N'.
        /// </summary>
        internal static DalroRelResultList GetEarlyTerminationCharges(Quote currQuote, out decimal earlyTerminationCharge)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetEarlyTerminationCharges prodRule = new Product.Rules.GetEarlyTerminationCharges();
            earlyTerminationCharge = 0;


            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodRule.Execute(ref error);
            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (prodRule.NonApplicableIndicator == 'N')
            {
                earlyTerminationCharge = (decimal)prodRule.Output_EarlyTerminationCharge;
            }

            return messages;
        }

        /// <summary>
        /// Returns the investment fund percentages. Each benefit is sent with its code, its premium
        /// term in months, and the office premium amount from DetermineOfficePremiumAmount called
        /// with null as its second argument. The output array is sized by Output_ResultCount only
        /// when the rule reports 'N', so zero results, another indicator value or a critical error
        /// all give an empty array.
        /// </summary>
        internal static DalroRelResultList GetInvestmentFundPercentages(Quote currQuote, out decimal[] investmentFundPercentages)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetInvestmentFundPercentages prodRule = new Product.Rules.GetInvestmentFundPercentages();
            investmentFundPercentages = new decimal[0];

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.PackageCode = currQuote.PackageCode;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode;

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    prodRule.BasicBenefitCode = basicBenefit.BenefitCode.Val;
                }

                int i = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    prodRule.Benefit_BenefitCode[i] = benefit.BenefitCode.Val;
                    prodRule.Benefit_PremiumTermMonth[i] = (uint)benefit.PremiumTerm.Val;
                    prodRule.Benefit_OfficePremiumAmount[i] = (double)DetermineOfficePremiumAmount(benefit, null);
                    i++;
                }

                prodRule.BenefitCount = (uint)i;
            }



            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (prodRule.NonApplicableIndicator == 'N')
            {
                investmentFundPercentages = new decimal[prodRule.Output_ResultCount];
                for (int i = 0; i < prodRule.Output_ResultCount; i++)
                {
                    investmentFundPercentages[i] = (decimal)prodRule.Output_BenefitInvestmentFundPercentage[i];
                }
            }

            return messages;
        }

        /// <summary>
        /// Returns the source-of-fund codes for the quote's company on the quote date; no package
        /// data is passed. The array stays empty unless the rule reports 'N'.
        /// </summary>
        internal static DalroRelResultList GetSourceOfFundCodes(Quote currQuote, out char[] sourceOfFundCodes)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.GetSourceOfFundCodes prodRule = new Product.Rules.GetSourceOfFundCodes();
            sourceOfFundCodes = new char[0];

            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.CompanyCode = currQuote.CompanyCode.Val;

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (prodRule.NonApplicableIndicator == 'N')
            {
                sourceOfFundCodes = new char[prodRule.Output_ResultCount];
                for (int i = 0; i < prodRule.Output_ResultCount; i++)
                {
                    sourceOfFundCodes[i] = prodRule.Output_SourceOfFundCode[i];
                }
            }

            return messages;
        }

        /// <summary>
        /// Checks whether an investment loyalty bonus applies. Only the basic benefit is sent, at
        /// index 0, so BenefitCount is 1 when it exists and 0 otherwise. The indicator stays false
        /// unless the rule reports 'N'.
        /// </summary>
        internal static DalroRelResultList CheckInvestmentLoyaltyBonus(Quote currQuote, out bool investmentLoyaltyBonusIndicator)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.CheckInvestmentLoyaltyBonus prodRule = new Product.Rules.CheckInvestmentLoyaltyBonus();
            investmentLoyaltyBonusIndicator = false;

            prodRule.FrequencyCode = currQuote.FrequencyCode.Val;
            prodRule.PackageCode = currQuote.PackageCode.Val;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodRule.CompanyCode = currQuote.CompanyCode.Val;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int i = 0;
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    prodRule.Benefit_BasicBenefitCode[i] = basicBenefit.BenefitCode.Val;
                    prodRule.Benefit_BasicBenefitPremiumBasisVersionNumber[i] = (uint)basicBenefit.PremiumBasisVersion.Val;
                    i++;
                }

                prodRule.BenefitCount = (uint)i;
            }

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (prodRule.NonApplicableIndicator == 'N')
            {
                investmentLoyaltyBonusIndicator = Formatter.AsBool(prodRule.Output_InvestmentLoyaltyBonusIndicator);
            }

            return messages;
        }

        /// <summary>
        /// Asks whether converting the given policy counts as an alteration. The number of
        /// converted policies comes from the quote's whole ConvertedPolicyList, while the old
        /// package code and indicator come only from conversion. The result defaults to 'N' and
        /// takes the rule's code only when the rule is applicable and returns results.
        /// </summary>
        internal static DalroRelResultList CheckConversionIsAnAlteration(Quote currQuote, ConvertedPolicy conversion, out char isConvertedPolicyAnAlteration)
        {
            DalroRelResultList messages = new DalroRelResultList();
            Product.Rules.CheckConversionIsAnAlteration prodRule = new Product.Rules.CheckConversionIsAnAlteration();
            isConvertedPolicyAnAlteration = 'N';

            prodRule.PackageCode = currQuote.PackageCode.Val;
            prodRule.PackageGroupCode = currQuote.PackageGroupCode.Val;
            prodRule.CompanyCode = currQuote.CompanyCode.Val;
            prodRule.QuoteDate = MakeProdRuleDate(currQuote.QuoteDate);
            prodRule.NumberOfPoliciesConverted = (uint)currQuote.ConvertedPolicyList.Count;

            prodRule.Conversion_FlipConversionCode = 'C'; // Constant; as the input parameter is being used to identify whether it is a Conversion or Flipover.
            prodRule.Conversion_OldPackageCode = conversion.PackageCode.Val;
            if (conversion.DlPolIndicator.Val != null)
            {
                // With a null DlPolIndicator value, Conversion_DPolicyIndicator is left
                // unassigned.
                prodRule.Conversion_DPolicyIndicator = Convert.ToChar(conversion.DlPolIndicator.Val);
            }

            Product.Rules.ErrorStructure error = new Product.Rules.ErrorStructure();
            prodRule.Execute(ref error);

            if (error != null && error.Code != 0)
            {
                messages.Add(ConvertErrorStructure(prodRule, error));
            }

            if (messages.ErrorLevel == Message.Severity.Critical)
            {
                return messages;
            }

            if (prodRule.NonApplicableIndicator == 'N' && prodRule.Output_ResultCount > 0)
            {
                isConvertedPolicyAnAlteration = prodRule.Output_ConversionIsAnAlterationCode;
            }

            return messages;

        }

    }
}
