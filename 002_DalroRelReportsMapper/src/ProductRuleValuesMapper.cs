using System;
using System.Collections.Generic;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Reports.Model;
using DalroRel.Util;
using DalroRel.Util.Containers;
using DalroRel.Util.Message;
using Quote = DalroRel.Model.Quote;
using Benefit = DalroRel.Model.Benefit;
using BenefitList = DalroRel.Reports.Model.BenefitList;
using BenefitLoading = DalroRel.Model.BenefitLoading;
using ClientBenefitDetail = DalroRel.Model.ClientBenefitDetail;
using InsuredLife = DalroRel.Model.InsuredLife;
using Person = DalroRel.Model.Person;
using MaturityValueImage = DalroRel.Reports.Model.MaturityValueImage;
using ProductRuleHelper = DalroRel.Model.ProductRuleHelper;

///
///Description: This classs is responsible for mapping ProductRules values 
////from the IO class to ProductRulesValues class. This class is used when displaying the report data.
namespace DalroRel.Reports.Mapper
{
    public partial class ProductRuleValuesMapper
    {
        static decimal m_highRIR;
        static decimal m_lowRIR;
        static decimal m_lowMaturity;
        static decimal m_highMaturity;

        public static DalroRelResultList MapProductRulesValues(Quote dalroRel, BenefitList benList, string languageCode, bool isOffer, out ProductRulesValues productRuleValues, out bool printQuote)
        {

            productRuleValues = new ProductRulesValues();
            DalroRelResultList Qoe = null;

            decimal avgCPI_Figure = 0.00M;
            decimal highRIR = 0.00M;
            decimal lowRIR = 0.00M;
            decimal coverIncreasePercentage = 0.00M;
            decimal premiumIncreasePercentage = 0.00M;
            decimal cpqLifeAnnuityInterestRate = 0.00M;

            Qoe = IO.IO.CheckPrintQuote(dalroRel, out printQuote);
            if (printQuote == false)
                return Qoe;
            // a quote captured here has no status yet: it is checked as a quotation
            string statusCode = dalroRel.StatusCode.Val ?? "";
            if (!statusCode.StartsWith("P")
                     && (statusCode.Length <= 1 || statusCode.Substring(1, 1) != "O"))
            {
                bool isValidQuotation; decimal quotationValidityPeriod;
                Qoe = IO.IO.GetQuotationValidPeriod(dalroRel, out isValidQuotation, out quotationValidityPeriod);
                if (!isValidQuotation)
                {
                    Qoe.Add("/Preview/QuoteExpired");
                }
            }
            //set send back out as Quote
            dalroRel.StatusCode.Val = "QX";

            List<NonMedicalRisk> nonMerRiskAmounts = null;
            if (Qoe == null)
            {
                Qoe = PopulateNonMedicalRiskAmounts(dalroRel, out nonMerRiskAmounts);
            }
            else
            {
                Qoe.AddAll(PopulateNonMedicalRiskAmounts(dalroRel, out nonMerRiskAmounts));
            }
            if (productRuleValues.NonMedicalRiskAmounts == null)
                productRuleValues.NonMedicalRiskAmounts = new NonMedicalRiskCollection();

            productRuleValues.NonMedicalRiskAmounts.AddArray(nonMerRiskAmounts.ToArray());

            //quote expiry date
            DateTime dtDate;
            int durations;
            if (isOffer)
            {
                Qoe.AddAll(IO.IO.GetPackageQuotationPeriod(dalroRel, true, out dtDate, out durations));
            }
            else
            {
                Qoe.AddAll(IO.IO.GetPackageQuotationPeriod(dalroRel, false, out dtDate, out durations));
            }
            productRuleValues.QuoteExpiryDate = dtDate;

            CommissionInfo commissionInfo = null;
            Qoe.AddAll(PopulateCommissionInfo(dalroRel, languageCode, out commissionInfo));
            productRuleValues.Commission = commissionInfo;

            bool isRestricted;
            char restrictedTypeInd;

            DateTime restrictedEffectiveDate;

            Qoe.AddAll(IO.IO.GetRestrictedPeriodCode(dalroRel, out isRestricted, out restrictedTypeInd, out restrictedEffectiveDate));

            productRuleValues.RestrictivePeriodInd = isRestricted;
            productRuleValues.RestrictedTypeInd = restrictedTypeInd.ToString();
            productRuleValues.RestrictedEffectiveDate = restrictedEffectiveDate;

            int eacDurations;
            int[] durationValues;

            Qoe.AddAll(IO.IO.GetEACDurations(dalroRel, out eacDurations, out durationValues));

            productRuleValues.EACDurations = eacDurations;

            for (int i = 0; i < eacDurations; i++)
                productRuleValues.DurationYears.Add(durationValues[i]);

            bool provideForEAC;
            Qoe.AddAll(IO.IO.CheckProvideForEAC(dalroRel, out provideForEAC));
            productRuleValues.IsEAC = provideForEAC;

            decimal surrenderValueTransactionCost;
            decimal surrenderPenaltyLimit;
            Qoe.AddAll(IO.IO.GetSurrenderValues(dalroRel, out surrenderValueTransactionCost, out surrenderPenaltyLimit));

            productRuleValues.SurrenderValueTransactionCost = surrenderValueTransactionCost;
            productRuleValues.SurrenderPenaltyLimit = surrenderPenaltyLimit;

            DalroRel.Reports.Model.IllustrativeMaturityValues IllustrativeMaturityValues = null;
            Qoe.AddAll(PopulateIllustrativeMaturityValues(dalroRel, benList, eacDurations, out IllustrativeMaturityValues));

            productRuleValues.IllustrativeMaturityValue = IllustrativeMaturityValues;
            m_lowRIR = IllustrativeMaturityValues.PolicyImage.RirBas.LowValue;
            m_highRIR = IllustrativeMaturityValues.PolicyImage.RirBas.HighValue;
            m_lowMaturity = m_highMaturity = 0.00M;

            if (IllustrativeMaturityValues.PolicyImage.MaturityValues.Count > 0)
            {
                m_lowMaturity = IllustrativeMaturityValues.PolicyImage.MaturityValues[0].LowValue;
                m_highMaturity = IllustrativeMaturityValues.PolicyImage.MaturityValues[0].HighValue;
            }

            CashValueDurations cashValueDurations = null;
            Qoe.AddAll(PopulateCashValuesDurations(dalroRel, out cashValueDurations));
            productRuleValues.CashValueDurations = cashValueDurations;

            decimal internalRateOfReturn = 0.00m;
            if (dalroRel.PackageGroupCode == "GJ1")
            {
                List<DalroRel.Model.EffectiveAnnualCosts> effectiveAnnualCosts = new List<DalroRel.Model.EffectiveAnnualCosts>();
                Qoe.AddAll(IO.IO.ImmediateAnnuityCalculation(dalroRel, out internalRateOfReturn, out effectiveAnnualCosts));
                productRuleValues.IRR_Pct = (double)internalRateOfReturn;

                if (effectiveAnnualCosts.Count > 0)
                {
                    for (int i = 0; i < eacDurations; i++)
                    {

                        productRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[i].Advice = effectiveAnnualCosts[i].Advice;
                        productRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[i].Other = effectiveAnnualCosts[i].Other;
                        productRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts[i].Total = effectiveAnnualCosts[i].Total;
                    }


                }
            }

            List<int> mcwDurations = new List<int>();
            Qoe.AddAll(IO.IO.GetMultipleCashWithdrawalDurations(dalroRel, out mcwDurations));

            if (productRuleValues.MultipleCashWithdrawalDurations == null)
                productRuleValues.MultipleCashWithdrawalDurations = new IntCollection();

            productRuleValues.MultipleCashWithdrawalDurations.AddArray(mcwDurations.ToArray());

            string maturityDescription = "";
            Qoe.AddAll(IO.IO.GetQuoteParagraph_A4_2_2Text(dalroRel, out maturityDescription));

            productRuleValues.MaturityDescription = new CodeItem("quoteParagraph_A4_2_2Text", maturityDescription);

            decimal basicPackagePremium = default(decimal);
            Qoe.AddAll(IO.IO.GetBasicPackagePremium(dalroRel, out basicPackagePremium));
            productRuleValues.BasicPackagePremium = basicPackagePremium;


            GuaranteedRateOfReturn guaranteedRateOfReturn = null;
            Qoe.AddAll(PopulateGuaranteedRateOfReturn(dalroRel, out guaranteedRateOfReturn));
            productRuleValues.GuaranteedRateOfReturn = guaranteedRateOfReturn;

            decimal fundManagementFee = 0.0M;
            Qoe.AddAll(IO.IO.GetFundManagementFee(dalroRel, out fundManagementFee));
            productRuleValues.FundManagementFee = fundManagementFee;

            List<MedicalRisk> medicalRiskAmounts = null;

            Qoe.AddAll(PopulateMedicalRiskAmount(dalroRel, out medicalRiskAmounts));

            if (productRuleValues.MedicalRiskAmounts == null)
                productRuleValues.MedicalRiskAmounts = new MedicalRiskCollection();

            productRuleValues.MedicalRiskAmounts.AddArray(medicalRiskAmounts.ToArray());

            decimal V01LoAmt = 0.0M;
            decimal V02LoAmt = 0.0M;
            Qoe.AddAll(IO.IO.GetLOADisabilityLifeCover(dalroRel, out V01LoAmt, out V02LoAmt));
            Dictionary<string, decimal> LOADisabilityCover = new Dictionary<string, decimal>();
            LOADisabilityCover.Add("V01", V01LoAmt);
            if (dalroRel.InsuredLives.SecondLife != null)
                LOADisabilityCover.Add("V02", V02LoAmt);
            NetProjectionRates netProjectionRates = null;
            Qoe.AddAll(PopulateNetProjectionRates(dalroRel, m_lowRIR, m_highRIR, out netProjectionRates));
            productRuleValues.NetProjectionRates = netProjectionRates;

            FamilyCareFuneralCashInfo familyCareFuneralCashInfo = null;
            Qoe.AddAll(PopulateFamiliyCareFuneralCashInfo(dalroRel, out familyCareFuneralCashInfo));
            productRuleValues.FamilyCareFuneralCash = familyCareFuneralCashInfo;

            GrossProjectionRates grossProjectionRates = null;
            Qoe.AddAll(PopulateGrossProjectionRates(dalroRel, m_highRIR, m_lowRIR, out grossProjectionRates));
            productRuleValues.GrossProjectionRates = grossProjectionRates;

            decimal basicPremiumPercentageToMortality = 0.0M;
            Qoe.AddAll(IO.IO.GetBasicPremiumPercentageToMortality(dalroRel, out basicPremiumPercentageToMortality));
            productRuleValues.MortalityFundPercentage = basicPremiumPercentageToMortality;

            decimal grossPremium = 0.0M;
            Qoe.AddAll(IO.IO.GetGrossPremium(dalroRel, out grossPremium));
            productRuleValues.GrossPremium = grossPremium;

            BIAInfaltionRange biaInfaltionRange = null;
            Qoe.AddAll(PopulateBIAInflationRange(dalroRel, out biaInfaltionRange));
            productRuleValues.BIAInfaltionRange = biaInfaltionRange;

            char insuranceFormRequired;
            Qoe.AddAll(IO.IO.GetInsurabilityFormRequired(dalroRel, out insuranceFormRequired));
            productRuleValues.InsurabilityFormRequired = insuranceFormRequired;

            bool permenentAidsClauseRequired = false;

            productRuleValues.PermanentAidsClauseRequired = permenentAidsClauseRequired;

            string marketNameCode = "";
            Qoe.AddAll(IO.IO.GetPackageMarketingNameCode(dalroRel, out marketNameCode));
            Qoe.AddAll(IO.IO.GetPackageMarketingDescription(marketNameCode, languageCode, out DataPair description));
            if (marketNameCode != null && description != null)
            {

                productRuleValues.PackageMarketingName = new CodeItem(marketNameCode, description.Item2.ToString());

            }

            IList<DataPair> applicationFormDescription = null;

            int seRateRegion;
            Qoe.AddAll(IO.IO.GetSERaterRegionCode(dalroRel, out seRateRegion));
            productRuleValues.SERaterRegion = seRateRegion.ToString();
            List<InvestmentBonusHistory> investmentBonusHistoryList;
            Qoe.AddAll(PopulateInvestmentBonusHistory(dalroRel, out investmentBonusHistoryList));

            if (productRuleValues.InvestmentBonusHistory == null)
                productRuleValues.InvestmentBonusHistory = new InvestmentBonusHistoryCollection();

            productRuleValues.InvestmentBonusHistory.AddArray(investmentBonusHistoryList.ToArray());

            Qoe.AddAll(PopulateCoverIncreasePercentage(dalroRel, out coverIncreasePercentage));

            productRuleValues.CoverIncreasePercentage = coverIncreasePercentage;

            Qoe.AddAll(PopulatePremiumIncreasePercentage(dalroRel, out premiumIncreasePercentage));

            productRuleValues.PremiumIncreasePercentage = premiumIncreasePercentage;

            string[] array = null;
            Qoe.AddAll(IO.IO.GetApplicationForms(dalroRel, out array));

            for (int i = 0; i < array.Length; i++)
            {
                ApplicationFormInfo info = new ApplicationFormInfo(array[i]);
                DalroRelResultList tempResultList = new DalroRelResultList();
                tempResultList.AddAll(IO.IO.GetApplicationFormVersion(dalroRel, info.Type, out string version, out DateTime date));

                if (tempResultList.ErrorLevel == Severity.Critical)
                {
                    Qoe.AddAll(tempResultList);
                }
                else
                {
                    info.Version = version;
                    info.Date = date.ToString();

                    Qoe.AddAll(IO.IO.GetApplicationFormDescriptions(out applicationFormDescription, languageCode));

                    var cix = ContainersUtil.GetLookupText(applicationFormDescription, info.Type);

                    info.Type = cix;

                    productRuleValues.ApplicationTypeList.Add(info);
                }
            }

            string cd_TaxDirectiveRequiredCode;
            bool taxDirectiveRequired;
            Qoe.AddAll(IO.IO.GetTaxDirectiveRequired(dalroRel, out cd_TaxDirectiveRequiredCode, out taxDirectiveRequired));
            productRuleValues.TaxDirectiveRequired = taxDirectiveRequired;


            string s_ptdc;
            Qoe.AddAll(IO.IO.GetPolicyTypeDescriptionCode(dalroRel, out s_ptdc));
            Qoe.AddAll(IO.IO.GetPolicyTypeDescription(s_ptdc, languageCode, out DataPair pair));
            if (pair != null)
                productRuleValues.PolicyDescription = new CodeItem(s_ptdc, pair.Item2.ToString());
            else
                productRuleValues.PolicyDescription = new CodeItem(s_ptdc, "");

            UROIncomePercentage uroIncomePercentage = null;
            Qoe.AddAll(PopulateUROIncomePercentage(dalroRel, out uroIncomePercentage));
            productRuleValues.UROIncomePercentage = uroIncomePercentage;

            Qoe.AddAll(IO.IO.GetAverage3Year_CPI_Figure(dalroRel, out avgCPI_Figure));
            productRuleValues.Average3YearCPIFigure = avgCPI_Figure;

            EffectiveRateOfTax effectiveRateOfTax = null;
            Qoe.AddAll(PopulateEffectiveRateOfTax(dalroRel, out effectiveRateOfTax));
            productRuleValues.EffectiveRateOfTax = effectiveRateOfTax;
            Qoe.AddAll(IO.IO.Get_CPQ_LifeAnnuityInterestRate(dalroRel, out cpqLifeAnnuityInterestRate));
            productRuleValues.CPQLifeAnnuityInterestRate = cpqLifeAnnuityInterestRate;

            //CPI scenario
            var isCPQInflationScenario = ' ';
            Qoe.AddAll(IO.IO.Get_CPQ_InflationScenario(dalroRel, out isCPQInflationScenario));
            productRuleValues.IsCPQInflationScenario = Formatter.AsBool(isCPQInflationScenario);
            productRuleValues.IncomeFundProjection = new IncomeFundProjection();
            if (dalroRel.PackageCode == "URO")
            {
                IncomeFundProjection incomeFundProjection = null;
                Qoe.AddAll(PopulateIncomeFundProjection(dalroRel, productRuleValues.EACDurations, out incomeFundProjection, out decimal returnAfterExpenses1, out List<DalroRel.Model.EffectiveAnnualCosts> effectiveAnnualCosts1));
                m_highRIR = returnAfterExpenses1;
                productRuleValues.IncomeFundProjection = incomeFundProjection;

                productRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts = new EffectiveAnnualCostsCollection();

                foreach (var aCost in effectiveAnnualCosts1)
                {
                    var reCost = new DalroRel.Reports.Model.EffectiveAnnualCosts();
                    reCost.InvestmentManagement = aCost.InvestmentManagement;
                    reCost.Advice = aCost.Advice;
                    reCost.Administration = aCost.Administration;
                    reCost.Other = aCost.Other;
                    reCost.Total = aCost.Total;
                    reCost.Year1Reduction = aCost.Year1Reduction;

                    productRuleValues.IllustrativeMaturityValue.PolicyImage.EffectiveAnnualCosts.Add(reCost);
                }
            }

            Benefit envelops = null;
            if (dalroRel.Benefits != null && dalroRel.Benefits.Count > 0)
            {
                envelops = dalroRel.Benefits.BasicBenefit;
                if (envelops != null)
                {
                    Qoe.AddAll(IO.IO.GetReductionInYield(dalroRel, (string)envelops.BenefitCode, (string)envelops.TakeOnCode, m_highRIR, m_lowRIR, out highRIR, out lowRIR));
                    productRuleValues.ReductionInYieldPercentages = new DalroRel.Reports.Model.HighLowRange();
                    productRuleValues.ReductionInYieldPercentages.LowValue = lowRIR;
                    productRuleValues.ReductionInYieldPercentages.HighValue = highRIR;
                }
            }

            bool isDeathGuarantee;
            Qoe.AddAll(IO.IO.GetDeathGuaranteeIndicator(dalroRel, out isDeathGuarantee));

            productRuleValues.IsDeathGuarantee = isDeathGuarantee;

            Qoe.AddAll(IO.IO.GetAssetManagementFee(dalroRel, out decimal assetManagementFee, out decimal[] fcioAssetManagementFees));

            if (dalroRel.PackageCode.Val == "FCE" || dalroRel.PackageCode.Val == "FCR" || dalroRel.PackageCode.Val == "FCS")
            {
                foreach (decimal fcioAssetManagementFee in fcioAssetManagementFees)
                {
                    productRuleValues.FcioAssetManagementFees.Add(fcioAssetManagementFee);
                }
            }

            else
            {
                productRuleValues.AssetManagementFee = assetManagementFee;
            }

            if (dalroRel.Benefits.KV != null)
            {
                Dictionary<string, decimal> kVSumAssured = null;
                Qoe.AddAll(PopulateKVSumAssured(dalroRel, out kVSumAssured));

                foreach (KeyValuePair<string, decimal> kVKeyValuePair in kVSumAssured)
                {
                    productRuleValues.KVSumAssured.Add(kVKeyValuePair.Key, kVKeyValuePair.Value);
                }
            }

            if (dalroRel.PackageGroupCode == "G7R")
            {
                if (dalroRel.InsuredLives.FirstLife != null)
                {
                    if (dalroRel.InsuredLives.FirstLife.InsuredClient.TypeCode.ToString() == "P")
                    {
                        Person person = (Person)dalroRel.InsuredLives.FirstLife.InsuredClient;
                        List<int> durationList = new List<int>();
                        Qoe.AddAll(IO.IO.GetEarlyRetirementValueDurations(dalroRel, "V01", (DateTime)person.DOB, out durationList));

                        if (durationList != null && durationList.Count > 0)
                            productRuleValues.EarlyRetirementDuration = durationList[0];
                    }

                }

                List<RetirementAnnuityAmounts> retirementAnnuityAmounts = null;
                Qoe.AddAll(PopulateRetirementAnnuityAmounts(dalroRel, out retirementAnnuityAmounts));

                if (productRuleValues.RetirementAnnuityAmounts == null)
                    productRuleValues.RetirementAnnuityAmounts = new RetirementAnnuityAmountsCollection();

                productRuleValues.RetirementAnnuityAmounts.AddArray(retirementAnnuityAmounts.ToArray());
            }

            if (dalroRel.PackageCode.Val == "CPP" || dalroRel.PackageCode.Val == "CPC" || dalroRel.PackageCode.Val == "CPV")
            {
                CapitalPreservationValues capitalPreservationValues = null;
                CPOValuesCollection CPOValuesList = null;
                Qoe.AddAll(PopulateCapitalPreservationValues(dalroRel, out capitalPreservationValues, out CPOValuesList));

                productRuleValues.CapitalPreservationValues = capitalPreservationValues;
                productRuleValues.CPOValuesList = CPOValuesList;
            }

            if (dalroRel.PackageClass.Val == "L")
            {
                decimal OMP = 0;
                decimal WLAPTotal = 0;

                for (int i = 0; i < dalroRel.Benefits.Count; i++)
                {
                    OMP += dalroRel.Benefits[i].OfficePremium.Val;
                    if (productRuleValues.IllustrativeMaturityValue.PolicyImage.GuaranteedTermOfficePremiumAmount.Count > i)
                        WLAPTotal += productRuleValues.IllustrativeMaturityValue.PolicyImage.GuaranteedTermOfficePremiumAmount[i];
                    foreach (ClientBenefitDetail ClientBenefitDetail in dalroRel.Benefits[i].BenefitDetailList)
                    {
                        foreach (BenefitLoading BenefitLoading in ClientBenefitDetail.LoadingList)
                        {
                            OMP += BenefitLoading.LoadingOfficePremium.Val;
                        }
                    }
                }
                Qoe.AddAll(IO.IO.GetCollectedPremium(dalroRel, OMP, out decimal collectedPremiumPercentage));
                productRuleValues.CollectedPremium = (double)collectedPremiumPercentage;

                Qoe.AddAll(IO.IO.GetCollectedPremium(dalroRel, WLAPTotal, out collectedPremiumPercentage));
                productRuleValues.CollectedPremiumProjected = (double)collectedPremiumPercentage;
            }

            if (dalroRel.Benefits.Count > 0)
            {
                for (int i = 0; i < benList.Count; i++)
                {
                    string marketName = "";
                    if (benList[i].BenefitCode.Code.Length > 0)
                    {
                        Qoe.AddAll(IO.IO.GetBenefitMarketingNameCode(dalroRel, benList[i].BenefitCode.Code, out marketName));

                        Qoe.AddAll(IO.IO.GetBenefitMarketingNameCode(marketName, languageCode, out DataPair dp));
                        if (dp != null)
                        {
                            benList[i].BenefitCode.Set(benList[i].BenefitCode.Code, dp.Item2.ToString());
                        }
                    }
                }
            }

            DecimalDataRange annuiityIncreaseAmounts = null;
            Qoe.AddAll(IO.IO.GetAnnuityIncreaseAmounts(dalroRel, dalroRel.InsuredLives.FirstLife.ProductRelationCode.Val, out annuiityIncreaseAmounts));
            productRuleValues.AnnuityIncreaseAmounts.AddArray(annuiityIncreaseAmounts.ValidValues);

            if (dalroRel.PackageCode.Val == "CPP" || dalroRel.PackageCode.Val == "CPC" || dalroRel.PackageCode.Val == "CPV")
            {
                List<decimal> grossAnnunity;
                List<decimal> incomeTax;
                List<decimal> lifePremium;
                List<decimal> netIncome;
                Qoe.AddAll(IO.IO.CalculateCPPValues(dalroRel, out grossAnnunity, out incomeTax, out lifePremium, out netIncome));
                if (grossAnnunity.Count > 0)
                {
                    List<CPPValues> CPPValues;
                    Qoe.AddAll(PopulateCPPValues(dalroRel, grossAnnunity, incomeTax, lifePremium, netIncome, languageCode, out CPPValues));

                    if (productRuleValues.CPPValues == null)
                        productRuleValues.CPPValues = new CPPValuesCollection();

                    productRuleValues.CPPValues.AddArray(CPPValues.ToArray());
                }
            }

            char productComponentInd;
            Qoe.AddAll(IO.IO.CheckInvestmentPolicy(dalroRel, out productComponentInd));
            if (productComponentInd == 'I')
            {
                productRuleValues.IsInvestmentPolicy = true;
            }

            Qoe.AddAll(IO.IO.GetCashBackBonusPercentage(dalroRel, out bool cashbackBonusInd, out decimal cashbackBonusPercentage));

            if (cashbackBonusInd)
            {
                productRuleValues.CashbackBonusPercentage = cashbackBonusPercentage;
            }
            List<decimal> loyaltyBonusPercentages;
            Qoe.AddAll(IO.IO.GetLoyaltyBonusAllocationPercentages(dalroRel, out loyaltyBonusPercentages));

            foreach (decimal loyaltyBonusPercentage in loyaltyBonusPercentages)
            {
                productRuleValues.LoyaltyBonusAllocationPercentages.Add(loyaltyBonusPercentage);
            }

            Qoe.AddAll(IO.IO.GetLevelFundChargePercentages(dalroRel, out List<decimal> levelFundChargePercentages, out decimal recurringPercentage, out decimal singlePremiumPercentage));

            foreach (decimal levelFundChargePercentage in levelFundChargePercentages)
            {
                productRuleValues.LevelFundChargePercentages.Add(levelFundChargePercentage);
            }

            productRuleValues.RecurringPremiumPercentage = recurringPercentage;
            productRuleValues.SinglePremiumPercentage = singlePremiumPercentage;

            Qoe.AddAll(IO.IO.GetLevelFundChargeBands(dalroRel, out List<decimal> levelFundChargeBands));

            foreach (decimal levelFundChargeBand in levelFundChargeBands)
            {
                productRuleValues.LevelFundChargeBands.Add(levelFundChargeBand);
            }

            Qoe.AddAll(IO.IO.GetAssetAllocationPercentages(dalroRel, out List<decimal> assetAllocationPercentages));

            foreach (decimal assetAllocationPercentage in assetAllocationPercentages)
            {
                productRuleValues.AssetAllocationPercentages.Add(assetAllocationPercentage);
            }


            if (dalroRel.PackageCode.Val == "PHC" || dalroRel.PackageCode.Val == "PLC" || dalroRel.PackageCode.Val == "FBL")
            {
                productRuleValues.HasFccoError = false;
                Qoe.AddAll(IO.IO.CalculatePremiums(dalroRel, benList, out bool hasFccoError));
                if (hasFccoError)
                {
                    productRuleValues.HasFccoError = true;
                }
            }

            Qoe.AddAll(IO.IO.GetValidCoverLevels(dalroRel, out List<decimal> coverLevels));


            foreach (decimal coverLevel in coverLevels)
            {
                productRuleValues.ValidCoverLevels.Add(coverLevel);
            }

            Qoe.AddAll(IO.IO.GetNonVestingFund(dalroRel, out bool nonVestingFund));
            productRuleValues.IsNonVestingFund = nonVestingFund;

            Qoe.AddAll(IO.IO.GetEarlyTerminationCharge(dalroRel, out decimal etc));
            productRuleValues.EarlyTerminationCharge = etc;

            Qoe.AddAll(IO.IO.GetInvestmentFundPercentages(dalroRel, out decimal[] ifInvestmentFundPercentages));

            foreach (decimal ifInvestmentFundPercentage in ifInvestmentFundPercentages)
            {
                productRuleValues.InvestmentFundPercentages.Add(ifInvestmentFundPercentage);
            }

            Qoe.AddAll(IO.IO.CheckInvestmentLoyaltyBonus(dalroRel, out bool isInvestmentLoyaltyBonus));

            productRuleValues.IsInvestmentLoyaltyBonus = isInvestmentLoyaltyBonus;

            if (dalroRel.PackageClass.Val == "P")
            {
                Qoe.AddAll(IO.IO.GetSmoothBonusCharge(dalroRel, out decimal smoothBonusCharge));
                productRuleValues.SmoothBonusCharge = smoothBonusCharge;
            }

            if (dalroRel.PackageCode.Val == "L1")
            {
                Quote tempQuote = dalroRel.Clone();

                decimal bonusPercentage = 0;
                int months = 60;
                decimal ap = 0;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.ZeroFive = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 0;
                months = 120;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.ZeroTen = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 0;
                months = 180;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.ZeroFifteen = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 3;
                months = 60;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.ThreeFive = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 3;
                months = 120;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.ThreeTen = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 3;
                months = 180;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.ThreeFifteen = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 4;
                months = 60;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.FourFive = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 4;
                months = 120;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.FourTen = ap;

                tempQuote = dalroRel.Clone();

                bonusPercentage = 4;
                months = 180;
                Qoe.AddAll(IO.IO.PopulateAnnuityBenefitComponents(tempQuote, bonusPercentage, months, out ap));

                productRuleValues.FourFifteen = ap;
            }

            return Qoe;
        }

