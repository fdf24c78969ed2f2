/*
 * Exposes a large set of quotation and policy values, held in members inherited from LNDWrapper,
 * as public read-write properties, so callers can fill in or read back the inputs and results of
 * product-rule processing by name. Every property here is a pass-through: the getter returns the
 * inherited member and the setter stores the assigned value, with no validation or conversion of
 * its own. Mostly scalar values come first. Groups of arrays for lives, benefits, parents,
 * annuities, children and intermediaries follow, each introduced by a uint count property. Single
 * conversion and new-commission values close the class.
 */
namespace Product.Rules
{
    /// <summary>
    /// Declares no fields, constructors or methods of its own, so all state read or written here
    /// lives in inherited members. An instance handled as an LNDWrapper and the same instance
    /// handled as CMA_Class therefore see the same values. A change of name or type in the base
    /// members has to be matched in the property that wraps them.
    /// </summary>
    public class CMA_Class : LNDWrapper
    {
        /// <summary>
        /// Backed by iHospitalCashChildCount, not by a Q_ member. As a uint it cannot hold a
        /// negative count, and a signed or long result must be cast before assignment; in an
        /// unchecked context that cast wraps, so (uint)(-1) becomes 4294967295. Nothing here ties
        /// the value to ChildCount or to how many Child_HospitalCashTakenIndicator entries are set.
        /// </summary>
        public uint HospitalCashChildCount {
            get{ return iHospitalCashChildCount; }
            set{ iHospitalCashChildCount = value; }
        }
        /// <summary>
        /// Kept apart from HospitalCashChildCount and from the Child_MajorMedicalTakenIndicator
        /// array. A caller that changes that array must update this count itself, because the
        /// setter neither counts nor checks elements.
        /// </summary>
        public uint MajorMedicalChildCount {
            get{ return iMajorMedicalChildCount; }
            set{ iMajorMedicalChildCount = value; }
        }
        /// <summary>
        /// Maps onto POLICY_SequenceNumber, the only POLICY_-prefixed member used here. It is a
        /// string rather than a number, so leading zeros and non-digit characters are kept as
        /// assigned, and null is accepted.
        /// </summary>
        public string PolicySequenceNumber {
            get{ return POLICY_SequenceNumber; }
            set{ POLICY_SequenceNumber = value; }
        }
        /// <summary>
        /// Each double property in the class stores exactly what is assigned: negatives, NaN and
        /// infinity included. No rounding to cents is done, so 0.1 + 0.2 assigned here reads back
        /// as 0.30000000000000004, and any tolerance in comparisons or formatting for output is up
        /// to the caller.
        /// </summary>
        public double TotalPremiumAmount {
            get{ return Q_TotalPremiumAmount; }
            set{ Q_TotalPremiumAmount = value; }
        }
        /// <summary>
        /// Separate from TotalPremiumAmount. Setting one never updates the other, so code that
        /// needs both to agree must assign both.
        /// </summary>
        public double TotalUnlPremiumAmount {
            get{ return Q_TotalUnlPremiumAmount; }
            set{ Q_TotalUnlPremiumAmount = value; }
        }
        /// <summary>
        /// No check keeps MinimumAmount at or below MaximumAmount. Assigning 500 here and 100 to
        /// MaximumAmount is accepted as is, so any range test has to be made by the code that reads
        /// them.
        /// </summary>
        public double MinimumAmount {
            get{ return Q_MinimumAmount; }
            set{ Q_MinimumAmount = value; }
        }
        public double MaximumAmount {
            get{ return Q_MaximumAmount; }
            set{ Q_MaximumAmount = value; }
        }
        /// <summary>
        /// Zero and negative values are accepted unchanged, so any code that divides by this amount
        /// or steps with it has to check it first.
        /// </summary>
        public double IncrementAmount {
            get{ return Q_IncrementAmount; }
            set{ Q_IncrementAmount = value; }
        }
        public double DeflationAmount {
            get{ return Q_DeflationAmount; }
            set{ Q_DeflationAmount = value; }
        }
        /// <summary>
        /// Has a counterpart in OldAimIncreasePercentage further down. The two are separate
        /// members, and assigning one leaves the other as it was. The class does not fix whether a
        /// percentage is held as, say, 5 or 0.05.
        /// </summary>
        public double AimIncreasePercentage {
            get{ return Q_AimIncreasePercentage; }
            set{ Q_AimIncreasePercentage = value; }
        }
        public double BasicCoverReductionPercentage {
            get{ return Q_BasicCoverReductionPercentage; }
            set{ Q_BasicCoverReductionPercentage = value; }
        }
        public double CoverTransferAmount {
            get{ return Q_CoverTransferAmount; }
            set{ Q_CoverTransferAmount = value; }
        }
        /// <summary>
        /// Although named as a number, it is a double, so fractional values such as 2.5 are kept. A
        /// caller that needs a whole count must convert it, and a cast to an integer type truncates
        /// toward zero, turning 2.9 into 2.
        /// </summary>
        public double PackageUnitNumber {
            get{ return Q_PackageUnitNumber; }
            set{ Q_PackageUnitNumber = value; }
        }
        public double ExtraMortalityPercentage {
            get{ return Q_ExtraMortalityPercentage; }
            set{ Q_ExtraMortalityPercentage = value; }
        }
        public double FundBoosterAmount {
            get{ return Q_FundBoosterAmount; }
            set{ Q_FundBoosterAmount = value; }
        }
        public double BasicPremiumAmount {
            get{ return Q_BasicPremiumAmount; }
            set{ Q_BasicPremiumAmount = value; }
        }
        public double StampDutyAmount {
            get{ return Q_StampDutyAmount; }
            set{ Q_StampDutyAmount = value; }
        }
        public double UnitSumAssuredAmount {
            get{ return Q_UnitSumAssuredAmount; }
            set{ Q_UnitSumAssuredAmount = value; }
        }
        public double UnitLoadingSumAssuredAmount {
            get{ return Q_UnitLoadingSumAssuredAmount; }
            set{ Q_UnitLoadingSumAssuredAmount = value; }
        }
        /// <summary>
        /// The percentage form of the premium discount. The amount form, PremiumDiscountAmount, is
        /// a separate member further down; neither is computed from the other, so setting this
        /// leaves that amount as it was.
        /// </summary>
        public double PremiumDiscountPercentage {
            get{ return Q_PremiumDiscountPercentage; }
            set{ Q_PremiumDiscountPercentage = value; }
        }
        public double UpfrontCommissionPercentage {
            get{ return Q_UpfrontCommissionPercentage; }
            set{ Q_UpfrontCommissionPercentage = value; }
        }
        /// <summary>
        /// An old and a new commission amount are held side by side, and NewCommissionAmount also
        /// has a single-premium variant, NewCommissionAmountSgl. None of these is derived from
        /// another in this class.
        /// </summary>
        public double TotalOldCommissionAmount {
            get{ return Q_TotalOldCommissionAmount; }
            set{ Q_TotalOldCommissionAmount = value; }
        }
        public double NewCommissionAmount {
            get{ return Q_NewCommissionAmount; }
            set{ Q_NewCommissionAmount = value; }
        }
        /// <summary>
        /// Unrelated by code to the Conversion_ properties near the end of the class. Those hold
        /// the old policy's details, and nothing here copies or combines values between the two
        /// sets.
        /// </summary>
        public double ConversionCreditAmount {
            get{ return Q_ConversionCreditAmount; }
            set{ Q_ConversionCreditAmount = value; }
        }
        public double ConversionTransferAmount {
            get{ return Q_ConversionTransferAmount; }
            set{ Q_ConversionTransferAmount = value; }
        }
        public double CommissionFactor {
            get{ return Q_CommissionFactor; }
            set{ Q_CommissionFactor = value; }
        }
        public double InvestmentAmount {
            get{ return Q_InvestmentAmount; }
            set{ Q_InvestmentAmount = value; }
        }
        /// <summary>
        /// A package-level sum insured, distinct from the per-benefit Benefit_SumInsuredAmount
        /// array and from LumpSumSumInsuredAmount. No total is formed from the array, so a package
        /// of two benefits at 1000 and 500 reads 1500 here only if a caller stores it.
        /// </summary>
        public double PackageSumInsuredAmount {
            get{ return Q_PackageSumInsuredAmount; }
            set{ Q_PackageSumInsuredAmount = value; }
        }
        public double CommissionReinvestedPercentage {
            get{ return Q_CommissionReinvestedPercentage; }
            set{ Q_CommissionReinvestedPercentage = value; }
        }
        public double PremiumInterestAmount {
            get{ return Q_PremiumInterestAmount; }
            set{ Q_PremiumInterestAmount = value; }
        }
        /// <summary>
        /// Assigning an amount here does not recalculate PremiumDiscountPercentage, and assigning
        /// that percentage does not recalculate this amount.
        /// </summary>
        public double PremiumDiscountAmount {
            get{ return Q_PremiumDiscountAmount; }
            set{ Q_PremiumDiscountAmount = value; }
        }
        public double NonClaimPercentage {
            get{ return Q_NonClaimPercentage; }
            set{ Q_NonClaimPercentage = value; }
        }
        public double GrossAnnuityFundPolicyPremiumAmount {
            get{ return Q_GrossAnnuityFundPolicyPremiumAmount; }
            set{ Q_GrossAnnuityFundPolicyPremiumAmount = value; }
        }
        public double ClientGrossIncomeAmount {
            get{ return Q_ClientGrossIncomeAmount; }
            set{ Q_ClientGrossIncomeAmount = value; }
        }
        public double TaxDeductionPercentage {
            get{ return Q_TaxDeductionPercentage; }
            set{ Q_TaxDeductionPercentage = value; }
        }
        /// <summary>
        /// OldBasicPremium and OldRCPremium are stored next to BasicPremiumAmount but are not
        /// linked to it. Moving a current value into the old slot has to be done explicitly by the
        /// caller.
        /// </summary>
        public double OldBasicPremium {
            get{ return Q_OldBasicPremium; }
            set{ Q_OldBasicPremium = value; }
        }
        public double OldRCPremium {
            get{ return Q_OldRCPremium; }
            set{ Q_OldRCPremium = value; }
        }
        /// <summary>
        /// Three independent slots rather than an array. Nothing derives CurrentYearPremium from
        /// the two last-year values or sums them.
        /// </summary>
        public double LastYearPremium1 {
            get{ return Q_LastYearPremium1; }
            set{ Q_LastYearPremium1 = value; }
        }
        public double LastYearPremium2 {
            get{ return Q_LastYearPremium2; }
            set{ Q_LastYearPremium2 = value; }
        }
        public double CurrentYearPremium {
            get{ return Q_CurrentYearPremium; }
            set{ Q_CurrentYearPremium = value; }
        }
        /// <summary>
        /// Has a single-premium counterpart, CompititionCommissionAmountSgl, further down, and
        /// CompititionFigureAmount has CompititionFigureAmountSgl. The pairs are not linked, so
        /// code that fills one variant must read that same variant back.
        /// </summary>
        public double CompititionCommissionAmount {
            get{ return Q_CompititionCommissionAmount; }
            set{ Q_CompititionCommissionAmount = value; }
        }
        public double CompititionFigureAmount {
            get{ return Q_CompititionFigureAmount; }
            set{ Q_CompititionFigureAmount = value; }
        }
        public double FixedCommissionAmount {
            get{ return Q_FixedCommissionAmount; }
            set{ Q_FixedCommissionAmount = value; }
        }
        public double MaturityValuePcdAmount {
            get{ return Q_MaturityValuePcdAmount; }
            set{ Q_MaturityValuePcdAmount = value; }
        }
        /// <summary>
        /// No check keeps TotalLowFundAmount at or below TotalHighFundAmount; either may be larger,
        /// and both accept negative values.
        /// </summary>
        public double TotalLowFundAmount {
            get{ return Q_TotalLowFundAmount; }
            set{ Q_TotalLowFundAmount = value; }
        }
        public double TotalHighFundAmount {
            get{ return Q_TotalHighFundAmount; }
            set{ Q_TotalHighFundAmount = value; }
        }
        /// <summary>
        /// Stored independently of TotalLowFundAmount and TotalHighFundAmount. Nothing here
        /// compares a guaranteed value with the projected fund values.
        /// </summary>
        public double GuaranteedMaturityValueAmount {
            get{ return Q_GuaranteedMaturityValueAmount; }
            set{ Q_GuaranteedMaturityValueAmount = value; }
        }
        public double PackageIncreasePaymentPercentage {
            get{ return Q_PackageIncreasePaymentPercentage; }
            set{ Q_PackageIncreasePaymentPercentage = value; }
        }
        public double IncomeTaxPercentage {
            get{ return Q_IncomeTaxPercentage; }
            set{ Q_IncomeTaxPercentage = value; }
        }
        public double PackageAnnuityReductionPercentage {
            get{ return Q_PackageAnnuityReductionPercentage; }
            set{ Q_PackageAnnuityReductionPercentage = value; }
        }
        public double PackageBenefitInstalmentAmount {
            get{ return Q_PackageBenefitInstalmentAmount; }
            set{ Q_PackageBenefitInstalmentAmount = value; }
        }
        public double RcbAdditionalInvestmentPremiumAmount {
            get{ return Q_RcbAdditionalInvestmentPremiumAmount; }
            set{ Q_RcbAdditionalInvestmentPremiumAmount = value; }
        }
        public double BasicAdditionalInvestmentPremiumAmount {
            get{ return Q_BasicAdditionalInvestmentPremiumAmount; }
            set{ Q_BasicAdditionalInvestmentPremiumAmount = value; }
        }
        public double ExtraPremiumAmount {
            get{ return Q_ExtraPremiumAmount; }
            set{ Q_ExtraPremiumAmount = value; }
        }
        /// <summary>
        /// First array property in the scalar section. The getter returns whatever the inherited
        /// member holds, and the setter stores the caller's array; neither makes a copy of its own.
        /// The array may be null or of any length, and its size is not checked against
        /// PremiumReceiptDate.
        /// </summary>
        public double[] ReceiptAmount {
            get{ return Q_ReceiptAmount; }
            set{ Q_ReceiptAmount = value; }
        }
        public double ExistingMetropolitanLifeNonInsuredAmount {
            get{ return Q_ExistingMetropolitanLifeNonInsuredAmount; }
            set{ Q_ExistingMetropolitanLifeNonInsuredAmount = value; }
        }
        public double ExistingMetropolitanLifeHIVAmount {
            get{ return Q_ExistingMetropolitanLifeHIVAmount; }
            set{ Q_ExistingMetropolitanLifeHIVAmount = value; }
        }
        /// <summary>
        /// Held as a double with no unit fixed here, so fractional values are kept. It is unrelated
        /// by code to the ...TermMonth properties, which are whole uint month counts.
        /// </summary>
        public double Duration {
            get{ return Q_Duration; }
            set{ Q_Duration = value; }
        }
        public double CapitalPreservationPercentage {
            get{ return Q_CapitalPreservationPercentage; }
            set{ Q_CapitalPreservationPercentage = value; }
        }
        /// <summary>
        /// Upfront new-business and renewal commission are separate amounts. The new-business one
        /// also has a single-premium variant, UpfrontNewBussinessCommissionAmountSgl, and none of
        /// them is summed into New_Commission_TotalUpfrontAmount here.
        /// </summary>
        public double UpfrontNewBussinessCommissionAmount {
            get{ return Q_UpfrontNewBussinessCommissionAmount; }
            set{ Q_UpfrontNewBussinessCommissionAmount = value; }
        }
        public double UpfrontRenewalCommissionAmount {
            get{ return Q_UpfrontRenewalCommissionAmount; }
            set{ Q_UpfrontRenewalCommissionAmount = value; }
        }
        public double AsAndWhenCommissionAmount {
            get{ return Q_AsAndWhenCommissionAmount; }
            set{ Q_AsAndWhenCommissionAmount = value; }
        }
        /// <summary>
        /// Nothing multiplies UnitPrice by UnitPurchase or keeps their product. With a price of 2.5
        /// and 400 units, the 1000 investment value exists only if a caller computes and stores it,
        /// for instance in InvestmentAmount.
        /// </summary>
        public double UnitPrice {
            get{ return Q_UnitPrice; }
            set{ Q_UnitPrice = value; }
        }
        public double UnitPurchase {
            get{ return Q_UnitPurchase; }
            set{ Q_UnitPurchase = value; }
        }
        public double CoverAdjustmentAmount {
            get{ return Q_CoverAdjustmentAmount; }
            set{ Q_CoverAdjustmentAmount = value; }
        }
        public double NewCommissionAmountSgl {
            get{ return Q_NewCommissionAmountSgl; }
            set{ Q_NewCommissionAmountSgl = value; }
        }
        public double UpfrontNewBussinessCommissionAmountSgl {
            get{ return Q_UpfrontNewBussinessCommissionAmountSgl; }
            set{ Q_UpfrontNewBussinessCommissionAmountSgl = value; }
        }
        public double LumpSumSumInsuredAmount {
            get{ return Q_LumpSumSumInsuredAmount; }
            set{ Q_LumpSumSumInsuredAmount = value; }
        }
        public double CompititionCommissionAmountSgl {
            get{ return Q_CompititionCommissionAmountSgl; }
            set{ Q_CompititionCommissionAmountSgl = value; }
        }
        public double CompititionFigureAmountSgl {
            get{ return Q_CompititionFigureAmountSgl; }
            set{ Q_CompititionFigureAmountSgl = value; }
        }
        /// <summary>
        /// Paired with AimIncreasePercentage. Both are stored as given, and neither is copied into
        /// the other when a change is recorded.
        /// </summary>
        public double OldAimIncreasePercentage {
            get{ return Q_OldAimIncreasePercentage; }
            set{ Q_OldAimIncreasePercentage = value; }
        }
        /// <summary>
        /// No ordering is enforced between the low and the high required investment return, so a
        /// low value above the high one is accepted.
        /// </summary>
        public double LowRequiredInvestmentReturnAmount {
            get{ return Q_LowRequiredInvestmentReturnAmount; }
            set{ Q_LowRequiredInvestmentReturnAmount = value; }
        }
        public double HighRequiredInvestmentReturnAmount {
            get{ return Q_HighRequiredInvestmentReturnAmount; }
            set{ Q_HighRequiredInvestmentReturnAmount = value; }
        }
        public double PercentagePayFirstDeath {
            get{ return Q_PercentagePayFirstDeath; }
            set{ Q_PercentagePayFirstDeath = value; }
        }
        /// <summary>
        /// SumLIF through SumPAL are twelve separate double members, and each has a TotSum
        /// counterpart in the next group. Assigning a Sum value does not add it into its TotSum, so
        /// a running total such as TotSumLIF += SumLIF has to be written out by the caller.
        /// </summary>
        public double SumLIF {
            get{ return Q_SumLIF; }
            set{ Q_SumLIF = value; }
        }
        public double SumHB {
            get{ return Q_SumHB; }
            set{ Q_SumHB = value; }
        }
        public double SumDIS {
            get{ return Q_SumDIS; }
            set{ Q_SumDIS = value; }
        }
        public double SumAB {
            get{ return Q_SumAB; }
            set{ Q_SumAB = value; }
        }
        public double SumFI {
            get{ return Q_SumFI; }
            set{ Q_SumFI = value; }
        }
        public double SumAD {
            get{ return Q_SumAD; }
            set{ Q_SumAD = value; }
        }
        public double SumCOD {
            get{ return Q_SumCOD; }
            set{ Q_SumCOD = value; }
        }
        public double SumOCD {
            get{ return Q_SumOCD; }
            set{ Q_SumOCD = value; }
        }
        public double SumDDA {
            get{ return Q_SumDDA; }
            set{ Q_SumDDA = value; }
        }
        public double SumDDB {
            get{ return Q_SumDDB; }
            set{ Q_SumDDB = value; }
        }
        public double SumPAC {
            get{ return Q_SumPAC; }
            set{ Q_SumPAC = value; }
        }
        public double SumPAL {
            get{ return Q_SumPAL; }
            set{ Q_SumPAL = value; }
        }
        /// <summary>
        /// Totals are plain stores, not computed when read. After SumLIF = 1000 with TotSumLIF
        /// still at 0, the total keeps reading 0 until a caller assigns it.
        /// </summary>
        public double TotSumLIF {
            get{ return Q_TotSumLIF; }
            set{ Q_TotSumLIF = value; }
        }
        public double TotSumHB {
            get{ return Q_TotSumHB; }
            set{ Q_TotSumHB = value; }
        }
        public double TotSumDIS {
            get{ return Q_TotSumDIS; }
            set{ Q_TotSumDIS = value; }
        }
        public double TotSumAB {
            get{ return Q_TotSumAB; }
            set{ Q_TotSumAB = value; }
        }
        public double TotSumFI {
            get{ return Q_TotSumFI; }
            set{ Q_TotSumFI = value; }
        }
        public double TotSumAD {
            get{ return Q_TotSumAD; }
            set{ Q_TotSumAD = value; }
        }
        public double TotSumCOD {
            get{ return Q_TotSumCOD; }
            set{ Q_TotSumCOD = value; }
        }
        public double TotSumOCD {
            get{ return Q_TotSumOCD; }
            set{ Q_TotSumOCD = value; }
        }
        public double TotSumDDA {
            get{ return Q_TotSumDDA; }
            set{ Q_TotSumDDA = value; }
        }
        public double TotSumDDB {
            get{ return Q_TotSumDDB; }
            set{ Q_TotSumDDB = value; }
        }
        public double TotSumPAC {
            get{ return Q_TotSumPAC; }
            set{ Q_TotSumPAC = value; }
        }
        public double TotSumPAL {
            get{ return Q_TotSumPAL; }
            set{ Q_TotSumPAL = value; }
        }
        /// <summary>
        /// A general-purpose double slot with no fixed meaning here. Because every reference to the
        /// instance reaches the same inherited member, a value left by one step is still there for
        /// the next, so callers should assign it before reading it.
        /// </summary>
        public double TempDouble {
            get{ return Q_TempDouble; }
            set{ Q_TempDouble = value; }
        }
        /// <summary>
        /// String code properties accept null and the empty string. No trimming or case change is
        /// done, so "ABC " and "ABC" stay different stored values.
        /// </summary>
        public string PackageGroupCode {
            get{ return Q_PackageGroupCode; }
            set{ Q_PackageGroupCode = value; }
        }
        public string PackageCode {
            get{ return Q_PackageCode; }
            set{ Q_PackageCode = value; }
        }
        /// <summary>
        /// BasicBenefitCode and CurrentBenefitCode are separate strings. Neither is checked against
        /// the entries of Benefit_BenefitCode, so a code missing from that array is still accepted.
        /// </summary>
        public string BasicBenefitCode {
            get{ return Q_BasicBenefitCode; }
            set{ Q_BasicBenefitCode = value; }
        }
        public string CurrentBenefitCode {
            get{ return Q_CurrentBenefitCode; }
            set{ Q_CurrentBenefitCode = value; }
        }
        public string CurrentBenefitTaken001Code {
            get{ return Q_CurrentBenefitTaken001Code; }
            set{ Q_CurrentBenefitTaken001Code = value; }
        }
        /// <summary>
        /// Two independent month counts, with no check that the premium term is at or below the
        /// package term. Being uint, subtraction of a larger term from a smaller one wraps at run
        /// time in unchecked code, so 10 minus 20 gives 4294967286.
        /// </summary>
        public uint PackagePremiumTermMonth {
            get{ return Q_PackagePremiumTermMonth; }
            set{ Q_PackagePremiumTermMonth = value; }
        }
        public uint PackageTermMonth {
            get{ return Q_PackageTermMonth; }
            set{ Q_PackageTermMonth = value; }
        }
        /// <summary>
        /// A numeric fund code, whose old value is kept apart in Conversion_OldFundCode with the
        /// same uint type.
        /// </summary>
        public uint FundCode {
            get{ return Q_FundCode; }
            set{ Q_FundCode = value; }
        }
        public uint QueryFunctionCode
        {
            get { return Q_QueryFunctionCode; }
            set { Q_QueryFunctionCode = value; }
        }
        public uint ModeOfMarketingCode {
            get{ return Q_ModeOfMarketingCode; }
            set{ Q_ModeOfMarketingCode = value; }
        }
        public uint PackageGuaranteedAnnuityPeriodMonth {
            get{ return Q_PackageGuaranteedAnnuityPeriodMonth; }
            set{ Q_PackageGuaranteedAnnuityPeriodMonth = value; }
        }
        /// <summary>
        /// Dates in this class are uint values, not DateTime, so no calendar check is made on
        /// assignment. Comparisons between them are plain integer comparisons, and any date
        /// arithmetic has to be done by the caller.
        /// </summary>
        public uint QuoteDate {
            get{ return Q_QuoteDate; }
            set{ Q_QuoteDate = value; }
        }
        public uint PolicyPremiumEntryDate {
            get{ return Q_PolicyPremiumEntryDate; }
            set{ Q_PolicyPremiumEntryDate = value; }
        }
        public uint NextIncreaseOptionDate {
            get{ return Q_NextIncreaseOptionDate; }
            set{ Q_NextIncreaseOptionDate = value; }
        }
        public uint StopOrderAgencyCode {
            get{ return Q_StopOrderAgencyCode; }
            set{ Q_StopOrderAgencyCode = value; }
        }
        public uint[] PremiumReceiptDate {
            get{ return Q_PremiumReceiptDate; }
            set{ Q_PremiumReceiptDate = value; }
        }
        /// <summary>
        /// A numeric version, whereas ContractVersionNumber further down is a string. The two are
        /// not converted into each other here.
        /// </summary>
        public uint DynamicLifeVersionNumber {
            get{ return Q_DynamicLifeVersionNumber; }
            set{ Q_DynamicLifeVersionNumber = value; }
        }
        public uint AgeCalculationTypeCode {
            get{ return Q_AgeCalculationTypeCode; }
            set{ Q_AgeCalculationTypeCode = value; }
        }
        public uint InterpolationFrequencyCode {
            get{ return Q_InterpolationFrequencyCode; }
            set{ Q_InterpolationFrequencyCode = value; }
        }
        /// <summary>
        /// Stored independently of PackageTermMonth and of every Benefit_TermMonth entry, so a
        /// maximum smaller than an actual term is accepted.
        /// </summary>
        public uint MaximumCommissionTermMonth {
            get{ return Q_MaximumCommissionTermMonth; }
            set{ Q_MaximumCommissionTermMonth = value; }
        }
        public uint PolicyEffectiveDate {
            get{ return Q_PolicyEffectiveDate; }
            set{ Q_PolicyEffectiveDate = value; }
        }
        public uint CurrentDate {
            get{ return Q_CurrentDate; }
            set{ Q_CurrentDate = value; }
        }
        /// <summary>
        /// A single client birth date, separate from the per-life Lives_DateOfBirthDate array.
        /// Setting one does not update the other.
        /// </summary>
        public uint ClientDateOfBirthDate {
            get{ return Q_ClientDateOfBirthDate; }
            set{ Q_ClientDateOfBirthDate = value; }
        }
        public uint BeneficiaryNumber {
            get{ return Q_BeneficiaryNumber; }
            set{ Q_BeneficiaryNumber = value; }
        }
        public uint ProcessDate {
            get{ return Q_ProcessDate; }
            set{ Q_ProcessDate = value; }
        }
        public uint MortalityGuaranteedPeriodMonth {
            get{ return Q_MortalityGuaranteedPeriodMonth; }
            set{ Q_MortalityGuaranteedPeriodMonth = value; }
        }
        /// <summary>
        /// A plain uint with no range check. It is not compared with BenefitCount or with any
        /// Benefit_ array length, so a value past the end is accepted here and only fails where it
        /// is later used as an index.
        /// </summary>
        public uint BenefitDelSubscriptNumber {
            get{ return Q_BenefitDelSubscriptNumber; }
            set{ Q_BenefitDelSubscriptNumber = value; }
        }
        public uint BranchCode {
            get{ return Q_BranchCode; }
            set{ Q_BranchCode = value; }
        }
        /// <summary>
        /// An array in the scalar section with no code-level tie to IntermediaryCount or to the
        /// Intermediary_ arrays near the end, so their lengths can differ.
        /// </summary>
        public uint[] IntermediaryNumber {
            get{ return Q_IntermediaryNumber; }
            set{ Q_IntermediaryNumber = value; }
        }
        /// <summary>
        /// One of several quote dates, alongside QuoteDate, PackageQuoteDate and the per-benefit
        /// Benefit_QuoteDate. None is derived from another, so each has to be set wherever it is
        /// read.
        /// </summary>
        public uint ActualQuoteDate {
            get{ return Q_ActualQuoteDate; }
            set{ Q_ActualQuoteDate = value; }
        }
        public uint StartYear {
            get{ return Q_StartYear; }
            set{ Q_StartYear = value; }
        }
        public uint SkipPremiumOption {
            get{ return Q_SkipPremiumOption; }
            set{ Q_SkipPremiumOption = value; }
        }
        public uint PackageQuoteDate {
            get{ return Q_PackageQuoteDate; }
            set{ Q_PackageQuoteDate = value; }
        }
        /// <summary>
        /// Despite the name, the value is a 32-bit unsigned integer. A long result above 4294967295
        /// has to be cast down before assignment, and in an unchecked context that cast keeps only
        /// the low 32 bits.
        /// </summary>
        public uint TempLong {
            get{ return Q_TempLong; }
            set{ Q_TempLong = value; }
        }
        /// <summary>
        /// One-character codes and indicators in this class are char, so only one UTF-16 code unit
        /// fits. A code held in a string must be reduced to one character, for example code[0],
        /// which throws IndexOutOfRangeException when the string is empty.
        /// </summary>
        public char AimTypeCode {
            get{ return Q_AimTypeCode; }
            set{ Q_AimTypeCode = value; }
        }
        public char CapitalSourceCode {
            get{ return Q_CapitalSourceCode; }
            set{ Q_CapitalSourceCode = value; }
        }
        public char FrequencyCode {
            get{ return Q_FrequencyCode; }
            set{ Q_FrequencyCode = value; }
        }
        public char LevelOfLifeCoverCode {
            get{ return Q_LevelOfLifeCoverCode; }
            set{ Q_LevelOfLifeCoverCode = value; }
        }
        public char ModeOfPaymentCode {
            get{ return Q_ModeOfPaymentCode; }
            set{ Q_ModeOfPaymentCode = value; }
        }
        /// <summary>
        /// Unlike the neighbouring one-character codes, this is a string, so multi-character values
        /// fit and null is possible. Code that compares it with a char value must convert one side
        /// first.
        /// </summary>
        public string PackageClassCode {
            get{ return Q_PackageClassCode; }
            set{ Q_PackageClassCode = value; }
        }
        public char ZeroAllowedIndicator {
            get{ return Q_ZeroAllowedIndicator; }
            set{ Q_ZeroAllowedIndicator = value; }
        }
        public char PolicyTypeCode {
            get{ return Q_PolicyTypeCode; }
            set{ Q_PolicyTypeCode = value; }
        }
        public char MetropolitanStaffIndicator {
            get{ return Q_MetropolitanStaffIndicator; }
            set{ Q_MetropolitanStaffIndicator = value; }
        }
        public string SystemTypeCode {
            get{ return Q_SystemTypeCode; }
            set{ Q_SystemTypeCode = value; }
        }
        public char AnnuityTypeCode {
            get{ return Q_AnnuityTypeCode; }
            set{ Q_AnnuityTypeCode = value; }
        }
        /// <summary>
        /// A single status, kept apart from the per-intermediary Intermediary_StatusCode array; the
        /// two are not kept in step here.
        /// </summary>
        public string IntermediaryStatusCode {
            get{ return Q_IntermediaryStatusCode; }
            set{ Q_IntermediaryStatusCode = value; }
        }
        public char MiniDynamicLifeIndicator {
            get{ return Q_MiniDynamicLifeIndicator; }
            set{ Q_MiniDynamicLifeIndicator = value; }
        }
        public char DynamicLifeIndicator {
            get{ return Q_DynamicLifeIndicator; }
            set{ Q_DynamicLifeIndicator = value; }
        }
        public char PrintIndicator {
            get{ return Q_PrintIndicator; }
            set{ Q_PrintIndicator = value; }
        }
        public char OwnerTaxStatusIndicator {
            get{ return Q_OwnerTaxStatusIndicator; }
            set{ Q_OwnerTaxStatusIndicator = value; }
        }
        public char Life2MMRequiredIndicator {
            get{ return Q_Life2MMRequiredIndicator; }
            set{ Q_Life2MMRequiredIndicator = value; }
        }
        public string BankAccountTypeCode {
            get{ return Q_BankAccountTypeCode; }
            set{ Q_BankAccountTypeCode = value; }
        }
        public char AimIncreaseTypeCode {
            get{ return Q_AimIncreaseTypeCode; }
            set{ Q_AimIncreaseTypeCode = value; }
        }
        /// <summary>
        /// The current policy status as a string, mirrored in type by
        /// Conversion_OldPolicyStatusCode. Nothing copies between the two.
        /// </summary>
        public string PolicyStatusCode {
            get{ return Q_PolicyStatusCode; }
            set{ Q_PolicyStatusCode = value; }
        }
        public char NonInsuredOptionCode {
            get{ return Q_NonInsuredOptionCode; }
            set{ Q_NonInsuredOptionCode = value; }
        }
        public char CompanyCode {
            get{ return Q_CompanyCode; }
            set{ Q_CompanyCode = value; }
        }
        /// <summary>
        /// A char, while CommissionPaymentBasisCode2 further down is a string. The two are separate
        /// members, and nothing derives one from the other.
        /// </summary>
        public char CommissionPaymentBasisCode {
            get{ return Q_CommissionPaymentBasisCode; }
            set{ Q_CommissionPaymentBasisCode = value; }
        }
        public char GuaranteedCoverIndicator {
            get{ return Q_GuaranteedCoverIndicator; }
            set{ Q_GuaranteedCoverIndicator = value; }
        }
        public string CessionaryTypeCode {
            get{ return Q_CessionaryTypeCode; }
            set{ Q_CessionaryTypeCode = value; }
        }
        public char NonLifeBenefitIndicator {
            get{ return Q_NonLifeBenefitIndicator; }
            set{ Q_NonLifeBenefitIndicator = value; }
        }
        public string OwnerCountryCode {
            get{ return Q_OwnerCountryCode; }
            set{ Q_OwnerCountryCode = value; }
        }
        public string IncomePayOutOption {
            get{ return Q_IncomePayOutOption; }
            set{ Q_IncomePayOutOption = value; }
        }
        /// <summary>
        /// The status indicators from here through Life3AnnuitantStatusIndicator are separate char
        /// members, keyed by role and party. The insured set has no Other entry, and the payer set
        /// adds OwnerPayerStatusIndicator, so the sets are not uniform. Setting one flag never
        /// changes another, and no combination of flags is enforced.
        /// </summary>
        public char Life1InsuredStatusIndicator {
            get{ return Q_Life1InsuredStatusIndicator; }
            set{ Q_Life1InsuredStatusIndicator = value; }
        }
        public char Life2InsuredStatusIndicator {
            get{ return Q_Life2InsuredStatusIndicator; }
            set{ Q_Life2InsuredStatusIndicator = value; }
        }
        public char ChildInsuredStatusIndicator {
            get{ return Q_ChildInsuredStatusIndicator; }
            set{ Q_ChildInsuredStatusIndicator = value; }
        }
        public char ParentInsuredStatusIndicator {
            get{ return Q_ParentInsuredStatusIndicator; }
            set{ Q_ParentInsuredStatusIndicator = value; }
        }
        public char Life3InsuredStatusIndicator {
            get{ return Q_Life3InsuredStatusIndicator; }
            set{ Q_Life3InsuredStatusIndicator = value; }
        }
        public char Life1OwnerStatusIndicator {
            get{ return Q_Life1OwnerStatusIndicator; }
            set{ Q_Life1OwnerStatusIndicator = value; }
        }
        public char Life2OwnerStatusIndicator {
            get{ return Q_Life2OwnerStatusIndicator; }
            set{ Q_Life2OwnerStatusIndicator = value; }
        }
        public char ChildOwnerStatusIndicator {
            get{ return Q_ChildOwnerStatusIndicator; }
            set{ Q_ChildOwnerStatusIndicator = value; }
        }
        public char ParentOwnerStatusIndicator {
            get{ return Q_ParentOwnerStatusIndicator; }
            set{ Q_ParentOwnerStatusIndicator = value; }
        }
        public char OtherOwnerStatusIndicator {
            get{ return Q_OtherOwnerStatusIndicator; }
            set{ Q_OtherOwnerStatusIndicator = value; }
        }
        public char Life3OwnerStatusIndicator {
            get{ return Q_Life3OwnerStatusIndicator; }
            set{ Q_Life3OwnerStatusIndicator = value; }
        }
        public char Life1PayerStatusIndicator {
            get{ return Q_Life1PayerStatusIndicator; }
            set{ Q_Life1PayerStatusIndicator = value; }
        }
        public char Life2PayerStatusIndicator {
            get{ return Q_Life2PayerStatusIndicator; }
            set{ Q_Life2PayerStatusIndicator = value; }
        }
        public char ChildPayerStatusIndicator {
            get{ return Q_ChildPayerStatusIndicator; }
            set{ Q_ChildPayerStatusIndicator = value; }
        }
        public char ParentPayerStatusIndicator {
            get{ return Q_ParentPayerStatusIndicator; }
            set{ Q_ParentPayerStatusIndicator = value; }
        }
        public char OtherPayerStatusIndicator {
            get{ return Q_OtherPayerStatusIndicator; }
            set{ Q_OtherPayerStatusIndicator = value; }
        }
        public char Life3PayerStatusIndicator {
            get{ return Q_Life3PayerStatusIndicator; }
            set{ Q_Life3PayerStatusIndicator = value; }
        }
        /// <summary>
        /// Stands outside the party pattern of the other payer flags; it is a separate member that
        /// none of the other payer indicators affect.
        /// </summary>
        public char OwnerPayerStatusIndicator {
            get{ return Q_OwnerPayerStatusIndicator; }
            set{ Q_OwnerPayerStatusIndicator = value; }
        }
        public char Life1BeneficiaryStatusIndicator {
            get{ return Q_Life1BeneficiaryStatusIndicator; }
            set{ Q_Life1BeneficiaryStatusIndicator = value; }
        }
        public char Life2BeneficiaryStatusIndicator {
            get{ return Q_Life2BeneficiaryStatusIndicator; }
            set{ Q_Life2BeneficiaryStatusIndicator = value; }
        }
        public char ChildBeneficiaryStatusIndicator {
            get{ return Q_ChildBeneficiaryStatusIndicator; }
            set{ Q_ChildBeneficiaryStatusIndicator = value; }
        }
        public char ParentBeneficiaryStatusIndicator {
            get{ return Q_ParentBeneficiaryStatusIndicator; }
            set{ Q_ParentBeneficiaryStatusIndicator = value; }
        }
        public char OtherBeneficiaryStatusIndicator {
            get{ return Q_OtherBeneficiaryStatusIndicator; }
            set{ Q_OtherBeneficiaryStatusIndicator = value; }
        }
        public char Life3BeneficiaryStatusIndicator {
            get{ return Q_Life3BeneficiaryStatusIndicator; }
            set{ Q_Life3BeneficiaryStatusIndicator = value; }
        }
        public char Life1CessionaryStatusIndicator {
            get{ return Q_Life1CessionaryStatusIndicator; }
            set{ Q_Life1CessionaryStatusIndicator = value; }
        }
        public char Life2CessionaryStatusIndicator {
            get{ return Q_Life2CessionaryStatusIndicator; }
            set{ Q_Life2CessionaryStatusIndicator = value; }
        }
        public char ChildCessionaryStatusIndicator {
            get{ return Q_ChildCessionaryStatusIndicator; }
            set{ Q_ChildCessionaryStatusIndicator = value; }
        }
        public char ParentCessionaryStatusIndicator {
            get{ return Q_ParentCessionaryStatusIndicator; }
            set{ Q_ParentCessionaryStatusIndicator = value; }
        }
        public char OtherCessionaryStatusIndicator {
            get{ return Q_OtherCessionaryStatusIndicator; }
            set{ Q_OtherCessionaryStatusIndicator = value; }
        }
        public char Life3CessionaryStatusIndicator {
            get{ return Q_Life3CessionaryStatusIndicator; }
            set{ Q_Life3CessionaryStatusIndicator = value; }
        }
        public char Life1AnnuitantStatusIndicator {
            get{ return Q_Life1AnnuitantStatusIndicator; }
            set{ Q_Life1AnnuitantStatusIndicator = value; }
        }
        public char Life2AnnuitantStatusIndicator {
            get{ return Q_Life2AnnuitantStatusIndicator; }
            set{ Q_Life2AnnuitantStatusIndicator = value; }
        }
        public char ChildAnnuitantStatusIndicator {
            get{ return Q_ChildAnnuitantStatusIndicator; }
            set{ Q_ChildAnnuitantStatusIndicator = value; }
        }
        public char ParentAnnuitantStatusIndicator {
            get{ return Q_ParentAnnuitantStatusIndicator; }
            set{ Q_ParentAnnuitantStatusIndicator = value; }
        }
        public char OtherAnnuitantStatusIndicator {
            get{ return Q_OtherAnnuitantStatusIndicator; }
            set{ Q_OtherAnnuitantStatusIndicator = value; }
        }
        public char Life3AnnuitantStatusIndicator {
            get{ return Q_Life3AnnuitantStatusIndicator; }
            set{ Q_Life3AnnuitantStatusIndicator = value; }
        }
        /// <summary>
        /// Held apart from the beneficiary status indicators and from BeneficiaryNumber, and not
        /// set by this class when those change.
        /// </summary>
        public char BeneficiaryPresentIndicator {
            get{ return Q_BeneficiaryPresentIndicator; }
            set{ Q_BeneficiaryPresentIndicator = value; }
        }
        /// <summary>
        /// A string array in the scalar section. Its length is not tied to BeneficiaryNumber, and
        /// its elements may be null.
        /// </summary>
        public string[] BeneficiaryRelationLife1Code {
            get{ return Q_BeneficiaryRelationLife1Code; }
            set{ Q_BeneficiaryRelationLife1Code = value; }
        }
        public string Life1RelationOwnerCode {
            get{ return Q_Life1RelationOwnerCode; }
            set{ Q_Life1RelationOwnerCode = value; }
        }
        public string Life2RelationLife1Code {
            get{ return Q_Life2RelationLife1Code; }
            set{ Q_Life2RelationLife1Code = value; }
        }
        public string CommissionBasisCode {
            get{ return Q_CommissionBasisCode; }
            set{ Q_CommissionBasisCode = value; }
        }
        public char DeferredAimIndicator {
            get{ return Q_DeferredAimIndicator; }
            set{ Q_DeferredAimIndicator = value; }
        }
        public char CommissionCalculationTermCode {
            get{ return Q_CommissionCalculationTermCode; }
            set{ Q_CommissionCalculationTermCode = value; }
        }
        public char StopOrderAgencyApprovedIndicator {
            get{ return Q_StopOrderAgencyApprovedIndicator; }
            set{ Q_StopOrderAgencyApprovedIndicator = value; }
        }
        public char CompulsoryAimIndicator {
            get{ return Q_CompulsoryAimIndicator; }
            set{ Q_CompulsoryAimIndicator = value; }
        }
        public char MedicalCardIndicator {
            get{ return Q_MedicalCardIndicator; }
            set{ Q_MedicalCardIndicator = value; }
        }
        public char PremiumDiscountTypeCode {
            get{ return Q_PremiumDiscountTypeCode; }
            set{ Q_PremiumDiscountTypeCode = value; }
        }
        public char CommissionCreditCode {
            get{ return Q_CommissionCreditCode; }
            set{ Q_CommissionCreditCode = value; }
        }
        public char CurrentLoadingTypeCode {
            get{ return Q_CurrentLoadingTypeCode; }
            set{ Q_CurrentLoadingTypeCode = value; }
        }
        /// <summary>
        /// Like BeneficiaryPresentIndicator, a stand-alone flag. It is not kept consistent with
        /// CessionaryTypeCode or the cessionary status indicators.
        /// </summary>
        public char CessionaryPresentIndicator {
            get{ return Q_CessionaryPresentIndicator; }
            set{ Q_CessionaryPresentIndicator = value; }
        }
        public char AsAndWhenCommissionIndicator {
            get{ return Q_AsAndWhenCommissionIndicator; }
            set{ Q_AsAndWhenCommissionIndicator = value; }
        }
        public char ConversionPolicyAsAndWhenCommissionIndicator {
            get{ return Q_ConversionPolicyAsAndWhenCommissionIndicator; }
            set{ Q_ConversionPolicyAsAndWhenCommissionIndicator = value; }
        }
        public char PackageClaimFrequencyCode {
            get{ return Q_PackageClaimFrequencyCode; }
            set{ Q_PackageClaimFrequencyCode = value; }
        }
        public char PackageAnnuityIncomeLevelCode {
            get{ return Q_PackageAnnuityIncomeLevelCode; }
            set{ Q_PackageAnnuityIncomeLevelCode = value; }
        }
        public char PackagePaymentTimeCode {
            get{ return Q_PackagePaymentTimeCode; }
            set{ Q_PackagePaymentTimeCode = value; }
        }
        public char PackageAnnuityReductionTypeCode {
            get{ return Q_PackageAnnuityReductionTypeCode; }
            set{ Q_PackageAnnuityReductionTypeCode = value; }
        }
        public char PremiumCalculationTypeCode {
            get{ return Q_PremiumCalculationTypeCode; }
            set{ Q_PremiumCalculationTypeCode = value; }
        }
        /// <summary>
        /// This flag and ParentDetailsCapturedIndicator and ChildDetailsCapturedIndicator further
        /// down are stored independently of ChildCount and ParentCount. A count of zero with a
        /// captured flag set, or the reverse, is accepted.
        /// </summary>
        public char ChildBenefitNoChildIndicator {
            get{ return Q_ChildBenefitNoChildIndicator; }
            set{ Q_ChildBenefitNoChildIndicator = value; }
        }
        public char TotalPremiumChangedIndicator {
            get{ return Q_TotalPremiumChangedIndicator; }
            set{ Q_TotalPremiumChangedIndicator = value; }
        }
        public char ParentDetailsCapturedIndicator {
            get{ return Q_ParentDetailsCapturedIndicator; }
            set{ Q_ParentDetailsCapturedIndicator = value; }
        }
        public char ChildDetailsCapturedIndicator {
            get{ return Q_ChildDetailsCapturedIndicator; }
            set{ Q_ChildDetailsCapturedIndicator = value; }
        }
        public char ApproximateLevelCoverCode {
            get{ return Q_ApproximateLevelCoverCode; }
            set{ Q_ApproximateLevelCoverCode = value; }
        }
        public char Life2HCRequiredIndicator {
            get{ return Q_Life2HCRequiredIndicator; }
            set{ Q_Life2HCRequiredIndicator = value; }
        }
        public char Life1ClientTypeCode {
            get{ return Q_Life1ClientTypeCode; }
            set{ Q_Life1ClientTypeCode = value; }
        }
        public char Life2ClientTypeCode {
            get{ return Q_Life2ClientTypeCode; }
            set{ Q_Life2ClientTypeCode = value; }
        }
        public char OwnerClientTypeCode {
            get{ return Q_OwnerClientTypeCode; }
            set{ Q_OwnerClientTypeCode = value; }
        }
        public char PayerClientTypeCode {
            get{ return Q_PayerClientTypeCode; }
            set{ Q_PayerClientTypeCode = value; }
        }
        public char BeneficiaryClientTypeCode {
            get{ return Q_BeneficiaryClientTypeCode; }
            set{ Q_BeneficiaryClientTypeCode = value; }
        }
        public char CessionaryClientTypeCode {
            get{ return Q_CessionaryClientTypeCode; }
            set{ Q_CessionaryClientTypeCode = value; }
        }
        public char UseTaxTableIndicator {
            get{ return Q_UseTaxTableIndicator; }
            set{ Q_UseTaxTableIndicator = value; }
        }
        public char PremiumCalculationQuoteTypeCode {
            get{ return Q_PremiumCalculationQuoteTypeCode; }
            set{ Q_PremiumCalculationQuoteTypeCode = value; }
        }
        /// <summary>
        /// OldAimTypeCode and OldAimIncreaseTypeCode have the same char type as AimTypeCode and
        /// AimIncreaseTypeCode, so values can be copied across directly, but nothing here does so.
        /// </summary>
        public char OldAimTypeCode {
            get{ return Q_OldAimTypeCode; }
            set{ Q_OldAimTypeCode = value; }
        }
        public char OldAimIncreaseTypeCode {
            get{ return Q_OldAimIncreaseTypeCode; }
            set{ Q_OldAimIncreaseTypeCode = value; }
        }
        public char ProposalPremiumIndicator {
            get{ return Q_ProposalPremiumIndicator; }
            set{ Q_ProposalPremiumIndicator = value; }
        }
        public char UROReviewOption {
            get{ return Q_UROReviewOption; }
            set{ Q_UROReviewOption = value; }
        }
        public char PortfolioDownloadDone {
            get{ return Q_PortfolioDownloadDone; }
            set{ Q_PortfolioDownloadDone = value; }
        }
        public char JointLifeOption {
            get{ return Q_JointLifeOption; }
            set{ Q_JointLifeOption = value; }
        }
        public string PlatformCode {
            get{ return Q_PlatformCode; }
            set{ Q_PlatformCode = value; }
        }
        public string CurrentLifeCode {
            get{ return Q_CurrentLifeCode; }
            set{ Q_CurrentLifeCode = value; }
        }
        /// <summary>
        /// Unlike TempDouble and TempLong, this scratch slot is an array, and the setter replaces
        /// the whole array rather than any single character.
        /// </summary>
        public char[] TempChar {
            get{ return Q_TempChar; }
            set{ Q_TempChar = value; }
        }
        public char CashBackOptionTaken
        {
            get { return Q_CashBackOptionTaken; }
            set { Q_CashBackOptionTaken = value; }
        }
        public string CurrentPaymentPattern {
            get{ return Q_CurrentPaymentPattern; }
            set{ Q_CurrentPaymentPattern = value; }
        }
        /// <summary>
        /// A second set of six beneficiary flags, distinct from the Life1BeneficiaryStatusIndicator
        /// group above. The two sets are separate members and are not synchronised.
        /// </summary>
        public char Life1BeneficiaryOwnerStatusIndicator {
            get{ return Q_Life1BeneficiaryOwnerStatusIndicator; }
            set{ Q_Life1BeneficiaryOwnerStatusIndicator = value; }
        }
        public char Life2BeneficiaryOwnerStatusIndicator {
            get{ return Q_Life2BeneficiaryOwnerStatusIndicator; }
            set{ Q_Life2BeneficiaryOwnerStatusIndicator = value; }
        }
        public char ChildBeneficiaryOwnerStatusIndicator {
            get{ return Q_ChildBeneficiaryOwnerStatusIndicator; }
            set{ Q_ChildBeneficiaryOwnerStatusIndicator = value; }
        }
        public char ParentBeneficiaryOwnerStatusIndicator {
            get{ return Q_ParentBeneficiaryOwnerStatusIndicator; }
            set{ Q_ParentBeneficiaryOwnerStatusIndicator = value; }
        }
        public char OtherBeneficiaryOwnerStatusIndicator {
            get{ return Q_OtherBeneficiaryOwnerStatusIndicator; }
            set{ Q_OtherBeneficiaryOwnerStatusIndicator = value; }
        }
        public char Life3BeneficiaryOwnerStatusIndicator {
            get{ return Q_Life3BeneficiaryOwnerStatusIndicator; }
            set{ Q_Life3BeneficiaryOwnerStatusIndicator = value; }
        }
        /// <summary>
        /// Current and old investment-policy indicators are separate flags, and
        /// InvestmentPercentageExceededIndicator is stored alongside without being computed from
        /// any percentage here.
        /// </summary>
        public char InvestmentPolicyIndicator {
            get{ return Q_InvestmentPolicyIndicator; }
            set{ Q_InvestmentPolicyIndicator = value; }
        }
        public char OldInvestmentPolicyIndicator {
            get{ return Q_OldInvestmentPolicyIndicator; }
            set{ Q_OldInvestmentPolicyIndicator = value; }
        }
        public char InvestmentPercentageExceededIndicator {
            get{ return Q_InvestmentPercentageExceededIndicator; }
            set{ Q_InvestmentPercentageExceededIndicator = value; }
        }
        public string CommissionPaymentBasisCode2 {
            get{ return Q_CommissionPaymentBasisCode2; }
            set{ Q_CommissionPaymentBasisCode2 = value; }
        }
        public char FamilyMemberPolicyIndicator {
            get{ return Q_FamilyMemberPolicyIndicator; }
            set{ Q_FamilyMemberPolicyIndicator = value; }
        }
        public char AsAndWhenReplacementIndicator {
            get{ return Q_AsAndWhenReplacementIndicator; }
            set{ Q_AsAndWhenReplacementIndicator = value; }
        }
        public char TermExtensionIndicator {
            get{ return Q_TermExtensionIndicator; }
            set{ Q_TermExtensionIndicator = value; }
        }
        public char TransferTypeCode {
            get{ return Q_TransferTypeCode; }
            set{ Q_TransferTypeCode = value; }
        }
        /// <summary>
        /// Only stores the flag. This class applies no limit itself, so any effect on amounts such
        /// as MaximumAmount depends on code that reads both.
        /// </summary>
        public char MaximumLimitOveride {
            get{ return Q_MaximumLimitOveride; }
            set{ Q_MaximumLimitOveride = value; }
        }
        public char RetirementBenefitIndicator {
            get{ return Q_RetirementBenefitIndicator; }
            set{ Q_RetirementBenefitIndicator = value; }
        }
        public string ContractVersionNumber {
            get{ return Q_ContractVersionNumber; }
            set{ Q_ContractVersionNumber = value; }
        }
        public char NonAdviceProcessIndicator {
            get{ return Q_NonAdviceProcessIndicator; }
            set{ Q_NonAdviceProcessIndicator = value; }
        }
        public string GroupSchemeCode {
            get{ return Q_GroupSchemeCode; }
            set{ Q_GroupSchemeCode = value; }
        }
        /// <summary>
        /// Backed by iLivesCount, without the underscore the property name has. It is not derived
        /// from the Lives_ arrays: the setter does not resize them and the getter does not read
        /// their Length. A count of 3 with arrays of length 2 is accepted, and reading element 2 of
        /// those arrays then throws IndexOutOfRangeException.
        /// </summary>
        public uint Lives_Count {
            get{ return iLivesCount; }
            set{ iLivesCount = value; }
        }
        /// <summary>
        /// The Lives_ arrays from here through Lives_SosioEconomicRegionCode, and Lives_LifeCode
        /// further down, are separate arrays. Nothing here ties their lengths or orders together,
        /// so keeping an index pointing at the same life in each of them is up to the callers that
        /// fill them.
        /// </summary>
        public double[] Lives_CurrentMedicalAmount {
            get{ return LIVES_CurrentMedicalAmount; }
            set{ LIVES_CurrentMedicalAmount = value; }
        }
        public double[] Lives_PendingMedicalAmount {
            get{ return LIVES_PendingMedicalAmount; }
            set{ LIVES_PendingMedicalAmount = value; }
        }
        public double[] Lives_ExistingMedicalAmount {
            get{ return LIVES_ExistingMedicalAmount; }
            set{ LIVES_ExistingMedicalAmount = value; }
        }
        public double[] Lives_CurrentAidsCoverAmount {
            get{ return LIVES_CurrentAidsCoverAmount; }
            set{ LIVES_CurrentAidsCoverAmount = value; }
        }
        public double[] Lives_LifeCoverAmount {
            get{ return LIVES_LifeCoverAmount; }
            set{ LIVES_LifeCoverAmount = value; }
        }
        public double[] Lives_DisabilityCoverAmount {
            get{ return LIVES_DisabilityCoverAmount; }
            set{ LIVES_DisabilityCoverAmount = value; }
        }
        /// <summary>
        /// Existing cover is split into Metropolitan and Other arrays for hospital cash, major
        /// medical, trauma, functional impairment, comprehensive disability and physical
        /// impairment. No combined total per life is kept, so 1000 in one array and 500 in its
        /// partner make 1500 only when a caller adds them.
        /// </summary>
        public double[] Lives_ExistingMetropolitanLifeHospitalCashAmount {
            get{ return LIVES_ExistingMetropolitanLifeHospitalCashAmount; }
            set{ LIVES_ExistingMetropolitanLifeHospitalCashAmount = value; }
        }
        public double[] Lives_ExistingOtherHospitalCashAmount {
            get{ return LIVES_ExistingOtherHospitalCashAmount; }
            set{ LIVES_ExistingOtherHospitalCashAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanLifeMajorMedicalAmount {
            get{ return LIVES_ExistingMetropolitanLifeMajorMedicalAmount; }
            set{ LIVES_ExistingMetropolitanLifeMajorMedicalAmount = value; }
        }
        public double[] Lives_ExistingOtherMajorMedicalAmount {
            get{ return LIVES_ExistingOtherMajorMedicalAmount; }
            set{ LIVES_ExistingOtherMajorMedicalAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanTraumaAmount {
            get{ return LIVES_ExistingMetropolitanTraumaAmount; }
            set{ LIVES_ExistingMetropolitanTraumaAmount = value; }
        }
        public double[] Lives_ExistingOtherTraumaAmount {
            get{ return LIVES_ExistingOtherTraumaAmount; }
            set{ LIVES_ExistingOtherTraumaAmount = value; }
        }
        public double[] Lives_ExistingLumpSumDisabilityAmount {
            get{ return LIVES_ExistingLumpSumDisabilityAmount; }
            set{ LIVES_ExistingLumpSumDisabilityAmount = value; }
        }
        public double[] Lives_ExistingDisabilityIncrementAmount {
            get{ return LIVES_ExistingDisabilityIncrementAmount; }
            set{ LIVES_ExistingDisabilityIncrementAmount = value; }
        }
        /// <summary>
        /// Level and decrease risk amounts are held in separate arrays for the occupation and for
        /// each of the two hobbies, six arrays in all. They sit alongside
        /// Lives_OccupationLoadingTypeCode, Lives_Hobby001LoadingTypeCode and
        /// Lives_Hobby002LoadingTypeCode, none of which is checked against them.
        /// </summary>
        public double[] Lives_OccupationLevelRiskAmount {
            get{ return LIVES_OccupationLevelRiskAmount; }
            set{ LIVES_OccupationLevelRiskAmount = value; }
        }
        public double[] Lives_OccupationDecreaseRiskAmount {
            get{ return LIVES_OccupationDecreaseRiskAmount; }
            set{ LIVES_OccupationDecreaseRiskAmount = value; }
        }
        public double[] Lives_Hobby001LevelRiskAmount {
            get{ return LIVES_Hobby001LevelRiskAmount; }
            set{ LIVES_Hobby001LevelRiskAmount = value; }
        }
        public double[] Lives_Hobby001DecreaseRiskAmount {
            get{ return LIVES_Hobby001DecreaseRiskAmount; }
            set{ LIVES_Hobby001DecreaseRiskAmount = value; }
        }
        public double[] Lives_Hobby002LevelRiskAmount {
            get{ return LIVES_Hobby002LevelRiskAmount; }
            set{ LIVES_Hobby002LevelRiskAmount = value; }
        }
        public double[] Lives_Hobby002DecreaseRiskAmount {
            get{ return LIVES_Hobby002DecreaseRiskAmount; }
            set{ LIVES_Hobby002DecreaseRiskAmount = value; }
        }
        /// <summary>
        /// One of four per-life extra mortality percentage arrays (life cover, dread disease, and
        /// the two LP variants). Each is stored as given, and ExtraMortalityPercentage at the top
        /// is a separate scalar.
        /// </summary>
        public double[] Lives_ExtraMortalityLifeCoverPercentage {
            get{ return LIVES_ExtraMortalityLifeCoverPercentage; }
            set{ LIVES_ExtraMortalityLifeCoverPercentage = value; }
        }
        public double[] Lives_PermanentFixedRateDecreaseAmount {
            get{ return LIVES_PermanentFixedRateDecreaseAmount; }
            set{ LIVES_PermanentFixedRateDecreaseAmount = value; }
        }
        public double[] Lives_PermanentFixedRateLevelAmount {
            get{ return LIVES_PermanentFixedRateLevelAmount; }
            set{ LIVES_PermanentFixedRateLevelAmount = value; }
        }
        /// <summary>
        /// The temporary fixed-rate amounts have term arrays further down,
        /// Lives_TempFixedRateLevelTerm and Lives_TempFixedRateDecreaseTerm, while the permanent
        /// ones do not. Amounts and terms are separate arrays whose lengths are not checked against
        /// each other.
        /// </summary>
        public double[] Lives_TempFixedRateDecreaseAmount {
            get{ return LIVES_TempFixedRateDecreaseAmount; }
            set{ LIVES_TempFixedRateDecreaseAmount = value; }
        }
        public double[] Lives_TempFixedRateLevelAmount {
            get{ return LIVES_TempFixedRateLevelAmount; }
            set{ LIVES_TempFixedRateLevelAmount = value; }
        }
        public double[] Lives_ExtraMortalityDreadDiseasePercentage {
            get{ return LIVES_ExtraMortalityDreadDiseasePercentage; }
            set{ LIVES_ExtraMortalityDreadDiseasePercentage = value; }
        }
        public double[] Lives_DisabilityMultiRateAmount {
            get{ return LIVES_DisabilityMultiRateAmount; }
            set{ LIVES_DisabilityMultiRateAmount = value; }
        }
        public double[] Lives_AccidentMultiRateAmount {
            get{ return LIVES_AccidentMultiRateAmount; }
            set{ LIVES_AccidentMultiRateAmount = value; }
        }
        public double[] Lives_DOAMultiRateAmount {
            get{ return LIVES_DOAMultiRateAmount; }
            set{ LIVES_DOAMultiRateAmount = value; }
        }
        public double[] Lives_HealthPercentageRateAmount {
            get{ return LIVES_HealthPercentageRateAmount; }
            set{ LIVES_HealthPercentageRateAmount = value; }
        }
        public double[] Lives_ExistingAidsCoverAmount {
            get{ return LIVES_ExistingAidsCoverAmount; }
            set{ LIVES_ExistingAidsCoverAmount = value; }
        }
        public double[] Lives_ExtraMortalityLPDisabilityPercentage {
            get{ return LIVES_ExtraMortalityLPDisabilityPercentage; }
            set{ LIVES_ExtraMortalityLPDisabilityPercentage = value; }
        }
        public double[] Lives_ExtraMortalityLPDreadDiseasePercentage {
            get{ return LIVES_ExtraMortalityLPDreadDiseasePercentage; }
            set{ LIVES_ExtraMortalityLPDreadDiseasePercentage = value; }
        }
        public double[] Lives_ExistingMetropolitanLifeDOAAmount {
            get{ return LIVES_ExistingMetropolitanLifeDOAAmount; }
            set{ LIVES_ExistingMetropolitanLifeDOAAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanLifeLumpSumDisabilityAmount {
            get{ return LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount; }
            set{ LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanLifeAccidentAmount {
            get{ return LIVES_ExistingMetropolitanLifeAccidentAmount; }
            set{ LIVES_ExistingMetropolitanLifeAccidentAmount = value; }
        }
        /// <summary>
        /// Stored per life with no check against any cover amount array, so a life whose
        /// Lives_LifeCoverAmount exceeds this value is still accepted here.
        /// </summary>
        public double[] Lives_MaximumTotalCoverAmount {
            get{ return LIVES_MaximumTotalCoverAmount; }
            set{ LIVES_MaximumTotalCoverAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanLifeFunctionalImpairmentAmount {
            get{ return LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount; }
            set{ LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanLifeComprehensiveDisabilityAmount {
            get{ return LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount; }
            set{ LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanLifePhysicalImpairmentAmount {
            get{ return LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount; }
            set{ LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount = value; }
        }
        public double[] Lives_ExistingOtherFunctionalImpairmentAmount {
            get{ return LIVES_ExistingOtherFunctionalImpairmentAmount; }
            set{ LIVES_ExistingOtherFunctionalImpairmentAmount = value; }
        }
        public double[] Lives_ExistingOtherComprehensiveDisabilityAmount {
            get{ return LIVES_ExistingOtherComprehensiveDisabilityAmount; }
            set{ LIVES_ExistingOtherComprehensiveDisabilityAmount = value; }
        }
        public double[] Lives_ExistingOtherPhysicalImpairmentAmount {
            get{ return LIVES_ExistingOtherPhysicalImpairmentAmount; }
            set{ LIVES_ExistingOtherPhysicalImpairmentAmount = value; }
        }
        public double[] Lives_ExistingMetropolitanPLCAmount {
            get{ return LIVES_ExistingMetropolitanPLCAmount; }
            set{ LIVES_ExistingMetropolitanPLCAmount = value; }
        }
        public uint[] Lives_UnderwriteLoadingTermMonth {
            get{ return LIVES_UnderwriteLoadingTermMonth; }
            set{ LIVES_UnderwriteLoadingTermMonth = value; }
        }
        /// <summary>
        /// Birth dates and ages are both stored, and this class does not compute one from the
        /// other. A change to a birth date leaves the matching Lives_AgeNextBirthdayNumber entry as
        /// it was until a caller resets it.
        /// </summary>
        public uint[] Lives_DateOfBirthDate {
            get{ return LIVES_DateOfBirthDate; }
            set{ LIVES_DateOfBirthDate = value; }
        }
        public uint[] Lives_TempFixedRateLevelTerm {
            get{ return LIVES_TempFixedRateLevelTerm; }
            set{ LIVES_TempFixedRateLevelTerm = value; }
        }
        public uint[] Lives_TempFixedRateDecreaseTerm {
            get{ return LIVES_TempFixedRateDecreaseTerm; }
            set{ LIVES_TempFixedRateDecreaseTerm = value; }
        }
        /// <summary>
        /// Counts per life, stored beside the two-dimensional Lives_EndorsmentCode. Nothing here
        /// keeps a counter within the bounds of that separate array, so a counter larger than its
        /// size is accepted and fails only when used to index it.
        /// </summary>
        public uint[] Lives_EndorsmentCounter {
            get{ return LIVES_EndorsmentCounter; }
            set{ LIVES_EndorsmentCounter = value; }
        }
        /// <summary>
        /// Though an amount, it is a uint array, so fractions are lost: a value computed as
        /// 12345.67 needs a cast, which truncates to 12345, and negative values cannot be stored.
        /// </summary>
        public uint[] Lives_MonthlyIncomeAmount {
            get{ return LIVES_MonthlyIncomeAmount; }
            set{ LIVES_MonthlyIncomeAmount = value; }
        }
        public char[] Lives_OccupationDisabilityClassCode {
            get{ return LIVES_OccupationDisabilityClassCode; }
            set{ LIVES_OccupationDisabilityClassCode = value; }
        }
        /// <summary>
        /// Postal codes are strings, so leading zeros are preserved and null elements are possible.
        /// </summary>
        public string[] Lives_PostalCode {
            get{ return LIVES_PostalCode; }
            set{ LIVES_PostalCode = value; }
        }
        public char[] Lives_SmokerIndicator {
            get{ return LIVES_SmokerIndicator; }
            set{ LIVES_SmokerIndicator = value; }
        }
        public char[] Lives_EducationLevelCode {
            get{ return LIVES_EducationLevelCode; }
            set{ LIVES_EducationLevelCode = value; }
        }
        public uint[] Lives_AgeNextBirthdayNumber {
            get{ return LIVES_AgeNextBirthdayNumber; }
            set{ LIVES_AgeNextBirthdayNumber = value; }
        }
        public char[] Lives_SexCode {
            get{ return LIVES_SexCode; }
            set{ LIVES_SexCode = value; }
        }
        public char[] Lives_VoluntaryAidsTestIndicator {
            get{ return LIVES_VoluntaryAidsTestIndicator; }
            set{ LIVES_VoluntaryAidsTestIndicator = value; }
        }
        public char[] Lives_AidsTestRequiredIndicator {
            get{ return LIVES_AidsTestRequiredIndicator; }
            set{ LIVES_AidsTestRequiredIndicator = value; }
        }
        public char[] Lives_MaritualStatusCode {
            get{ return LIVES_MaritualStatusCode; }
            set{ LIVES_MaritualStatusCode = value; }
        }
        public string[] Lives_AidsTestOverrideCode {
            get{ return LIVES_AidsTestOverrideCode; }
            set{ LIVES_AidsTestOverrideCode = value; }
        }
        public char[] Lives_SocialEconomicRaterCode {
            get{ return LIVES_SocialEconomicRaterCode; }
            set{ LIVES_SocialEconomicRaterCode = value; }
        }
        public char[] Lives_AidsClassCode {
            get{ return LIVES_AidsClassCode; }
            set{ LIVES_AidsClassCode = value; }
        }
        public string[] Lives_CountryCode {
            get{ return LIVES_CountryCode; }
            set{ LIVES_CountryCode = value; }
        }
        public string[] Lives_ClientProductRelationCode {
            get{ return LIVES_ClientProductRelationCode; }
            set{ LIVES_ClientProductRelationCode = value; }
        }
        public string[] Lives_OccupationCode {
            get{ return LIVES_OccupationCode; }
            set{ LIVES_OccupationCode = value; }
        }
        public char[] Lives_TaxStatusIndicator {
            get{ return LIVES_TaxStatusIndicator; }
            set{ LIVES_TaxStatusIndicator = value; }
        }
        public char[] Lives_TitleCode {
            get{ return LIVES_TitleCode; }
            set{ LIVES_TitleCode = value; }
        }
        public char[] Lives_LifeLoadingIndicator {
            get{ return LIVES_LifeLoadingIndicator; }
            set{ LIVES_LifeLoadingIndicator = value; }
        }
        public string[] Lives_Hobby001Code {
            get{ return LIVES_Hobby001Code; }
            set{ LIVES_Hobby001Code = value; }
        }
        public string[] Lives_Hobby002Code {
            get{ return LIVES_Hobby002Code; }
            set{ LIVES_Hobby002Code = value; }
        }
        public char[] Lives_UndergoMedicalTestIndicator {
            get{ return LIVES_UndergoMedicalTestIndicator; }
            set{ LIVES_UndergoMedicalTestIndicator = value; }
        }
        public char[] Lives_OccupationAccidentClassCode {
            get{ return LIVES_OccupationAccidentClassCode; }
            set{ LIVES_OccupationAccidentClassCode = value; }
        }
        public char[] Lives_CotinineTestRequiredIndicator {
            get{ return LIVES_CotinineTestRequiredIndicator; }
            set{ LIVES_CotinineTestRequiredIndicator = value; }
        }
        public char[] Lives_OccupationLoadingTypeCode {
            get{ return LIVES_OccupationLoadingTypeCode; }
            set{ LIVES_OccupationLoadingTypeCode = value; }
        }
        public char[] Lives_Hobby001LoadingTypeCode {
            get{ return LIVES_Hobby001LoadingTypeCode; }
            set{ LIVES_Hobby001LoadingTypeCode = value; }
        }
        public char[] Lives_Hobby002LoadingTypeCode {
            get{ return LIVES_Hobby002LoadingTypeCode; }
            set{ LIVES_Hobby002LoadingTypeCode = value; }
        }
        /// <summary>
        /// A rectangular two-dimensional array: both sizes are fixed when it is created,
        /// GetLength(0) and GetLength(1) return them, and Length is their product, so 3 by 4 gives
        /// 12. The setter replaces the whole array; there is no way to swap a single row through
        /// this property.
        /// </summary>
        public char[,] Lives_MedicalLoadingTypeCode {
            get{ return LIVES_MedicalLoadingTypeCode; }
            set{ LIVES_MedicalLoadingTypeCode = value; }
        }
        public char[] Lives_ClientMedicalRequiredIndicator {
            get{ return LIVES_ClientMedicalRequiredIndicator; }
            set{ LIVES_ClientMedicalRequiredIndicator = value; }
        }
        public string[,] Lives_EndorsmentCode {
            get{ return LIVES_EndorsmentCode; }
            set{ LIVES_EndorsmentCode = value; }
        }
        public string[] Lives_NQFQualifyCode {
            get{ return LIVES_NQFQualifyCode; }
            set{ LIVES_NQFQualifyCode = value; }
        }
        public char[] Lives_SosioEconomicRegionCode {
            get{ return LIVES_SosioEconomicRegionCode; }
            set{ LIVES_SosioEconomicRegionCode = value; }
        }
        /// <summary>
        /// Backed by iBenefitCount and, like Lives_Count, neither resizes nor reads the Benefit_
        /// arrays, so a loop bounded by this count must also fit within each array's Length.
        /// </summary>
        public uint BenefitCount {
            get{ return iBenefitCount; }
            set{ iBenefitCount = value; }
        }
        /// <summary>
        /// Benefit_ arrays are separate members like the Lives_ ones. Element i of each refers to
        /// the same benefit only if the callers fill them all in the same order.
        /// </summary>
        public string[] Benefit_BenefitCode {
            get{ return BENEFIT_BenefitCode; }
            set{ BENEFIT_BenefitCode = value; }
        }
        public uint[] Benefit_PremiumTermMonth {
            get{ return BENEFIT_PremiumTermMonth; }
            set{ BENEFIT_PremiumTermMonth = value; }
        }
        public uint[] Benefit_TermMonth {
            get{ return BENEFIT_TermMonth; }
            set{ BENEFIT_TermMonth = value; }
        }
        public string[] Benefit_BenefitTaken001Code {
            get{ return BENEFIT_BenefitTaken001Code; }
            set{ BENEFIT_BenefitTaken001Code = value; }
        }
        public double[] Benefit_SumInsuredAmount {
            get{ return BENEFIT_SumInsuredAmount; }
            set{ BENEFIT_SumInsuredAmount = value; }
        }
        public double[] Benefit_InterestRatePercentage {
            get{ return BENEFIT_InterestRatePercentage; }
            set{ BENEFIT_InterestRatePercentage = value; }
        }
        public double[] Benefit_OfficePremiumAmount {
            get{ return BENEFIT_OfficePremiumAmount; }
            set{ BENEFIT_OfficePremiumAmount = value; }
        }
        public char[] Benefit_AidsOptionIndicator {
            get{ return BENEFIT_AidsOptionIndicator; }
            set{ BENEFIT_AidsOptionIndicator = value; }
        }
        public char[] Benefit_WaitingPeriodCode {
            get{ return BENEFIT_WaitingPeriodCode; }
            set{ BENEFIT_WaitingPeriodCode = value; }
        }
        public char[] Benefit_AimAfterClaimIndicator {
            get{ return BENEFIT_AimAfterClaimIndicator; }
            set{ BENEFIT_AimAfterClaimIndicator = value; }
        }
        /// <summary>
        /// An age per benefit, held apart from Lives_AgeNextBirthdayNumber. Neither is copied from
        /// the other here, so the two can disagree.
        /// </summary>
        public uint[] Benefit_AgeNextBirthdayNumber {
            get{ return BENEFIT_AgeNextBirthdayNumber; }
            set{ BENEFIT_AgeNextBirthdayNumber = value; }
        }
        public uint[] Benefit_SequenceNumber {
            get{ return BENEFIT_SequenceNumber; }
            set{ BENEFIT_SequenceNumber = value; }
        }
        public double[] Benefit_PremiumRateAmount {
            get{ return BENEFIT_PremiumRateAmount; }
            set{ BENEFIT_PremiumRateAmount = value; }
        }
        public double[] Benefit_GuaranteedDeathCoverAmount {
            get{ return BENEFIT_GuaranteedDeathCoverAmount; }
            set{ BENEFIT_GuaranteedDeathCoverAmount = value; }
        }
        public double[] Benefit_SumInsuredRiskAmount {
            get{ return BENEFIT_SumInsuredRiskAmount; }
            set{ BENEFIT_SumInsuredRiskAmount = value; }
        }
        public double[] Benefit_AimCoverIncreasePercentage {
            get{ return BENEFIT_AimCoverIncreasePercentage; }
            set{ BENEFIT_AimCoverIncreasePercentage = value; }
        }
        public double[] Benefit_MedicalBenefitIncreaseSkipNumber {
            get{ return BENEFIT_MedicalBenefitIncreaseSkipNumber; }
            set{ BENEFIT_MedicalBenefitIncreaseSkipNumber = value; }
        }
        public double[] Benefit_PackagePremiumAmount {
            get{ return BENEFIT_PackagePremiumAmount; }
            set{ BENEFIT_PackagePremiumAmount = value; }
        }
        public double[] Benefit_MedicalBenefitIncreaseOptionAmount {
            get{ return BENEFIT_MedicalBenefitIncreaseOptionAmount; }
            set{ BENEFIT_MedicalBenefitIncreaseOptionAmount = value; }
        }
        public double[] Benefit_ValSumInsuredAmount {
            get{ return BENEFIT_ValSumInsuredAmount; }
            set{ BENEFIT_ValSumInsuredAmount = value; }
        }
        public double[] Benefit_CostOfCoverAmount {
            get{ return BENEFIT_CostOfCoverAmount; }
            set{ BENEFIT_CostOfCoverAmount = value; }
        }
        public uint[] Benefit_EntryDate {
            get{ return BENEFIT_EntryDate; }
            set{ BENEFIT_EntryDate = value; }
        }
        public uint[] Benefit_PremiumBasisVersionNumber {
            get{ return BENEFIT_PremiumBasisVersionNumber; }
            set{ BENEFIT_PremiumBasisVersionNumber = value; }
        }
        /// <summary>
        /// Error codes are kept per benefit as uint values. Storing one here has no effect beyond
        /// the array, so callers have to inspect it themselves.
        /// </summary>
        public uint[] Benefit_ErrorCode {
            get{ return BENEFIT_ErrorCode; }
            set{ BENEFIT_ErrorCode = value; }
        }
        public uint[] Benefit_QuoteDate {
            get{ return BENEFIT_QuoteDate; }
            set{ BENEFIT_QuoteDate = value; }
        }
        public uint[] Benefit_AnnuityRecipientNumber {
            get{ return BENEFIT_AnnuityRecipientNumber; }
            set{ BENEFIT_AnnuityRecipientNumber = value; }
        }
        /// <summary>
        /// Identifies lives by a uint per benefit, while Benefit_LifeLinkCode1 to 3 and
        /// Lives_LifeCode use strings. No conversion between the two forms is done in this class.
        /// </summary>
        public uint[] Benefit_LifeTakenCode {
            get{ return BENEFIT_LifeTakenCode; }
            set{ BENEFIT_LifeTakenCode = value; }
        }
        public char[] Benefit_AimIndicator {
            get{ return BENEFIT_AimIndicator; }
            set{ BENEFIT_AimIndicator = value; }
        }
        public char[] Benefit_InvestmentFundIndicator {
            get{ return BENEFIT_InvestmentFundIndicator; }
            set{ BENEFIT_InvestmentFundIndicator = value; }
        }
        public string[] Benefit_LifeCoverOptionCode {
            get{ return BENEFIT_LifeCoverOptionCode; }
            set{ BENEFIT_LifeCoverOptionCode = value; }
        }
        public char[] Benefit_CoverOptionTypeCode {
            get{ return BENEFIT_CoverOptionTypeCode; }
            set{ BENEFIT_CoverOptionTypeCode = value; }
        }
        public char[] Benefit_BasicBenefitIndicator {
            get{ return BENEFIT_BasicBenefitIndicator; }
            set{ BENEFIT_BasicBenefitIndicator = value; }
        }
        public char[] Benefit_LevelLifeCoverCode {
            get{ return BENEFIT_LevelLifeCoverCode; }
            set{ BENEFIT_LevelLifeCoverCode = value; }
        }
        /// <summary>
        /// One count per benefit, next to five two-dimensional pattern arrays: pattern, percentage,
        /// term, frequency code and timing code. The counts are not checked against any dimension
        /// of those arrays, and the five arrays may be created with different sizes.
        /// </summary>
        public uint[] Benefit_PaymentPatternCount {
            get{ return BENEFIT_PaymentPatternCount; }
            set{ BENEFIT_PaymentPatternCount = value; }
        }
        public string[,] Benefit_PaymentPattern {
            get{ return BENEFIT_PaymentPattern; }
            set{ BENEFIT_PaymentPattern = value; }
        }
        /// <summary>
        /// Percentages are stored as given. Nothing checks that a benefit's entries add up to any
        /// total, so 60 and 30 are accepted together.
        /// </summary>
        public double[,] Benefit_PaymentPatternPercentage {
            get{ return BENEFIT_PaymentPatternPercentage; }
            set{ BENEFIT_PaymentPatternPercentage = value; }
        }
        public uint[,] Benefit_PaymentPatternTerm {
            get{ return BENEFIT_PaymentPatternTerm; }
            set{ BENEFIT_PaymentPatternTerm = value; }
        }
        public char[,] Benefit_PaymentPatternFrequencyCode {
            get{ return BENEFIT_PaymentPatternFrequencyCode; }
            set{ BENEFIT_PaymentPatternFrequencyCode = value; }
        }
        public char[,] Benefit_PaymentPatternTimingCode {
            get{ return BENEFIT_PaymentPatternTimingCode; }
            set{ BENEFIT_PaymentPatternTimingCode = value; }
        }
        /// <summary>
        /// One count per benefit, beside six two-dimensional loading arrays. As with the pattern
        /// arrays, no count is checked against their sizes.
        /// </summary>
        public uint[] Benefit_Load_Count {
            get{ return BENEFIT_LOAD_Count; }
            set{ BENEFIT_LOAD_Count = value; }
        }
        public double[,] Benefit_Load_ExtraLoadingThoRateAmount {
            get{ return BENEFIT_LOAD_ExtraLoadingThoRateAmount; }
            set{ BENEFIT_LOAD_ExtraLoadingThoRateAmount = value; }
        }
        public char[,] Benefit_Load_LoadingTypeCode {
            get{ return BENEFIT_LOAD_LoadingTypeCode; }
            set{ BENEFIT_LOAD_LoadingTypeCode = value; }
        }
        public double[,] Benefit_Load_ExtraMortalityPremiumPercentage {
            get{ return BENEFIT_LOAD_ExtraMortalityPremiumPercentage; }
            set{ BENEFIT_LOAD_ExtraMortalityPremiumPercentage = value; }
        }
        public uint[,] Benefit_Load_LoadingTermMonth {
            get{ return BENEFIT_LOAD_LoadingTermMonth; }
            set{ BENEFIT_LOAD_LoadingTermMonth = value; }
        }
        /// <summary>
        /// This property and the next use an upper-case BENEFIT prefix, unlike the other
        /// Benefit_Load properties, and must be referred to by that exact spelling. Each differs
        /// from its backing member only in the case of Load versus LOAD, which C# treats as
        /// distinct names.
        /// </summary>
        public double[,] BENEFIT_Load_LoadingOfficePremiumAmount {
            get{ return BENEFIT_LOAD_LoadingOfficePremiumAmount; }
            set{ BENEFIT_LOAD_LoadingOfficePremiumAmount = value; }
        }
        public double[,] BENEFIT_Load_CostLoadingCoverAmount {
            get{ return BENEFIT_LOAD_CostLoadingCoverAmount; }
            set{ BENEFIT_LOAD_CostLoadingCoverAmount = value; }
        }
        /// <summary>
        /// A count per benefit for the unit-linked fractions and bonus codes that follow. Fractions
        /// are stored as given, and nothing checks that a benefit's fractions reach any total, so
        /// 0.5 and 0.3 are accepted. The bonus-code property is spelled Benefit_UNITLINK_BonusCode,
        /// in upper case unlike its neighbours.
        /// </summary>
        public uint[] Benefit_UnitLink_Count {
            get{ return BENEFIT_UNITLINK_Count; }
            set{ BENEFIT_UNITLINK_Count = value; }
        }
        public double[,] Benefit_UnitLink_Fraction {
            get{ return BENEFIT_UNITLINK_Fraction; }
            set{ BENEFIT_UNITLINK_Fraction = value; }
        }
        public string[,] Benefit_UNITLINK_BonusCode {
            get{ return BENEFIT_UNITLINK_BonusCode; }
            set{ BENEFIT_UNITLINK_BonusCode = value; }
        }
        /// <summary>
        /// Benefit_Investments_BenefitNumber is one-dimensional while the fraction and bonus-code
        /// arrays are two-dimensional, so they are indexed differently. None of them is checked
        /// against this count.
        /// </summary>
        public uint[] Benefit_Investments_Count {
            get{ return BENEFIT_INVESTMENTS_Count; }
            set{ BENEFIT_INVESTMENTS_Count = value; }
        }
        public double[,] Benefit_Investments_Fraction {
            get{ return BENEFIT_INVESTMENTS_Fraction; }
            set{ BENEFIT_INVESTMENTS_Fraction = value; }
        }
        public uint[] Benefit_Investments_BenefitNumber {
            get{ return BENEFIT_INVESTMENTS_BenefitNumber; }
            set{ BENEFIT_INVESTMENTS_BenefitNumber = value; }
        }
        public string[,] Benefit_Investments_BonusCode {
            get{ return BENEFIT_INVESTMENTS_BonusCode; }
            set{ BENEFIT_INVESTMENTS_BonusCode = value; }
        }
        /// <summary>
        /// Belongs with the Lives_ arrays although placed after the benefit group. Like them, it is
        /// not checked against Lives_Count.
        /// </summary>
        public string[] Lives_LifeCode {
            get{ return LIVES_LifeCode; }
            set{ LIVES_LifeCode = value; }
        }
        /// <summary>
        /// Three separate string arrays rather than one two-dimensional array. A benefit linked to
        /// fewer lives leaves its unused entries as whatever the caller puts there, null included,
        /// and nothing checks that a link code appears in Lives_LifeCode.
        /// </summary>
        public string[] Benefit_LifeLinkCode1 {
            get{ return BENEFIT_LifeLinkCode1; }
            set{ BENEFIT_LifeLinkCode1 = value; }
        }
        public string[] Benefit_LifeLinkCode2 {
            get{ return BENEFIT_LifeLinkCode2; }
            set{ BENEFIT_LifeLinkCode2 = value; }
        }
        public string[] Benefit_LifeLinkCode3 {
            get{ return BENEFIT_LifeLinkCode3; }
            set{ BENEFIT_LifeLinkCode3 = value; }
        }
        /// <summary>
        /// Backed by iParentCount, with no tie to the Parent_ array lengths, so the Length of each
        /// array still bounds any indexing.
        /// </summary>
        public uint ParentCount {
            get{ return iParentCount; }
            set{ iParentCount = value; }
        }
        public double[] Parent_TotalParentCoverAmount {
            get{ return PARENT_TotalParentCoverAmount; }
            set{ PARENT_TotalParentCoverAmount = value; }
        }
        public uint[] Parent_AgeNextBirthdayNumber {
            get{ return PARENT_AgeNextBirthdayNumber; }
            set{ PARENT_AgeNextBirthdayNumber = value; }
        }
        /// <summary>
        /// Birth dates and ages of parents are both stored, and neither is computed from the other,
        /// so a changed date leaves Parent_AgeNextBirthdayNumber as it was.
        /// </summary>
        public uint[] Parent_DateOfBirthDate {
            get{ return PARENT_DateOfBirthDate; }
            set{ PARENT_DateOfBirthDate = value; }
        }
        /// <summary>
        /// Approved and taken flags are separate arrays. A parent marked taken but not approved is
        /// accepted here.
        /// </summary>
        public char[] Parent_FuneralApprovedIndicator {
            get{ return PARENT_FuneralApprovedIndicator; }
            set{ PARENT_FuneralApprovedIndicator = value; }
        }
        public char[] Parent_FuneralTakenIndicator {
            get{ return PARENT_FuneralTakenIndicator; }
            set{ PARENT_FuneralTakenIndicator = value; }
        }
        public char[] Parent_NonCoverRequiredIndicator {
            get{ return PARENT_NonCoverRequiredIndicator; }
            set{ PARENT_NonCoverRequiredIndicator = value; }
        }
        public string[] Parent_ClientProductRelationCode {
            get{ return PARENT_ClientProductRelationCode; }
            set{ PARENT_ClientProductRelationCode = value; }
        }
        /// <summary>
        /// Backed by iAnnuityCount. Like the other counts, it is not kept equal to the Annuity_
        /// array lengths.
        /// </summary>
        public uint AnnuityCount {
            get{ return iAnnuityCount; }
            set{ iAnnuityCount = value; }
        }
        public double[] Annuity_TaxDeductionAmount {
            get{ return ANNUITY_TaxDeductionAmount; }
            set{ ANNUITY_TaxDeductionAmount = value; }
        }
        /// <summary>
        /// Many Annuity_ arrays have a package-level scalar of the same kind above, such as
        /// PackageIncreasePaymentPercentage, PackageGuaranteedAnnuityPeriodMonth and
        /// PackageAnnuityReductionPercentage. Nothing here copies the scalar into each annuity or
        /// derives the scalar from the array.
        /// </summary>
        public double[] Annuity_IncreasePaymentPercentage {
            get{ return ANNUITY_IncreasePaymentPercentage; }
            set{ ANNUITY_IncreasePaymentPercentage = value; }
        }
        public double[] Annuity_PurchasePriceAmount {
            get{ return ANNUITY_PurchasePriceAmount; }
            set{ ANNUITY_PurchasePriceAmount = value; }
        }
        public double[] Annuity_IncomeTaxPercentage {
            get{ return ANNUITY_IncomeTaxPercentage; }
            set{ ANNUITY_IncomeTaxPercentage = value; }
        }
        public double[] Annuity_PurchasedTaxPercentage {
            get{ return ANNUITY_PurchasedTaxPercentage; }
            set{ ANNUITY_PurchasedTaxPercentage = value; }
        }
        public double[] Annuity_ReductionPercentage {
            get{ return ANNUITY_ReductionPercentage; }
            set{ ANNUITY_ReductionPercentage = value; }
        }
        public double[] Annuity_BenefitInstalmentAmount {
            get{ return ANNUITY_BenefitInstalmentAmount; }
            set{ ANNUITY_BenefitInstalmentAmount = value; }
        }
        public uint[] Annuity_GuaranteedAnnuityPeriodMonth {
            get{ return ANNUITY_GuaranteedAnnuityPeriodMonth; }
            set{ ANNUITY_GuaranteedAnnuityPeriodMonth = value; }
        }
        public uint[] Annuity_TermMonth {
            get{ return ANNUITY_TermMonth; }
            set{ ANNUITY_TermMonth = value; }
        }
        /// <summary>
        /// A plain uint per annuity. It is not checked against BenefitCount or any Benefit_ array
        /// length, so a value past the end is accepted here.
        /// </summary>
        public uint[] Annuity_BenefitSubscriptNumber {
            get{ return ANNUITY_BenefitSubscriptNumber; }
            set{ ANNUITY_BenefitSubscriptNumber = value; }
        }
        public char[] Annuity_TaxDirectiveIndicator {
            get{ return ANNUITY_TaxDirectiveIndicator; }
            set{ ANNUITY_TaxDirectiveIndicator = value; }
        }
        public char[] Annuity_ClaimFrequencyCode {
            get{ return ANNUITY_ClaimFrequencyCode; }
            set{ ANNUITY_ClaimFrequencyCode = value; }
        }
        public char[] Annuity_ReductionTypeCode {
            get{ return ANNUITY_ReductionTypeCode; }
            set{ ANNUITY_ReductionTypeCode = value; }
        }
        public char[] Annuity_PaymentTimeCode {
            get{ return ANNUITY_PaymentTimeCode; }
            set{ ANNUITY_PaymentTimeCode = value; }
        }
        public char[] Annuity_ClaimTypeCode {
            get{ return ANNUITY_ClaimTypeCode; }
            set{ ANNUITY_ClaimTypeCode = value; }
        }
        public char[] Annuity_IncomeLevelCode {
            get{ return ANNUITY_IncomeLevelCode; }
            set{ ANNUITY_IncomeLevelCode = value; }
        }
        /// <summary>
        /// Frequency and impairment codes are strings per annuity, unlike the one-character claim
        /// frequency and type codes above, so they may hold several characters or null.
        /// </summary>
        public string[] Annuity_ProofExistingFrequencyCode {
            get{ return ANNUITY_ProofExistingFrequencyCode; }
            set{ ANNUITY_ProofExistingFrequencyCode = value; }
        }
        public string[] Annuity_IncreaseFrequencyCode {
            get{ return ANNUITY_IncreaseFrequencyCode; }
            set{ ANNUITY_IncreaseFrequencyCode = value; }
        }
        public string[] Annuity_ImpairmentCode {
            get{ return ANNUITY_ImpairmentCode; }
            set{ ANNUITY_ImpairmentCode = value; }
        }
        /// <summary>
        /// Backed by iChildCount and independent of HospitalCashChildCount and
        /// MajorMedicalChildCount. A child count of 2 with a hospital cash count of 3 is accepted.
        /// </summary>
        public uint ChildCount {
            get{ return iChildCount; }
            set{ iChildCount = value; }
        }
        public uint[] Child_AgeNextBirthdayNumber {
            get{ return CHILD_AgeNextBirthdayNumber; }
            set{ CHILD_AgeNextBirthdayNumber = value; }
        }
        /// <summary>
        /// No check keeps a child's age at or below its Child_MaximumAgeNumber, so an age of 22
        /// with a maximum of 21 is accepted.
        /// </summary>
        public uint[] Child_MaximumAgeNumber {
            get{ return CHILD_MaximumAgeNumber; }
            set{ CHILD_MaximumAgeNumber = value; }
        }
        public uint[] Child_DateOfBirthDate {
            get{ return CHILD_DateOfBirthDate; }
            set{ CHILD_DateOfBirthDate = value; }
        }
        public char[] Child_StudentIndicator {
            get{ return CHILD_StudentIndicator; }
            set{ CHILD_StudentIndicator = value; }
        }
        public char[] Child_NonLegalAdoptedIndicator {
            get{ return CHILD_NonLegalAdoptedIndicator; }
            set{ CHILD_NonLegalAdoptedIndicator = value; }
        }
        /// <summary>
        /// Taken and approved flags for hospital cash and major medical are four separate arrays. A
        /// child can be marked taken without approval, and no count above is updated.
        /// </summary>
        public char[] Child_HospitalCashTakenIndicator {
            get{ return CHILD_HospitalCashTakenIndicator; }
            set{ CHILD_HospitalCashTakenIndicator = value; }
        }
        public char[] Child_MajorMedicalTakenIndicator {
            get{ return CHILD_MajorMedicalTakenIndicator; }
            set{ CHILD_MajorMedicalTakenIndicator = value; }
        }
        public char[] Child_HospitalCashApprovedIndicator {
            get{ return CHILD_HospitalCashApprovedIndicator; }
            set{ CHILD_HospitalCashApprovedIndicator = value; }
        }
        public char[] Child_MajorMedicalApprovedIndicator {
            get{ return CHILD_MajorMedicalApprovedIndicator; }
            set{ CHILD_MajorMedicalApprovedIndicator = value; }
        }
        public char[] Child_BenefitApprovedIndicator {
            get{ return CHILD_BenefitApprovedIndicator; }
            set{ CHILD_BenefitApprovedIndicator = value; }
        }
        public char[] Child_AidsTestRequiredIndicator {
            get{ return CHILD_AidsTestRequiredIndicator; }
            set{ CHILD_AidsTestRequiredIndicator = value; }
        }
        public char[] Child_SexCode {
            get{ return CHILD_SexCode; }
            set{ CHILD_SexCode = value; }
        }
        public char[] Child_TakenIndicator {
            get{ return CHILD_TakenIndicator; }
            set{ CHILD_TakenIndicator = value; }
        }
        /// <summary>
        /// The Conversion_ properties are single values, not arrays, so only one old policy's
        /// details can be held at a time. Assigning the details of a second policy overwrites the
        /// first.
        /// </summary>
        public double Conversion_OldPremiumAmount {
            get{ return CONVERSION_OldPremiumAmount; }
            set{ CONVERSION_OldPremiumAmount = value; }
        }
        public uint Conversion_BasicEntryDate {
            get{ return CONVERSION_BasicEntryDate; }
            set{ CONVERSION_BasicEntryDate = value; }
        }
        /// <summary>
        /// Unlike the ...TermMonth properties, its name carries no unit; the value is stored as
        /// given.
        /// </summary>
        public uint Conversion_BasicTerm {
            get{ return CONVERSION_BasicTerm; }
            set{ CONVERSION_BasicTerm = value; }
        }
        /// <summary>
        /// Each Conversion_Old value has the same type as its current counterpart: FundCode,
        /// PackageCode, FrequencyCode, PolicyTypeCode, CompanyCode and PolicyStatusCode. Values can
        /// therefore be copied across without conversion, though nothing here does so.
        /// </summary>
        public uint Conversion_OldFundCode {
            get{ return CONVERSION_OldFundCode; }
            set{ CONVERSION_OldFundCode = value; }
        }
        public string Conversion_OldPackageCode {
            get{ return CONVERSION_OldPackageCode; }
            set{ CONVERSION_OldPackageCode = value; }
        }
        public char Conversion_OldFrequencyCode {
            get{ return CONVERSION_OldFrequencyCode; }
            set{ CONVERSION_OldFrequencyCode = value; }
        }
        public string Conversion_TabellKode {
            get{ return CONVERSION_TabellKode; }
            set{ CONVERSION_TabellKode = value; }
        }
        public string Conversion_TabellTipe {
            get{ return CONVERSION_TabellTipe; }
            set{ CONVERSION_TabellTipe = value; }
        }
        public char Conversion_FlipConversionCode {
            get{ return CONVERSION_FlipConversionCode; }
            set{ CONVERSION_FlipConversionCode = value; }
        }
        public char Conversion_OldPolicyTypeCode {
            get{ return CONVERSION_OldPolicyTypeCode; }
            set{ CONVERSION_OldPolicyTypeCode = value; }
        }
        public char Conversion_DPolicyIndicator {
            get{ return CONVERSION_DPolicyIndicator; }
            set{ CONVERSION_DPolicyIndicator = value; }
        }
        public char Conversion_OldCompanyCode {
            get{ return CONVERSION_OldCompanyCode; }
            set{ CONVERSION_OldCompanyCode = value; }
        }
        public string Conversion_OldPolicyStatusCode {
            get{ return CONVERSION_OldPolicyStatusCode; }
            set{ CONVERSION_OldPolicyStatusCode = value; }
        }
        /// <summary>
        /// Backed by iIntermediaryCount. It is separate from the scalar-section IntermediaryNumber
        /// array and from the Intermediary_ array lengths.
        /// </summary>
        public uint IntermediaryCount {
            get{ return iIntermediaryCount; }
            set{ iIntermediaryCount = value; }
        }
        /// <summary>
        /// Only two per-intermediary arrays exist here, appointment date and status code.
        /// Intermediary numbers sit in IntermediaryNumber above, and nothing aligns the three.
        /// </summary>
        public uint[] Intermediary_AppointmentDate {
            get{ return INTERMEDIARY_AppointmentDate; }
            set{ INTERMEDIARY_AppointmentDate = value; }
        }
        public string[] Intermediary_StatusCode {
            get{ return INTERMEDIARY_StatusCode; }
            set{ INTERMEDIARY_StatusCode = value; }
        }
        /// <summary>
        /// Stored as a total in its own right. It is not summed from the upfront new-business,
        /// renewal or Sgl amounts above, so after those change a caller must recompute and reassign
        /// it.
        /// </summary>
        public double New_Commission_TotalUpfrontAmount {
            get{ return NEW_COMMISSION_TotalUpfrontAmount; }
            set{ NEW_COMMISSION_TotalUpfrontAmount = value; }
        }
        /// <summary>
        /// The two as-and-when amounts are separate from the scalar AsAndWhenCommissionAmount, and
        /// none of them is derived from another here.
        /// </summary>
        public double New_Commission_AsAndWhenOneAmount {
            get{ return NEW_COMMISSION_AsAndWhenOneAmount; }
            set{ NEW_COMMISSION_AsAndWhenOneAmount = value; }
        }
        public double New_Commission_AsAndWhenTwoAmount {
            get{ return NEW_COMMISSION_AsAndWhenTwoAmount; }
            set{ NEW_COMMISSION_AsAndWhenTwoAmount = value; }
        }
        public char New_Commission_StructureIndicator {
            get{ return NEW_COMMISSION_StructureIndicator; }
            set{ NEW_COMMISSION_StructureIndicator = value; }
        }
        public char New_Commission_CalculationOptionCode {
            get{ return NEW_COMMISSION_CalculationOptionCode; }
            set{ NEW_COMMISSION_CalculationOptionCode = value; }
        }
        /// <summary>
        /// A string, while the structure indicator and calculation option above are single chars,
        /// so it can hold multi-character codes or null.
        /// </summary>
        public string New_Commission_NewBusinessTypeCode {
            get{ return NEW_COMMISSION_NewBusinessTypeCode; }
            set{ NEW_COMMISSION_NewBusinessTypeCode = value; }
        }
    }
}
