using System;
using System.Collections.Generic;
using DalroRel.Util;
#if !CPPEXPORT
using log4net;
#endif
using DalroRel.Model;
using DalroRel.Util.Containers;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.ProductRuleHelper;
using DalroRel.Util.Message;
using Product.Rules;
using Product.Forms;
using Product.Values;

namespace DalroRel.IO
{
    public partial class ProductRuleDAO
    {
        #region METHODS

        #region   "  1 UNIT VERSION PACKAGE RULE  "
        internal static DalroRelResultList Check_1U_PackageAllowed(Quote currQuote, out bool is1UPackageAllowed)
        {
            DalroRelResultList output = new DalroRelResultList();
            Check_1U_PackageAllowed input = new Check_1U_PackageAllowed();
            is1UPackageAllowed = false;

            input.ModeOfMarketingCode = (uint)currQuote.ModeOfMarketingCode.Val;
            input.PackageCode = currQuote.PackageCode;
            input.PackageGroupCode = currQuote.PackageGroupCode;
            input.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            input.ControllingIntermediaryNumber = 0;

            //
            //PopulateLivesArray
            //
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                InsuredLife firstLive = currQuote.InsuredLives.FirstLife;
                if (firstLive != null && firstLive.SocioEconomicInfo != null)
                {
                    input.NonInsuredOptionCode = firstLive.SocioEconomicInfo.NonInsurableOptionCode;
                }

                int ptr = 0;
                foreach (InsuredLife insLife in currQuote.InsuredLives)
                {
                    int arrayIndex = 0;
                    if (insLife.ProductRelationCode.Val.StartsWith("V")) // Checking && description NOT "Owner"
                    {
                        arrayIndex = Convert.ToInt16(insLife.ProductRelationCode.Val.Substring(1, 2)) - 1;
                        int ageNextBirthDay;
                        output.AddAll(ProductRuleDAO.CalculateClientAge(currQuote, insLife.InsuredClient, out ageNextBirthDay));
                        input.Lives_AgeNextBirthdayNumber[arrayIndex] = (uint)ageNextBirthDay;
                        input.Lives_LifeCode[arrayIndex] = insLife.ProductRelationCode;
                        ptr++;
                    }
                }
                input.Lives_Count = (uint)ptr;
            }

            ErrorStructure structure = new ErrorStructure();
            input.Execute(ref structure);

            if (structure != null && structure.Code != 0)
            {
                output.Add(ProductRuleDAO.ConvertErrorStructure(input, structure));
            }
            if (output.ErrorLevel == Severity.Error) { return output; }
            is1UPackageAllowed = input.Output_CheckPassedIndicator == 'Y';
            return output;
        }
        #endregion

        #region  " CHECK STAFF PREMIUM PAYER  "
        internal static DalroRelResultList CheckStaffPremiumPayer(Quote currQuote, out Char nonApplicableIndicator, out bool isStaffPayerAllowed)
        {
            DalroRelResultList output = new DalroRelResultList();
            CheckStaffPremiumPayer input = new CheckStaffPremiumPayer();
            isStaffPayerAllowed = false;

            input.PackageCode = currQuote.PackageCode;
            input.PackageGroupCode = currQuote.PackageGroupCode;
            input.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            ErrorStructure structure = new ErrorStructure();
            input.Execute(ref structure);

            if (structure != null && structure.Code != 0)
            {
                output.Add(ProductRuleDAO.ConvertErrorStructure(input, structure));
            }
            if (output.ErrorLevel == Severity.Error) { nonApplicableIndicator = '\0'; return output; }
            if (input.Output_StaffPremiumPayerAllowed != null)
            {
                if (input.Output_StaffPremiumPayerAllowed.Length > 1)
                {
                    isStaffPayerAllowed = true;
                }
                else if (input.Output_StaffPremiumPayerAllowed.Length == 1)
                {
                    isStaffPayerAllowed = (input.Output_StaffPremiumPayerAllowed[0] == 'Y');
                }
            }

            nonApplicableIndicator = input.NonApplicableIndicator;
            return output;
        }
        #endregion