        private static DalroRelResultList PopulateCapitalPreservationValues(Quote quote, out CapitalPreservationValues values, out CPOValuesCollection cpoValues)
        {
            DalroRelResultList list = new DalroRelResultList();
            values = new CapitalPreservationValues();
            cpoValues = new CPOValuesCollection();
            decimal grossIncomeAnnuity = 0;
            decimal grossWholeLifeAnnuity = 0;
            decimal incomeAnnuityTaxablePercentage = 0;
            decimal netIncome = 0;
            decimal taxAmount = 0;
            decimal taxRate = 0;
            decimal wholeLifeAnnuityTaxAmount = 0;
            decimal wholeLifeEscalationRate = 0;
            decimal wholePremium = 0;
            decimal wholeLifeSumInsured = 0;
            decimal capitalPreservationPercent = 0;
            decimal grossIncomeBoostAnnuity = 0;

            IList<ProductRuleHelper.CPOIncomeAmounts> CPOIncomeAmounts;
            list.AddAll(IO.IO.CPPAnnuityCalculation(quote, out CPOIncomeAmounts, out grossIncomeAnnuity, out grossWholeLifeAnnuity, out capitalPreservationPercent,
                                                    out incomeAnnuityTaxablePercentage, out decimal incomeBoostAnnuity, out netIncome, out decimal netIncomeBoost, out taxAmount, out taxRate,
                                                    out decimal RRP_Pct, out decimal wholeLifeValue, out wholeLifeAnnuityTaxAmount, out wholeLifeEscalationRate,
                                                    out wholePremium, out wholeLifeSumInsured, out grossIncomeBoostAnnuity));
            values.GrossIncomeAnnuity = grossIncomeAnnuity;
            values.GrossWholeLifeAnnuity = grossWholeLifeAnnuity;
            values.IncomeAnnuityTaxablePercentage = incomeAnnuityTaxablePercentage;
            values.NetIncome = netIncome;
            values.TaxAmount = taxAmount;
            values.TaxRate = taxRate;
            values.WholeLifeAnnuityTaxAmount = wholeLifeAnnuityTaxAmount;
            values.WholeLifeEscalationRate = wholeLifeEscalationRate;
            values.WholeLifePremium = wholePremium;
            values.WholeLifeSumInsured = wholeLifeSumInsured;
            values.GrossIncomeBoostAnnuity = grossIncomeBoostAnnuity;

            if (!list.HasError)
            {
                if (CPOIncomeAmounts.Count > 0)
                {
                    for (int i = 0; i < CPOIncomeAmounts.Count; i++)
                    {
                        CPOValues cpOValues = new CPOValues();
                        cpOValues.Age = CPOIncomeAmounts[i].Age;
                        cpOValues.GrossIncome = CPOIncomeAmounts[i].GrossIncome;
                        cpOValues.NettIncomeNoIncomeBoost = CPOIncomeAmounts[i].NettIncomeNoIncomeBoost;
                        cpOValues.NettIncomeWithIncomeBoost = CPOIncomeAmounts[i].NettIncomeWithIncomeBoost;
                        cpOValues.CapitalPreservationAmtNoIncomeBoost = CPOIncomeAmounts[i].CapitalPreservationAmtNoIncomeBoost;
                        cpOValues.CapitalPreservationAmtWithIncomeBoost = CPOIncomeAmounts[i].CapitalPreservationAmtWithIncomeBoost;
                        cpOValues.CapitalPreservationPercent = CPOIncomeAmounts[i].CapitalPreservationPercentage;
                        cpoValues.Add(cpOValues);
                    }
                }
            }
            return list;
        }

