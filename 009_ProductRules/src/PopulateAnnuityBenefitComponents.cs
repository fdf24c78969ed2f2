using System;

namespace Product.Rules
{
    //   Rule to populate the Annuity Benefit Components Array details onto the Proposal Database.
    //   The first Input Package Benefits establishes a matching entry into the Benefit Component table (PBC_OTR) for each of the eligible Package Benefits.
    //   …which enables the OwnerPBC_Number (“PBC-17090006”) that is associated with each Package Benefits Code to be determined.
    //    
    //   Each Annuity Benefit has two rules (PopulateAnnuityBenefitComponents) that need to be fired, one for the Annuity parent and the other for the Annuity Life Rider.
    //    
    public class PopulateAnnuityBenefitComponents : LNDWrapper
    {
        /// <summary>
        /// Each index below this count is filled in every Output_Annuity_ array; entries above it
        /// keep values from earlier runs or defaults.
        /// </summary>
        public uint Output_AnnuityCount;
        //   Annuities are considered fixed term annuities and have fixed payments for the policy benefit term. To offer flexibility, the initial drawdown range per Annuity benefit type is 10% to 25% with an annual increase. 
        public double Output_LifeCoverPremiumReducingAmount;
        //   ************************** Input Properties ************************** 
        public string PackageCode
        {
            // InputsValid rejects null or empty.
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }
        /// <summary>
        /// Must be non-zero; InputsValid rejects 0.
        /// </summary>
        public uint PackageTermMonth
        {
            get { return Q_PackageTermMonth; }
            set { Q_PackageTermMonth = value; }
        }
        public double InvestmentAmount
        {
            get { return Q_InvestmentAmount; }
            set { Q_InvestmentAmount = value; }
        }
        public uint PackagePremiumTermMonth
        {
            get { return Q_PackagePremiumTermMonth; }
            set { Q_PackagePremiumTermMonth = value; }
        }
        public double PackageIncreasePaymentPercentage
        {
            get { return Q_PackageIncreasePaymentPercentage; }
            set { Q_PackageIncreasePaymentPercentage = value; }
        }
        public uint PolicyPremiumEntryDate
        {
            get { return Q_PolicyPremiumEntryDate; }
            set { Q_PolicyPremiumEntryDate = value; }
        }
        public char PackageClaimFrequencyCode
        {
            // Must be set, because '\0' counts as missing.
            get { return Q_PackageClaimFrequencyCode; }
            set { Q_PackageClaimFrequencyCode = value; }
        }
        public char PackageAnnuityIncomeLevelCode
        {
            get { return Q_PackageAnnuityIncomeLevelCode; }
            set { Q_PackageAnnuityIncomeLevelCode = value; }
        }
        public char PackagePaymentTimeCode
        {
            // Must be set, because '\0' counts as missing.
            get { return Q_PackagePaymentTimeCode; }
            set { Q_PackagePaymentTimeCode = value; }
        }
        public char PackageAnnuityReductionTypeCode
        {
            get { return Q_PackageAnnuityReductionTypeCode; }
            set { Q_PackageAnnuityReductionTypeCode = value; }
        }
        public char CapitalSourceCode
        {
            // Must be set, because '\0' counts as missing.
            get { return Q_CapitalSourceCode; }
            set { Q_CapitalSourceCode = value; }
        }
        public double CommissionReinvestedPercentage
        {
            get { return Q_CommissionReinvestedPercentage; }
            set { Q_CommissionReinvestedPercentage = value; }
        }
        public double TaxDeductionPercentage
        {
            get { return Q_TaxDeductionPercentage; }
            set { Q_TaxDeductionPercentage = value; }
        }
        public string OwnerCountryCode
        {
            // Must be non-empty.
            get { return Q_OwnerCountryCode; }
            set { Q_OwnerCountryCode = value; }
        }
        public double PackageAnnuityReductionPercentage
        {
            get { return Q_PackageAnnuityReductionPercentage; }
            set { Q_PackageAnnuityReductionPercentage = value; }
        }
        public double PackageBenefitInstalmentAmount
        {
            get { return Q_PackageBenefitInstalmentAmount; }
            set { Q_PackageBenefitInstalmentAmount = value; }
        }
        public uint PackageGuaranteedAnnuityPeriodMonth
        {
            get { return Q_PackageGuaranteedAnnuityPeriodMonth; }
            set { Q_PackageGuaranteedAnnuityPeriodMonth = value; }
        }
        public char AnnuityTypeCode
        {
            get { return Q_AnnuityTypeCode; }
            set { Q_AnnuityTypeCode = value; }
        }
        public string Life1RelationOwnerCode
        {
            get { return Q_Life1RelationOwnerCode; }
            set { Q_Life1RelationOwnerCode = value; }
        }
        public double CapitalPreservationPercentage
        {
            get { return Q_CapitalPreservationPercentage; }
            set { Q_CapitalPreservationPercentage = value; }
        }
        public char OwnerClientTypeCode
        {
            get { return Q_OwnerClientTypeCode; }
            set { Q_OwnerClientTypeCode = value; }
        }
        public uint StartYear
        {
            get { return Q_StartYear; }
            set { Q_StartYear = value; }
        }
        public double PreservationReducedPercentage
        {
            get { return Q_PreservationReducedPercentage; }
            set { Q_PreservationReducedPercentage = value; }
        }
        public double LifeCoverPremiumReducingAmount
        {
            get { return Q_LifeCoverPremiumReducingAmount; }
            set { Q_LifeCoverPremiumReducingAmount = value; }
        }
        public uint InitialPreservationReducedPeriodMonth
        {
            get { return Q_InitialPreservationReducedPeriodMonth; }
            set { Q_InitialPreservationReducedPeriodMonth = value; }
        }
        public uint SubsequentPreservationReducedPeriodMonth
        {
            get { return Q_SubsequentPreservationReducedPeriodMonth; }
            set { Q_SubsequentPreservationReducedPeriodMonth = value; }
        }
        public char IncomeBoostCode
        {
            get { return Q_IncomeBoostCode; }
            set { Q_IncomeBoostCode = value; }
        }
        public uint Lives_Count
        {
            // Sets how many entries of the Lives_ arrays are read; every Lives_ array needs at
            // least this many entries.
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }
        public char[] Lives_SocialEconomicRaterCode
        {
            get { return LIVES_SocialEconomicRaterCode; }
            set { LIVES_SocialEconomicRaterCode = value; }
        }
        public char[] Lives_SexCode
        {
            get { return LIVES_SexCode; }
            set { LIVES_SexCode = value; }
        }
        public char[] Lives_SmokerIndicator
        {
            get { return LIVES_SmokerIndicator; }
            set { LIVES_SmokerIndicator = value; }
        }
        public char[] Lives_AidsClassCode
        {
            get { return LIVES_AidsClassCode; }
            set { LIVES_AidsClassCode = value; }
        }
        public string[] Lives_CountryCode
        {
            get { return LIVES_CountryCode; }
            set { LIVES_CountryCode = value; }
        }
        public uint[] Lives_DateOfBirthDate
        {
            get { return LIVES_DateOfBirthDate; }
            set { LIVES_DateOfBirthDate = value; }
        }
        public uint BenefitCount
        {
            // Sets how many entries of the Benefit_ arrays are read.
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }
        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }
        public uint[] Benefit_AnnuityRecipientNumber
        {
            get { return BENEFIT_AnnuityRecipientNumber; }
            set { BENEFIT_AnnuityRecipientNumber = value; }
        }
        public uint[] Benefit_SequenceNumber
        {
            get { return BENEFIT_SequenceNumber; }
            set { BENEFIT_SequenceNumber = value; }
        }
        public uint AnnuityCount
        {
            // Sets how many entries of the Annuity_ input arrays are read.
            get { return iAnnuityCount; }
            set { iAnnuityCount = value; }
        }
        public char[] Annuity_TaxDirectiveIndicator
        {
            get { return ANNUITY_TaxDirectiveIndicator; }
            set { ANNUITY_TaxDirectiveIndicator = value; }
        }
        public string[] Annuity_ImpairmentCode
        {
            get { return ANNUITY_ImpairmentCode; }
            set { ANNUITY_ImpairmentCode = value; }
        }
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }
        public string[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }
        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }
        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }
        //   ************************** Output Properties ************************** 
        //   Output Property: Output_AnnuityCount
        //   The output property "Output_AnnuityCount" returns the total number of annuities processed from the database.  The size of each output array is equal to the returned value.
        //   Output Property: Output_LifeCoverPremiumReducingAmount
        //   The output property "Output_LifeCoverPremiumReducingAmount" returns the life cover premiums due when reducing. 
        //   Output Property: Output_Annuity_BenefitInstalmentAmount
        //   The output property "Output_Annuity_BenefitInstalmentAmount" returns the amount proposed to underwriting to be paid out as the periodic benefit. 
        //   Output Property: Output_Annuity_TaxDeductionAmount
        //   The output property "Output_Annuity_TaxDeductionAmount" returns the savings the customer would make in terms of tax deduction. 
        //   Output Property: Output_Annuity_PurchasePriceAmount
        //   The output property "Output_Annuity_PurchasePriceAmount" returns the amount paid by the customer to purchase the annuity. 
        //   Output Property: Output_Annuity_IncomeTaxPercentage
        //   The output property "Output_Annuity_IncomeTaxPercentage" returns the income tax paid by the customer on the amount funded to the annuity. 
        //   Output Property: Output_Annuity_PurchasedTaxPercentage
        //   The output property "Output_Annuity_PurchasedTaxPercentage" returns the percentage tax the Customer has to pay on purchasing the annuity. 
        //   Output Property: Output_Annuity_ReductionPercentage
        //   The output property "Output_Annuity_ReductionPercentage" returns the tax saved on make use of the annuity in the form of a fixed benefit option. It relates directly to what the customer would have to pay to have 
        //   a)	Premiums funded into the annuity 
        //   b)	Annuity Periodic Benefit for 1 year transferred into the Policy  
        //   The output property "Output_Annuity_IncreaseInPaymentPercentage" returns the annual percentage increase of the Annuity benefit.  
        public double[] Output_Annuity_BenefitInstalmentAmount = new double[3];
        /// <summary>
        /// All output arrays hold three entries, so a result count above 3 throws
        /// IndexOutOfRangeException inside the loop.
        /// </summary>
        public double[] Output_Annuity_TaxDeductionAmount = new double[3];
        public double[] Output_Annuity_PurchasePriceAmount = new double[3];
        public double[] Output_Annuity_IncomeTaxPercentage = new double[3];
        public double[] Output_Annuity_PurchasedTaxPercentage = new double[3];
        public double[] Output_Annuity_ReductionPercentage = new double[3];
        //   Output Property: Output_Annuity_GuaranteedAnnuityPeriodMonth
        //   The output property "Output_Annuity_GuaranteedAnnuityPeriodMonth" returns the number of months the annuity is guaranteed to pay out income for. 
        //   For this Product set to zero.
        public double[] Output_Annuity_IncreaseInPaymentPercentage = new double[3];
        /// <summary>
        /// Filled from the mapper for each annuity like the other fields; nothing here forces it to
        /// zero.
        /// </summary>
        public uint[] Output_Annuity_GuaranteedAnnuityPeriodMonth = new uint[3];
        //   Output Property: Output_Annuity_TermMonth
        //   The output property "Output_Annuity_TermMonth" returns the term in months of the benefit. 
        public uint[] Output_Annuity_TermMonth = new uint[3];
        //   Output Property: Output_Annuity_BenefitSubscriptNumber
        //   The output property "Output_Annuity_BenefitSubscriptNumber" returns the linking to the benefit of the annuity. 
        public uint[] Output_Annuity_BenefitSubscriptNumber = new uint[3];
        //   Output Property: Output_Annuity_ClaimFrequencyCode
        //   The output property "Output_Annuity_ClaimFrequencyCode" returns the annuity payment frequency. 
        public char[] Output_Annuity_ClaimFrequencyCode = new char[3];
        //   Output Property: Output_Annuity_ReductionTypeCode
        //   The output property "Output_Annuity_ReductionTypeCode" returns the annuity reduction type. 
        public char[] Output_Annuity_ReductionTypeCode = new char[3];
        //   Output Property: Output_Annuity_PaymentTimeCode
        //   The output property "Output_Annuity_PaymentTimeCode" returns the annuity payment time. 
        public char[] Output_Annuity_PaymentTimeCode = new char[3];
        //   Output Property: Output_Annuity_ClaimTypeCode
        //   The output property "Output_Annuity_ClaimTypeCode" returns the annuity claim type. 
        public char[] Output_Annuity_ClaimTypeCode = new char[3];
        //   Output Property: Output_Annuity_IncomeLevelCode
        //   The output property "Output_Annuity_IncomeLevelCode" returns the annuity income level code. 
        public char[] Output_Annuity_IncomeLevelCode = new char[3];
        /// <summary>
        /// Filled by copying the mapper's whole char buffer, so any padding or null chars stay in
        /// the string.
        /// </summary>
        public string[] Output_Annuity_ProofExistingFrequencyCode = new string[3];
        public string[] Output_Annuity_IncreaseFrequencyCode = new string[3];
        //   Output Property: Output_Annuity_ProofExistingFrequencyCode
        //   The output property "Output_Annuity_ProofExistingFrequencyCode" returns the frequency the proof of existence needs to be done for this annuity (only applicable to an IncomeBoost illustration). 
        //   Output Property: Output_Annuity_IncreaseFrequencyCode
        //   The output property "Output_Annuity_IncreaseFrequencyCode" returns the annual increase frequency in percentage of this annuity. 
        //   ************************** Processing ************************** 
        public void Execute(ref ErrorStructure _Error)
        {
            //   2.	The system performs specific validations on the captured inputs that would fail the processing of the rule (i.e. throw an error) as described in more detail below: 
            if (!InputsValid(ref _Error))
                return;
                //   3.	The query structure will be populated with the input values as below: 
                if (Populate(ref _Error) != (int)DIError.Ok)
                    return;
                    //   5.	The query structure will be populated with the fixed value as below: 
                    cma.query.liQryFncCde = (uint)127;
                    //   6.	Submit the query structure to Data Mapper. 
                    if (Execute999(ref _Error) != (int)DIError.Ok)
                        return;
                        //   7.	The result from data mapper will populate the output directly. 
                        Output_AnnuityCount = cma.liAnyOccCnr;
                        // Taken from the query block, not from an annuity row, so it is a single
                        // value for the whole package.
                        Output_LifeCoverPremiumReducingAmount = cma.query.dLfeCvrPrmRdcAmt;
                        // Count comes from the mapper; zero leaves every output array untouched.
                        for (int iCnt = 0; iCnt < Output_AnnuityCount; iCnt++)
                        {
                            // Row iCnt of the mapper's annuity table maps to index iCnt of every
                            // output array.
                            Output_Annuity_BenefitInstalmentAmount[iCnt] = cma.annuity[iCnt].dBnfIslAmt;
                            Output_Annuity_TaxDeductionAmount[iCnt] = cma.annuity[iCnt].dTaxDdcAmt;
                            Output_Annuity_PurchasePriceAmount[iCnt] = cma.annuity[iCnt].dAnyPchPceAmt;
                            Output_Annuity_IncomeTaxPercentage[iCnt] = cma.annuity[iCnt].dAnyIncTaxPct;
                            Output_Annuity_PurchasedTaxPercentage[iCnt] = cma.annuity[iCnt].dAnyPcdTaxPct;
                            Output_Annuity_ReductionPercentage[iCnt] = cma.annuity[iCnt].dAnyRdcPct;
                            Output_Annuity_IncreaseInPaymentPercentage[iCnt] = cma.annuity[iCnt].dIcsPmtPct;
                            Output_Annuity_GuaranteedAnnuityPeriodMonth[iCnt] = cma.annuity[iCnt].liGrtAnyPerMth;
                            Output_Annuity_TermMonth[iCnt] = cma.annuity[iCnt].liTrmMth;
                            Output_Annuity_BenefitSubscriptNumber[iCnt] = cma.annuity[iCnt].liAnyBnfSbtNbr;
                            Output_Annuity_ClaimFrequencyCode[iCnt] = cma.annuity[iCnt].cClmFrqCde;
                            Output_Annuity_ReductionTypeCode[iCnt] = cma.annuity[iCnt].cAnyRdcTypCde;
                            Output_Annuity_PaymentTimeCode[iCnt] = cma.annuity[iCnt].cPmtTmeCde;
                            Output_Annuity_ClaimTypeCode[iCnt] = cma.annuity[iCnt].cClmTypCde;
                            Output_Annuity_IncomeLevelCode[iCnt] = cma.annuity[iCnt].cAnyIncLvlCde;
                            // The string is built from the full buffer, so trailing filler chars
                            // are not trimmed.
                            Output_Annuity_ProofExistingFrequencyCode[iCnt] = new string(cma.annuity[iCnt].szPrfExnFrqCde);
                            Output_Annuity_IncreaseFrequencyCode[iCnt] = new string(cma.annuity[iCnt].szIcsFrqCde);
                        }
        }
        /// <summary>
        /// Checks required fields in a set order and stops at the first failure, naming that field
        /// in the error. Percentages and amounts are not checked.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //   1.	The system performs basic validation on the captured input as per the context and make sure all input fields are valid (i.e. contain some data and not null or empty) 
            if (Q_QuoteDate == (uint)0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "PackageCode", 0, "");
                return false;
            }
            if (Q_PackageTermMonth == (uint)0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "PackageTermMonth", 0, "");
                return false;
            }
            // Convert.ToChar(0) is '\0', the default of an unset char, so this catches a field
            // that was never assigned.
            if (Q_PackageClaimFrequencyCode == Convert.ToChar(0))
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "PackageClaimFrequencyCode", 0, "");
                return false;
            }
            if (Q_CapitalSourceCode == Convert.ToChar(0))
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "CapitalSourceCode", 0, "");
                return false;
            }
            if (Q_PackagePaymentTimeCode == Convert.ToChar(0))
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "PackagePaymentTimeCode", 0, "");
                return false;
            }
            // A company code of '0' passes; only '\0' is rejected.
            if (Q_CompanyCode == Convert.ToChar(0))
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "CompanyCode", 0, "");
                return false;
            }
            if (Q_OwnerCountryCode == null || Q_OwnerCountryCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "PopulateAnnuityBenefitComponents", "OwnerCountryCode", 0, "");
                return false;
            }
            //   2.	Assuming the system gets through all of the field validation, they are then populated into object variables 
            return true;
        }
    }
}