        #region  " GET MULTIPLE CASH WITHDRAWAL DURATIONS"
        internal static DalroRelResultList GetMultipleCashWithdrawalDurations(Quote currQuote, out List<int> multipleCashWithdrawalDurations)
        {
            DalroRelResultList output = new DalroRelResultList();
            GetMultipleCashWithdrawalDurations input = new GetMultipleCashWithdrawalDurations();
            multipleCashWithdrawalDurations = new List<int>();

            input.CompanyCode = currQuote.CompanyCode;
            input.PackageCode = currQuote.PackageCode;
            input.PackageGroupCode = currQuote.PackageGroupCode;
            input.PolicyPremiumEntryDate = ProductRuleDAO.MakeProdRuleDate(currQuote.PremiumEntryDate);
            input.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
            input.FrequencyCode = currQuote.FrequencyCode;
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    input.PackageTermMonth = (uint)basicBenefit.Term.Val;
                }
            }

            ErrorStructure structure = new ErrorStructure();
            input.Execute(ref structure);

            if (structure != null && structure.Code != 0)
            {
                output.Add(ProductRuleDAO.ConvertErrorStructure(input, structure));
            }

            if (output.ErrorLevel == Severity.Error) { return output; }
            for (int i = 0; i < input.Output_ResultCount; i++)
            {
                multipleCashWithdrawalDurations.Add((int)input.Output_MultipleCashWithdrawalDurations[i]);
            }

            return output;
        }
        #endregion

        #region  " GET TAX DIRECTIVE REQUIRED PACKAGE RULE  "
        internal static DalroRelResultList GetTaxDirectiveRequired(Quote currQuote, out string taxDirectiverequiredCode, out bool isTaxDirectiveRequired)
        {
            DalroRelResultList output = new DalroRelResultList();
            GetTaxDirectiveRequired input = new GetTaxDirectiveRequired();
            taxDirectiverequiredCode = "";
            isTaxDirectiveRequired = false;

            input.PackageCode = currQuote.PackageCode;
            input.PackageGroupCode = currQuote.PackageGroupCode;
            input.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            #region " POPULATE OWNER DETAILS "

            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                InsuredLife ownerLife = currQuote.InsuredLives.OwnerLife;
                if (ownerLife != null)
                {
                    input.OwnerClientTypeCode = ownerLife.InsuredClient.TypeCode;
                    if (ownerLife.InsuredClient is Person)
                    {
                        Person person = (Person)ownerLife.InsuredClient;
                        input.Owner_DateOfBirthDate[0] = ProductRuleDAO.MakeProdRuleDate(person.DOB);
                    }

                    if (ownerLife.InsuredClient.HomeAddress != null)
                    {
                        input.OwnerCountryCode = ownerLife.InsuredClient.HomeAddress.CountryCode;
                    }
                    else if (ownerLife.InsuredClient.PostalAddress != null)
                    {
                        input.OwnerCountryCode = ownerLife.InsuredClient.PostalAddress.CountryCode;
                    }
                }
                int ptr = 0;
                foreach (InsuredLife insLife in currQuote.InsuredLives)
                {
                    if (insLife.ProductRelationCode.Val.StartsWith("V")) // Checking && description NOT "Owner"
                    {
                        Convert.ToInt16(insLife.ProductRelationCode.Val.Substring(1, 2));
                        ptr++;
                    }
                }
                input.Lives_Count = (uint)ptr;
            }

            #endregion

            #region " POPULATE ANNUITIES "

            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                int ptr = 0;
                foreach (Benefit benefit in currQuote.Benefits)
                {
                    RecurringClaim rClaim = benefit.RecurringClaim;
                    if (rClaim != null && rClaim.ClaimTypeCode != null && rClaim.ClaimTypeCode.HasValue)
                    {
                        DataItem<decimal> instalmentAmount = rClaim.Installment;
                        input.Annuity_BenefitInstalmentAmount[ptr] = (double)instalmentAmount.Val;
                        input.Annuity_ClaimFrequencyCode[ptr] = rClaim.FrequencyCode;
                        input.Annuity_IncomeTaxPercentage[ptr] = (double)rClaim.IncomeTaxPercentage.Val;
                        input.Annuity_PurchasedTaxPercentage[ptr] = (double)rClaim.AnnuityProceedsTaxablePercentage.Val;
                        input.Annuity_TaxDirectiveIndicator[ptr] = Formatter.AsChar((bool)rClaim.MustDeductTax);
                        ptr++;
                    }
                }

                input.AnnuityCount = (uint)ptr;
            }

            #endregion

            ErrorStructure structure = new ErrorStructure();
            input.Execute(ref structure);

            if (structure != null && structure.Code != 0)
            {
                output.Add(ProductRuleDAO.ConvertErrorStructure(input, structure));
            }
            if (output.ErrorLevel == Severity.Error) { return output; }

            taxDirectiverequiredCode = Formatter.Trim(input.Output_TaxDirectiverequiredCode);
            isTaxDirectiveRequired = (input.Output_TaxDirectiverequiredIndicator == 'Y');
            return output;
        }
        #endregion

        #region  " GET INTEREST RATE AVAILABLE INDICATOR "
        internal static DalroRelResultList GetInterestRateAvailableIndicator(Quote currQuote, out bool isInterestRateAvailable)
        {
            DalroRelResultList output = new DalroRelResultList();
            GetInterestRateAvailableIndicator input = new GetInterestRateAvailableIndicator();
            isInterestRateAvailable = false;

            input.CompanyCode = currQuote.CompanyCode;
            input.PackageClassCode = currQuote.PackageClass;
            input.PackageCode = currQuote.PackageCode;
            input.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);
            input.PackageGroupCode = currQuote.PackageGroupCode;

            ErrorStructure structure = new ErrorStructure();
            input.Execute(ref structure);

            if (structure != null && structure.Code != 0)
            {
                output.Add(ProductRuleDAO.ConvertErrorStructure(input, structure));
            }

            if (output.ErrorLevel == Severity.Error) { return output; }
            isInterestRateAvailable = (input.Output_InterestRateAvailableIndicator == 'Y');
            return output;
        }
        #endregion

        #region  "---- CPP ANNUITY CALCULATION HELPER "
        internal static DalroRelResultList CPPAnnuityCalculation(Quote currQuote,
                                             out IList<CPOIncomeAmounts> incomeAmounts,
                                             out decimal grossIncomeAnnuity,
                                             out decimal grossWholeLifeAnnuity,
                                             out decimal incomeAnnuityPurchasePrice,
                                             out decimal incomeAnnuityTaxablePercentage,
                                             out decimal incomeAnnuityTaxAmount,
                                             out decimal netIncome,
                                             out decimal purchasePrice,
                                             out decimal taxAmount,
                                             out decimal taxRate,
                                             out decimal wholeLifeAnnuityPurchasePrice,
                                             out decimal wholeLifeAnnuityTaxablePercentage,
                                             out decimal wholeLifeAnnuityTaxAmount,
                                             out decimal wholeLifeEscalationRate,
                                             out decimal wholeLifePremium,
                                             out decimal wholeLifeSumInsured,
                                             out decimal grossIncomeBoostAnnuity)
        {
            #region " DETAILS "

            DalroRelResultList output = new DalroRelResultList();
            CPPAnnuityCalculation input = new CPPAnnuityCalculation();

            grossIncomeAnnuity = default(Decimal);
            grossWholeLifeAnnuity = default(Decimal);
            incomeAnnuityPurchasePrice = default(Decimal);
            incomeAnnuityTaxablePercentage = default(Decimal);
            incomeAnnuityTaxAmount = default(Decimal);
            netIncome = default(Decimal);
            purchasePrice = default(Decimal);
            taxAmount = default(Decimal);
            taxRate = default(Decimal);
            wholeLifeAnnuityPurchasePrice = default(Decimal);
            wholeLifeAnnuityTaxablePercentage = default(Decimal);
            wholeLifeAnnuityTaxAmount = default(Decimal);
            wholeLifeEscalationRate = default(Decimal);
            wholeLifePremium = default(Decimal);
            wholeLifeSumInsured = default(Decimal);
            grossIncomeBoostAnnuity = default(Decimal);
            incomeAmounts = new List<CPOIncomeAmounts>();

            input.input.CapitalPreservationPercent = (double)currQuote.CapitalPreservationPercentage.Val;
            input.input.CapitalSource = currQuote.CapitalSourceCode;
            input.input.CompanyCode = currQuote.CompanyCode;
            input.input.CountryCode = currQuote.CountryCode;
            input.input.EntryDate = ProductRuleDAO.MakeProdRuleDate(currQuote.PremiumEntryDate);
            input.input.LifeTwoPresent = 'N';
            input.input.Package = currQuote.PackageCode;
            input.input.PackageGroup = currQuote.PackageGroupCode;
            input.input.PurchasePrice = (double)currQuote.InvestmentAmount.Val;
            input.input.QuoteDate = ProductRuleDAO.MakeProdRuleDate(currQuote.QuoteDate);

            #region " INSURED LIVES DETAILS "
            if (currQuote.InsuredLives != null && currQuote.InsuredLives.Count > 0)
            {
                InsuredLife L1 = currQuote.InsuredLives.FirstLife;
                InsuredLife L2 = currQuote.InsuredLives.SecondLife;
                InsuredLife owner = currQuote.InsuredLives.OwnerLife;

                if (L1 != null)
                {
                    if (L1.InsuredClient is Person)
                    {
                        Person l1Person = (Person)L1.InsuredClient;
                        input.input.Life1DateOfBirth = ProductRuleDAO.MakeProdRuleDate(l1Person.DOB);
                        input.input.Life1Sex = l1Person.SexTypeCode;
                    }
                    else
                        if (L1.InsuredClient is Institution)
                    {
                        input.input.Life1DateOfBirth = MakeProdRuleDate(currQuote.PremiumEntryDate) - 200000u;
                        input.input.Life1Sex = 'M';
                    }

                    if (owner != null && owner.InsuredClient.AbsoluteKey != L1.InsuredClient.AbsoluteKey)
                    {
                        input.input.Life1RelationOwner = L1.RelationToOwner;
                    }
                }

                if (L2 != null)
                {
                    input.input.LifeTwoPresent = 'Y';
                    if (L2.InsuredClient is Person)
                    {
                        Person l2Person = (Person)L2.InsuredClient;
                        input.input.Life2DateOfBirth = MakeProdRuleDate(l2Person.DOB);
                        input.input.Life2Sex = l2Person.SexTypeCode;
                    }
                    else if (L2.InsuredClient is Institution)
                    {
                        input.input.Life2DateOfBirth = MakeProdRuleDate(currQuote.PremiumEntryDate) - 200000u;
                        input.input.Life2Sex = 'M';
                    }
                }

                if (owner != null)
                {
                    input.input.OwnerClientType = owner.InsuredClient.TypeCode;
                }
            }

            #endregion

            input.input.CommReInvestPercent = (double)currQuote.PolicyCommissionDetail.CommissionReinvestedPercentage.Val;
            #region  " RECURRING CLAIM DETAILS "
            if (currQuote.Benefits != null && currQuote.Benefits.Count > 0)
            {
                Benefit basicBenefit = currQuote.Benefits.BasicBenefit;
                if (basicBenefit != null)
                {
                    input.input.DefferedPeriodYear = (uint)(basicBenefit.PremiumTerm.Val / 12);
                    input.input.Term = (uint)(basicBenefit.Term.Val / 12);
                    if (basicBenefit.RecurringClaim != null)
                    {
                        input.input.PsvRdcPct = (double)basicBenefit.RecurringClaim.PreservationReducedPercentage.Val;
                        input.input.InlPsvRdcPerMth = (uint)basicBenefit.RecurringClaim.InitialPreservationReducedPeriodInMonth.Val;
                        input.input.SbqPsvRdcPerMth = (uint)basicBenefit.RecurringClaim.SubsequentPreservationReducedPeriodInMonth.Val;
                        input.input.IncBstCde = basicBenefit.RecurringClaim.IncomeBoostCode.Val;
                    }
                }

                foreach (Benefit byBenefit in currQuote.Benefits)
                {
                    RecurringClaim byClaim = byBenefit.RecurringClaim;
                    if (byClaim != null)
                    {
                        // For FmmCpp the Annuity payment is always taken from the claim installment;
                        // otherwise, if the basicbenefit CapturedValues benefit installment 
                        //amount is >0 then the benefit installment amount has been calculated via the GUI 
                        //CPP installment value (when the customer pays the premium)
                        if ((currQuote.PackageClass == "F"))
                        {
                            input.input.AnnuityPayment = (double)(byClaim.Installment.Val - byClaim.TaxDeduction.Val);
                        }
                        else
                            if (currQuote.Benefits.BasicBenefit.CapturedValues.BenefitInstallment > 0)
                        {
                            input.input.AnnuityPayment = (double)(byClaim.Installment.Val - byClaim.TaxDeduction.Val);
                            input.input.PurchasePrice = 0;
                        }

                        if (byClaim.PaymentTimingCode.HasValue && (byClaim.PaymentTimingCode.Val != 'Z') && (byClaim.PaymentTimingCode.Val != '?'))
                        {
                            input.input.AnnuityPaymentTiming = Convert.ToUInt16(byClaim.PaymentTimingCode.Val.ToString());
                        }

                        char annuityType;
                        output.AddAll(ProductRuleDAO.GetAnnuityTypeCode(currQuote, out annuityType));
                        input.input.AnnuityType = annuityType;
                        input.input.EscalationPercent = (double)byClaim.IncreaseInPaymentPercentage.Val;
                        input.input.Frequency = byClaim.FrequencyCode;
                        input.input.GuaranteedTerm = (uint)(byClaim.GuaranteedAnnuityPeriod.Val / 12);
                        if (byClaim.MustDeductTax.Val)
                        {
                            input.input.PercentTaxRequested = 0;
                        }
                        else
                        {
                            input.input.PercentTaxRequested = (double)byClaim.IncomeTaxPercentage.Val;
                        }
                        input.input.ReductionRatePercent = (double)byClaim.AnnuityReductionPercentage.Val;
                        input.input.ReductionType = byClaim.AnnuityReductionTypeCode;
                        input.input.UsePAYETable = Formatter.AsChar((bool)byClaim.MustDeductTax);
                        break;
                    }

                }
            }

            #endregion
            #endregion

            ErrorStructure structure = new ErrorStructure();
            input.Execute(ref structure);

            if (structure != null && structure.Code != 0)
            {
                output.Add(ProductRuleDAO.ConvertErrorStructure(input, structure));
            }

            if (output.ErrorLevel == Severity.Error) { return output; }
            grossIncomeAnnuity = (Decimal)input.Output.GrossIncomeAnnuity;
            grossWholeLifeAnnuity = (Decimal)input.Output.GrossWholeLifeAnnuity;
            incomeAnnuityPurchasePrice = (Decimal)input.Output.IncomeAnnuityPurchasePrice;
            incomeAnnuityTaxablePercentage = (Decimal)input.Output.IncomeAnnuityTaxablePercentage;
            incomeAnnuityTaxAmount = (Decimal)input.Output.IncomeAnnuityTaxAmount;
            netIncome = (Decimal)input.Output.NetIncome;
            purchasePrice = (Decimal)input.Output.PurchasePrice;
            taxAmount = (Decimal)input.Output.TaxAmount;
            taxRate = (Decimal)input.Output.TaxRate;
            wholeLifeAnnuityPurchasePrice = (Decimal)input.Output.WholeLifeAnnuityPurchasePrice;
            wholeLifeAnnuityTaxablePercentage = (Decimal)input.Output.WholeLifeAnnuityTaxablePercentage;
            wholeLifeAnnuityTaxAmount = (Decimal)input.Output.WholeLifeAnnuityTaxAmount;
            wholeLifeEscalationRate = (Decimal)input.Output.WholeLifeEscalationRate;
            wholeLifePremium = (Decimal)input.Output.WholeLifePremium;
            wholeLifeSumInsured = (Decimal)input.Output.WholeLifeSumInsured;
            grossIncomeBoostAnnuity = (Decimal)input.Output.dGrossIncomeBoostAnnuity;

            #region " INCOME AMOUNT LIST"
            if (input.Output.liCPOAmtCounter > 0)
            {
                for (uint ptr = 0; ptr < input.Output.liCPOAmtCounter; ptr++)
                {
                    CPOIncomeAmounts cpoIncomeAmt = new CPOIncomeAmounts();
                    cpoIncomeAmt.Age = (Decimal)input.Output.cpo_IllIncAmts[ptr].dAge;
                    cpoIncomeAmt.GrossIncome = (Decimal)input.Output.cpo_IllIncAmts[ptr].dGrossIncome;
                    cpoIncomeAmt.NettIncomeWithIncomeBoost = (Decimal)input.Output.cpo_IllIncAmts[ptr].dNettIncWIB;
                    cpoIncomeAmt.CapitalPreservationAmtWithIncomeBoost = (Decimal)input.Output.cpo_IllIncAmts[ptr].dCptlPsvAmtWIB;
                    cpoIncomeAmt.NettIncomeNoIncomeBoost = (Decimal)input.Output.cpo_IllIncAmts[ptr].dNettIncWOIB;
                    cpoIncomeAmt.CapitalPreservationAmtNoIncomeBoost = (Decimal)input.Output.cpo_IllIncAmts[ptr].dCptlPsvAmtWOIB;
                    cpoIncomeAmt.CapitalPreservationPercentage = (Decimal)input.Output.cpo_IllIncAmts[ptr].dCptlPsvPCT;
                    cpoIncomeAmt.LifeCoverPremiumReducingAmount = (Decimal)input.Output.dLfeCvrPrmRdcAmt;
                    incomeAmounts.Add(cpoIncomeAmt);
                }
            }
            #endregion
            return output;
        }
        #endregion
        #endregion
    }
}