        private static DalroRelResultList PopulateCPOValues(Quote dalroRel, out CPOValuesCollection cpoValues)
        {
            DalroRelResultList list = new DalroRelResultList();


            cpoValues = new CPOValuesCollection();
            IList<ProductRuleHelper.CPOIncomeAmounts> CPOIncomeAmounts = new List<ProductRuleHelper.CPOIncomeAmounts>();
            list = IO.IO.GetCPOValues(dalroRel, out CPOIncomeAmounts);
            if (!list.HasError)
            {
                if (CPOIncomeAmounts.Count > 0)
                {
                    for (int i = 0; i < CPOIncomeAmounts.Count; i++)
                    {
                        CPOValues cpOValues = new CPOValues();
                        cpOValues.Age = CPOIncomeAmounts[i].Age;
                        cpOValues.GrossIncome = CPOIncomeAmounts[i].GrossIncome;
                        cpOValues.NettIncomeNoIncomeBoost = CPOIncomeAmounts[i].NettIncomeNoIncomeBoost;
                        cpOValues.NettIncomeWithIncomeBoost = CPOIncomeAmounts[i].NettIncomeWithIncomeBoost;
                        cpOValues.CapitalPreservationAmtNoIncomeBoost = CPOIncomeAmounts[i].CapitalPreservationAmtNoIncomeBoost;
                        cpOValues.CapitalPreservationAmtWithIncomeBoost = CPOIncomeAmounts[i].CapitalPreservationAmtWithIncomeBoost;
                        cpOValues.CapitalPreservationPercent = CPOIncomeAmounts[i].CapitalPreservationPercentage;
                        cpoValues.Add(cpOValues);
                    }
                }
            }
            return list;
        }

        private static DalroRelResultList PopulateNonMedicalRiskAmounts(Quote dalroRel, out List<NonMedicalRisk> nonMedicalRiskAmounts)
        {
            DalroRelResultList list = new DalroRelResultList();
            nonMedicalRiskAmounts = new List<NonMedicalRisk>();

            DecimalDataRange higherProjectionNonMedicalLimit;
            foreach (InsuredLife life in dalroRel.InsuredLives)
            {
                if (life.ProductRelationCode.Val.StartsWith("V"))
                {
                    list.AddAll(IO.IO.GetNonMedicalLimits(dalroRel, life.ProductRelationCode.Val, out higherProjectionNonMedicalLimit));
                    NonMedicalRisk nonMedicalRisk = new NonMedicalRisk();
                    nonMedicalRisk.Life = life.ProductRelationCode.Val;
                    nonMedicalRisk.MedicalAmount = higherProjectionNonMedicalLimit.MinVal;
                    nonMedicalRiskAmounts.Add(nonMedicalRisk);
                }
            }

            return list;
        }

        private static DalroRelResultList PopulateURAMaturityValues(Quote dalroRel, out URAMaturityValues uraMaturityValues)
        {
            uraMaturityValues = new URAMaturityValues();
            decimal lo_HigherProjectionFund = 0.0M; ;

            decimal[] HigherProjectionFund = new decimal[0];
            decimal[] HigherProjectionLifeCover = new decimal[0];
            decimal[] LowerProjectionFund = new decimal[0];
            decimal[] LowerProjectionLifeCover = new decimal[0];

            decimal pprCompulsoryFee = 0;
            decimal pprInitialFee = 0;

            DalroRelResultList Qoe = IO.IO.URA_FundValues(dalroRel,
                                                                    out lo_HigherProjectionFund,
                                                                    out HigherProjectionFund,
                                                                    out HigherProjectionLifeCover,
                                                                    out LowerProjectionFund,
                                                                    out LowerProjectionLifeCover,
                                                                    out pprCompulsoryFee,
                                                                    out pprInitialFee);

            if (uraMaturityValues.HigherProjectionFund == null)
                uraMaturityValues.HigherProjectionFund = new DecimalCollection();

            uraMaturityValues.HigherProjectionFund.AddArray(HigherProjectionFund);

            uraMaturityValues.HigherProjectionLifeCover.AddArray(HigherProjectionLifeCover);

            if (uraMaturityValues.LowerProjectionFund == null)
                uraMaturityValues.LowerProjectionFund = new DecimalCollection();

            uraMaturityValues.LowerProjectionFund.AddArray(LowerProjectionFund);

            if (uraMaturityValues.LowerProjectionLifeCover == null)
                uraMaturityValues.LowerProjectionLifeCover = new DecimalCollection();

            uraMaturityValues.LowerProjectionLifeCover.AddArray(LowerProjectionLifeCover);

            uraMaturityValues.PPRCompulsoryFee = pprCompulsoryFee;
            uraMaturityValues.PPRInitialFee = pprInitialFee;

            return Qoe;
        }

        /// <summary>
        /// One entry per maturity value: entry 0 from the low and entry 1 from the high maturity
        /// value of the illustrative maturity values. The retirement age is the first life's age
        /// last birthday plus the basic benefit's term in years.
        /// </summary>
        private static DalroRelResultList PopulateRetirementAnnuityAmounts(Quote dalroRel, out List<RetirementAnnuityAmounts> retirementAnnuityAmounts)
        {
            DalroRelResultList Qoe = new DalroRelResultList();
            retirementAnnuityAmounts = new List<RetirementAnnuityAmounts>();

            int lastBirthdayYear = 0;
            InsuredLife firstLife = dalroRel.InsuredLives.FirstLife;
            Benefit basicBenefit = dalroRel.Benefits.BasicBenefit;
            if (firstLife != null && firstLife.AgeNextBirthday.HasValue && basicBenefit != null && basicBenefit.Term.HasValue)
                lastBirthdayYear = (int)firstLife.AgeNextBirthday - 1 + (int)basicBenefit.Term / 12;

            foreach (decimal maturityValue in new decimal[] { m_lowMaturity, m_highMaturity })
            {
                decimal oneThirdCashAmount, oneThirdCashAnnuityAmount, zeroCashAmount, zeroCashAnnuityAmount;
                Qoe.AddAll(IO.IO.GetRetirementAnnuityAmounts(dalroRel, maturityValue, out oneThirdCashAmount, out oneThirdCashAnnuityAmount,
                    out zeroCashAmount, out zeroCashAnnuityAmount));

                RetirementAnnuityAmounts amounts = new RetirementAnnuityAmounts();
                amounts.OneThirdCashAmount = oneThirdCashAmount;
                amounts.OneThirdCashAnnuityAmount = oneThirdCashAnnuityAmount;
                amounts.ZeroCashAmount = zeroCashAmount;
                amounts.ZeroCashAnnuityAmount = zeroCashAnnuityAmount;
                amounts.LastBirthdayYear = lastBirthdayYear;
                retirementAnnuityAmounts.Add(amounts);
            }
            return Qoe;
        }

        private static DalroRelResultList PopulateInvestmentBonusHistory(Quote dalroRel, out List<InvestmentBonusHistory> investmentBonusHistoryList)
        {
            DalroRelResultList Qoe = null;

            investmentBonusHistoryList = new List<InvestmentBonusHistory>();

            InvestmentBonusHistory investmentBonusHistory;

            int[] yearEnding;
            decimal[] totalBonusPerentage, vestingBonusPercentage;

            Qoe = IO.IO.GetBonusHistory(dalroRel, out yearEnding, out totalBonusPerentage, out vestingBonusPercentage);
            for (int i = 0; i < yearEnding.Length; i++)
            {
                investmentBonusHistory = new InvestmentBonusHistory();
                investmentBonusHistory.TotalBonusPercentage = totalBonusPerentage[i];
                investmentBonusHistory.VestingBonusPercentage = vestingBonusPercentage[i];
                investmentBonusHistory.YearEnding = yearEnding[i];

                investmentBonusHistoryList.Add(investmentBonusHistory);
            }
            return Qoe;
        }

        private static DalroRelResultList PopulateIncomeFundProjection(Quote dalroRel, int durations, out IncomeFundProjection incomeFundProjection, out decimal returnAfterExpenses, out List<DalroRel.Model.EffectiveAnnualCosts> eacCosts)
        {

            DalroRelResultList Qoe = null;
            incomeFundProjection = new IncomeFundProjection();
            returnAfterExpenses = 0.00M;
            eacCosts = new List<DalroRel.Model.EffectiveAnnualCosts>();

            if (dalroRel.PackageClass.Val == "F")
            {
                Qoe = IO.IO.IncomeFundProjection(dalroRel,
                                                durations,
                                                out decimal[] LowerMaturityFundValues,
                                                out decimal[] UpperMaturityFundValues,
                                                out decimal lifeExpectancy,
                                                out decimal[] LowerGrossAnnuity,
                                                out decimal[] UpperGrossAnnuity,
                                                out decimal[] lifeExpectancyAtIncomeCommencement,
                                                out decimal pprCompulsoryFee,
                                                out decimal pprFeePerPayment,
                                                out decimal fundManagementFee,
                                                out decimal pprInitialFee,
                                                out decimal uroLowerGrossIncome,
                                                out decimal uroUpperGrossIncome,
                                                out bool isLifeExpectancyAgeRemaining,
                                                out decimal returnBeforeExpenses,
                                                out returnAfterExpenses,
                                                out eacCosts
                                                );


                incomeFundProjection.FeePerPayment = pprFeePerPayment;
                incomeFundProjection.FundManagementFee = fundManagementFee;
                incomeFundProjection.InitialFee = pprInitialFee;


                incomeFundProjection.UROMaturityValues = new UROMaturityCollection();

                if (
                    UpperMaturityFundValues.Length == LowerMaturityFundValues.Length &&
                    UpperMaturityFundValues.Length == LowerGrossAnnuity.Length &&
                    LowerGrossAnnuity.Length == UpperGrossAnnuity.Length &&
                    LowerGrossAnnuity.Length == lifeExpectancyAtIncomeCommencement.Length
                   )
                {
                    for (int i = 0; i < LowerMaturityFundValues.Length; i++)
                    {

                        UROMaturity uroMaturity = new UROMaturity();
                        uroMaturity.FundValueHigh = UpperMaturityFundValues[i];
                        uroMaturity.FundValueLow = LowerMaturityFundValues[i];
                        uroMaturity.GrossAnnuityHigh = UpperGrossAnnuity[i];
                        uroMaturity.GrossAnnuityLow = LowerGrossAnnuity[i];
                        uroMaturity.LifeExpectancy = lifeExpectancyAtIncomeCommencement[i];

                        incomeFundProjection.UROMaturityValues.Add(uroMaturity);
                    }
                }
            }
            return Qoe;
        }

        private static DalroRelResultList PopulateUROIncomePercentage(Quote dalroRel, out UROIncomePercentage uroIncomePercentage)
        {
            uroIncomePercentage = new UROIncomePercentage();

            DecimalDataRange URO_IncomePercentage;
            DalroRelResultList Qoe = IO.IO.GetURO_IncomePercentage(dalroRel, out URO_IncomePercentage);

            uroIncomePercentage.MaxUROIncomePercentage = URO_IncomePercentage.MaxVal;
            uroIncomePercentage.MinUROIncomePercentage = URO_IncomePercentage.MinVal;

            return Qoe;
        }
        private static DalroRelResultList PopulatePermanentAidsClauseRequired(Quote dalroRel, out Dictionary<string, bool> permanentAidsClauseRequired)
        {
            DalroRelResultList Qoe = new DalroRelResultList();
            permanentAidsClauseRequired = new Dictionary<string, bool>();

            bool lo_Value;
            if (dalroRel.InsuredLives != null && dalroRel.InsuredLives.Count > 0)
            {
                foreach (InsuredLife insuredLife in dalroRel.InsuredLives)
                {
                    if (insuredLife.ProductRelationCode.Val.StartsWith("V"))
                    {
                        Qoe.AddAll(IO.IO.GetPermanentAidsClauseRequired(dalroRel, (string)insuredLife.ProductRelationCode, out lo_Value));
                        permanentAidsClauseRequired.Add((string)insuredLife.ProductRelationCode, lo_Value);
                    }
                }
            }
            return Qoe;
        }

        private static DalroRelResultList PopulateNetProjectionRates(Quote dalroRel, decimal lowValue, decimal highValue, out NetProjectionRates netProjectionRates)
        {
            decimal higherProjectionRate = default(decimal);
            decimal lowerProjectionRate = default(decimal);
            DalroRelResultList Qoe = null;
            netProjectionRates = new NetProjectionRates();

            Benefit envelops = dalroRel.Benefits.BasicBenefit;
            if (envelops != null)
            {

                Qoe = IO.IO.GetNetLowerHigherProjectionRates(dalroRel,
                                                                   (string)envelops.BenefitCode,
                                                                   lowValue,
                                                                   highValue,
                                                                   out higherProjectionRate,
                                                                   out lowerProjectionRate);

            }
            netProjectionRates.NetHigherProjectionRate = higherProjectionRate;
            netProjectionRates.NetLowerProjectionRate = lowerProjectionRate;
            return Qoe;
        }

        private static DalroRelResultList PopulateMedicalRiskAmount(Quote dalroRel, out List<MedicalRisk> medicalRiskAmounts)
        {

            decimal V01AIDSCoverAmt, V02AIDSCoverAmt = 0, V01MedicalAmt, V02MedicalAmt = 0;
            MedicalRisk medicalRisk = null;
            medicalRiskAmounts = new List<MedicalRisk>();
            DalroRelResultList Qoe = IO.IO.GetMedicalRiskAmount(dalroRel, out V01AIDSCoverAmt, out V02AIDSCoverAmt, out V01MedicalAmt, out V02MedicalAmt);

            medicalRisk = new MedicalRisk();
            medicalRisk.AIDSCoverAmount = V01AIDSCoverAmt;
            medicalRisk.MedicalAmount = V01MedicalAmt;
            medicalRisk.Life = "V01";

            medicalRiskAmounts.Add(medicalRisk);

            medicalRisk = new MedicalRisk();
            medicalRisk.AIDSCoverAmount = V02AIDSCoverAmt;
            medicalRisk.MedicalAmount = V02MedicalAmt;
            medicalRisk.Life = "V02";

            medicalRiskAmounts.Add(medicalRisk);

            return Qoe;
        }

        private static DalroRelResultList PopulateKVSumAssured(Quote dalroRel, out Dictionary<string, decimal> kVSumAssured)
        {
            decimal _15TO21, _22TO26, _7TO14, _0TO6;
            _15TO21 = _22TO26 = _7TO14 = _0TO6 = default(decimal);
            DalroRelResultList Qoe = null;
            Benefit benefit = null;
            kVSumAssured = new Dictionary<string, decimal>();
            foreach (Benefit ben in dalroRel.Benefits)
            {
                if (ben.BenefitCode == "KV")
                {
                    benefit = ben;
                    break;
                }
            }

            if (benefit != null)
            {
                Qoe = IO.IO.GetKVBenefitCoverAmounts(dalroRel, (string)benefit.BenefitCode, out _15TO21, out _22TO26, out _7TO14, out _0TO6);
                kVSumAssured.Add("15TO21", _15TO21);
                kVSumAssured.Add("22TO26", _22TO26);
                kVSumAssured.Add("7TO14", _7TO14);
                kVSumAssured.Add("0TO6", _0TO6);
            }
            return Qoe;
        }

        private static DalroRelResultList PopulateIllustrativeMaturityValues(Quote dalroRel, BenefitList benList, int durations, out DalroRel.Reports.Model.IllustrativeMaturityValues illustrativeMaturityValues)
        {

            DalroRelResultList Qoe = null;
            illustrativeMaturityValues = new DalroRel.Reports.Model.IllustrativeMaturityValues();

            DalroRel.Model.IllustrativeMaturityValues maturityValues;
            Qoe = IO.IO.GetIllustrativeMaturityValues(dalroRel, durations, out maturityValues);
            if (!Qoe.HasError)
            {
                illustrativeMaturityValues.PolicyImage = new MaturityValueImage();
                List<DalroRel.Reports.Model.HighLowRange> highLowRangeList = null;

                Qoe.AddAll(PopulateHighLowRange(maturityValues.PolicyImage.AllowedWithdrawals, out highLowRangeList));

                if (illustrativeMaturityValues.PolicyImage.AllowedWithdrawals == null)
                    illustrativeMaturityValues.PolicyImage.AllowedWithdrawals = new HighLowRangeCollection();
                illustrativeMaturityValues.PolicyImage.AllowedWithdrawals.AddArray(highLowRangeList.ToArray());

                illustrativeMaturityValues.PolicyImage.FinalPremium = maturityValues.PolicyImage.FinalPremium.Val;
                illustrativeMaturityValues.PolicyImage.ConversionGuaranteeExpense = maturityValues.PolicyImage.ConversionGuaranteeExpence.Val;
                illustrativeMaturityValues.PolicyImage.FundAdviceFee = maturityValues.PolicyImage.FundAdviceFee.Val;

                Dictionary<string, List<DalroRel.Reports.Model.HighLowRange>> dictionaryMartixHighLowRange;
                Qoe.AddAll(PopulateHighLowRangeDictionary(maturityValues.PolicyImage.Fund, out dictionaryMartixHighLowRange));

                foreach (KeyValuePair<string, List<DalroRel.Reports.Model.HighLowRange>> dictionaryValue in dictionaryMartixHighLowRange)
                {
                    illustrativeMaturityValues.PolicyImage.Fund.Add(dictionaryValue.Key, dictionaryValue.Value.ToArray());
                }

                Qoe.AddAll(PopulateHighLowRangeDictionary(maturityValues.PolicyImage.Cover, out dictionaryMartixHighLowRange));

                foreach (KeyValuePair<string, List<DalroRel.Reports.Model.HighLowRange>> dictionaryValue in dictionaryMartixHighLowRange)
                {
                    illustrativeMaturityValues.PolicyImage.Cover.Add(dictionaryValue.Key, dictionaryValue.Value.ToArray());
                }

                illustrativeMaturityValues.PolicyImage.MaturityBonus = (decimal)maturityValues.PolicyImage.MaturityBonus;
                illustrativeMaturityValues.PolicyImage.MaturityGuaranteed = (decimal)maturityValues.PolicyImage.MaturityGuaranteed;

                illustrativeMaturityValues.PolicyImage.MaturityValues = new HighLowRangeCollection();

                Qoe.AddAll(PopulateHighLowRange(maturityValues.PolicyImage.MaturityValues, out highLowRangeList));

                if (illustrativeMaturityValues.PolicyImage.MaturityValues == null)
                    illustrativeMaturityValues.PolicyImage.MaturityValues = new HighLowRangeCollection();

                illustrativeMaturityValues.PolicyImage.MaturityValues.AddArray(highLowRangeList.ToArray());

                illustrativeMaturityValues.PolicyImage.PolicySurenderValues = new HighLowRangeCollection();

                Qoe.AddAll(PopulateHighLowRange(maturityValues.PolicyImage.PolicySurenderValues, out highLowRangeList));

                if (illustrativeMaturityValues.PolicyImage.PolicySurenderValues == null)
                    illustrativeMaturityValues.PolicyImage.PolicySurenderValues = new HighLowRangeCollection();

                illustrativeMaturityValues.PolicyImage.PolicySurenderValues.AddArray(highLowRangeList.ToArray());

                illustrativeMaturityValues.PolicyImage.PPRAdminChargeMaxComTrm = (decimal)maturityValues.PolicyImage.PPRAdminChargeMaxComTrm;
                illustrativeMaturityValues.PolicyImage.PPRAdminChargeMonthly = (decimal)maturityValues.PolicyImage.PPRAdminChargeMonthly;
                illustrativeMaturityValues.PolicyImage.PPRAdminChargePayYear1 = (decimal)maturityValues.PolicyImage.PPRAdminChargePayYear1;
                illustrativeMaturityValues.PolicyImage.PPRAdminChargePayYear2 = (decimal)maturityValues.PolicyImage.PPRAdminChargePayYear2;
                illustrativeMaturityValues.PolicyImage.PPRAdminChargePayYear3 = (decimal)maturityValues.PolicyImage.PPRAdminChargePayYear3;
                illustrativeMaturityValues.PolicyImage.PPRAdminChargeUpFront = (decimal)maturityValues.PolicyImage.PPRAdminChargeUpFront;
                illustrativeMaturityValues.PolicyImage.PPRExpenseInflationRate = (decimal)maturityValues.PolicyImage.PPRExpenseInflationRate;
                illustrativeMaturityValues.PolicyImage.PPRMktExpenses = (decimal)maturityValues.PolicyImage.PPRMktExpenses;
                illustrativeMaturityValues.PolicyImage.PPRMktExpensesMthly = (decimal)maturityValues.PolicyImage.PPRMktExpensesMthly;
                illustrativeMaturityValues.PolicyImage.PPRPctOfPremiumCharge = (decimal)maturityValues.PolicyImage.PPRPctOfPremiumCharge;
                illustrativeMaturityValues.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum = (decimal)maturityValues.PolicyImage.PPRPctOfPremiumChargeAdlLmpSum;
                illustrativeMaturityValues.PolicyImage.PPRStampDuty = (decimal)maturityValues.PolicyImage.PPRStampDuty;
                illustrativeMaturityValues.PolicyImage.PPRUdwFees = (decimal)maturityValues.PolicyImage.PPRUdwFees;
                illustrativeMaturityValues.PolicyImage.RirBas = new DalroRel.Reports.Model.HighLowRange((decimal)maturityValues.PolicyImage.RirBas.Val.HighValue, (decimal)maturityValues.PolicyImage.RirBas.Val.LowValue);
                illustrativeMaturityValues.PolicyImage.TotalAsAndWhenCmmCharge = (decimal)maturityValues.PolicyImage.TotalAsAndWhenCmmCharge;
                illustrativeMaturityValues.PolicyImage.TotalSndYrRnwCmm = (decimal)maturityValues.PolicyImage.TotalSndYrRnwCmm;

                var policyImage = maturityValues.PolicyImage;

                foreach (decimal termPremium in policyImage.TermPremiums)
                {
                    illustrativeMaturityValues.PolicyImage.TermPremiums.Add(termPremium);
                }

                for (int i = 0; i < policyImage.CashBackBonuses.Count; i++)
                {
                    DalroRel.Reports.Model.CashBackBonus cashBackBonus = new DalroRel.Reports.Model.CashBackBonus();
                    cashBackBonus.Year = policyImage.CashBackBonuses[i].Year.ToString();
                    cashBackBonus.CashBack = policyImage.CashBackBonuses[i].CashBack;
                    cashBackBonus.AccumilatedCashBack = policyImage.CashBackBonuses[i].AccumilatedCashBack;
                    illustrativeMaturityValues.PolicyImage.CashBackBonuses.Add(cashBackBonus);
                }

                for (int i = 0; i < policyImage.EffectiveAnnualCosts.Count; i++)
                {
                    DalroRel.Reports.Model.EffectiveAnnualCosts effectiveAnnualCosts = new DalroRel.Reports.Model.EffectiveAnnualCosts();

                    effectiveAnnualCosts.InvestmentManagement = policyImage.EffectiveAnnualCosts[i].InvestmentManagement;
                    effectiveAnnualCosts.Advice = policyImage.EffectiveAnnualCosts[i].Advice;
                    effectiveAnnualCosts.Administration = policyImage.EffectiveAnnualCosts[i].Administration;
                    effectiveAnnualCosts.Other = policyImage.EffectiveAnnualCosts[i].Other;
                    effectiveAnnualCosts.Total = policyImage.EffectiveAnnualCosts[i].Total;
                    effectiveAnnualCosts.Year1Reduction = policyImage.EffectiveAnnualCosts[i].Year1Reduction;

                    illustrativeMaturityValues.PolicyImage.EffectiveAnnualCosts.Add(effectiveAnnualCosts);
                }
                for (int i = 0; i < 100; i++)
                {
                    illustrativeMaturityValues.PolicyImage.EarlyMaturityChargePercentage.Add(policyImage.EarlyMaturityChargePercentage[i]);
                    illustrativeMaturityValues.PolicyImage.SurrenderChargePercentages.Add(policyImage.SurrenderChargePercentages[i]);
                    illustrativeMaturityValues.PolicyImage.PUPChargePercentage.Add(policyImage.PUPChargePercentage[i]);
                }

                illustrativeMaturityValues.FLIPPolicyImage = new MaturityValueImage();

                Qoe.AddAll(PopulateHighLowRange(maturityValues.FLIPPolicyImage.AllowedWithdrawals, out highLowRangeList));

                if (illustrativeMaturityValues.FLIPPolicyImage.AllowedWithdrawals == null)
                    illustrativeMaturityValues.FLIPPolicyImage.AllowedWithdrawals = new HighLowRangeCollection();
                illustrativeMaturityValues.FLIPPolicyImage.AllowedWithdrawals.AddArray(highLowRangeList.ToArray());

                illustrativeMaturityValues.FLIPPolicyImage.FinalPremium = maturityValues.FLIPPolicyImage.FinalPremium.Val;
                illustrativeMaturityValues.FLIPPolicyImage.ConversionGuaranteeExpense = maturityValues.FLIPPolicyImage.ConversionGuaranteeExpence.Val;
                illustrativeMaturityValues.FLIPPolicyImage.FundAdviceFee = maturityValues.FLIPPolicyImage.FundAdviceFee.Val;

                Qoe.AddAll(PopulateHighLowRangeDictionary(maturityValues.FLIPPolicyImage.Fund, out dictionaryMartixHighLowRange));

                foreach (KeyValuePair<string, List<DalroRel.Reports.Model.HighLowRange>> dictionaryValue in dictionaryMartixHighLowRange)
                {
                    illustrativeMaturityValues.FLIPPolicyImage.Fund.Add(dictionaryValue.Key, dictionaryValue.Value.ToArray());
                }

                Qoe.AddAll(PopulateHighLowRangeDictionary(maturityValues.FLIPPolicyImage.Cover, out dictionaryMartixHighLowRange));

                foreach (KeyValuePair<string, List<DalroRel.Reports.Model.HighLowRange>> dictionaryValue in dictionaryMartixHighLowRange)
                {
                    illustrativeMaturityValues.FLIPPolicyImage.Cover.Add(dictionaryValue.Key, dictionaryValue.Value.ToArray());
                }

                illustrativeMaturityValues.FLIPPolicyImage.MaturityBonus = (decimal)maturityValues.FLIPPolicyImage.MaturityBonus;
                illustrativeMaturityValues.FLIPPolicyImage.MaturityGuaranteed = (decimal)maturityValues.FLIPPolicyImage.MaturityGuaranteed;

                illustrativeMaturityValues.FLIPPolicyImage.MaturityValues = new HighLowRangeCollection();

                Qoe.AddAll(PopulateHighLowRange(maturityValues.FLIPPolicyImage.MaturityValues, out highLowRangeList));

                if (illustrativeMaturityValues.FLIPPolicyImage.MaturityValues == null)
                    illustrativeMaturityValues.FLIPPolicyImage.MaturityValues = new HighLowRangeCollection();

                illustrativeMaturityValues.FLIPPolicyImage.MaturityValues.AddArray(highLowRangeList.ToArray());

                illustrativeMaturityValues.FLIPPolicyImage.PolicySurenderValues = new HighLowRangeCollection();

                Qoe.AddAll(PopulateHighLowRange(maturityValues.FLIPPolicyImage.PolicySurenderValues, out highLowRangeList));

                if (illustrativeMaturityValues.FLIPPolicyImage.PolicySurenderValues == null)
                    illustrativeMaturityValues.FLIPPolicyImage.PolicySurenderValues = new HighLowRangeCollection();

                illustrativeMaturityValues.FLIPPolicyImage.PolicySurenderValues.AddArray(highLowRangeList.ToArray());

                illustrativeMaturityValues.FLIPPolicyImage.PPRAdminChargeMaxComTrm = (decimal)maturityValues.FLIPPolicyImage.PPRAdminChargeMaxComTrm;
                illustrativeMaturityValues.FLIPPolicyImage.PPRAdminChargeMonthly = (decimal)maturityValues.FLIPPolicyImage.PPRAdminChargeMonthly;
                illustrativeMaturityValues.FLIPPolicyImage.PPRAdminChargePayYear1 = (decimal)maturityValues.FLIPPolicyImage.PPRAdminChargePayYear1;
                illustrativeMaturityValues.FLIPPolicyImage.PPRAdminChargePayYear2 = (decimal)maturityValues.FLIPPolicyImage.PPRAdminChargePayYear2;
                illustrativeMaturityValues.FLIPPolicyImage.PPRAdminChargePayYear3 = (decimal)maturityValues.FLIPPolicyImage.PPRAdminChargePayYear3;
                illustrativeMaturityValues.FLIPPolicyImage.PPRAdminChargeUpFront = (decimal)maturityValues.FLIPPolicyImage.PPRAdminChargeUpFront;
                illustrativeMaturityValues.FLIPPolicyImage.PPRExpenseInflationRate = (decimal)maturityValues.FLIPPolicyImage.PPRExpenseInflationRate;
                illustrativeMaturityValues.FLIPPolicyImage.PPRMktExpenses = (decimal)maturityValues.FLIPPolicyImage.PPRMktExpenses;
                illustrativeMaturityValues.FLIPPolicyImage.PPRMktExpensesMthly = (decimal)maturityValues.FLIPPolicyImage.PPRMktExpensesMthly;
                illustrativeMaturityValues.FLIPPolicyImage.PPRPctOfPremiumCharge = (decimal)maturityValues.FLIPPolicyImage.PPRPctOfPremiumCharge;
                illustrativeMaturityValues.FLIPPolicyImage.PPRPctOfPremiumChargeAdlLmpSum = (decimal)maturityValues.FLIPPolicyImage.PPRPctOfPremiumChargeAdlLmpSum;
                illustrativeMaturityValues.FLIPPolicyImage.PPRStampDuty = (decimal)maturityValues.FLIPPolicyImage.PPRStampDuty;
                illustrativeMaturityValues.FLIPPolicyImage.PPRUdwFees = (decimal)maturityValues.FLIPPolicyImage.PPRUdwFees;
                illustrativeMaturityValues.FLIPPolicyImage.RirBas = new DalroRel.Reports.Model.HighLowRange((decimal)maturityValues.FLIPPolicyImage.RirBas.Val.HighValue, (decimal)maturityValues.FLIPPolicyImage.RirBas.Val.LowValue);
                illustrativeMaturityValues.FLIPPolicyImage.TotalAsAndWhenCmmCharge = (decimal)maturityValues.FLIPPolicyImage.TotalAsAndWhenCmmCharge;
                illustrativeMaturityValues.FLIPPolicyImage.TotalSndYrRnwCmm = (decimal)maturityValues.FLIPPolicyImage.TotalSndYrRnwCmm;


                var flrimPolicyImage = maturityValues.FLIPPolicyImage;


                foreach (decimal termPremium in flrimPolicyImage.TermPremiums)
                {
                    illustrativeMaturityValues.FLIPPolicyImage.TermPremiums.Add(termPremium);
                }

                for (int i = 0; i < policyImage.GuaranteedTemOfficePremiumAmount.Count; i++)
                {
                    illustrativeMaturityValues.PolicyImage.GuaranteedTermOfficePremiumAmount.Add(policyImage.GuaranteedTemOfficePremiumAmount[i]);
                    benList[i].GuaranteedTemOfficePremiumAmount = policyImage.GuaranteedTemOfficePremiumAmount[i];
                }



                for (int i = 0; i < flrimPolicyImage.CashBackBonuses.Count; i++)
                {
                    DalroRel.Reports.Model.CashBackBonus cashBackBonus = new DalroRel.Reports.Model.CashBackBonus();
                    cashBackBonus.Year = flrimPolicyImage.CashBackBonuses[i].Year.ToString();
                    cashBackBonus.CashBack = flrimPolicyImage.CashBackBonuses[i].CashBack;
                    cashBackBonus.AccumilatedCashBack = flrimPolicyImage.CashBackBonuses[i].AccumilatedCashBack;
                    illustrativeMaturityValues.FLIPPolicyImage.CashBackBonuses.Add(cashBackBonus);
                }
            }
            else
            {
                //if for somae reason it fails on the query
                //prevent fail on the client side
                //initialize with empty values as not sure how collection is handled internaly when empty
                illustrativeMaturityValues.FLIPPolicyImage = new MaturityValueImage();
                illustrativeMaturityValues.FLIPPolicyImage.AllowedWithdrawals = new HighLowRangeCollection();
                illustrativeMaturityValues.FLIPPolicyImage.Cover = new HighLowRangeDictionary();
                illustrativeMaturityValues.FLIPPolicyImage.Fund = new HighLowRangeDictionary();
                illustrativeMaturityValues.FLIPPolicyImage.GuaranteedTermOfficePremiumAmount = new DecimalCollection();
                illustrativeMaturityValues.FLIPPolicyImage.MaturityValues = new HighLowRangeCollection();
                illustrativeMaturityValues.FLIPPolicyImage.PolicySurenderValues = new HighLowRangeCollection();
                illustrativeMaturityValues.FLIPPolicyImage.RirBas = new DalroRel.Reports.Model.HighLowRange();
                illustrativeMaturityValues.FLIPPolicyImage.TermPremiums = new DecimalCollection();
                illustrativeMaturityValues.FLIPPolicyImage.CashBackBonuses = new CashBackBonusCollection();
                illustrativeMaturityValues.FLIPPolicyImage.EffectiveAnnualCosts = new EffectiveAnnualCostsCollection();

                illustrativeMaturityValues.PolicyImage = new MaturityValueImage();
                illustrativeMaturityValues.PolicyImage.AllowedWithdrawals = new HighLowRangeCollection();
                illustrativeMaturityValues.PolicyImage.Cover = new HighLowRangeDictionary();
                illustrativeMaturityValues.PolicyImage.Fund = new HighLowRangeDictionary();
                illustrativeMaturityValues.PolicyImage.GuaranteedTermOfficePremiumAmount = new DecimalCollection();
                illustrativeMaturityValues.PolicyImage.MaturityValues = new HighLowRangeCollection();
                illustrativeMaturityValues.PolicyImage.PolicySurenderValues = new HighLowRangeCollection();
                illustrativeMaturityValues.PolicyImage.RirBas = new DalroRel.Reports.Model.HighLowRange();
                illustrativeMaturityValues.PolicyImage.TermPremiums = new DecimalCollection();
                illustrativeMaturityValues.PolicyImage.CashBackBonuses = new CashBackBonusCollection();
                illustrativeMaturityValues.PolicyImage.EffectiveAnnualCosts = new EffectiveAnnualCostsCollection();
            }


            return Qoe;
        }

        private static DalroRelResultList PopulateHighLowRangeDictionary(AbstractBODictionary<string, AbstractBOList<DalroRel.Model.HighLowRange>> dictionary, out Dictionary<string, List<DalroRel.Reports.Model.HighLowRange>> reportDictionary)
        {
            DalroRelResultList Qoe = new DalroRelResultList();
            reportDictionary = new Dictionary<string, List<DalroRel.Reports.Model.HighLowRange>>();

            foreach (KeyValuePair<string, AbstractBOList<DalroRel.Model.HighLowRange>> kvpHighLowRange in dictionary)
            {
                var highLowList = new List<DalroRel.Reports.Model.HighLowRange>();

                foreach (var item in kvpHighLowRange.Value)
                {
                    var highLowRange = new DalroRel.Reports.Model.HighLowRange();
                    highLowRange.HighValue = (decimal)item.HighValue;
                    highLowRange.LowValue = (decimal)item.LowValue;
                    highLowList.Add(highLowRange);
                }

                reportDictionary.Add(kvpHighLowRange.Key, highLowList);
            }
            return Qoe;
        }


        private static DalroRelResultList PopulateHighLowRange(AbstractBOList<DalroRel.Model.HighLowRange> list, out List<DalroRel.Reports.Model.HighLowRange> reportList)
        {
            DalroRelResultList Qoe = new DalroRelResultList();
            reportList = new List<DalroRel.Reports.Model.HighLowRange>();

            foreach (DalroRel.Model.HighLowRange highLowRange in list)
            {
                DalroRel.Reports.Model.HighLowRange ut_HighLowRange = new DalroRel.Reports.Model.HighLowRange();
                ut_HighLowRange.HighValue = (decimal)highLowRange.HighValue;
                ut_HighLowRange.LowValue = (decimal)highLowRange.LowValue;

                reportList.Add(ut_HighLowRange);
            }

            return Qoe;
        }

        private static DalroRelResultList PopulateGuaranteedRateOfReturn(Quote dalroRel, out GuaranteedRateOfReturn repGuaranteedRateOfReturn)
        {

            decimal value = 0.00M, guaranteedBrAddSP = 0.00M;

            DalroRelResultList Qoe = null;
            InsuredLife firstLife = dalroRel.InsuredLives.FirstLife;
            repGuaranteedRateOfReturn = new GuaranteedRateOfReturn();

            if (firstLife != null)
            {
                Qoe = IO.IO.GetGuaranteedRateOfReturn(dalroRel, (string)firstLife.ProductRelationCode, out guaranteedBrAddSP, out value);

            }
            repGuaranteedRateOfReturn.GuaranteedBrAddSP = guaranteedBrAddSP;
            repGuaranteedRateOfReturn.Value = value;

            return Qoe;
        }

        private static DalroRelResultList PopulateGrossProjectionRates(Quote dalroRel, decimal highRIR, decimal lowRIR, out GrossProjectionRates grossProjectionRates)
        {
            decimal higherProjectionRate = default(decimal);
            decimal lowerProjectionRate = default(decimal);
            DalroRelResultList Qoe = null;
            grossProjectionRates = new GrossProjectionRates();

            Benefit basicBenefit = null;
            basicBenefit = dalroRel.Benefits.BasicBenefit;

            if (basicBenefit != null)
            {
                Qoe = IO.IO.GetGrossLowerHigherProjectionRates(dalroRel,
                                                                      (string)basicBenefit.BenefitCode,
                                                                      (string)basicBenefit.TakeOnCode,
                                                                      highRIR,
                                                                      lowRIR,
                                                                      out higherProjectionRate,
                                                                      out lowerProjectionRate);
            }
            grossProjectionRates.GrossHihProjectionRate = higherProjectionRate;
            grossProjectionRates.GrossLowProjectionRate = lowerProjectionRate;

            return Qoe;

        }

        private static DalroRelResultList PopulateFamiliyCareFuneralCashInfo(Quote dalroRel, out FamilyCareFuneralCashInfo familyCareFuneralCashInfo)
        {

            decimal LowerMaturityFCCashFigure, HigherMaturityFCCashFigure, LowerMaturityFCFuneralFigure, HigherMaturityFCFuneralFigure = 0;
            familyCareFuneralCashInfo = new FamilyCareFuneralCashInfo();
            DalroRelResultList Qoe = IO.IO.GetFamilyCareFuneral_CashAmount(dalroRel, m_lowMaturity, m_highMaturity, out HigherMaturityFCCashFigure,
                out LowerMaturityFCCashFigure, out HigherMaturityFCFuneralFigure, out LowerMaturityFCFuneralFigure);

            familyCareFuneralCashInfo.HighCash = HigherMaturityFCCashFigure;
            familyCareFuneralCashInfo.HighFuneral = HigherMaturityFCFuneralFigure;
            familyCareFuneralCashInfo.LowCash = LowerMaturityFCCashFigure;
            familyCareFuneralCashInfo.LowFuneral = LowerMaturityFCFuneralFigure;

            return Qoe;

        }

        private static DalroRelResultList PopulateEffectiveRateOfTax(Quote dalroRel, out EffectiveRateOfTax effectiveRateOfTax)
        {
            decimal balancedRate = 0.00M, equityFundsRate = 0.00M, moneyMarketRate = 0.00M;
            effectiveRateOfTax = new EffectiveRateOfTax();

            DalroRelResultList Qoe = IO.IO.GetEffectiveRateOfTax(dalroRel, out balancedRate, out equityFundsRate, out moneyMarketRate);

            effectiveRateOfTax.BalancedRate = balancedRate;
            effectiveRateOfTax.EquityFundsRate = equityFundsRate;
            effectiveRateOfTax.MoneyMarketRate = moneyMarketRate;
            return Qoe;
        }

        private static DalroRelResultList PopulateCoverIncreasePercentage(Quote dalroRel, out decimal coverIncreasePercentage)
        {
            DalroRelResultList Qoe = null;
            coverIncreasePercentage = 0.00M;


            if (dalroRel.Benefits.BasicBenefit != null)
            {
                Benefit benefit = dalroRel.Benefits.BasicBenefit;
                if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                {

                    Qoe = IO.IO.GetCoverIncreasePercentage(dalroRel,
                                                                    benefit.BenefitCode.Val,
                                                                    benefit.BenefitDetailList[0].ProductRelationCode.Val,
                                                                    out coverIncreasePercentage);
                }
            }

            return Qoe;
        }

        private static DalroRelResultList PopulatePremiumIncreasePercentage(Quote dalroRel, out decimal premiumIncreasePercentage)
        {
            DalroRelResultList Qoe = null;
            premiumIncreasePercentage = 0.00M;

            if (dalroRel.Benefits.BasicBenefit != null)
            {
                Benefit benefit;
                benefit = dalroRel.Benefits.BasicBenefit;
                if (benefit.BenefitDetailList != null && benefit.BenefitDetailList.Count > 0)
                {

                    Qoe = IO.IO.GetPremiumIncreasePercentage(dalroRel,
                                                                    benefit.BenefitCode.Val,
                                                                    benefit.TakeOnCode.Val,
                                                                    benefit.BenefitDetailList[0].ProductRelationCode.Val,
                                                                    out premiumIncreasePercentage);
                }
            }


            return Qoe;
        }

        private static DalroRelResultList PopulateCommissionInfo(Quote dalroRel, string languageCode, out CommissionInfo commissionInfo)
        {
            DalroRelResultList Qoe = null;


            ProductRuleHelper.Q12Result q12Result;
            commissionInfo = new CommissionInfo();
            Qoe = IO.IO.GetCommissionAmount(dalroRel, out q12Result);

            commissionInfo.AsAndWhenCommission = q12Result.PPR_AsAndWhenCommissionAmount;
            commissionInfo.UpfrontNewBusinessCommission = q12Result.PPR_UpfNewBsnCommissionAmount;
            commissionInfo.UpfrontNewBusinessCommissionLumpSum = q12Result.PPR_UpfNewBsnCommissionAmountSgl;
            commissionInfo.UpfrontRnwCommission = q12Result.PPR_UpfRnwCommissionAmount;
            commissionInfo.AsAndWhenCommissionAmt_After = q12Result.PRRAsAndWhenCommissionAmountAfter;
            commissionInfo.DiscountTerm = q12Result.PRR_DiscountTerm;


            if (dalroRel.PolicyCommissionDetail.UpfrontCommissionFactor.HasValue)
            {
                commissionInfo.CommissionFactor = (decimal)dalroRel.PolicyCommissionDetail.UpfrontCommissionFactor;
            }
            if (dalroRel.PolicyCommissionDetail.CommissionPaymentBasisCode.HasValue)
            {
                IList<DataPair> list;
                Qoe.AddAll(IO.IO.GetCommissionPaymentBasisCodeList(out list, languageCode));
                var commissionPaymentBasisCode = ContainersUtil.GetLookupText(list, dalroRel.PolicyCommissionDetail.CommissionPaymentBasisCode);

                commissionInfo.CommissionPaymentBasisCode = new CodeItem(dalroRel.PolicyCommissionDetail.CommissionPaymentBasisCode.Val.ToString(), commissionPaymentBasisCode);
            }
            else
            {
                commissionInfo.CommissionPaymentBasisCode = new CodeItem("", "");
            }
            if (dalroRel.PolicyCommissionDetail.CommissionReinvestedPercentage.HasValue)
            {
                commissionInfo.CommissionReinvestedPercentage = (decimal)dalroRel.PolicyCommissionDetail.CommissionReinvestedPercentage;
            }
            if (dalroRel.PolicyCommissionDetail.MaximumCommissionTermMonth.HasValue)
            {
                commissionInfo.MaximumCommissionTermMonth = (int)dalroRel.PolicyCommissionDetail.MaximumCommissionTermMonth;
            }
            if (dalroRel.PolicyCommissionDetail.TotalUpfrontCommissionAmount.HasValue)
            {
                commissionInfo.TotalUpfrontCommissionAmount = (decimal)dalroRel.PolicyCommissionDetail.TotalUpfrontCommissionAmount;
            }

            return Qoe;


        }

        private static DalroRelResultList PopulateCashValuesDurations(Quote dalroRel, out CashValueDurations cashValueDurations)
        {
            DalroRelResultList Qoe = new DalroRelResultList();

            List<int> durations = null;
            cashValueDurations = new CashValueDurations();

            Benefit basicBenefit = null;
            ClientBenefitDetail firstLifeBenDet = null;

            basicBenefit = dalroRel.Benefits.BasicBenefit;

            if (basicBenefit != null && basicBenefit.BenefitDetailList.Count > 0)
            {
                firstLifeBenDet = basicBenefit.BenefitDetailList[0];

                Qoe = IO.IO.GetPaidUp_CashValuesDurations(dalroRel, basicBenefit.BenefitCode.Val, firstLifeBenDet.ProductRelationCode.Val, out durations);


                if (cashValueDurations.Value == null)
                    cashValueDurations.Value = new IntCollection();

                cashValueDurations.Value.AddArray(durations.ToArray());
            }

            if (Qoe.ErrorLevel == Severity.Critical)
            {
                return Qoe;
            }

            foreach (var benefit in dalroRel.Benefits)
            {
                if (benefit != null && benefit.BenefitCode.Val == "RC" && benefit.BenefitDetailList.Count > 0)
                {
                    firstLifeBenDet = benefit.BenefitDetailList[0];
                    durations = new List<int>();

                    Qoe.AddAll(IO.IO.GetPaidUp_CashValuesDurations(dalroRel, benefit.BenefitCode.Val, firstLifeBenDet.ProductRelationCode.Val, out durations));

                    if (cashValueDurations.RCBenefitDurations == null)
                        cashValueDurations.RCBenefitDurations = new IntCollection();

                    cashValueDurations.RCBenefitDurations.AddArray(durations.ToArray());

                    break;
                }

            }


            return Qoe;

        }

        private static DalroRelResultList PopulateBIAInflationRange(Quote dalroRel, out BIAInfaltionRange biaInfaltionRange)
        {
            decimal higherHighRate = 0.00M, higherLowRate = 0.00M, lowerHighRate = 0.00M, lowerLowRate = 0.00M;
            biaInfaltionRange = new BIAInfaltionRange();

            DalroRelResultList Qoe = IO.IO.GetBIAInfaltionRange(dalroRel,
                                                                        out higherHighRate,
                                                                        out higherLowRate,
                                                                        out lowerHighRate,
                                                                        out lowerLowRate);

            biaInfaltionRange.HigherHighRate = higherHighRate;
            biaInfaltionRange.HigherLowRate = higherLowRate;
            biaInfaltionRange.LowerHighRate = lowerHighRate;
            biaInfaltionRange.LowerLowRate = lowerLowRate;

            return Qoe;

        }

        private static DalroRelResultList PopulateCPPValues(Quote dalroRel, List<decimal> grossAnnuity, List<decimal> incomeTax,
            List<decimal> lifePremium, List<decimal> netIncome, string language, out List<CPPValues> CPPValues)
        {
            DalroRelResultList Qoe = null;
            CPPValues = new List<CPPValues>();
            CPPValues cPPValues;
            DateTime date = (DateTime)dalroRel.Benefits.BasicBenefit.EntryDate;
            string abrMonth;
            if (language == "E")
            {
                abrMonth = date.ToString("MMM", System.Globalization.CultureInfo.CreateSpecificCulture("en-ZA")) + " ";

            }
            else
            {
                abrMonth = date.ToString("MMM", System.Globalization.CultureInfo.CreateSpecificCulture("af-ZA")) + " ";
            }


            for (int i = 0; i < grossAnnuity.Count; i++)
            {
                if (i < 15 || ((i > 15) && (i + 1) % 5 == 0) || i == grossAnnuity.Count - 1)
                {
                    cPPValues = new CPPValues();
                    cPPValues.Year = abrMonth + date.Year.ToString();
                    cPPValues.GrossAnnuity = grossAnnuity[i];
                    cPPValues.IncomeTax = incomeTax[i];
                    cPPValues.LifePremium = lifePremium[i];
                    cPPValues.NetIncome = netIncome[i];
                    CPPValues.Add(cPPValues);
                }
                date = date.AddYears(1);
            }
            return Qoe;
        }
    }
}
