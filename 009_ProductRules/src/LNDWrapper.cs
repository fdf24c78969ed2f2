/*
 * Holds the inputs of one rule-engine call as named scalar fields and parallel arrays, packs them
 * into a single cma structure for the runner classes in Product.Rules.Extern, and unpacks such a
 * structure back into the same fields. The constructor sizes every wrapper array from the
 * LND999_MAX_* constants, creates cma and then calls Initialize, which gives each cma array and
 * character buffer the fixed length that Populate later writes into. A caller sets the fields,
 * calls Populate or DataFetch, and then hands cma to Execute999, ExecuteRule or one of the other
 * runner methods; CopyData performs the reverse copy from a supplied structure. The count fields
 * decide how many rows each copy loop moves, so each must stay within the size of the arrays it
 * indexes.
 */
using System;
using System.Text;

namespace Product.Rules
{
    public class LNDWrapper : ILNDWrapper
    {
        #region Constants

        /// <summary>
        /// Capacity limits shared by the wrapper arrays and the cma arrays. Several are also reused
        /// purely as arithmetic for buffer lengths: LND999_MAX_LIVES - 5 gives 4, LND999_MAX_LIVES
        /// - 4 gives 5, LND999_MAX_ANNUITY * 2 gives 6 and LND999_MAX_ANNUITY * 5 + 1 gives 16.
        /// Changing one of these values therefore also resizes string buffers that have nothing to
        /// do with its name, and the fixed-length initializer lists in the constructor must then be
        /// edited to match.
        /// </summary>
        public const Int32 LND999_MAX_RESULTS = 40;
        /// <summary>
        /// Sizes every LIVES_ array and cma.lives, so iLivesCount may be at most 9; Populate and
        /// CopyData index both sides directly and would throw IndexOutOfRangeException for a larger
        /// count.
        /// </summary>
        public const Int32 LND999_MAX_LIVES = 9;
        /// <summary>
        /// Sizes every BENEFIT_ array and cma.benefits, so iBenefitCount may be at most 25.
        /// </summary>
        public const Int32 LND999_MAX_BENEFITS = 25;
        /// <summary>
        /// Number of cma.benefit_investments slots. Populate gives one slot to each benefit that
        /// has at least one investment row, so at most 10 benefits may carry investments even
        /// though 25 benefits are allowed.
        /// </summary>
        public const Int32 LND999_MAX_BNFINVESTMENTS = 10;
        /// <summary>
        /// Sizes every CHILD_ array and cma.children, so iChildCount may be at most 20.
        /// </summary>
        public const Int32 LND999_MAX_CHILDREN = 20;
        /// <summary>
        /// Sizes every PARENT_ array and cma.parents, so iParentCount may be at most 4. The
        /// constructor also uses it as LND999_MAX_PARENTS + 6 to give LIVES_EndorsmentCode its 10
        /// columns.
        /// </summary>
        public const Int32 LND999_MAX_PARENTS = 4;
        /// <summary>
        /// Number of cma.loadings slots. Populate claims one slot for each benefit with loading
        /// rows, so at most 20 benefits may have loadings although 25 benefits fit in the benefit
        /// arrays.
        /// </summary>
        public const Int32 LND999_MAX_LOADINGS = 20;
	    /// <summary>
	    /// Sizes the annuity arrays and cma.annuity to 3, and doubles as the length of several
	    /// 3-character code buffers and of the receipt amount and receipt date arrays in cma.query.
	    /// </summary>
	    public const Int32 LND999_MAX_ANNUITY = 3;	
	    /// <summary>
	    /// Number of entries Initialize allocates in cma.old_Commission.
	    /// </summary>
	    public const Int32 LND999_MAX_OLDCommission = 30;
        /// <summary>
        /// Sizes cma.results1, and as a buffer length gives the 15-character bonus and profile code
        /// buffers, which hold five 3-character codes side by side.
        /// </summary>
        public const Int32 LND999_MAX_RESULTS1 = 15;
        /// <summary>
        /// Number of cma.unit_link slots; as with investments, at most 10 benefits may carry
        /// unit-link rows.
        /// </summary>
        public const Int32 LND999_MAX_BNFUNITLINK = 10;
        /// <summary>
        /// Rows per loading: the second dimension of every BENEFIT_LOAD_ array and the length of
        /// each loading_dtl array, so BENEFIT_LOAD_Count values may be at most 5.
        /// </summary>
        public const Int32 LND999_MAX_LOADINGDETAIL = 5;
        /// <summary>
        /// Populate uses the same value, 0, as its own return when every field has been packed.
        /// </summary>
        public const Int32 ERROR_CALL_SUCESSFUL = 0;
        #endregion  //Constants


        #region Variables

        /// <summary>
        /// Occurrence counts. Each one bounds the matching copy loop in Populate and is reloaded
        /// from the structure by CopyData, so each must not exceed the LND999_MAX_* limit of the
        /// arrays it walks.
        /// </summary>
        protected UInt32 iBenefitCount;
        protected UInt32 iLivesCount;
        protected UInt32 iParentCount;
        protected UInt32 iChildCount;
        protected UInt32 iAnnuityCount;
        protected UInt32 iLoadingCount;
        /// <summary>
        /// These three counts and iChildBenefitcount are passed to cma as plain numbers; no loop in
        /// this class walks an array with them.
        /// </summary>
        protected UInt32 iHospitalCashChildCount;
        protected UInt32 iMajorMedicalChildCount;
        protected UInt32 iNonLegalAdoptedChildCount;
        protected UInt32 iChildBenefitcount;
        /// <summary>
        /// Bounds the intermediary loop in both directions; at most 5, the size of ity_info and of
        /// the INTERMEDIARY_ arrays.
        /// </summary>
        protected UInt32 iIntermediaryCount;


        /// <summary>
        /// Scalar amounts, percentages and factors. Populate copies each one into the matching
        /// double member of cma.query and CopyData copies it back; nothing here rounds, validates
        /// or combines them.
        /// </summary>
        protected Double Q_TotalPremiumAmount;
        protected Double Q_TotalUnlPremiumAmount;
        protected Double Q_MinimumAmount;
        protected Double Q_MaximumAmount;
        protected Double Q_IncrementAmount;
        protected Double Q_DeflationAmount;
        protected Double Q_AimIncreasePercentage;
        protected Double Q_BasicCoverReductionPercentage;
        protected Double Q_CoverTransferAmount;
        protected Double Q_PackageUnitNumber;
        protected Double Q_ExtraMortalityPercentage;
        protected Double Q_FundBoosterAmount;
        protected Double Q_BasicPremiumAmount;
        protected Double Q_StampDutyAmount;
        protected Double Q_UnitSumAssuredAmount;
        protected Double Q_UnitLoadingSumAssuredAmount;
        protected Double Q_PremiumDiscountPercentage;
        protected Double Q_UpfrontCommissionPercentage;
        protected Double Q_TotalOldCommissionAmount;
        protected Double Q_NewCommissionAmount;
        protected Double Q_ConversionCreditAmount;
        protected Double Q_ConversionTransferAmount;
        protected Double Q_CommissionFactor;
        protected Double Q_InvestmentAmount;
        protected Double Q_PackageSumInsuredAmount;
        protected Double Q_CommissionReinvestedPercentage;
        protected Double Q_PremiumInterestAmount;
        protected Double Q_PremiumDiscountAmount;
        protected Double Q_NonClaimPercentage;
        protected Double Q_GrossAnnuityFundPolicyPremiumAmount;
        protected Double Q_ClientGrossIncomeAmount;
        protected Double Q_TaxDeductionPercentage;
        protected Double Q_OldBasicPremium;
        protected Double Q_OldRCPremium;
        protected Double Q_LastYearPremium1;
        protected Double Q_LastYearPremium2;
        protected Double Q_CurrentYearPremium;
        protected Double Q_CompititionCommissionAmount;
        protected Double Q_CompititionFigureAmount;
        protected Double Q_FixedCommissionAmount;
        protected Double Q_MaturityValuePcdAmount;
        protected Double Q_TotalLowFundAmount;
        protected Double Q_TotalHighFundAmount;
        protected Double Q_GuaranteedMaturityValueAmount;
        protected Double Q_PackageIncreasePaymentPercentage;
        protected Double Q_IncomeTaxPercentage;
        protected Double Q_PackageAnnuityReductionPercentage;
        protected Double Q_PackageBenefitInstalmentAmount;
        protected Double Q_RcbAdditionalInvestmentPremiumAmount;
        protected Double Q_BasicAdditionalInvestmentPremiumAmount;
        protected Double Q_ExtraPremiumAmount;
        /// <summary>
        /// Three receipt amounts, copied element by element into cma.query.dRctAmt, which
        /// Initialize sizes to LND999_MAX_ANNUITY (3).
        /// </summary>
        protected Double[] Q_ReceiptAmount;
        protected Double Q_ExistingMetropolitanLifeNonInsuredAmount;
        protected Double Q_ExistingMetropolitanLifeHIVAmount;
        protected Double Q_Duration;
        protected Double Q_CapitalPreservationPercentage;
        protected Double Q_UpfrontNewBussinessCommissionAmount;
        protected Double Q_UpfrontRenewalCommissionAmount;
        protected Double Q_AsAndWhenCommissionAmount;
        protected Double Q_UnitPrice;
        protected Double Q_UnitPurchase;
        protected Double Q_CoverAdjustmentAmount;
        protected Double Q_NewCommissionAmountSgl;                          //-0078020
        protected Double Q_UpfrontNewBussinessCommissionAmountSgl;          //-0078020
        protected Double Q_LumpSumSumInsuredAmount;                         //-0078020   
        protected Double Q_CompititionCommissionAmountSgl;                  //-0078020
        protected Double Q_CompititionFigureAmountSgl;                      //-0078020
        protected Double Q_OldAimIncreasePercentage;                        //-0078136
        protected Double Q_LowRequiredInvestmentReturnAmount;               //-0079120
        protected Double Q_HighRequiredInvestmentReturnAmount;              //-0079120
        protected Double Q_PercentagePayFirstDeath;                         //-0079076
        protected Double Q_SumLIF;
        protected Double Q_SumHB;
        protected Double Q_SumDIS;
        protected Double Q_SumAB;
        protected Double Q_SumAD;
        protected Double Q_SumFI;
        protected Double Q_SumCOD;
        protected Double Q_SumOCD;
        protected Double Q_SumDDA;
        protected Double Q_SumDDB;
        protected Double Q_SumPAC;
        protected Double Q_SumPAL;
        protected Double Q_TotSumLIF;
        protected Double Q_TotSumHB;
        protected Double Q_TotSumDIS;
        protected Double Q_TotSumAB;
        protected Double Q_TotSumAD;
        protected Double Q_TotSumFI;
        protected Double Q_TotSumCOD;
        protected Double Q_TotSumOCD;
        protected Double Q_TotSumDDA;
        protected Double Q_TotSumDDB;
        protected Double Q_TotSumPAC;
        protected Double Q_TotSumPAL;
        protected Double Q_PreservationReducedPercentage;
        protected Double Q_LifeCoverPremiumReducingAmount;
        protected Double Q_TempDouble;



        /// <summary>
        /// Package, package group and benefit codes. Populate turns each into an enum value through
        /// LNDEnum and returns 1 as soon as one conversion reports an error, so an unrecognised
        /// code stops the whole pack.
        /// </summary>
        protected String Q_PackageGroupCode;
        protected String Q_PackageCode;
        protected String Q_BasicBenefitCode;
        protected String Q_CurrentBenefitCode;
        protected String Q_CurrentBenefitTaken001Code;


        /// <summary>
        /// Whole-number query values, including dates and month terms, copied to cma.query
        /// unchanged; no date arithmetic happens in this class.
        /// </summary>
        protected UInt32 Q_PackagePremiumTermMonth;
        protected UInt32 Q_PackageTermMonth;
        protected UInt32 Q_FundCode;
        protected UInt32 Q_QueryFunctionCode;
        protected UInt32 Q_ModeOfMarketingCode;
        protected UInt32 Q_LifeSubscriptNumber;
        protected UInt32 Q_PackageGuaranteedAnnuityPeriodMonth;
        protected UInt32 Q_QuoteDate;
        protected UInt32 Q_PolicyPremiumEntryDate;
        protected UInt32 Q_NextIncreaseOptionDate;
        protected UInt32 Q_StopOrderAgencyCode;
        /// <summary>
        /// Three receipt dates, paired by index with Q_ReceiptAmount and copied into the 3-element
        /// cma.query.liPrmRctDte.
        /// </summary>
        protected UInt32[] Q_PremiumReceiptDate;
        protected UInt32 Q_DynamicLifeVersionNumber;
        protected UInt32 Q_AgeCalculationTypeCode;
        protected UInt32 Q_InterpolationFrequencyCode;
        protected UInt32 Q_MaximumCommissionTermMonth;
        protected UInt32 Q_PolicyEffectiveDate;
        protected UInt32 Q_CurrentDate;
        protected UInt32 Q_ClientDateOfBirthDate;
        protected UInt32 Q_BeneficiaryNumber;
        protected UInt32 Q_ProcessDate;
        protected UInt32 Q_MortalityGuaranteedPeriodMonth;
        protected UInt32 Q_BenefitDelSubscriptNumber;
        protected UInt32 Q_BranchCode;
        /// <summary>
        /// When non-zero, Populate sends this value instead of Q_BranchCode as cma.query.liBrnCde;
        /// zero lets the branch code through.
        /// </summary>
        protected UInt32 Q_ControllingRegionCode;
        /// <summary>
        /// Five intermediary numbers, copied into the 5-element cma.query.liItyNbr.
        /// </summary>
        protected UInt32[] Q_IntermediaryNumber;
        protected UInt32 Q_ActualQuoteDate;
        protected UInt32 Q_StartYear;
        protected UInt32 Q_SkipPremiumOption;
        protected UInt32 Q_PackageQuoteDate;
        protected UInt32 Q_InvestmentFundNumber;
        protected UInt32 Q_InitialPreservationReducedPeriodMonth;
        protected UInt32 Q_SubsequentPreservationReducedPeriodMonth;
        protected UInt32 Q_TempLong;

        /// <summary>
        /// Single-character codes and indicators copied as they are; one never assigned holds the
        /// default character '\0'.
        /// </summary>
        protected Char Q_AimTypeCode;
        protected Char Q_CapitalSourceCode;
        protected Char Q_FrequencyCode;
        protected Char Q_LevelOfLifeCoverCode;
        protected Char Q_ModeOfPaymentCode;
        /// <summary>
        /// Packed into the 3-character cma.query.szPcgClsCde buffer.
        /// </summary>
        protected String Q_PackageClassCode;
        protected Char Q_ZeroAllowedIndicator;
        protected Char Q_PolicyTypeCode;
        protected Char Q_MetropolitanStaffIndicator;

        protected String Q_SystemTypeCode;
        /// <summary>
        /// Backing field of NonApplicableIndicator. Execute999 overwrites it with the value the
        /// runner reports, and the next Populate sends it as cma.query.cNonApcInd, so one run's
        /// result goes into the next call unless the caller resets it.
        /// </summary>
        protected Char Q_NonApplicableIndicator;
        protected Char Q_AnnuityTypeCode;
        protected String Q_IntermediaryStatusCode;
        protected Char Q_MiniDynamicLifeIndicator;
        protected Char Q_DynamicLifeIndicator;
        protected Char Q_Life2PresentIndicator;
        protected Char Q_PrintIndicator;
        protected Char Q_OwnerTaxStatusIndicator;

        protected Char Q_Life2MMRequiredIndicator;     //0077130
        protected String Q_BankAccountTypeCode;
        protected Char Q_AimIncreaseTypeCode;
        protected String Q_PolicyStatusCode;
        protected Char Q_NonInsuredOptionCode;
        protected Char Q_CompanyCode;
        protected Char Q_CommissionPaymentBasisCode;
        protected Char Q_GuaranteedCoverIndicator;
        protected String Q_CessionaryTypeCode;
        protected Char Q_NonLifeBenefitIndicator;
        protected String Q_OwnerCountryCode;
        protected String Q_IncomePayOutOption;


        /// <summary>
        /// Copied into cma.query.cLfeInrSttInd positions 0 to 4 in the order Life1, Life2, Child,
        /// Parent, Life3. This array has no Other position, so Life3 sits at index 4 here but at
        /// index 5 in the other role arrays.
        /// </summary>
        protected Char Q_Life1InsuredStatusIndicator;
        protected Char Q_Life2InsuredStatusIndicator;
        protected Char Q_ChildInsuredStatusIndicator;
        protected Char Q_ParentInsuredStatusIndicator;
        protected Char Q_Life3InsuredStatusIndicator;


        /// <summary>
        /// Copied into cma.query.cLfeOnrSttInd positions 0 to 5 in the order Life1, Life2, Child,
        /// Parent, Other, Life3.
        /// </summary>
        protected Char Q_Life1OwnerStatusIndicator;
        protected Char Q_Life2OwnerStatusIndicator;
        protected Char Q_ChildOwnerStatusIndicator;
        protected Char Q_ParentOwnerStatusIndicator;
        protected Char Q_OtherOwnerStatusIndicator;
        protected Char Q_Life3OwnerStatusIndicator;

        /// <summary>
        /// Copied into the 7-element cma.query.cLfePyrSttInd in the same order as the owner
        /// indicators, with Q_OwnerPayerStatusIndicator added at index 6.
        /// </summary>
        protected Char Q_Life1PayerStatusIndicator;
        protected Char Q_Life2PayerStatusIndicator;
        protected Char Q_ChildPayerStatusIndicator;
        protected Char Q_ParentPayerStatusIndicator;
        protected Char Q_OtherPayerStatusIndicator;
        protected Char Q_Life3PayerStatusIndicator;
        protected Char Q_OwnerPayerStatusIndicator;

        /// <summary>
        /// Copied into cma.query.cLfeBnySttInd using the same six-position order as the owner
        /// indicators.
        /// </summary>
        protected Char Q_Life1BeneficiaryStatusIndicator;
        protected Char Q_Life2BeneficiaryStatusIndicator;
        protected Char Q_ChildBeneficiaryStatusIndicator;
        protected Char Q_ParentBeneficiaryStatusIndicator;
        protected Char Q_OtherBeneficiaryStatusIndicator;
        protected Char Q_Life3BeneficiaryStatusIndicator;

        /// <summary>
        /// Copied into cma.query.cLfeCsySttInd using the same six-position order.
        /// </summary>
        protected Char Q_Life1CessionaryStatusIndicator;
        protected Char Q_Life2CessionaryStatusIndicator;
        protected Char Q_ChildCessionaryStatusIndicator;
        protected Char Q_ParentCessionaryStatusIndicator;
        protected Char Q_OtherCessionaryStatusIndicator;
        protected Char Q_Life3CessionaryStatusIndicator;

        /// <summary>
        /// Copied into cma.query.cLfeAntSttInd using the same six-position order.
        /// </summary>
        protected Char Q_Life1AnnuitantStatusIndicator;
        protected Char Q_Life2AnnuitantStatusIndicator;
        protected Char Q_ChildAnnuitantStatusIndicator;
        protected Char Q_ParentAnnuitantStatusIndicator;
        protected Char Q_OtherAnnuitantStatusIndicator;
        protected Char Q_Life3AnnuitantStatusIndicator;


        protected Char Q_BeneficiaryPresentIndicator;
        /// <summary>
        /// Five relation codes that Populate packs side by side into one 20-character buffer at
        /// offsets 0, 4, 8, 12 and 16; CopyData cuts the buffer at the same offsets, so each code
        /// has a 4-character slot.
        /// </summary>
        protected String[] Q_BeneficiaryRelationLife1Code;          
        protected String Q_Life1RelationOwnerCode;
        protected String Q_Life2RelationLife1Code;
        protected String Q_CommissionBasisCode;
        protected Char Q_DeferredAimIndicator;


        protected Char Q_CommissionCalculationTermCode;
        protected Char Q_StopOrderAgencyApprovedIndicator;
        protected Char Q_CompulsoryAimIndicator;
        protected Char Q_MedicalCardIndicator;
        protected Char Q_PremiumDiscountTypeCode;
        protected Char Q_CommissionCreditCode;
        protected Char Q_CurrentLoadingTypeCode;
        protected Char Q_CessionaryPresentIndicator;
        protected Char Q_AsAndWhenCommissionIndicator;
        protected Char Q_ConversionPolicyAsAndWhenCommissionIndicator;
        protected Char Q_PackageClaimFrequencyCode;
        protected Char Q_PackageAnnuityIncomeLevelCode;
        protected Char Q_PackagePaymentTimeCode;
        protected Char Q_PackageAnnuityReductionTypeCode;
        protected Char Q_PremiumCalculationTypeCode;
        protected Char Q_ChildBenefitNoChildIndicator;
        protected Char Q_TotalPremiumChangedIndicator;
        protected Char Q_ParentDetailsCapturedIndicator;
        protected Char Q_ChildDetailsCapturedIndicator;
        protected Char Q_ApproximateLevelCoverCode;
        protected Char Q_Life2HCRequiredIndicator;
        /// <summary>
        /// Copied into cma.query.cLfeClnTypCde positions 0 to 5 in the order Life1, Life2, Owner,
        /// Payer, Beneficiary, Cessionary.
        /// </summary>
        protected Char Q_Life1ClientTypeCode;
        protected Char Q_Life2ClientTypeCode;
        protected Char Q_OwnerClientTypeCode;
        protected Char Q_PayerClientTypeCode;
        protected Char Q_BeneficiaryClientTypeCode;
        protected Char Q_CessionaryClientTypeCode;
        protected Char Q_UseTaxTableIndicator;
        protected Char Q_PremiumCalculationQuoteTypeCode;
        protected Char Q_OldAimTypeCode;
        protected Char Q_OldAimIncreaseTypeCode;
        protected Char Q_ProposalPremiumIndicator;
        protected Char Q_UROReviewOption;
        protected Char Q_PortfolioDownloadDone;
        /// <summary>
        /// Populate replaces a null or empty value with a fixed default code before packing it, and
        /// writes that default back into this field.
        /// </summary>
        protected String Q_PlatformCode;        
        protected Char Q_JointLifeOption;
        protected String Q_CurrentLifeCode;        

        protected Char Q_CashBackOptionTaken;                   //-0076781
        protected String Q_CurrentPaymentPattern;               //-0076781

        /// <summary>
        /// Copied into cma.query.cLfeBnyOnrSttInd in the same six-position order as the owner
        /// indicators.
        /// </summary>
        protected Char Q_BeneficiaryForOwnerPresentIndicator;       //-0076799
        protected Char Q_Life1BeneficiaryOwnerStatusIndicator;      //-0076799
        protected Char Q_Life2BeneficiaryOwnerStatusIndicator;      //-0076799
        protected Char Q_ChildBeneficiaryOwnerStatusIndicator;      //-0076799
        protected Char Q_ParentBeneficiaryOwnerStatusIndicator;     //-0076799
        protected Char Q_OtherBeneficiaryOwnerStatusIndicator;      //-0076799
        protected Char Q_Life3BeneficiaryOwnerStatusIndicator;      //-0076799

        protected Char Q_InvestmentPolicyIndicator;                 //-0076897
        protected Char Q_OldInvestmentPolicyIndicator;              //-0076897

        protected Char Q_InvestmentPercentageExceededIndicator;     //-0076867

        protected String Q_CommissionPaymentBasisCode2;             //-0076897
        protected Char Q_FamilyMemberPolicyIndicator;

        protected Char Q_AsAndWhenReplacementIndicator;             //-0077808
        protected Char Q_TermExtensionIndicator;                    //-0078161

        protected Char Q_TransferTypeCode;
        protected Char Q_MaximumLimitOveride;             //-0078302
        protected Char Q_DataOriginCode;

        protected Char Q_RetirementBenefitIndicator;

        /// <summary>
        /// Packed into a 16-character buffer (LND999_MAX_ANNUITY * 5 + 1).
        /// </summary>
        protected String Q_ContractVersionNumber;
        protected Char Q_NonAdviceProcessIndicator;
        /// <summary>
        /// Packed into an 8-character buffer (LND999_MAX_ANNUITY * 2 + 2).
        /// </summary>
        protected String Q_GroupSchemeCode;
        protected Char Q_IncomeBoostCode;
        /// <summary>
        /// Four characters are allocated, but only the first two are exchanged with cma.query.szTmp
        /// in either direction.
        /// </summary>
        protected Char[] Q_TempChar;

        // Lives
        protected Double[] LIVES_CurrentMedicalAmount;
        /// <summary>
        /// Per-life values indexed 0 to iLivesCount - 1, each index becoming cma.lives at the same
        /// position. Entries beyond iLivesCount are not sent by Populate and not overwritten by
        /// CopyData.
        /// </summary>
        protected Double[] LIVES_PendingMedicalAmount;
        protected Double[] LIVES_ExistingMedicalAmount;
        protected Double[] LIVES_CurrentAidsCoverAmount;
        protected Double[] LIVES_LifeCoverAmount;
        protected Double[] LIVES_DisabilityCoverAmount;
        protected Double[] LIVES_ExistingMetropolitanLifeHospitalCashAmount;
        protected Double[] LIVES_ExistingOtherHospitalCashAmount;
        protected Double[] LIVES_ExistingMetropolitanLifeMajorMedicalAmount;
        protected Double[] LIVES_ExistingOtherMajorMedicalAmount;
        protected Double[] LIVES_ExistingMetropolitanTraumaAmount;
        protected Double[] LIVES_ExistingOtherTraumaAmount;
        protected Double[] LIVES_ExistingLumpSumDisabilityAmount;
        protected Double[] LIVES_ExistingDisabilityIncrementAmount;
        protected Double[] LIVES_OccupationLevelRiskAmount;
        protected Double[] LIVES_OccupationDecreaseRiskAmount;
        protected Double[] LIVES_Hobby001LevelRiskAmount;
        protected Double[] LIVES_Hobby001DecreaseRiskAmount;
        protected Double[] LIVES_Hobby002LevelRiskAmount;
        protected Double[] LIVES_Hobby002DecreaseRiskAmount;
        protected Double[] LIVES_ExtraMortalityLifeCoverPercentage;
        protected Double[] LIVES_PermanentFixedRateDecreaseAmount;
        protected Double[] LIVES_PermanentFixedRateLevelAmount;
        protected Double[] LIVES_TempFixedRateDecreaseAmount;
        protected Double[] LIVES_TempFixedRateLevelAmount;
        protected Double[] LIVES_ExtraMortalityDreadDiseasePercentage;
        protected Double[] LIVES_DisabilityMultiRateAmount;
        protected Double[] LIVES_AccidentMultiRateAmount;
        protected Double[] LIVES_DOAMultiRateAmount;    //Death Other Accident
        protected Double[] LIVES_HealthPercentageRateAmount;
        protected Double[] LIVES_ExistingAidsCoverAmount;

        protected Double[] LIVES_ExtraMortalityLPDisabilityPercentage;
        protected Double[] LIVES_ExtraMortalityLPDreadDiseasePercentage;
        protected Double[] LIVES_ExistingMetropolitanLifeDOAAmount;        // LSM Metropolitan Life - Death Other Accident.
        protected Double[] LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount;  // LSM Metropolitan Life - Permanent Disability.
        protected Double[] LIVES_ExistingMetropolitanLifeAccidentAmount;   // LSM Metropolitan Life - Accident.

        protected Double[] LIVES_MaximumTotalCoverAmount;

        protected Double[] LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount;         // LSM Metropolitan Life - Functional Impairment.
        protected Double[] LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount;      // LSM Metropolitan Life - Comprehensive Disability.
        protected Double[] LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount;           // LSM Metropolitan Life - PhysicalImpairment
        protected Double[] LIVES_ExistingOtherFunctionalImpairmentAmount;                    // LSM Other - Functional Impairment.
        protected Double[] LIVES_ExistingOtherComprehensiveDisabilityAmount;                 // LSM Other - Comprehensive Disability.
        protected Double[] LIVES_ExistingOtherPhysicalImpairmentAmount;                      // LSM Other - Physical Impairment
        protected Double[] LIVES_ExistingMetropolitanPLCAmount;

        /// <summary>
        /// Per-life whole numbers, including dates and terms, copied unchanged.
        /// </summary>
        protected UInt32[] LIVES_AgeNextBirthdayNumber;
        protected UInt32[] LIVES_MonthlyIncomeAmount;
        protected UInt32[] LIVES_UnderwriteLoadingTermMonth;
        protected UInt32[] LIVES_DateOfBirthDate;
        protected UInt32[] LIVES_TempFixedRateLevelTerm;
        protected UInt32[] LIVES_TempFixedRateDecreaseTerm;
        /// <summary>
        /// Number of endorsement codes packed for each life. It may be at most 10:
        /// LIVES_EndorsmentCode has 10 columns and the 60-character endorsement buffer holds ten
        /// 6-character slots.
        /// </summary>
        protected UInt32[] LIVES_EndorsmentCounter;

        protected Char[] LIVES_AidsClassCode;
        /// <summary>
        /// Packed into 4-character buffers per life.
        /// </summary>
        protected String[] LIVES_CountryCode;
        protected String[] LIVES_ClientProductRelationCode;

        protected Char[] LIVES_EducationLevelCode;
        protected Char[] LIVES_MaritualStatusCode;
        /// <summary>
        /// Packed into 6-character buffers per life.
        /// </summary>
        protected String[] LIVES_OccupationCode;
        protected Char[] LIVES_OccupationDisabilityClassCode;
        /// <summary>
        /// Packed into 7-character buffers per life.
        /// </summary>
        protected String[] LIVES_PostalCode;
        protected Char[] LIVES_SexCode;
        protected Char[] LIVES_SmokerIndicator;
        protected Char[] LIVES_SocialEconomicRaterCode;
        protected Char[] LIVES_TaxStatusIndicator;
        protected Char[] LIVES_TitleCode;
        protected Char[] LIVES_VoluntaryAidsTestIndicator;
        protected Char[] LIVES_LifeLoadingIndicator;
        protected Char[] LIVES_AidsTestRequiredIndicator;
        /// <summary>
        /// Both hobby codes are packed into 6-character buffers per life.
        /// </summary>
        protected String[] LIVES_Hobby001Code;
        protected String[] LIVES_Hobby002Code;
        protected Char[] LIVES_UndergoMedicalTestIndicator;
        protected Char[] LIVES_OccupationAccidentClassCode;
        protected String[] LIVES_AidsTestOverrideCode;
        protected Char[] LIVES_CotinineTestRequiredIndicator;
        protected Char[] LIVES_OccupationLoadingTypeCode;
        protected Char[] LIVES_Hobby001LoadingTypeCode;
        protected Char[] LIVES_Hobby002LoadingTypeCode;
        /// <summary>
        /// Three medical loading type codes per life, copied element by element into the 3-element
        /// cMdcLodTypCde array.
        /// </summary>
        protected Char[,] LIVES_MedicalLoadingTypeCode;
        protected Char[] LIVES_ClientMedicalRequiredIndicator;
        /// <summary>
        /// Endorsement codes indexed [life, endorsement]; only the first LIVES_EndorsmentCounter
        /// entries of a row are packed.
        /// </summary>
        protected String[,] LIVES_EndorsmentCode;
        /// <summary>
        /// Life codes go into 4-character buffers and NQF codes into 5-character buffers.
        /// </summary>
        protected String[] LIVES_LifeCode;
        protected String[] LIVES_NQFQualifyCode;
        protected Char[] LIVES_SosioEconomicRegionCode;

        // Benefits
        protected Double[] BENEFIT_OfficePremiumAmount;
        /// <summary>
        /// Per-benefit values indexed 0 to iBenefitCount - 1. The position also fixes the 1-based
        /// number that Populate stamps on the benefit's loading and unit-link slots, so reordering
        /// benefits changes those numbers.
        /// </summary>
        protected Double[] BENEFIT_SumInsuredAmount;
        protected Double[] BENEFIT_PremiumRateAmount;
        protected Double[] BENEFIT_InterestRatePercentage;
        protected Double[] BENEFIT_GuaranteedDeathCoverAmount;
        protected Double[] BENEFIT_SumInsuredRiskAmount;
        protected Double[] BENEFIT_AimCoverIncreasePercentage;
        protected Double[] BENEFIT_MedicalBenefitIncreaseSkipNumber;
        protected Double[] BENEFIT_PackagePremiumAmount;
        protected Double[] BENEFIT_MedicalBenefitIncreaseOptionAmount;
        protected Double[] BENEFIT_ValSumInsuredAmount;
        protected Double[] BENEFIT_CostOfCoverAmount;

        protected Double[] BENEFIT_ExnMtlLfeEFAmout;
        protected Double[] BENEFIT_ExnMtlLfeHPAmount;

        /// <summary>
        /// Converted to enums by LNDEnum.EnumBenefit; a failure on any benefit stops Populate with
        /// 1.
        /// </summary>
        protected String[] BENEFIT_BenefitCode;
        protected String[] BENEFIT_BenefitTaken001Code;

        /// <summary>
        /// Per-benefit whole numbers, including dates and terms, copied unchanged.
        /// </summary>
        protected UInt32[] BENEFIT_SequenceNumber;
        protected UInt32[] BENEFIT_EntryDate;
        protected UInt32[] BENEFIT_InsuredLifeCode;
        protected UInt32[] BENEFIT_TermMonth;
        protected UInt32[] BENEFIT_PremiumTermMonth;
        protected UInt32[] BENEFIT_PremiumBasisVersionNumber;
        protected UInt32[] BENEFIT_ErrorCode;
        protected UInt32[] BENEFIT_AgeNextBirthdayNumber;
        protected UInt32[] BENEFIT_QuoteDate;
        protected UInt32[] BENEFIT_AnnuityRecipientNumber;
        protected UInt32[] BENEFIT_LifeTakenCode;

        protected Char[] BENEFIT_AidsOptionIndicator;
        protected Char[] BENEFIT_AimAfterClaimIndicator;
        protected Char[] BENEFIT_AimIndicator;
        protected Char[] BENEFIT_InvestmentFundIndicator;
        protected Char[] BENEFIT_WaitingPeriodCode;
        /// <summary>
        /// Packed into a 4-character buffer per benefit.
        /// </summary>
        protected String[] BENEFIT_LifeCoverOptionCode;
        protected Char[] BENEFIT_CoverOptionTypeCode;
        protected Char[] BENEFIT_BasicBenefitIndicator;
        protected Char[] BENEFIT_LevelLifeCoverCode;
        /// <summary>
        /// The three life link codes share one 12-character buffer per benefit at offsets 0, 4 and
        /// 8, and CopyData splits it back at the same offsets.
        /// </summary>
        protected String[] BENEFIT_LifeLinkCode1;
        protected String[] BENEFIT_LifeLinkCode2;
        protected String[] BENEFIT_LifeLinkCode3;

        /// <summary>
        /// Number of payment pattern rows used per benefit; at most 3, because both the pattern
        /// arrays and PytPtt_Detail have three entries.
        /// </summary>
        protected UInt32[] BENEFIT_PaymentPatternCount;
        protected String[,] BENEFIT_PaymentPattern;
        protected Double[,] BENEFIT_PaymentPatternPercentage;
        protected UInt32[,] BENEFIT_PaymentPatternTerm;
        protected Char[,] BENEFIT_PaymentPatternFrequencyCode;
        protected Char[,] BENEFIT_PaymentPatternTimingCode;
        
        // Loadings
        protected UInt32[] BENEFIT_LOAD_Count;
        /// <summary>
        /// Loading rows indexed [benefit, row], up to 5 rows per benefit, with BENEFIT_LOAD_Count
        /// giving each benefit's row count. Populate packs only benefits with a non-zero count,
        /// into consecutive cma.loadings slots.
        /// </summary>
        protected Double[,] BENEFIT_LOAD_LoadingOfficePremiumAmount;
        protected Double[,] BENEFIT_LOAD_ExtraMortalityPremiumPercentage;
        protected Double[,] BENEFIT_LOAD_ExtraLoadingThoRateAmount;
        protected Double[,] BENEFIT_LOAD_CostLoadingCoverAmount;
        protected UInt32[,] BENEFIT_LOAD_LoadingTermMonth;
        protected Char[,] BENEFIT_LOAD_LoadingTypeCode;
        protected String[,] BENEFIT_LOAD_ClientProductRelationCode;
        

        // Investments
        protected UInt32[] BENEFIT_INVESTMENTS_Count;
        /// <summary>
        /// Benefit number written into an investment slot's liBnfSbtNbr. It comes from this array,
        /// whereas unit-link slots take the benefit's position plus one.
        /// </summary>
        protected UInt32[] BENEFIT_INVESTMENTS_BenefitNumber;
        /// <summary>
        /// Up to five investment fractions and bonus codes per benefit. The codes are packed 3
        /// characters each into a 15-character buffer.
        /// </summary>
        protected Double[,] BENEFIT_INVESTMENTS_Fraction;
        protected String[,] BENEFIT_INVESTMENTS_BonusCode;
        
        // Unitlink
        protected UInt32[] BENEFIT_UNITLINK_Count;
        /// <summary>
        /// Unit-link rows use the same layout as investments: five fractions and five 3-character
        /// codes per benefit.
        /// </summary>
        protected Double[,] BENEFIT_UNITLINK_Fraction;
        protected String[,] BENEFIT_UNITLINK_BonusCode;

        // Children
        protected UInt32[] CHILD_AgeNextBirthdayNumber;
        /// <summary>
        /// Per-child values indexed 0 to iChildCount - 1, with room for up to 20 children.
        /// </summary>
        protected UInt32[] CHILD_MaximumAgeNumber;
        protected UInt32[] CHILD_DateOfBirthDate;
        protected Char[] CHILD_StudentIndicator;
        protected Char[] CHILD_HospitalCashTakenIndicator;
        protected Char[] CHILD_MajorMedicalTakenIndicator;
        protected Char[] CHILD_HospitalCashApprovedIndicator;
        protected Char[] CHILD_MajorMedicalApprovedIndicator;
        protected Char[] CHILD_BenefitApprovedIndicator;
        protected Char[] CHILD_NonLegalAdoptedIndicator;
        protected Char[] CHILD_AidsTestRequiredIndicator;
        protected Char[] CHILD_SexCode;
        protected Char[] CHILD_TakenIndicator;

        // Parents
        protected Double[] PARENT_TotalParentCoverAmount;
        /// <summary>
        /// Per-parent values indexed 0 to iParentCount - 1, with room for up to 4 parents.
        /// </summary>
        protected UInt32[] PARENT_AgeNextBirthdayNumber;
        protected UInt32[] PARENT_DateOfBirthDate;
        protected Char[] PARENT_FuneralApprovedIndicator;
        protected Char[] PARENT_FuneralTakenIndicator;
        protected Char[] PARENT_NonCoverRequiredIndicator;
        protected String[] PARENT_ClientProductRelationCode;

        // Annuity
        protected Double[] ANNUITY_BenefitInstalmentAmount;
        /// <summary>
        /// Three annuity entries. Populate copies all three whatever iAnnuityCount is, while
        /// CopyData reads back only the first iAnnuityCount.
        /// </summary>
        protected Double[] ANNUITY_TaxDeductionAmount;
        protected Double[] ANNUITY_IncreasePaymentPercentage;
        protected Double[] ANNUITY_PurchasePriceAmount;
        protected Double[] ANNUITY_IncomeTaxPercentage;
        protected Double[] ANNUITY_PurchasedTaxPercentage;
        protected Double[] ANNUITY_ReductionPercentage;
        protected UInt32[] ANNUITY_GuaranteedAnnuityPeriodMonth;
        protected UInt32[] ANNUITY_TermMonth;
        protected UInt32[] ANNUITY_BenefitSubscriptNumber;
        protected Char[] ANNUITY_TaxDirectiveIndicator;
        protected Char[] ANNUITY_ClaimFrequencyCode;
        protected Char[] ANNUITY_ReductionTypeCode;
        protected Char[] ANNUITY_PaymentTimeCode;
        protected Char[] ANNUITY_ClaimTypeCode;
        protected Char[] ANNUITY_IncomeLevelCode;
        protected String[] ANNUITY_ProofExistingFrequencyCode;
        protected String[] ANNUITY_IncreaseFrequencyCode;
        protected String[] ANNUITY_ImpairmentCode;

        // Conversion
        protected Double CONVERSION_OldPremiumAmount;
        /// <summary>
        /// Conversion values copied into cma.policy_conversion. The old package code is
        /// enum-converted there, and it is the last conversion Populate performs.
        /// </summary>
        protected UInt32 CONVERSION_OldFundCode;
        protected UInt32 CONVERSION_BasicEntryDate;
        protected UInt32 CONVERSION_BasicTerm;
        protected String CONVERSION_OldPackageCode;
        protected Char CONVERSION_OldFrequencyCode;
        protected String CONVERSION_TabellKode;
        protected String CONVERSION_TabellTipe;
        protected Char CONVERSION_FlipConversionCode;
        protected Char CONVERSION_OldPolicyTypeCode;
        protected Char CONVERSION_DPolicyIndicator;
        protected Char CONVERSION_OldCompanyCode;
        protected String CONVERSION_OldPolicyStatusCode;

        // Intermediary
        protected UInt32[] INTERMEDIARY_AppointmentDate;
        /// <summary>
        /// Appointment dates and status codes of up to five intermediaries; only the first
        /// iIntermediaryCount are copied.
        /// </summary>
        protected String[] INTERMEDIARY_StatusCode;

        // New Commission
        protected Double NEW_COMMISSION_TotalUpfrontAmount;
        /// <summary>
        /// Copied into cma.new_Commission; the business type code goes into a 5-character buffer.
        /// </summary>
        protected Double NEW_COMMISSION_AsAndWhenOneAmount;
        protected Double NEW_COMMISSION_AsAndWhenTwoAmount;
        protected Char NEW_COMMISSION_StructureIndicator;
        protected Char NEW_COMMISSION_CalculationOptionCode;
        protected String NEW_COMMISSION_NewBusinessTypeCode;

        // Sequence Number
        protected String POLICY_SequenceNumber;

        // CMA Structure
        protected LND999_CMA cma;
        #endregion  //Variables


        #region Properties
        /// <summary>
        /// Exposes Q_NonApplicableIndicator. Execute999 sets it through this property from the
        /// runner's out value, and Populate reads the backing field directly.
        /// </summary>
        public Char   NonApplicableIndicator {
            get { return Q_NonApplicableIndicator; }
            set { Q_NonApplicableIndicator = value; }
        }

        #endregion


        #region Constructors
        /// <summary>
        /// Gives every string field and string array slot an empty string and sizes every array
        /// from the limit constants. It then creates cma and calls Initialize last, because
        /// Initialize writes into members of cma and needs cma to exist.
        /// </summary>
        public LNDWrapper()
        {
            // Receipt amounts and receipt dates have three entries each, matching the cma.query
            // arrays that Initialize sizes with LND999_MAX_ANNUITY.
            Q_ReceiptAmount = new Double[3];
            Q_PackageGroupCode = "";
            Q_PackageCode = "";
            Q_BasicBenefitCode = "";
            Q_CurrentBenefitCode="";
            Q_CurrentBenefitTaken001Code="";
            Q_PremiumReceiptDate = new UInt32[3];
            Q_IntermediaryNumber = new UInt32[5];
            Q_PackageClassCode="";
            Q_SystemTypeCode="";
            Q_IntermediaryStatusCode="";
            Q_BankAccountTypeCode="";
            Q_PolicyStatusCode="";
            Q_CessionaryTypeCode="";
            Q_OwnerCountryCode="";
            Q_IncomePayOutOption="";

            // Five slots, one for each 4-character slice of the 20-character relation buffer.
            Q_BeneficiaryRelationLife1Code = new String[5] { "", "", "", "", "" };
            Q_Life1RelationOwnerCode="";
            Q_Life2RelationLife1Code="";
            Q_CommissionBasisCode="";

            Q_PlatformCode="";
            Q_CurrentLifeCode="";            
            Q_CommissionPaymentBasisCode2="";
            Q_ContractVersionNumber="";
            Q_GroupSchemeCode="";
            // Four characters, of which only the first two are copied to and from cma.
            Q_TempChar=new Char[4];

            // Every LIVES_ array is LND999_MAX_LIVES long, so one index addresses the same life
            // across all of them.
            LIVES_CurrentMedicalAmount = new Double[LND999_MAX_LIVES];
            LIVES_PendingMedicalAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMedicalAmount = new Double[LND999_MAX_LIVES];
            LIVES_CurrentAidsCoverAmount = new Double[LND999_MAX_LIVES];
            LIVES_LifeCoverAmount = new Double[LND999_MAX_LIVES];
            LIVES_DisabilityCoverAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanLifeHospitalCashAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingOtherHospitalCashAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanLifeMajorMedicalAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingOtherMajorMedicalAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanTraumaAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingOtherTraumaAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingLumpSumDisabilityAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingDisabilityIncrementAmount = new Double[LND999_MAX_LIVES];
            LIVES_OccupationLevelRiskAmount = new Double[LND999_MAX_LIVES];
            LIVES_OccupationDecreaseRiskAmount = new Double[LND999_MAX_LIVES];
            LIVES_Hobby001LevelRiskAmount = new Double[LND999_MAX_LIVES];
            LIVES_Hobby001DecreaseRiskAmount = new Double[LND999_MAX_LIVES];
            LIVES_Hobby002LevelRiskAmount = new Double[LND999_MAX_LIVES];
            LIVES_Hobby002DecreaseRiskAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExtraMortalityLifeCoverPercentage = new Double[LND999_MAX_LIVES];
            LIVES_PermanentFixedRateDecreaseAmount = new Double[LND999_MAX_LIVES];
            LIVES_PermanentFixedRateLevelAmount = new Double[LND999_MAX_LIVES];
            LIVES_TempFixedRateDecreaseAmount = new Double[LND999_MAX_LIVES];
            LIVES_TempFixedRateLevelAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExtraMortalityDreadDiseasePercentage = new Double[LND999_MAX_LIVES];
            LIVES_DisabilityMultiRateAmount = new Double[LND999_MAX_LIVES];
            LIVES_AccidentMultiRateAmount = new Double[LND999_MAX_LIVES];
            LIVES_DOAMultiRateAmount = new Double[LND999_MAX_LIVES];
            LIVES_HealthPercentageRateAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingAidsCoverAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExtraMortalityLPDisabilityPercentage = new Double[LND999_MAX_LIVES];

            LIVES_ExtraMortalityLPDreadDiseasePercentage = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanLifeDOAAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanLifeAccidentAmount = new Double[LND999_MAX_LIVES];
            LIVES_MaximumTotalCoverAmount = new Double[LND999_MAX_LIVES];

            LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingOtherFunctionalImpairmentAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingOtherComprehensiveDisabilityAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingOtherPhysicalImpairmentAmount = new Double[LND999_MAX_LIVES];
            LIVES_ExistingMetropolitanPLCAmount = new Double[LND999_MAX_LIVES];

            LIVES_AgeNextBirthdayNumber = new UInt32[LND999_MAX_LIVES];
            LIVES_MonthlyIncomeAmount = new UInt32[LND999_MAX_LIVES];
            LIVES_UnderwriteLoadingTermMonth = new UInt32[LND999_MAX_LIVES];
            LIVES_DateOfBirthDate = new UInt32[LND999_MAX_LIVES];
            LIVES_TempFixedRateLevelTerm = new UInt32[LND999_MAX_LIVES];
            LIVES_TempFixedRateDecreaseTerm = new UInt32[LND999_MAX_LIVES];
            LIVES_EndorsmentCounter = new UInt32[LND999_MAX_LIVES];

            LIVES_AidsClassCode = new Char[LND999_MAX_LIVES];
            // C# requires an array creation that gives both a size and an initializer to list
            // exactly that many elements. These nine-element lists therefore have to change
            // whenever LND999_MAX_LIVES changes.
            LIVES_CountryCode = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_ClientProductRelationCode = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            
            LIVES_EducationLevelCode = new Char[LND999_MAX_LIVES];
            LIVES_MaritualStatusCode = new Char[LND999_MAX_LIVES];
            LIVES_OccupationCode = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_OccupationDisabilityClassCode = new Char[LND999_MAX_LIVES];
            LIVES_PostalCode = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_SexCode = new Char[LND999_MAX_LIVES];
            LIVES_SmokerIndicator = new Char[LND999_MAX_LIVES];
            LIVES_SocialEconomicRaterCode = new Char[LND999_MAX_LIVES];
            LIVES_TaxStatusIndicator = new Char[LND999_MAX_LIVES];
            LIVES_TitleCode = new Char[LND999_MAX_LIVES];
            LIVES_VoluntaryAidsTestIndicator = new Char[LND999_MAX_LIVES];
            LIVES_LifeLoadingIndicator = new Char[LND999_MAX_LIVES];
            LIVES_AidsTestRequiredIndicator = new Char[LND999_MAX_LIVES];
            LIVES_Hobby001Code = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_Hobby002Code = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_UndergoMedicalTestIndicator = new Char[LND999_MAX_LIVES];
            LIVES_OccupationAccidentClassCode = new Char[LND999_MAX_LIVES];
            LIVES_AidsTestOverrideCode = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_CotinineTestRequiredIndicator = new Char[LND999_MAX_LIVES];
            LIVES_OccupationLoadingTypeCode = new Char[LND999_MAX_LIVES];
            LIVES_Hobby001LoadingTypeCode = new Char[LND999_MAX_LIVES];
            LIVES_Hobby002LoadingTypeCode = new Char[LND999_MAX_LIVES];
            // Three medical loading codes for each of the nine lives.
            LIVES_MedicalLoadingTypeCode = new Char[LND999_MAX_LIVES, 3];
            
            LIVES_ClientMedicalRequiredIndicator = new Char[LND999_MAX_LIVES];
            // Nine rows of ten columns, the column count being LND999_MAX_PARENTS + 6. Ten columns
            // match the ten 6-character endorsement slots in each life's 60-character cma buffer.
            LIVES_EndorsmentCode = new String[LND999_MAX_LIVES, LND999_MAX_PARENTS + 6] {
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
                {"", "", "", "", "", "", "", "", "", ""},
            };
            LIVES_LifeCode = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_NQFQualifyCode = new String[LND999_MAX_LIVES] { "", "", "", "", "", "", "", "", "" };
            LIVES_SosioEconomicRegionCode = new Char[LND999_MAX_LIVES];

            // Benefits
            BENEFIT_OfficePremiumAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_SumInsuredAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_PremiumRateAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_InterestRatePercentage = new Double[LND999_MAX_BENEFITS];
            BENEFIT_GuaranteedDeathCoverAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_SumInsuredRiskAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_AimCoverIncreasePercentage = new Double[LND999_MAX_BENEFITS];
            BENEFIT_MedicalBenefitIncreaseSkipNumber = new Double[LND999_MAX_BENEFITS];
            BENEFIT_PackagePremiumAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_MedicalBenefitIncreaseOptionAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_ValSumInsuredAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_CostOfCoverAmount = new Double[LND999_MAX_BENEFITS];
            BENEFIT_ExnMtlLfeEFAmout = new Double[LND999_MAX_BENEFITS];
            BENEFIT_ExnMtlLfeHPAmount = new Double[LND999_MAX_BENEFITS];

            // Each list holds 25 empty strings, which must match LND999_MAX_BENEFITS.
            BENEFIT_BenefitCode = new String[LND999_MAX_BENEFITS]
            {"", "", "", "", "", "", "", "", "", "", 
             "", "", "", "", "", "", "", "", "", "", 
             "", "", "", "", ""};
            BENEFIT_BenefitTaken001Code = new String[LND999_MAX_BENEFITS]
            {"", "", "", "", "", "", "", "", "", "",
             "", "", "", "", "", "", "", "", "", "",
             "", "", "", "", ""};

            BENEFIT_SequenceNumber = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_EntryDate = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_InsuredLifeCode = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_TermMonth = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_PremiumTermMonth = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_PremiumBasisVersionNumber = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_ErrorCode = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_AgeNextBirthdayNumber = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_QuoteDate = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_AnnuityRecipientNumber = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_LifeTakenCode = new UInt32[LND999_MAX_BENEFITS];

            BENEFIT_AidsOptionIndicator = new Char[LND999_MAX_BENEFITS];
            BENEFIT_AimAfterClaimIndicator = new Char[LND999_MAX_BENEFITS];
            BENEFIT_AimIndicator = new Char[LND999_MAX_BENEFITS];
            BENEFIT_InvestmentFundIndicator = new Char[LND999_MAX_BENEFITS];
            BENEFIT_WaitingPeriodCode = new Char[LND999_MAX_BENEFITS];
            BENEFIT_LifeCoverOptionCode = new String[LND999_MAX_BENEFITS]
            {"", "", "", "", "", "", "", "", "", "",
             "", "", "", "", "", "", "", "", "", "",
             "", "", "", "", ""};
            BENEFIT_CoverOptionTypeCode = new Char[LND999_MAX_BENEFITS];
            BENEFIT_BasicBenefitIndicator = new Char[LND999_MAX_BENEFITS];
            BENEFIT_LevelLifeCoverCode = new Char[LND999_MAX_BENEFITS];
            BENEFIT_LifeLinkCode1 = new String[LND999_MAX_BENEFITS]
            {"", "", "", "", "", "", "", "", "", "",
             "", "", "", "", "", "", "", "", "", "",
             "", "", "", "", ""};
            BENEFIT_LifeLinkCode2 = new String[LND999_MAX_BENEFITS]
            {"", "", "", "", "", "", "", "", "", "",
             "", "", "", "", "", "", "", "", "", "",
             "", "", "", "", ""};
            BENEFIT_LifeLinkCode3 = new String[LND999_MAX_BENEFITS]
            {"", "", "", "", "", "", "", "", "", "",
             "", "", "", "", "", "", "", "", "", "",
             "", "", "", "", ""};

            BENEFIT_PaymentPatternCount = new UInt32[LND999_MAX_BENEFITS];
            // 25 rows of three pattern codes each; both numbers must match the stated dimensions
            // for the initializer to be accepted.
            BENEFIT_PaymentPattern = new String[LND999_MAX_BENEFITS, 3] {
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
                {"", "", ""},
            };
            // The numeric and character pattern columns have three entries per benefit, like the
            // pattern codes.
            BENEFIT_PaymentPatternPercentage = new Double[LND999_MAX_BENEFITS, 3];
            BENEFIT_PaymentPatternTerm = new UInt32[LND999_MAX_BENEFITS, 3];
            BENEFIT_PaymentPatternFrequencyCode = new Char[LND999_MAX_BENEFITS, 3];
            BENEFIT_PaymentPatternTimingCode = new Char[LND999_MAX_BENEFITS, 3];

            // Loadings
            BENEFIT_LOAD_Count = new UInt32[LND999_MAX_BENEFITS];
            // Loading rows are [benefit, row] with LND999_MAX_LOADINGDETAIL (5) rows per benefit,
            // the same as each cma loading_dtl array.
            BENEFIT_LOAD_LoadingOfficePremiumAmount = new Double[LND999_MAX_BENEFITS, LND999_MAX_LOADINGDETAIL];
            BENEFIT_LOAD_ExtraMortalityPremiumPercentage = new Double[LND999_MAX_BENEFITS, LND999_MAX_LOADINGDETAIL];
            BENEFIT_LOAD_ExtraLoadingThoRateAmount = new Double[LND999_MAX_BENEFITS, LND999_MAX_LOADINGDETAIL];
            BENEFIT_LOAD_CostLoadingCoverAmount = new Double[LND999_MAX_BENEFITS, LND999_MAX_LOADINGDETAIL];
            BENEFIT_LOAD_LoadingTermMonth = new UInt32[LND999_MAX_BENEFITS, LND999_MAX_LOADINGDETAIL];
            BENEFIT_LOAD_LoadingTypeCode = new Char[LND999_MAX_BENEFITS, LND999_MAX_LOADINGDETAIL];
            // 25 rows of five empty strings, matching [LND999_MAX_BENEFITS,
            // LND999_MAX_LOADINGDETAIL].
            BENEFIT_LOAD_ClientProductRelationCode = new String[LND999_MAX_BENEFITS, LND999_MAX_LOADINGDETAIL] {
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
                {"", "", "", "", ""},
            };

            // Investments
            BENEFIT_INVESTMENTS_Count = new UInt32[LND999_MAX_BENEFITS];
            // One benefit number per benefit, plus five fraction and code columns, matching the 5
            // fractions and the 15-character code buffer of each cma investment slot.
            BENEFIT_INVESTMENTS_BenefitNumber = new UInt32[LND999_MAX_BENEFITS];
            BENEFIT_INVESTMENTS_Fraction = new Double[LND999_MAX_BENEFITS, 5];
            BENEFIT_INVESTMENTS_BonusCode = new String[LND999_MAX_BENEFITS, 5];

            // Unitlink 
            BENEFIT_UNITLINK_Count = new UInt32[LND999_MAX_BENEFITS];
            // Same five-column shape as investments.
            BENEFIT_UNITLINK_Fraction = new Double[LND999_MAX_BENEFITS, 5];
            BENEFIT_UNITLINK_BonusCode = new String[LND999_MAX_BENEFITS, 5];

            // Child
            CHILD_AgeNextBirthdayNumber = new UInt32[LND999_MAX_CHILDREN];
            CHILD_MaximumAgeNumber = new UInt32[LND999_MAX_CHILDREN];
            CHILD_DateOfBirthDate = new UInt32[LND999_MAX_CHILDREN];
            CHILD_StudentIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_HospitalCashTakenIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_MajorMedicalTakenIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_HospitalCashApprovedIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_MajorMedicalApprovedIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_BenefitApprovedIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_NonLegalAdoptedIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_AidsTestRequiredIndicator = new Char[LND999_MAX_CHILDREN];
            CHILD_SexCode = new Char[LND999_MAX_CHILDREN];
            CHILD_TakenIndicator = new Char[LND999_MAX_CHILDREN];

            // Parent
            PARENT_TotalParentCoverAmount = new Double[LND999_MAX_PARENTS];
            // Parent arrays sized 4; the relation codes start as empty strings.
            PARENT_AgeNextBirthdayNumber = new UInt32[LND999_MAX_PARENTS];
            PARENT_DateOfBirthDate = new UInt32[LND999_MAX_PARENTS];
            PARENT_FuneralApprovedIndicator = new Char[LND999_MAX_PARENTS];
            PARENT_FuneralTakenIndicator = new Char[LND999_MAX_PARENTS];
            PARENT_NonCoverRequiredIndicator = new Char[LND999_MAX_PARENTS];
            PARENT_ClientProductRelationCode = new String[LND999_MAX_PARENTS] { "", "", "", "" };

            // Annuity
            ANNUITY_BenefitInstalmentAmount = new Double[LND999_MAX_ANNUITY];
            // Annuity arrays sized 3; Populate walks all three entries on every call.
            ANNUITY_TaxDeductionAmount = new Double[LND999_MAX_ANNUITY];
            ANNUITY_IncreasePaymentPercentage = new Double[LND999_MAX_ANNUITY];
            ANNUITY_PurchasePriceAmount = new Double[LND999_MAX_ANNUITY];
            ANNUITY_IncomeTaxPercentage = new Double[LND999_MAX_ANNUITY];
            ANNUITY_PurchasedTaxPercentage = new Double[LND999_MAX_ANNUITY];
            ANNUITY_ReductionPercentage = new Double[LND999_MAX_ANNUITY];
            ANNUITY_GuaranteedAnnuityPeriodMonth = new UInt32[LND999_MAX_ANNUITY];
            ANNUITY_TermMonth = new UInt32[LND999_MAX_ANNUITY];
            ANNUITY_BenefitSubscriptNumber = new UInt32[LND999_MAX_ANNUITY];
            ANNUITY_TaxDirectiveIndicator = new Char[LND999_MAX_ANNUITY];
            ANNUITY_ClaimFrequencyCode = new Char[LND999_MAX_ANNUITY];
            ANNUITY_ReductionTypeCode = new Char[LND999_MAX_ANNUITY];
            ANNUITY_PaymentTimeCode = new Char[LND999_MAX_ANNUITY];
            ANNUITY_ClaimTypeCode = new Char[LND999_MAX_ANNUITY];
            ANNUITY_IncomeLevelCode = new Char[LND999_MAX_ANNUITY];
            // Three empty strings each, matching LND999_MAX_ANNUITY.
            ANNUITY_ProofExistingFrequencyCode
                = new String[LND999_MAX_ANNUITY] { "", "", "" };
            ANNUITY_IncreaseFrequencyCode
                = new String[LND999_MAX_ANNUITY] { "", "", "" };
            ANNUITY_ImpairmentCode
                = new String[LND999_MAX_ANNUITY] { "", "", "" };

            // Conversion
            CONVERSION_OldPackageCode = "";
            // Conversion strings start empty so each has a value before the first Populate.
            CONVERSION_TabellKode = "";
            CONVERSION_TabellTipe = "";
            CONVERSION_OldPolicyStatusCode = "";

            // Intermediary
            INTERMEDIARY_AppointmentDate = new UInt32[5];
            // Five intermediaries, matching the five ity_info entries Initialize allocates.
            INTERMEDIARY_StatusCode
                = new String[5] { "", "", "", "", "" };

            // New Commission
            NEW_COMMISSION_NewBusinessTypeCode = "";

            // Sequence Number
            POLICY_SequenceNumber = "";

            // CMA
            cma = new LND999_CMA();

            // Runs after cma is created, so the structure has all its buffers before any Populate
            // call.
            Initialize();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs the external calculation on cma through a new LND999Runner created for each call.
        /// cma and the error structure are passed by reference, so the runner can change both, and
        /// its non-applicable flag comes back through an out parameter. That flag is stored in
        /// NonApplicableIndicator before the runner's status is returned unchanged. Populate should
        /// run first, or the runner sees whatever cma last held.
        /// </summary>
        protected Int32 Execute999(ref ErrorStructure _Error)
        {
            // Starts as Char.MinValue ('\0'); the out argument always replaces it.
            Char NonApplicableInd = Char.MinValue;
            Int32 status;
            Product.Rules.Extern.LND999Runner lnd999 
                = new Product.Rules.Extern.LND999Runner();
            status = lnd999.Execute999(ref cma, ref _Error, out NonApplicableInd);
            lnd999 = null;

            // Stored through the property, so the next Populate sends this value back to the
            // runner as cNonApcInd.
            NonApplicableIndicator = NonApplicableInd;
            return status;
        }

        /// <summary>
        /// Writes date into cma.query.liQteDte and then passes cma, the package group, package
        /// code, query function, rule type and function codes to an IOSRunner, together with the
        /// output structure, maxOutCounter and the error structure. The date stays in cma until the
        /// next Populate, which copies Q_QuoteDate over it.
        /// </summary>
        protected void ExecuteSPRJ07(UInt32 date, 
            ePackageGroupCode pgroup, ePackageCode code, UInt32 queryFunctionCode, UInt32 ruleTypeCode, 
            Char[] functionCode, ref SPRJ0607_OUT _SPRJ0607_OUT, uint maxOutCounter, ref ERRORSTRUCT _Error)
        {
            Product.Rules.Extern.IOSRunner instance = new Product.Rules.Extern.IOSRunner();

            // Written before the call so the runner reads this date rather than the quote date
            // packed by Populate.
            cma.query.liQteDte = date;

            instance.ExcecuteSPRJ07(ref cma, pgroup, code, queryFunctionCode, ruleTypeCode, functionCode, ref _SPRJ0607_OUT, maxOutCounter, ref _Error);
            instance = null;
        }

        /// <summary>
        /// Passes cma and the global variable structure by reference to a new LNDRULRunner's
        /// ExecuteLND011, so the runner can change both along with the error structure.
        /// </summary>
        protected void ExecuteLND011(ref LND999_PRGLOBAL_VRB _LND999_PRGLOBAL_VRB, ref ERRORSTRUCT _Error)
        {
            Product.Rules.Extern.LNDRULRunner instance = new Product.Rules.Extern.LNDRULRunner();
            instance.ExecuteLND011(ref cma,ref _LND999_PRGLOBAL_VRB, ref _Error);
            instance = null;
        }

        /// <summary>
        /// Same pattern as ExecuteLND011, through the runner's ExecuteLND012 entry.
        /// </summary>
        protected void ExecuteLND012(ref LND999_PRGLOBAL_VRB _LND999_PRGLOBAL_VRB, ref ERRORSTRUCT _Error)
        {
            Product.Rules.Extern.LNDRULRunner instance = new Product.Rules.Extern.LNDRULRunner();
            instance.ExecuteLND012(ref cma, ref _LND999_PRGLOBAL_VRB, ref _Error);
            instance = null;
        }

        /// <summary>
        /// Names the rule to run with a string and passes it to a new LNDRULRunner along with cma;
        /// this method neither checks the name nor inspects the error structure afterwards.
        /// </summary>
        public void ExecuteRule(String Rule, ref LND999_PRGLOBAL_VRB _LND999_PRGLOBAL_VRB, ref ERRORSTRUCT _Error)
        {
            Product.Rules.Extern.LNDRULRunner instance = new Product.Rules.Extern.LNDRULRunner();
            instance.ExecuteRule(Rule , ref cma, ref _LND999_PRGLOBAL_VRB, ref _Error);
            instance = null;
        }

        /// <summary>
        /// Creates a new DBCONNECTRunner and calls its connect entry. This class keeps no
        /// connection handle, so pairing DBconnect with DBdisconnect is left to callers.
        /// </summary>
        public void DBconnect()
        {
            Product.Rules.Extern.DBCONNECTRunner instance = new Product.Rules.Extern.DBCONNECTRunner();
            instance.ExcecuteDbConnect();
        }

        /// <summary>
        /// Creates its own DBCONNECTRunner instead of reusing one from DBconnect, and calls its
        /// disconnect entry.
        /// </summary>
        public void DBdisconnect()
        {
            Product.Rules.Extern.DBCONNECTRunner instance = new Product.Rules.Extern.DBCONNECTRunner();
            instance.ExcecuteDbDisconnect();
        }

        /// <summary>
        /// Allocates every array inside cma with the fixed lengths that Populate and the runners
        /// expect. It replaces any arrays already there, so calling it after Populate throws away
        /// packed data. Array elements are filled member by member without being constructed first.
        /// </summary>
        public void Initialize()
        {
            int i = 0;
            // Top-level arrays sized from the limit constants; ity_info gets 5 entries, matching
            // the five intermediaries.
            cma.results = new LND999_RESULTS[LND999_MAX_RESULTS];
            cma.lives = new LND999_LIFEOCCURENCES[LND999_MAX_LIVES];
            cma.benefits = new Product.Rules.LND999_BENEFIT_DETAILS[LND999_MAX_BENEFITS];
            cma.benefit_investments = new Product.Rules.LND999_BENEFIT_INVESTMENTS[LND999_MAX_BNFINVESTMENTS];
            cma.children = new Product.Rules.LND999_CHILD_OCCURENCES[LND999_MAX_CHILDREN];
            cma.parents = new Product.Rules.LND999_PARENT_OCCURENCES[LND999_MAX_PARENTS];
            cma.loadings = new Product.Rules.LND999_LOADING_DTL[LND999_MAX_LOADINGS];
            cma.annuity = new Product.Rules.LND999_ANNUITIES[LND999_MAX_ANNUITY];
            cma.old_Commission = new Product.Rules.LND999_OLD_Commission[LND999_MAX_OLDCommission];
            cma.results1 = new Product.Rules.LND999_RESULTS1[LND999_MAX_RESULTS1];
            cma.unit_link = new Product.Rules.LND999_BENEFIT_UNIT_LINK[LND999_MAX_BNFUNITLINK];
            cma.ity_info = new Product.Rules.LND999_ITYINFO[5];
            // Creates the three payment pattern entries per benefit. This must run before the
            // benefit buffer loop below, which writes into PytPtt_Detail[0] to [2].
            for (i = 0; i < LND999_MAX_BENEFITS; i++)
            {
                cma.benefits[i].PytPtt_Detail = new LND999_BENEFIT_PYTPTT[3];
            }

            // Each loading slot holds up to LND999_MAX_LOADINGDETAIL (5) rows.
            for (i = 0; i < LND999_MAX_LOADINGS; ++i)
            {
                cma.loadings[i].loading_dtl = new LOADING_DTL[LND999_MAX_LOADINGDETAIL];
            }


            // 18 characters, the same length Populate passes as LND999_MAX_ANNUITY * 5 + 3.
            cma.szPolSeqNbr = new Char[18];
            // Five intermediary numbers, matching Q_IntermediaryNumber.
            cma.query.liItyNbr = new UInt32[5];
            // Receipt amounts and receipt dates get LND999_MAX_ANNUITY (3) entries, matching the
            // three receipt fields Populate copies.
            cma.query.dRctAmt = new Double[LND999_MAX_ANNUITY];
            cma.query.liPrmRctDte = new UInt32[LND999_MAX_ANNUITY];
            cma.query.szPcgClsCde = new Char[LND999_MAX_ANNUITY];
            // Role indicator arrays have lengths 5, 6, 7, 6, 6, 6 and 6, matching the fixed
            // positions Populate writes for insured, owner, payer, beneficiary, cessionary,
            // annuitant and client type.
            cma.query.cLfeInrSttInd = new Char[5];
            cma.query.cLfeOnrSttInd = new Char[6];
            cma.query.cLfePyrSttInd = new Char[7];
            cma.query.cLfeBnySttInd = new Char[6];
            cma.query.cLfeCsySttInd = new Char[6];
            cma.query.cLfeAntSttInd = new Char[6];
            cma.query.cLfeClnTypCde = new Char[6];
            cma.query.szPcgClsCde = new Char[LND999_MAX_ANNUITY];
            // 4-character buffers for system type and intermediary status codes.
            cma.query.szSysTypCde = new Char[4];
            cma.query.szItySttCde = new Char[4];
            cma.query.szBatCde = new Char[LND999_MAX_ANNUITY];
            cma.query.szPolSttCde = new Char[LND999_MAX_ANNUITY];
            cma.query.szCsyTypCde = new Char[LND999_MAX_ANNUITY];
            cma.query.szOnrCryCde = new Char[4];
            cma.query.szIncPayOutOpt = new Char[4];
            // 20 characters: five relation codes of 4 characters each.
            cma.query.szBnyRlnLfeOneCde = new Char[20];
            cma.query.szLfeOneRlnOnrCde = new Char[4];
            cma.query.szLfeTwoRlnLfeOneCde = new Char[4];
            cma.query.szCmmBssCde = new Char[LND999_MAX_ANNUITY];
            cma.query.szPlfCde = new Char[4];
            cma.query.szCurLfeCde = new Char[4];
            cma.query.szCurPytPttCde = new Char[4];
            cma.query.cLfeBnyOnrSttInd = new Char[6];
            cma.query.szCmmPmtBssCde2 = new Char[LND999_MAX_ANNUITY];
            // Lengths work out to 3 * 5 + 1 = 16 for the contract version, 3 * 2 + 2 = 8 for the
            // group scheme code and 9 - 5 = 4 for szTmp.
            cma.query.szCtrVrsNbr = new Char[LND999_MAX_ANNUITY*5+1];
            cma.query.szGrpScmCde = new Char[LND999_MAX_ANNUITY * 2 + 2];
            cma.query.szTmp = new Char[LND999_MAX_LIVES - 5];



            // Per-life buffers: 4 for country, relation and life codes, 6 for occupation and hobby
            // codes, 7 for postal code, 5 for NQF code, and 60 for the ten 6-character endorsement
            // slots.
            for (i = 0; i < LND999_MAX_LIVES; i++)
            {
                cma.lives[i].cMdcLodTypCde = new Char[3];
                cma.lives[i].szCryCde = new Char[4];
                cma.lives[i].szClnPdtRlnCde = new Char[4];
                cma.lives[i].szOccCde = new Char[6];
                cma.lives[i].szPstCde = new Char[7];
                cma.lives[i].szHby001Cde = new Char[6];
                cma.lives[i].szHby002Cde = new Char[6];
                // LND999_MAX_LIVES - 5 gives a 4-character buffer.
                cma.lives[i].szAdsTstOvrCde = new Char[LND999_MAX_LIVES - 5];
                cma.lives[i].cMdcLodTypCde = new Char[3];
                cma.lives[i].szEdrCde = new Char[60];
                cma.lives[i].szLfeCde = new Char[4];
                cma.lives[i].szNQFQlfCde = new Char[5];
            }


            // Per-benefit buffers: 4 characters for the cover option code, 12 for the three
            // 4-character link codes, and 4 (9 - 5) for each of the three payment pattern codes.
            for (i = 0; i < LND999_MAX_BENEFITS; i++)
            {
                cma.benefits[i].szLfeCvrOptCde = new Char[4];
                cma.benefits[i].szLfeLnkCde = new Char[12];
                cma.benefits[i].PytPtt_Detail[0].szPytPttCde = new Char[LND999_MAX_LIVES - 5];
                cma.benefits[i].PytPtt_Detail[1].szPytPttCde = new Char[LND999_MAX_LIVES - 5];
                cma.benefits[i].PytPtt_Detail[2].szPytPttCde = new Char[LND999_MAX_LIVES - 5];
            }


            // Each investment slot gets 9 - 4 = 5 fractions and a 15-character buffer holding five
            // 3-character bonus codes.
            for (i = 0; i < LND999_MAX_BNFINVESTMENTS; i++)
            {
                cma.benefit_investments[i].dInvFrc = new Double[LND999_MAX_LIVES - 4];
                cma.benefit_investments[i].szInvBnsCde = new Char[LND999_MAX_RESULTS1];
            }


            // Parent relation codes get 4 characters (9 - 5).
            for (i = 0; i < LND999_MAX_PARENTS; i++)
            {
                cma.parents[i].szPatClnPdtRlnCde = new Char[LND999_MAX_LIVES - 5];
            }


            // Annuity buffers are 3, 3 and 9 characters, the lengths Populate passes for these
            // codes.
            for (i = 0; i < LND999_MAX_ANNUITY; i++)
            {
                cma.annuity[i].szPrfExnFrqCde = new Char[LND999_MAX_ANNUITY];
                cma.annuity[i].szIcsFrqCde = new Char[LND999_MAX_ANNUITY];
                cma.annuity[i].szImrCde = new Char[LND999_MAX_LIVES];
            }


            // Conversion buffers are 3, 4 and 4 characters long.
            cma.policy_conversion.szTabelKode = new Char[LND999_MAX_ANNUITY];
            cma.policy_conversion.szTabelTipe = new Char[LND999_MAX_LIVES - 5];
            cma.policy_conversion.szOldPolSttCde = new Char[LND999_MAX_LIVES - 5];



            // Unit-link slots use the same 5-fraction, 15-character shape as investment slots.
            for (i = 0; i < LND999_MAX_BNFUNITLINK; i++)
            {
                cma.unit_link[i].dInvFrc = new Double[LND999_MAX_LIVES - 4];
                cma.unit_link[i].szUntLnkPflCde = new Char[LND999_MAX_RESULTS1];
            }


            // Each intermediary status code gets 4 characters (9 - 5).
            for (i = 0; i < 5; i++)
            {
                cma.ity_info[i].szItySttCde = new Char[LND999_MAX_LIVES - 5];
            }


            // 5 characters, the length Populate passes for the new business type code.
            cma.new_Commission.szNewBusTypCde = new Char[5];

        }

        /// <summary>
        /// Copies every wrapper field into cma in a fixed order: query scalars, enum-converted
        /// codes, character codes, lives, benefits with their loadings, investments and unit links,
        /// children, parents, annuities, conversion data, intermediaries and new commission. It
        /// returns 0 when all are copied, and 1 as soon as an LNDEnum conversion fails, with _Err
        /// passed to that conversion; whatever was copied before the failure stays in cma. Strings
        /// go through C_Chars.Convert into buffers allocated by Initialize, which the constructor
        /// has already run.
        /// </summary>
        public Int32 Populate(ref ErrorStructure _Err)
        {
            // One converter and one enum helper serve the whole call.
            C_Chars character = new C_Chars();
            Product.Rules.Extern.LNDEnum LNDEnum = new Product.Rules.Extern.LNDEnum();

            // Next free cma.loadings slot. iInvestment and iUnitLink below do the same job for
            // investment and unit-link slots.
            Int32 liTmp = 0;

            Int32 j = 0, k = 0;
            Int32 iA = 0, iB = 0;
            Int32 iInvestment = 0, iUnitLink = 0;



            // Length 3 * 5 + 3 = 18, the full szPolSeqNbr buffer.
            character.Convert(ref cma.szPolSeqNbr, POLICY_SequenceNumber, LND999_MAX_ANNUITY*5+3,0);

            // Query scalars are copied one to one, with no checks.
            cma.query.dTotPrmAmt = Q_TotalPremiumAmount;
            cma.query.dTotUnlPrmAmt = Q_TotalUnlPremiumAmount;
            cma.query.dMinAmt = Q_MinimumAmount;
            cma.query.dMaxAmt = Q_MaximumAmount;
            cma.query.dIcmAmt = Q_IncrementAmount;
            cma.query.dDflAmt = Q_DeflationAmount;
            cma.query.dAimIcsPct = Q_AimIncreasePercentage;
            cma.query.dBasCvrRdcPct = Q_BasicCoverReductionPercentage;
            cma.query.dCvrXfrAmt = Q_CoverTransferAmount;
            cma.query.dPcgUntNbr = Q_PackageUnitNumber;
            cma.query.dXtrMttPct = Q_ExtraMortalityPercentage;
            cma.query.dFndBsrAmt = Q_FundBoosterAmount;
            cma.query.dBasPrmAmt = Q_BasicPremiumAmount;
            cma.query.dStmDtyAmt = Q_StampDutyAmount;
            cma.query.dUntSumAssAmt = Q_UnitSumAssuredAmount;
            cma.query.dUntLodSumAssAmt = Q_UnitLoadingSumAssuredAmount;
            cma.query.dPrmDscPct = Q_PremiumDiscountPercentage;
            cma.query.dUpfCmmPct = Q_UpfrontCommissionPercentage;
            cma.query.dTotOldCmmAmt = Q_TotalOldCommissionAmount;
            cma.query.dNewCmmAmt = Q_NewCommissionAmount;
            cma.query.dCnvCrdAmt = Q_ConversionCreditAmount;
            cma.query.dCvsXfrAmt = Q_ConversionTransferAmount;
            cma.query.dCmmFct = Q_CommissionFactor;
            cma.query.dInvAmt = Q_InvestmentAmount;
            cma.query.dPcgSumInrAmt = Q_PackageSumInsuredAmount;
            cma.query.dCmmRnvPct = Q_CommissionReinvestedPercentage;
            cma.query.dPrmIntAmt = Q_PremiumInterestAmount;
            cma.query.dPrmDscAmt = Q_PremiumDiscountAmount;
            cma.query.dNonClmPct = Q_NonClaimPercentage;
            cma.query.dGrsAnyFndPolPrmAmt = Q_GrossAnnuityFundPolicyPremiumAmount;
            cma.query.dClnGrsIncAmt = Q_ClientGrossIncomeAmount;
            cma.query.dTaxDdcPct = Q_TaxDeductionPercentage;
            cma.query.dOldBasPrm = Q_OldBasicPremium;
            cma.query.dOldRCPrm = Q_OldRCPremium;
            cma.query.dLstYerPrm1 = Q_LastYearPremium1;
            cma.query.dLstYerPrm2 = Q_LastYearPremium2;
            cma.query.dCurYerPrm = Q_CurrentYearPremium;            
            cma.query.dFixCmmAmt = Q_FixedCommissionAmount;
            cma.query.dMtuVluPcdAmt = Q_MaturityValuePcdAmount;
            cma.query.dTotLowFndAmt = Q_TotalLowFundAmount;
            cma.query.dTotHghFndAmt = Q_TotalHighFundAmount;
            cma.query.dGrtMtuVluAmt = Q_GuaranteedMaturityValueAmount;
            cma.query.dPcgIcsPmtPct = Q_PackageIncreasePaymentPercentage;
            cma.query.dIncTaxPct = Q_IncomeTaxPercentage;
            cma.query.dPcgAnyRdcPct = Q_PackageAnnuityReductionPercentage;
            cma.query.dPcgBnfIslAmt = Q_PackageBenefitInstalmentAmount;
            cma.query.dRcbAddInvPrmAmt = Q_RcbAdditionalInvestmentPremiumAmount;
            cma.query.dBasAddInvPrmAmt = Q_BasicAdditionalInvestmentPremiumAmount;
            cma.query.dXtrPrmAmt = Q_ExtraPremiumAmount;
            // All three receipt amounts are copied, whether or not they are used.
            cma.query.dRctAmt[0] = Q_ReceiptAmount[0];
            cma.query.dRctAmt[1] = Q_ReceiptAmount[1];
            cma.query.dRctAmt[2] = Q_ReceiptAmount[2];
            cma.query.dExnMtlLfeNonInrAmt = Q_ExistingMetropolitanLifeNonInsuredAmount;
            cma.query.dExnMtlLfeHIVAmt = Q_ExistingMetropolitanLifeHIVAmount;
            cma.query.dDuration = Q_Duration;
            cma.query.dCptPsvPct = Q_CapitalPreservationPercentage;
            cma.query.dUpfNewBsnCmmAmt = Q_UpfrontNewBussinessCommissionAmount;
            cma.query.dUpfRnwCmmAmt = Q_UpfrontRenewalCommissionAmount;
            cma.query.dAwcAmt = Q_AsAndWhenCommissionAmount;
            cma.query.dUntPce = Q_UnitPrice;
            cma.query.dUntPch = Q_UnitPurchase;
            cma.query.dCvrAdjAmt = Q_CoverAdjustmentAmount;
            cma.query.dNewCmmAmtSgl = Q_NewCommissionAmountSgl;                                 //-0078020
            cma.query.dUpfNewBsnCmmAmtSgl = Q_UpfrontNewBussinessCommissionAmountSgl;           //-0078020
            cma.query.dLsmSumInrAmt = Q_LumpSumSumInsuredAmount;        
            cma.query.dOldAimIcsPct = Q_OldAimIncreasePercentage;             //-0078136
            cma.query.dLowRIRAmt = Q_LowRequiredInvestmentReturnAmount;         //-0079120
            cma.query.dHighRIRAmt = Q_HighRequiredInvestmentReturnAmount;        //-0079120
            cma.query.dPctPayFstDth = Q_PercentagePayFirstDeath;                 //-0079076
            cma.query.dSumLIF = Q_SumLIF;
            cma.query.dSumHB = Q_SumHB;
            cma.query.dSumDIS = Q_SumDIS;
            cma.query.dSumAB = Q_SumAB;
            cma.query.dSumFI = Q_SumFI;
            cma.query.dSumAD = Q_SumAD;
            cma.query.dSumCOD = Q_SumCOD;
            cma.query.dSumOCD = Q_SumOCD;
            cma.query.dSumDDA = Q_SumDDA;
            cma.query.dSumDDB = Q_SumDDB;
            cma.query.dSumPAC = Q_SumPAC;
            cma.query.dSumPAL = Q_SumPAL;
            cma.query.dTotSumLIF = Q_TotSumLIF;
            cma.query.dTotSumHB = Q_TotSumHB;
            cma.query.dTotSumDIS = Q_TotSumDIS;
            cma.query.dTotSumAB = Q_TotSumAB;
            cma.query.dTotSumFI = Q_TotSumFI;
            cma.query.dTotSumAD = Q_TotSumAD;
            cma.query.dTotSumCOD = Q_TotSumCOD;
            cma.query.dTotSumOCD = Q_TotSumOCD;
            cma.query.dTotSumDDA = Q_TotSumDDA;
            cma.query.dTotSumDDB = Q_TotSumDDB;
            cma.query.dTotSumPAC = Q_TotSumPAC;
            cma.query.dTotSumPAL = Q_TotSumPAL;
            cma.query.dPsvRdcPct = Q_PreservationReducedPercentage;
            cma.query.dLfeCvrPrmRdcAmt = Q_LifeCoverPremiumReducingAmount;
            cma.query.dTmp = Q_TempDouble;

            // ExecuteSPRJ07 can later overwrite this quote date in cma.
            cma.query.liQteDte = Q_QuoteDate;
            cma.query.liBrnCde = Q_BranchCode;


            // Example: a branch code of 120 and a region code of 7 send 7; a region code of 0
            // leaves 120.
            if (Q_ControllingRegionCode != 0)
            {
                cma.query.liBrnCde = Q_ControllingRegionCode;
            }
            cma.query.liItyNbr[0] = Q_IntermediaryNumber[0];

            cma.query.liMomCde = Q_ModeOfMarketingCode;
            cma.query.liPcgGrtAnyPerMth = Q_PackageGuaranteedAnnuityPeriodMonth;
            cma.query.liPcgPrmTrmMth = Q_PackagePremiumTermMonth;
            cma.query.liPcgTrmMth = Q_PackageTermMonth;
            cma.query.liFndCde = Q_FundCode;
            cma.query.liLfeSbtNbr = Q_LifeSubscriptNumber;
            cma.query.liPolPrmEnyDte = Q_PolicyPremiumEntryDate;
            cma.query.liNxtIcsOptDte = Q_NextIncreaseOptionDate;
            cma.query.liSorAgyCde = Q_StopOrderAgencyCode;
            cma.query.liPrmRctDte[0] = Q_PremiumReceiptDate[0];
            cma.query.liPrmRctDte[1] = Q_PremiumReceiptDate[1];
            cma.query.liPrmRctDte[2] = Q_PremiumReceiptDate[2];
            cma.query.liDnmLfeVrsNbr = Q_DynamicLifeVersionNumber;
            cma.query.liAgeClcTypCde = Q_AgeCalculationTypeCode;
            cma.query.liIplFrqCde = Q_InterpolationFrequencyCode;
            cma.query.liMaxCmmTrmMth = Q_MaximumCommissionTermMonth;
            cma.query.liPolEftDte = Q_PolicyEffectiveDate;
            cma.query.liCurDte = Q_CurrentDate;
            cma.query.liClnDobDte = Q_ClientDateOfBirthDate;
            cma.query.liBnyNbr = Q_BeneficiaryNumber;
            cma.query.liPrcDte = Q_ProcessDate;
            cma.query.liMttGrtPerMth = Q_MortalityGuaranteedPeriodMonth;
            cma.query.liBnfDelSbtNbr = Q_BenefitDelSubscriptNumber;
            // Copies all five intermediary numbers, writing slot 0 a second time.
            for (k = 0; k < 5; k++)
            {
                cma.query.liItyNbr[k] = Q_IntermediaryNumber[k];
            }

            cma.query.liAclQteDte = Q_ActualQuoteDate;
            cma.query.liStrYer = Q_StartYear;
            cma.query.liSkpPrmOpt = Q_SkipPremiumOption;
            cma.query.liPcgQteDte = Q_PackageQuoteDate;
            cma.query.liInvFndNbr = Q_InvestmentFundNumber;
            cma.query.liInlPsvRdcPerMth = Q_InitialPreservationReducedPeriodMonth;
            cma.query.liSbqPsvRdcPerMth = Q_SubsequentPreservationReducedPeriodMonth;
            cma.query.liTmp = Q_TempLong;


            // enum needed
            if (LNDEnum.EnumPackage(Q_PackageCode, ref cma.query.ePcgCde, ref _Err) != 0)
            {
                // The checks run in order: package, package group, current benefit, basic benefit,
                // then current benefit taken. The first failure ends the method before any later
                // field is copied.
                return 1;
            }

            if (LNDEnum.EnumPackageGroup(Q_PackageGroupCode, ref cma.query.ePcgGrpCde, ref _Err) != 0)
            {
                return 1;
            }


            // The same EnumBenefit conversion serves three separate cma.query members; each call
            // targets its own member.
            if (LNDEnum.EnumBenefit(Q_CurrentBenefitCode, ref cma.query.eCurBnfCde, ref _Err) != 0)
            {
                return 1;
            }

            if (LNDEnum.EnumBenefit(Q_BasicBenefitCode, ref cma.query.eBasBnfCde, ref _Err) != 0)
            {
                return 1;
            }

            if (LNDEnum.EnumBenefit(Q_CurrentBenefitTaken001Code, ref cma.query.eCurBnfTkn001Cde, ref _Err) != 0)
            {
                return 1;
            }


            cma.query.cCmpCde = Q_CompanyCode;
            cma.query.cCptSrcCde = Q_CapitalSourceCode;

            // Package class code is written into 3 characters (LND999_MAX_ANNUITY).
            character.Convert(ref cma.query.szPcgClsCde, Q_PackageClassCode, LND999_MAX_ANNUITY, 0);
            cma.query.cFrqCde = Q_FrequencyCode;
            cma.query.cAimTypCde = Q_AimTypeCode;
            cma.query.cLvlLfeCvrCde = Q_LevelOfLifeCoverCode;
            cma.query.cMopCde = Q_ModeOfPaymentCode;
            cma.query.cZroAlwInd = Q_ZeroAllowedIndicator;
            cma.query.cPolTypCde = Q_PolicyTypeCode;
            cma.query.cMtlStfInd = Q_MetropolitanStaffIndicator;
            // System type, intermediary status, owner country and income payout codes each get 4
            // characters.
            character.Convert(ref cma.query.szSysTypCde, Q_SystemTypeCode, 4, 0);
            cma.query.cNonApcInd = Q_NonApplicableIndicator;
            cma.query.cAnyTypCde = Q_AnnuityTypeCode;
            character.Convert(ref cma.query.szItySttCde, Q_IntermediaryStatusCode, 4, 0);
            cma.query.cMniDnmLfeInd = Q_MiniDynamicLifeIndicator;
            cma.query.cDnmLfeInd = Q_DynamicLifeIndicator;

            cma.query.cPrtInd = Q_PrintIndicator;
            cma.query.cOnrTaxSttInd = Q_OwnerTaxStatusIndicator;
            cma.query.cLfeTwoMMReqInd = Q_Life2MMRequiredIndicator; //-0077130
            character.Convert(ref cma.query.szBatCde, Q_BankAccountTypeCode, LND999_MAX_ANNUITY, 0);
            cma.query.cAimIcsTypCde = Q_AimIncreaseTypeCode;
            character.Convert(ref cma.query.szPolSttCde, Q_PolicyStatusCode, LND999_MAX_ANNUITY, 0);
            cma.query.cNonInrOptCde = Q_NonInsuredOptionCode;
            cma.query.cCmmPmtBssCde = Q_CommissionPaymentBasisCode;
            cma.query.cGrtCvrInd = Q_GuaranteedCoverIndicator;
            character.Convert(ref cma.query.szCsyTypCde, Q_CessionaryTypeCode, LND999_MAX_ANNUITY, 0);
            cma.query.cNonLfeBnfInd = Q_NonLifeBenefitIndicator;
            character.Convert(ref cma.query.szOnrCryCde, Q_OwnerCountryCode, 4, 0);
            character.Convert(ref cma.query.szIncPayOutOpt, Q_IncomePayOutOption, 4, 0);

            // The insured array has five positions, with Life3 at index 4.
            cma.query.cLfeInrSttInd[0] = Q_Life1InsuredStatusIndicator;
            cma.query.cLfeInrSttInd[1] = Q_Life2InsuredStatusIndicator;
            cma.query.cLfeInrSttInd[2] = Q_ChildInsuredStatusIndicator;
            cma.query.cLfeInrSttInd[3] = Q_ParentInsuredStatusIndicator;
            cma.query.cLfeInrSttInd[4] = Q_Life3InsuredStatusIndicator;

            cma.query.cLfeOnrSttInd[0] = Q_Life1OwnerStatusIndicator;
            cma.query.cLfeOnrSttInd[1] = Q_Life2OwnerStatusIndicator;
            cma.query.cLfeOnrSttInd[2] = Q_ChildOwnerStatusIndicator;
            cma.query.cLfeOnrSttInd[3] = Q_ParentOwnerStatusIndicator;
            cma.query.cLfeOnrSttInd[4] = Q_OtherOwnerStatusIndicator;
            cma.query.cLfeOnrSttInd[5] = Q_Life3OwnerStatusIndicator;

            cma.query.cLfePyrSttInd[0] = Q_Life1PayerStatusIndicator;
            cma.query.cLfePyrSttInd[1] = Q_Life2PayerStatusIndicator;
            cma.query.cLfePyrSttInd[2] = Q_ChildPayerStatusIndicator;
            cma.query.cLfePyrSttInd[3] = Q_ParentPayerStatusIndicator;
            cma.query.cLfePyrSttInd[4] = Q_OtherPayerStatusIndicator;
            cma.query.cLfePyrSttInd[5] = Q_Life3PayerStatusIndicator;
            // Index 6 exists only in the payer array.
            cma.query.cLfePyrSttInd[6] = Q_OwnerPayerStatusIndicator;

            cma.query.cLfeBnySttInd[0] = Q_Life1BeneficiaryStatusIndicator;
            cma.query.cLfeBnySttInd[1] = Q_Life2BeneficiaryStatusIndicator;
            cma.query.cLfeBnySttInd[2] = Q_ChildBeneficiaryStatusIndicator;
            cma.query.cLfeBnySttInd[3] = Q_ParentBeneficiaryStatusIndicator;
            cma.query.cLfeBnySttInd[4] = Q_OtherBeneficiaryStatusIndicator;
            cma.query.cLfeBnySttInd[5] = Q_Life3BeneficiaryStatusIndicator;

            cma.query.cLfeCsySttInd[0] = Q_Life1CessionaryStatusIndicator;
            cma.query.cLfeCsySttInd[1] = Q_Life2CessionaryStatusIndicator;
            cma.query.cLfeCsySttInd[2] = Q_ChildCessionaryStatusIndicator;
            cma.query.cLfeCsySttInd[3] = Q_ParentCessionaryStatusIndicator;
            cma.query.cLfeCsySttInd[4] = Q_OtherCessionaryStatusIndicator;
            cma.query.cLfeCsySttInd[5] = Q_Life3CessionaryStatusIndicator;

            cma.query.cLfeAntSttInd[0] = Q_Life1AnnuitantStatusIndicator;
            cma.query.cLfeAntSttInd[1] = Q_Life2AnnuitantStatusIndicator;
            cma.query.cLfeAntSttInd[2] = Q_ChildAnnuitantStatusIndicator;
            cma.query.cLfeAntSttInd[3] = Q_ParentAnnuitantStatusIndicator;
            cma.query.cLfeAntSttInd[4] = Q_OtherAnnuitantStatusIndicator;
            cma.query.cLfeAntSttInd[5] = Q_Life3AnnuitantStatusIndicator;

            cma.query.cBnyPseInd = Q_BeneficiaryPresentIndicator;

            // Offsets 0, 4, 8, 12 and 16 put the five relation codes in consecutive 4-character
            // slots of the 20-character buffer.
            character.Convert(ref cma.query.szBnyRlnLfeOneCde, Q_BeneficiaryRelationLife1Code[0], 4, 0);
            character.Convert(ref cma.query.szBnyRlnLfeOneCde, Q_BeneficiaryRelationLife1Code[1], 4, 4);
            character.Convert(ref cma.query.szBnyRlnLfeOneCde, Q_BeneficiaryRelationLife1Code[2], 4, 8);
            character.Convert(ref cma.query.szBnyRlnLfeOneCde, Q_BeneficiaryRelationLife1Code[3], 4, 12);
            character.Convert(ref cma.query.szBnyRlnLfeOneCde, Q_BeneficiaryRelationLife1Code[4], 4, 16);

            character.Convert(ref cma.query.szLfeOneRlnOnrCde, Q_Life1RelationOwnerCode, 4, 0);
            character.Convert(ref cma.query.szLfeTwoRlnLfeOneCde, Q_Life2RelationLife1Code, 4, 0);
            character.Convert(ref cma.query.szCmmBssCde, Q_CommissionBasisCode, LND999_MAX_ANNUITY, 0);
            cma.query.cDfrAimInd = Q_DeferredAimIndicator;
            cma.query.cCmmClcTrmCde = Q_CommissionCalculationTermCode;
            cma.query.cSorAgyApvInd = Q_StopOrderAgencyApprovedIndicator;
            cma.query.cCprAimInd = Q_CompulsoryAimIndicator;
            cma.query.cMdcCarInd = Q_MedicalCardIndicator;
            cma.query.cPrmDscTypCde = Q_PremiumDiscountTypeCode;
            cma.query.cCmmCrdCde = Q_CommissionCreditCode;
            cma.query.cCurLodTypCde = Q_CurrentLoadingTypeCode;
            cma.query.cCsyPseInd = Q_CessionaryPresentIndicator;
            cma.query.cAwcInd = Q_AsAndWhenCommissionIndicator;
            cma.query.cCvsPolAwcInd = Q_ConversionPolicyAsAndWhenCommissionIndicator;
            cma.query.cPcgClmFrqCde = Q_PackageClaimFrequencyCode;
            cma.query.cPcgAnyIncLvlCde = Q_PackageAnnuityIncomeLevelCode;
            cma.query.cPcgPmtTmeCde = Q_PackagePaymentTimeCode;
            cma.query.cPcgAnyRdcTypCde = Q_PackageAnnuityReductionTypeCode;
            cma.query.cPrmClcTypCde = Q_PremiumCalculationTypeCode;
            cma.query.cCldBnfNoCldInd = Q_ChildBenefitNoChildIndicator;
            cma.query.cTotPrmCngInd = Q_TotalPremiumChangedIndicator;
            cma.query.cPatDetCapInd = Q_ParentDetailsCapturedIndicator;
            cma.query.cCldDetCapInd = Q_ChildDetailsCapturedIndicator;
            cma.query.cApxLvlCvrCde = Q_ApproximateLevelCoverCode;
            cma.query.cLfeTwoHCReqInd = Q_Life2HCRequiredIndicator;

            // Client type order is Life1, Life2, Owner, Payer, Beneficiary, Cessionary.
            cma.query.cLfeClnTypCde[0] = Q_Life1ClientTypeCode;
            cma.query.cLfeClnTypCde[1] = Q_Life2ClientTypeCode;
            cma.query.cLfeClnTypCde[2] = Q_OwnerClientTypeCode;
            cma.query.cLfeClnTypCde[3] = Q_PayerClientTypeCode;
            cma.query.cLfeClnTypCde[4] = Q_BeneficiaryClientTypeCode;
            cma.query.cLfeClnTypCde[5] = Q_CessionaryClientTypeCode;

            cma.query.cUseTaxTabInd = Q_UseTaxTableIndicator;
            cma.query.cPrmClcTypCde = Q_PremiumCalculationQuoteTypeCode;
            cma.query.cOldAimTypCde = Q_OldAimTypeCode;
            cma.query.cOldAimIcsTypCde = Q_OldAimIncreaseTypeCode;
            cma.query.cPslPrmInd = Q_ProposalPremiumIndicator;            
            cma.query.cURORevOpt = Q_UROReviewOption;
            cma.query.cPflDwlDon = Q_PortfolioDownloadDone;

            // Substitutes the default code and keeps it in Q_PlatformCode, so the field is no
            // longer empty after this call.
            if (Q_PlatformCode == null || Q_PlatformCode=="")
            {
                Q_PlatformCode = "MTQ";
            }
            // Whether defaulted or not, the platform code is written into 4 characters.
            character.Convert(ref cma.query.szPlfCde, Q_PlatformCode, 4, 0);            

            cma.query.cJntLfeOpt =Q_JointLifeOption; 
            character.Convert(ref cma.query.szCurLfeCde, Q_CurrentLifeCode, 4, 0);
         

            cma.query.cCshBckOptTkn = Q_CashBackOptionTaken;                    //-0076781
            character.Convert(ref cma.query.szCurPytPttCde, Q_CurrentPaymentPattern, 4, 0);  //-0076781

            cma.query.cBnyOnrPseInd = Q_BeneficiaryForOwnerPresentIndicator;                //-00765623

            cma.query.cLfeBnyOnrSttInd[0] = Q_Life1BeneficiaryOwnerStatusIndicator;     //-00765623
            cma.query.cLfeBnyOnrSttInd[1] = Q_Life2BeneficiaryOwnerStatusIndicator;     //-00765623
            cma.query.cLfeBnyOnrSttInd[2] = Q_ChildBeneficiaryOwnerStatusIndicator;     //-00765623
            cma.query.cLfeBnyOnrSttInd[3] = Q_ParentBeneficiaryOwnerStatusIndicator;    //-00765623
            cma.query.cLfeBnyOnrSttInd[4] = Q_OtherBeneficiaryOwnerStatusIndicator;     //-00765623
            cma.query.cLfeBnyOnrSttInd[5] = Q_Life3BeneficiaryOwnerStatusIndicator;     //-00765623

            cma.query.cInvPolInd = Q_InvestmentPolicyIndicator;                         //-0076897
            cma.query.cOldPolInvPolInd = Q_OldInvestmentPolicyIndicator;                //-0076897

            cma.query.cInvPctXcdInd = Q_InvestmentPercentageExceededIndicator;          //-0076867

            character.Convert(ref cma.query.szCmmPmtBssCde2, Q_CommissionPaymentBasisCode2, LND999_MAX_ANNUITY, 0);   //-0076897
            
            cma.query.cFmlMemPolInd = Q_FamilyMemberPolicyIndicator;

    
            cma.query.cAawRplInd = Q_AsAndWhenReplacementIndicator;         //-0077808

            cma.query.cTrmExtInd = Q_TermExtensionIndicator;                //-0078161
            cma.query.cXfrTypCde= Q_TransferTypeCode;
            cma.query.cMaxLmtOvr = Q_MaximumLimitOveride;             //-0078302
            cma.query.cRtmBnfInd = Q_RetirementBenefitIndicator;
            // 16 characters, the full length of szCtrVrsNbr.
            character.Convert(ref cma.query.szCtrVrsNbr, Q_ContractVersionNumber, 16, 0);
            cma.query.cNonAdvPrcInd = Q_NonAdviceProcessIndicator;
            // 8 characters, the full length of szGrpScmCde.
            character.Convert(ref cma.query.szGrpScmCde, Q_GroupSchemeCode, 8, 0);
            cma.query.cIncBstCde = Q_IncomeBoostCode;
            // Only two of the four szTmp characters are set here.
            cma.query.szTmp[0] = Q_TempChar[0];
            cma.query.szTmp[1] = Q_TempChar[1];









            // The life count is written first and then bounds the copy loop.
            cma.liLfeOccCnr = iLivesCount;
            for (iA = 0; iA < iLivesCount; iA++)
            {                
                cma.lives[iA].liAgeNxtBtyNbr = LIVES_AgeNextBirthdayNumber[iA];
                cma.lives[iA].dMaxTotCvrAmt = LIVES_MaximumTotalCoverAmount[iA];
                // Life code gets 4 characters and NQF code 5, the lengths Initialize gave these
                // buffers.
                character.Convert(ref cma.lives[iA].szLfeCde, LIVES_LifeCode[iA], 4, 0);
                character.Convert(ref cma.lives[iA].szNQFQlfCde, LIVES_NQFQualifyCode[iA], 5, 0);

                cma.lives[iA].cSexCde = LIVES_SexCode[iA];
                character.Convert(ref cma.lives[iA].szOccCde, LIVES_OccupationCode[iA], 6, 0);
                cma.lives[iA].cOcnDblClsCde = LIVES_OccupationDisabilityClassCode[iA];
                cma.lives[iA].liMthIncAmt = LIVES_MonthlyIncomeAmount[iA];

                cma.lives[iA].dCurMdcAmt = LIVES_CurrentMedicalAmount[iA];
                cma.lives[iA].dPngMdcAmt = LIVES_PendingMedicalAmount[iA];
                cma.lives[iA].dExnMdcAmt = LIVES_ExistingMedicalAmount[iA];
                cma.lives[iA].dCurAdsCvrAmt = LIVES_CurrentAidsCoverAmount[iA];
                cma.lives[iA].dLfeCvrAmt = LIVES_LifeCoverAmount[iA];
                cma.lives[iA].dDblCvrAmt = LIVES_DisabilityCoverAmount[iA];
                cma.lives[iA].dExnMtlLfeHpcAmt = LIVES_ExistingMetropolitanLifeHospitalCashAmount[iA];
                cma.lives[iA].dExnOthHpcAmt = LIVES_ExistingOtherHospitalCashAmount[iA];
                cma.lives[iA].dExnMtlLfeMjmAmt = LIVES_ExistingMetropolitanLifeMajorMedicalAmount[iA];
                cma.lives[iA].dExnOthMjmAmt = LIVES_ExistingOtherMajorMedicalAmount[iA];
                cma.lives[iA].dExnMtlTmaAmt = LIVES_ExistingMetropolitanTraumaAmount[iA];
                cma.lives[iA].dExnOthTmaAmt = LIVES_ExistingOtherTraumaAmount[iA];
                cma.lives[iA].dExnLsmDblAmt = LIVES_ExistingLumpSumDisabilityAmount[iA];
                cma.lives[iA].dExnDblIcmAmt = LIVES_ExistingDisabilityIncrementAmount[iA];
                cma.lives[iA].dOcnLvlRskAmt = LIVES_OccupationLevelRiskAmount[iA];
                cma.lives[iA].dOcnDcrRskAmt = LIVES_OccupationDecreaseRiskAmount[iA];
                cma.lives[iA].dHby001LvlRskAmt = LIVES_Hobby001LevelRiskAmount[iA];
                cma.lives[iA].dHby001DcrRskAmt = LIVES_Hobby001DecreaseRiskAmount[iA];
                cma.lives[iA].dHby002LvlRskAmt = LIVES_Hobby002LevelRiskAmount[iA];
                cma.lives[iA].dHby002DcrRskAmt = LIVES_Hobby002DecreaseRiskAmount[iA];
                cma.lives[iA].dExtMttLfeCvrPct = LIVES_ExtraMortalityLifeCoverPercentage[iA];
                cma.lives[iA].dPnnFixRteDcrAmt = LIVES_PermanentFixedRateDecreaseAmount[iA];
                cma.lives[iA].dPnnFixRteLvlAmt = LIVES_PermanentFixedRateLevelAmount[iA];
                cma.lives[iA].dTmpFixRteDcrAmt = LIVES_TempFixedRateDecreaseAmount[iA];
                cma.lives[iA].dTmpFixRteLvlAmt = LIVES_TempFixedRateLevelAmount[iA];
                cma.lives[iA].dExtMttDreDssPct = LIVES_ExtraMortalityDreadDiseasePercentage[iA];
                cma.lives[iA].dDblMltRteAmt = LIVES_DisabilityMultiRateAmount[iA];
                cma.lives[iA].dAcdMltRteAmt = LIVES_AccidentMultiRateAmount[iA];
                cma.lives[iA].dDOAMltRteAmt = LIVES_DOAMultiRateAmount[iA];
                cma.lives[iA].dHltPctRteAmt = LIVES_HealthPercentageRateAmount[iA];
                cma.lives[iA].dExnAdsCvrAmt = LIVES_ExistingAidsCoverAmount[iA];


                cma.lives[iA].dExtMttLPDblPct = LIVES_ExtraMortalityLPDisabilityPercentage[iA];
                cma.lives[iA].dExtMttLPDreDssPct = LIVES_ExtraMortalityLPDreadDiseasePercentage[iA];
                cma.lives[iA].dExnMtlLfeDOAAmt = LIVES_ExistingMetropolitanLifeDOAAmount[iA];
                cma.lives[iA].dExnMtlLfeLsmDblAmt = LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount[iA];
                cma.lives[iA].dExnMtlLfeAcdAmt = LIVES_ExistingMetropolitanLifeAccidentAmount[iA];

                cma.lives[iA].dExnMtlLfeFncImrAmt = LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount[iA];
                cma.lives[iA].dExnMtlLfeCphDblAmt = LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount[iA];
                cma.lives[iA].dExnMtlLfePhyImrAmt = LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount[iA];
                cma.lives[iA].dExnOthFncImrAmt = LIVES_ExistingOtherFunctionalImpairmentAmount[iA];
                cma.lives[iA].dExnOthCphDblAmt = LIVES_ExistingOtherComprehensiveDisabilityAmount[iA];
                cma.lives[iA].dExnOthPhyImrAmt = LIVES_ExistingOtherPhysicalImpairmentAmount[iA];
                cma.lives[iA].dExnMtlPLCAmt = LIVES_ExistingMetropolitanPLCAmount[iA];

                cma.lives[iA].liUdwLodTrmMth = LIVES_UnderwriteLoadingTermMonth[iA];
                cma.lives[iA].liDobDte = LIVES_DateOfBirthDate[iA];
                cma.lives[iA].liTmpFixRteLvlTrm = LIVES_TempFixedRateLevelTerm[iA];
                cma.lives[iA].liTmpFixRteDcrTrm = LIVES_TempFixedRateDecreaseTerm[iA];
                cma.lives[iA].liEdrCnr = LIVES_EndorsmentCounter[iA];

                cma.lives[iA].cAdsClsCde = LIVES_AidsClassCode[iA];
                character.Convert(ref cma.lives[iA].szCryCde, LIVES_CountryCode[iA], 4, 0);
                character.Convert(ref cma.lives[iA].szClnPdtRlnCde, LIVES_ClientProductRelationCode[iA], 4, 0);
                cma.lives[iA].cEdcLvlCde = LIVES_EducationLevelCode[iA];
                cma.lives[iA].cMrtSttCde = LIVES_MaritualStatusCode[iA];
                // LND999_MAX_ANNUITY * 2 + 1 = 7, the postal code buffer length.
                character.Convert(ref cma.lives[iA].szPstCde, LIVES_PostalCode[iA], LND999_MAX_ANNUITY * 2 + 1, 0);
                cma.lives[iA].cSmkInd = LIVES_SmokerIndicator[iA];
                cma.lives[iA].cScoEcnRtrCde = LIVES_SocialEconomicRaterCode[iA];
                cma.lives[iA].cTaxSttInd = LIVES_TaxStatusIndicator[iA];
                cma.lives[iA].cTtlCde = LIVES_TitleCode[iA];
                cma.lives[iA].cVltAdsTstInd = LIVES_VoluntaryAidsTestIndicator[iA];
                cma.lives[iA].cLfeLodInd = LIVES_LifeLoadingIndicator[iA];
                cma.lives[iA].cAdsTstRqrInd = LIVES_AidsTestRequiredIndicator[iA];
                // LND999_MAX_ANNUITY * 2 = 6, the hobby buffer length.
                character.Convert(ref cma.lives[iA].szHby001Cde, LIVES_Hobby001Code[iA], LND999_MAX_ANNUITY * 2, 0);
                character.Convert(ref cma.lives[iA].szHby002Cde, LIVES_Hobby002Code[iA], LND999_MAX_ANNUITY * 2, 0);
                cma.lives[iA].cUngMdcTstInd = LIVES_UndergoMedicalTestIndicator[iA];
                cma.lives[iA].cOcnAcdClsCde = LIVES_OccupationAccidentClassCode[iA];
                character.Convert(ref cma.lives[iA].szAdsTstOvrCde, LIVES_AidsTestOverrideCode[iA], LND999_MAX_ANNUITY * 2, 0);
                cma.lives[iA].cCotTstRqrInd = LIVES_CotinineTestRequiredIndicator[iA];
                cma.lives[iA].cOcnLodTypCde = LIVES_OccupationLoadingTypeCode[iA];
                cma.lives[iA].cHby001LodTypCde = LIVES_Hobby001LoadingTypeCode[iA];
                cma.lives[iA].cHby002LodTypCde = LIVES_Hobby002LoadingTypeCode[iA];
                // All three medical loading codes are copied for every packed life.
                cma.lives[iA].cMdcLodTypCde[0] = LIVES_MedicalLoadingTypeCode[iA, 0];
                cma.lives[iA].cMdcLodTypCde[1] = LIVES_MedicalLoadingTypeCode[iA, 1];
                cma.lives[iA].cMdcLodTypCde[2] = LIVES_MedicalLoadingTypeCode[iA, 2];

                cma.lives[iA].cClnMdcReqInd = LIVES_ClientMedicalRequiredIndicator[iA];

                // Endorsement codes are packed into one 60-char buffer, 6 chars each at offset
                // 6*iB, so every endorsement of the life keeps its own slot.
                for (iB = 0; iB < cma.lives[iA].liEdrCnr; iB++)
                {
                    character.Convert(ref cma.lives[iA].szEdrCde, LIVES_EndorsmentCode[iA, iB], LND999_MAX_ANNUITY * 2, LND999_MAX_ANNUITY * 2 * iB);
                }

                cma.lives[iA].cScoEcnRgnCde = LIVES_SosioEconomicRegionCode[iA];
            }


            // These counts pass through as given; the child and parent counts also bound the loops
            // further down.
            cma.liPatOccNbr = iParentCount;
            cma.liCldOccCnr = iChildCount;
            cma.liBnfOccCnr = iBenefitCount;
            cma.liHpcCldCnr = iHospitalCashChildCount;
            cma.liMjmCldCnr = iMajorMedicalChildCount;
            cma.liClbCnr = iChildBenefitcount;
            cma.liNonLglAdpCldCnr = iNonLegalAdoptedChildCount;
            // Unlike the counts above, these three are not copied from wrapper fields but built up
            // by the benefit loop.
            cma.liLodOccCnr = 0;
            cma.liBnfInvOccCnr = 0;
            cma.liBnfUntLnkOccCnr = 0;

            // For each benefit, copies its own members, then its payment patterns, and then claims
            // loading, investment and unit-link slots only when it has rows of that kind.
            for (iA = 0; iA < iBenefitCount; iA++)
            {
                cma.benefits[iA].dBnfOfcPrmAmt = BENEFIT_OfficePremiumAmount[iA];
                cma.benefits[iA].dBnfSumInrAmt = BENEFIT_SumInsuredAmount[iA];
                cma.benefits[iA].dPrmRteAmt = BENEFIT_PremiumRateAmount[iA];
                cma.benefits[iA].dIntRtePct = BENEFIT_InterestRatePercentage[iA];
                cma.benefits[iA].dGrtDthCvrAmt = BENEFIT_GuaranteedDeathCoverAmount[iA];
                cma.benefits[iA].dSumInsRskAmt = BENEFIT_SumInsuredRiskAmount[iA];
                cma.benefits[iA].dAimCvrIncPct = BENEFIT_AimCoverIncreasePercentage[iA];
                cma.benefits[iA].dMdcBnfIcsSkpNbr = BENEFIT_MedicalBenefitIncreaseSkipNumber[iA];
                cma.benefits[iA].dPcgPrmAmt = BENEFIT_PackagePremiumAmount[iA];
                cma.benefits[iA].dMdcBnfIcsOptAmt = BENEFIT_MedicalBenefitIncreaseOptionAmount[iA];
                cma.benefits[iA].dValSumInrAmt = BENEFIT_ValSumInsuredAmount[iA];
                cma.benefits[iA].dCstCvrAmt = BENEFIT_CostOfCoverAmount[iA];

                // A failure here returns after earlier benefits, lives and query fields have
                // already been written.
                if (LNDEnum.EnumBenefit(BENEFIT_BenefitCode[iA], ref cma.benefits[iA].eBnfCde, ref _Err) != 0)
                {
                    return 1;
                }

                if (LNDEnum.EnumBenefit(BENEFIT_BenefitTaken001Code[iA], ref cma.benefits[iA].eBnfTkn001Cde, ref _Err) != 0)
                {
                    return 1;
                }


                cma.benefits[iA].liBnfSeqNbr = BENEFIT_SequenceNumber[iA];
                cma.benefits[iA].liBnfEnyDte = BENEFIT_EntryDate[iA];
                cma.benefits[iA].liInrLfeCde = BENEFIT_InsuredLifeCode[iA];
                cma.benefits[iA].liBnfTrmMth = BENEFIT_TermMonth[iA];
                cma.benefits[iA].liBnfPrmTrmMth = BENEFIT_PremiumTermMonth[iA];
                cma.benefits[iA].liPrmBssVrsNbr = BENEFIT_PremiumBasisVersionNumber[iA];
                cma.benefits[iA].liBnfErrCde = BENEFIT_ErrorCode[iA];
                cma.benefits[iA].liBnfAgeNxtBtyNbr = BENEFIT_AgeNextBirthdayNumber[iA];
                cma.benefits[iA].liBnfQteDte = BENEFIT_QuoteDate[iA];
                cma.benefits[iA].liAnyRcpNbr = BENEFIT_AnnuityRecipientNumber[iA];
                cma.benefits[iA].liBnfLfeTknCde = BENEFIT_LifeTakenCode[iA];
                cma.benefits[iA].cAdsOptInd = BENEFIT_AidsOptionIndicator[iA];
                cma.benefits[iA].cAimAftClmInd = BENEFIT_AimAfterClaimIndicator[iA];
                cma.benefits[iA].cAimInd = BENEFIT_AimIndicator[iA];
                cma.benefits[iA].cInvFndInd = BENEFIT_InvestmentFundIndicator[iA];
                cma.benefits[iA].cBnfWatPerCde = BENEFIT_WaitingPeriodCode[iA];
                // Cover option code is written into 4 characters.
                character.Convert(ref cma.benefits[iA].szLfeCvrOptCde, BENEFIT_LifeCoverOptionCode[iA], 4, 0);
                cma.benefits[iA].cCvrOptTypCde = BENEFIT_CoverOptionTypeCode[iA];
                cma.benefits[iA].cBasBnfInd = BENEFIT_BasicBenefitIndicator[iA];
                cma.benefits[iA].cBnfLvlLfeCvrCde = BENEFIT_LevelLifeCoverCode[iA];

                // Example: link codes "A", "B" and "C" land in characters 0-3, 4-7 and 8-11 of the
                // 12-character buffer.
                character.Convert(ref cma.benefits[iA].szLfeLnkCde, BENEFIT_LifeLinkCode1[iA], 4, 0);
                character.Convert(ref cma.benefits[iA].szLfeLnkCde, BENEFIT_LifeLinkCode2[iA], 4, 4);
                character.Convert(ref cma.benefits[iA].szLfeLnkCde, BENEFIT_LifeLinkCode3[iA], 4, 8);
                // A count of 0 leaves the benefit's PytPtt_Detail entries as they were.
                cma.benefits[iA].liPytPttCnr = BENEFIT_PaymentPatternCount[iA];

                // Must not exceed 3, the number of PytPtt_Detail entries.
                for (iB = 0; iB < BENEFIT_PaymentPatternCount[iA]; iB++)
                {
                    character.Convert(ref cma.benefits[iA].PytPtt_Detail[iB].szPytPttCde, BENEFIT_PaymentPattern[iA, iB], 4, 0);
                    cma.benefits[iA].PytPtt_Detail[iB].dPytPttPct = BENEFIT_PaymentPatternPercentage[iA, iB];
                    cma.benefits[iA].PytPtt_Detail[iB].liPytPttTrm = BENEFIT_PaymentPatternTerm[iA, iB];
                    cma.benefits[iA].PytPtt_Detail[iB].cPytPttFrqCde = BENEFIT_PaymentPatternFrequencyCode[iA, iB];
                    cma.benefits[iA].PytPtt_Detail[iB].cPytPttTmgCde = BENEFIT_PaymentPatternTimingCode[iA, iB];
                }



                // The count goes into the current slot even when it is zero, but liTmp advances
                // only for a non-zero count, so the next benefit overwrites that slot. Example:
                // counts 0, 2 and 1 for benefits 0, 1 and 2 give slot 0 stamped 2 with two rows
                // and slot 1 stamped 3 with one row, and liLodOccCnr ends at 2.
                cma.loadings[liTmp].liLodDetOccCnr = BENEFIT_LOAD_Count[iA];
                for (j = 0; j < BENEFIT_LOAD_Count[iA]; j++)
                {
                    // 1-based benefit position; CopyData matches loadings to benefits by this
                    // stamp.
                    cma.loadings[liTmp].liLodSbtNbr = (uint)(iA + 1);
                    cma.loadings[liTmp].loading_dtl[j].cLodTypCde = BENEFIT_LOAD_LoadingTypeCode[iA, j];
                    cma.loadings[liTmp].loading_dtl[j].dCstLodCvrAmt = BENEFIT_LOAD_CostLoadingCoverAmount[iA, j];
                    cma.loadings[liTmp].loading_dtl[j].dLodOfcPrmAmt = BENEFIT_LOAD_LoadingOfficePremiumAmount[iA, j];
                    cma.loadings[liTmp].loading_dtl[j].dXtrLodThoRteAmt = BENEFIT_LOAD_ExtraLoadingThoRateAmount[iA, j];
                    cma.loadings[liTmp].loading_dtl[j].dXtrMttPrmPct = BENEFIT_LOAD_ExtraMortalityPremiumPercentage[iA, j];
                    cma.loadings[liTmp].loading_dtl[j].liLodTrmMth = BENEFIT_LOAD_LoadingTermMonth[iA, j];

                }

                // A benefit without loading rows keeps liTmp where it is and claims no slot.
                if (cma.loadings[liTmp].liLodDetOccCnr > 0)
                {
                    // liLodOccCnr is reset before the benefit loop and counts the claimed slots.
                    cma.liLodOccCnr = cma.liLodOccCnr + 1; liTmp++;
                }


                // Same compaction as loadings: only benefits with investment rows take a slot, in
                // order.
                cma.benefit_investments[iInvestment].liInvFrcOccCnr = BENEFIT_INVESTMENTS_Count[iA];
                for (j = 0; j < BENEFIT_INVESTMENTS_Count[iA]; j++)
                {
                    // Uses the caller-supplied benefit number rather than the loop position.
                    cma.benefit_investments[iInvestment].liBnfSbtNbr = BENEFIT_INVESTMENTS_BenefitNumber[iA];
                    cma.benefit_investments[iInvestment].dInvFrc[j] = BENEFIT_INVESTMENTS_Fraction[iA, j];
                    // Code j goes to offset j * 3 of the 15-character buffer; for example j = 2
                    // fills characters 6 to 8.
                    character.Convert(ref cma.benefit_investments[iInvestment].szInvBnsCde, BENEFIT_INVESTMENTS_BonusCode[iA, j], 3, j * 3);
                }

                if (cma.benefit_investments[iInvestment].liInvFrcOccCnr > 0)
                {
                    // liBnfInvOccCnr counts claimed slots in the same way as the loading
                    // counter.
                    cma.liBnfInvOccCnr = cma.liBnfInvOccCnr + 1; iInvestment++;
                }


                // Same compaction again for unit-link rows, using iUnitLink.
                cma.unit_link[iUnitLink].liInvFrcOccCnr = BENEFIT_UNITLINK_Count[iA];
                for (j = 0; j < BENEFIT_UNITLINK_Count[iA]; j++)
                {
                    // Unit-link slots carry the 1-based benefit position, as loading slots do.
                    cma.unit_link[iUnitLink].liBnfSbtNbr = (uint)(iA + 1);
                    cma.unit_link[iUnitLink].dInvFrc[j] = BENEFIT_UNITLINK_Fraction[iA, j];
                    // Same 3-character offsets as the investment bonus codes.
                    character.Convert(ref cma.unit_link[iUnitLink].szUntLnkPflCde, BENEFIT_UNITLINK_BonusCode[iA, j], 3, j * 3);
                }

                if (cma.unit_link[iUnitLink].liInvFrcOccCnr > 0)
                {
                    // liBnfUntLnkOccCnr counts claimed slots in the same way as the loading
                    // counter.
                    cma.liBnfUntLnkOccCnr = cma.liBnfUntLnkOccCnr + 1; iUnitLink++;
                }


            }

            // Children are copied by position up to iChildCount, with no compaction.
            for (iA = 0; iA < iChildCount; iA++)
            {
                cma.children[iA].liCldAgeNxtBtyNbr = CHILD_AgeNextBirthdayNumber[iA];
                cma.children[iA].liMaxAgeNbr = CHILD_MaximumAgeNumber[iA];
                cma.children[iA].liCldDobDte = CHILD_DateOfBirthDate[iA];
                cma.children[iA].cStnInd = CHILD_StudentIndicator[iA];
                cma.children[iA].cHpcTknInd = CHILD_HospitalCashTakenIndicator[iA];
                cma.children[iA].cMjmTknInd = CHILD_MajorMedicalTakenIndicator[iA];
                cma.children[iA].cHpcApvInd = CHILD_HospitalCashApprovedIndicator[iA];
                cma.children[iA].cMjmApvInd = CHILD_MajorMedicalApprovedIndicator[iA];
                cma.children[iA].cClbApvInd = CHILD_BenefitApprovedIndicator[iA];
                cma.children[iA].cNonLglAdpInd = CHILD_NonLegalAdoptedIndicator[iA];
                cma.children[iA].cCldAdsTstRqrInd = CHILD_AidsTestRequiredIndicator[iA];
                cma.children[iA].cSexCde = CHILD_SexCode[iA];
                cma.children[iA].cCldTknInd = CHILD_TakenIndicator[iA];
            }


            // Parents are copied by position up to iParentCount; relation codes get 4 characters.
            for (iA = 0; iA < iParentCount; iA++)
            {
                cma.parents[iA].dTotPatCvrAmt = PARENT_TotalParentCoverAmount[iA];
                cma.parents[iA].liPatAgeNxtBtyNbr = PARENT_AgeNextBirthdayNumber[iA];
                cma.parents[iA].liPatDobDte = PARENT_DateOfBirthDate[iA];
                cma.parents[iA].cFnrApvInd = PARENT_FuneralApprovedIndicator[iA];
                cma.parents[iA].cFnrTknInd = PARENT_FuneralTakenIndicator[iA];
                cma.parents[iA].cNonCvrRqrInd = PARENT_NonCoverRequiredIndicator[iA];
                character.Convert(ref cma.parents[iA].szPatClnPdtRlnCde, PARENT_ClientProductRelationCode[iA], 4, 0);
            }



            // The count is passed on, but the loop below does not use it.
            cma.liAnyOccCnr = iAnnuityCount;
            // Copies all LND999_MAX_ANNUITY entries on every call, so unused entries go to cma
            // with whatever values they hold.
            for (iA = 0; iA < LND999_MAX_ANNUITY; ++iA)
            {
                cma.annuity[iA].dBnfIslAmt = ANNUITY_BenefitInstalmentAmount[iA];
                cma.annuity[iA].dTaxDdcAmt = ANNUITY_TaxDeductionAmount[iA];
                cma.annuity[iA].dIcsPmtPct = ANNUITY_IncreasePaymentPercentage[iA];
                cma.annuity[iA].dAnyPchPceAmt = ANNUITY_PurchasePriceAmount[iA];
                cma.annuity[iA].dAnyIncTaxPct = ANNUITY_IncomeTaxPercentage[iA];
                cma.annuity[iA].dAnyPcdTaxPct = ANNUITY_PurchasedTaxPercentage[iA];
                cma.annuity[iA].dAnyRdcPct = ANNUITY_ReductionPercentage[iA];
                cma.annuity[iA].liGrtAnyPerMth = ANNUITY_GuaranteedAnnuityPeriodMonth[iA];
                cma.annuity[iA].liTrmMth = ANNUITY_TermMonth[iA];
                cma.annuity[iA].liAnyBnfSbtNbr = ANNUITY_BenefitSubscriptNumber[iA];
                cma.annuity[iA].cTaxDrcInd = ANNUITY_TaxDirectiveIndicator[iA];
                cma.annuity[iA].cClmFrqCde = ANNUITY_ClaimFrequencyCode[iA];
                cma.annuity[iA].cAnyRdcTypCde = ANNUITY_ReductionTypeCode[iA];
                cma.annuity[iA].cPmtTmeCde = ANNUITY_PaymentTimeCode[iA];
                cma.annuity[iA].cClmTypCde = ANNUITY_ClaimTypeCode[iA];
                cma.annuity[iA].cAnyIncLvlCde = ANNUITY_IncomeLevelCode[iA];
                character.Convert
                    (ref cma.annuity[iA].szPrfExnFrqCde, 
                    ANNUITY_ProofExistingFrequencyCode[iA], 
                    LND999_MAX_ANNUITY, 0);
                character.Convert
                    (ref cma.annuity[iA].szIcsFrqCde, 
                    ANNUITY_IncreaseFrequencyCode[iA], 
                    LND999_MAX_ANNUITY, 0);
                // Impairment code is written into 9 characters (LND999_MAX_LIVES).
                character.Convert
                    (ref cma.annuity[iA].szImrCde,
                    ANNUITY_ImpairmentCode[iA],
                    LND999_MAX_LIVES, 0);

            }

            // Conversion scalars are copied before the last enum check.
            cma.policy_conversion.dOldPrmAmt = CONVERSION_OldPremiumAmount;
            cma.policy_conversion.liOldFndCde = CONVERSION_OldFundCode;
            cma.policy_conversion.liBasIntreDat = CONVERSION_BasicEntryDate;
            cma.policy_conversion.liBasTermyn = CONVERSION_BasicTerm;

            // The last enum conversion. A failure here returns 1 after lives, benefits, children,
            // parents and annuities have all been written to cma.
            if (LNDEnum.EnumPackage(CONVERSION_OldPackageCode, ref cma.policy_conversion.eOldPcgCde, ref _Err) != 0)
            {
                return 1;
            }

            cma.policy_conversion.cOldFrqCde = CONVERSION_OldFrequencyCode;
            character.Convert(ref cma.policy_conversion.szTabelKode, CONVERSION_TabellKode, LND999_MAX_ANNUITY, 0);
            character.Convert(ref cma.policy_conversion.szTabelTipe, CONVERSION_TabellTipe, 4, 0);
            cma.policy_conversion.cFlpCnvCde = CONVERSION_FlipConversionCode;
            cma.policy_conversion.cOldPolTypCde = CONVERSION_OldPolicyTypeCode;
            cma.policy_conversion.cDPolInd = CONVERSION_DPolicyIndicator;
            cma.policy_conversion.cOldCmpCde = CONVERSION_OldCompanyCode;
            character.Convert(ref cma.policy_conversion.szOldPolSttCde, CONVERSION_OldPolicyStatusCode, 4, 0);




            // Intermediaries are copied by position up to iIntermediaryCount, with 4-character
            // status codes.
            cma.liItyOccCnr = iIntermediaryCount;
            for (iA = 0; iA < iIntermediaryCount; iA++)
            {
                cma.ity_info[iA].liItyAppDte = INTERMEDIARY_AppointmentDate[iA];
                character.Convert(ref cma.ity_info[iA].szItySttCde, INTERMEDIARY_StatusCode[iA], 4, 0);
            }


            // New commission values are copied last; they follow all enum checks, so they are only
            // written when every code converted.
            cma.new_Commission.dTotUpfCmmAmt = NEW_COMMISSION_TotalUpfrontAmount;
            cma.new_Commission.dTotAaw1CmmAmt = NEW_COMMISSION_AsAndWhenOneAmount;
            cma.new_Commission.dTotAaw2CmmAmt = NEW_COMMISSION_AsAndWhenTwoAmount;
            cma.new_Commission.cNewCmmStcInd = NEW_COMMISSION_StructureIndicator;
            cma.new_Commission.cCalcOptCde = NEW_COMMISSION_CalculationOptionCode;
            character.Convert(ref cma.new_Commission.szNewBusTypCde, NEW_COMMISSION_NewBusinessTypeCode, 5, 0);

            // Reached only when every enum conversion succeeded.
            return 0;
        }

        /// <summary>
        /// Fills cma by Populate and returns it. A code Populate cannot convert, such as an
        /// unknown package or benefit code, throws ArgumentException with the error's description
        /// rather than returning a partly filled cma.
        /// </summary>
        public LND999_CMA DataFetch()
        {
            // A new error structure for each call supplies the description for the exception.
            ErrorStructure _Err = new ErrorStructure();
            if (Populate(ref _Err) != 0)
                throw new ArgumentException(_Err.Description);
            return cma;
        }

        /// <summary>
        /// Returns cma as it stands, without running Populate, so it reflects the last pack or
        /// whatever a runner left in it.
        /// </summary>
        public LND999_CMA GetCMA()
        {
            return cma;
        }

        /// <summary>
        /// Reverses Populate for a supplied structure, which need not be this wrapper's own cma,
        /// refilling the scalar fields, count fields and per-row arrays. Strings are rebuilt with
        /// new String(char[]), which takes the whole buffer, so a 4-character buffer always yields
        /// a 4-character string including any unused trailing characters. Enum members are turned
        /// back into code strings through LNDEnum.UnEnum*. The count fields are replaced from the
        /// structure, so a later Populate sends the same number of rows.
        /// </summary>
        public void CopyData(LND999_CMA CMA)
        {
            C_Chars character = new C_Chars();
            Product.Rules.Extern.LNDEnum LNDEnum = new Product.Rules.Extern.LNDEnum();
            ErrorStructure _Err = new ErrorStructure();

            // Produces an 18-character string from the whole sequence number buffer.
            POLICY_SequenceNumber=new String(CMA.szPolSeqNbr);
            Q_TotalPremiumAmount = CMA.query.dTotPrmAmt;
            Q_TotalUnlPremiumAmount = CMA.query.dTotUnlPrmAmt;
            Q_MinimumAmount = CMA.query.dMinAmt;
            Q_MaximumAmount = CMA.query.dMaxAmt;
            Q_IncrementAmount = CMA.query.dIcmAmt;
            Q_DeflationAmount = CMA.query.dDflAmt;
            Q_AimIncreasePercentage = CMA.query.dAimIcsPct;
            Q_BasicCoverReductionPercentage = CMA.query.dBasCvrRdcPct;
            Q_CoverTransferAmount = CMA.query.dCvrXfrAmt;
            Q_PackageUnitNumber = CMA.query.dPcgUntNbr;
            Q_ExtraMortalityPercentage = CMA.query.dXtrMttPct;
            Q_FundBoosterAmount = CMA.query.dFndBsrAmt;
            Q_BasicPremiumAmount = CMA.query.dBasPrmAmt;
            Q_StampDutyAmount = CMA.query.dStmDtyAmt;
            Q_UnitSumAssuredAmount = CMA.query.dUntSumAssAmt;
            Q_UnitLoadingSumAssuredAmount = CMA.query.dUntLodSumAssAmt;
            Q_PremiumDiscountPercentage = CMA.query.dPrmDscPct;
            Q_UpfrontCommissionPercentage = CMA.query.dUpfCmmPct;
            Q_TotalOldCommissionAmount = CMA.query.dTotOldCmmAmt;
            Q_NewCommissionAmount = CMA.query.dNewCmmAmt;
            Q_ConversionCreditAmount = CMA.query.dCnvCrdAmt;
            Q_ConversionTransferAmount = CMA.query.dCvsXfrAmt;
            Q_CommissionFactor = CMA.query.dCmmFct;
            Q_InvestmentAmount = CMA.query.dInvAmt;
            Q_PackageSumInsuredAmount = CMA.query.dPcgSumInrAmt;
            Q_CommissionReinvestedPercentage = CMA.query.dCmmRnvPct;
            Q_PremiumInterestAmount = CMA.query.dPrmIntAmt;
            Q_PremiumDiscountAmount = CMA.query.dPrmDscAmt;
            Q_NonClaimPercentage = CMA.query.dNonClmPct;
            Q_GrossAnnuityFundPolicyPremiumAmount = CMA.query.dGrsAnyFndPolPrmAmt;
            Q_ClientGrossIncomeAmount = CMA.query.dClnGrsIncAmt;
            Q_TaxDeductionPercentage = CMA.query.dTaxDdcPct;
            Q_OldBasicPremium = CMA.query.dOldBasPrm;
            Q_OldRCPremium = CMA.query.dOldRCPrm;
            Q_LastYearPremium1 = CMA.query.dLstYerPrm1;
            Q_LastYearPremium2 = CMA.query.dLstYerPrm2;
            Q_CurrentYearPremium = CMA.query.dCurYerPrm;
            Q_FixedCommissionAmount = CMA.query.dFixCmmAmt;
            Q_MaturityValuePcdAmount = CMA.query.dMtuVluPcdAmt;
            Q_TotalLowFundAmount = CMA.query.dTotLowFndAmt;
            Q_TotalHighFundAmount = CMA.query.dTotHghFndAmt;
            Q_GuaranteedMaturityValueAmount = CMA.query.dGrtMtuVluAmt;
            Q_PackageIncreasePaymentPercentage = CMA.query.dPcgIcsPmtPct;
            Q_IncomeTaxPercentage = CMA.query.dIncTaxPct;
            Q_PackageAnnuityReductionPercentage = CMA.query.dPcgAnyRdcPct;
            Q_PackageBenefitInstalmentAmount = CMA.query.dPcgBnfIslAmt;
            Q_RcbAdditionalInvestmentPremiumAmount = CMA.query.dRcbAddInvPrmAmt;
            Q_BasicAdditionalInvestmentPremiumAmount = CMA.query.dBasAddInvPrmAmt;
            Q_ExtraPremiumAmount = CMA.query.dXtrPrmAmt;
            Q_ReceiptAmount[0] = CMA.query.dRctAmt[0];
            Q_ReceiptAmount[1] = CMA.query.dRctAmt[1];
            Q_ReceiptAmount[2] = CMA.query.dRctAmt[2];
            Q_ExistingMetropolitanLifeNonInsuredAmount = CMA.query.dExnMtlLfeNonInrAmt;
            Q_ExistingMetropolitanLifeHIVAmount = CMA.query.dExnMtlLfeHIVAmt;
            Q_Duration = CMA.query.dDuration;
            Q_CapitalPreservationPercentage = CMA.query.dCptPsvPct;
            Q_UpfrontNewBussinessCommissionAmount = CMA.query.dUpfNewBsnCmmAmt;
            Q_UpfrontRenewalCommissionAmount = CMA.query.dUpfRnwCmmAmt;
            Q_AsAndWhenCommissionAmount = CMA.query.dAwcAmt;
            Q_UnitPrice = CMA.query.dUntPce;
            Q_UnitPurchase = CMA.query.dUntPch;
            Q_CoverAdjustmentAmount = CMA.query.dCvrAdjAmt;
            Q_NewCommissionAmountSgl = CMA.query.dNewCmmAmtSgl;                                 //-0078020
            Q_UpfrontNewBussinessCommissionAmountSgl = CMA.query.dUpfNewBsnCmmAmtSgl;           //-0078020
            Q_LumpSumSumInsuredAmount = CMA.query.dLsmSumInrAmt;                                //-0078020            
            Q_OldAimIncreasePercentage = CMA.query.dOldAimIcsPct;               //-0078136
            Q_LowRequiredInvestmentReturnAmount = CMA.query.dLowRIRAmt;         //-0079120
            Q_HighRequiredInvestmentReturnAmount = CMA.query.dHighRIRAmt;        //-0079120
            Q_PercentagePayFirstDeath = CMA.query.dPctPayFstDth;                 //-0079076
            Q_SumLIF = CMA.query.dSumLIF;
            Q_SumHB = CMA.query.dSumHB;
            Q_SumDIS = CMA.query.dSumDIS;
            Q_SumAB = CMA.query.dSumAB;
            Q_SumFI = CMA.query.dSumFI;
            Q_SumAD = CMA.query.dSumAD;
            Q_SumCOD = CMA.query.dSumCOD;
            Q_SumOCD = CMA.query.dSumOCD;
            Q_SumDDA = CMA.query.dSumDDA;
            Q_SumDDB = CMA.query.dSumDDB;
            Q_SumPAC = CMA.query.dSumPAC;
            Q_SumPAL = CMA.query.dSumPAL;
            Q_TotSumLIF = CMA.query.dTotSumLIF;
            Q_TotSumHB = CMA.query.dTotSumHB;
            Q_TotSumDIS = CMA.query.dTotSumDIS;
            Q_TotSumAB = CMA.query.dTotSumAB;
            Q_TotSumFI = CMA.query.dTotSumFI;
            Q_TotSumAD = CMA.query.dTotSumAD;
            Q_TotSumCOD = CMA.query.dTotSumCOD;
            Q_TotSumOCD = CMA.query.dTotSumOCD;
            Q_TotSumDDA = CMA.query.dTotSumDDA;
            Q_TotSumDDB = CMA.query.dTotSumDDB;
            Q_TotSumPAC = CMA.query.dTotSumPAC;
            Q_TotSumPAL = CMA.query.dTotSumPAL;
            Q_PreservationReducedPercentage = CMA.query.dPsvRdcPct;
            Q_LifeCoverPremiumReducingAmount = CMA.query.dLfeCvrPrmRdcAmt;
            Q_TempDouble = CMA.query.dTmp;

            Q_QuoteDate = CMA.query.liQteDte;
            Q_BranchCode = CMA.query.liBrnCde;

            Q_IntermediaryNumber[0] = CMA.query.liItyNbr[0];

            Q_ModeOfMarketingCode = CMA.query.liMomCde;
            Q_PackageGuaranteedAnnuityPeriodMonth = CMA.query.liPcgGrtAnyPerMth;
            Q_PackagePremiumTermMonth = CMA.query.liPcgPrmTrmMth;
            Q_PackageTermMonth = CMA.query.liPcgTrmMth;
            Q_FundCode = CMA.query.liFndCde;
            Q_LifeSubscriptNumber = CMA.query.liLfeSbtNbr;
            Q_PolicyPremiumEntryDate = CMA.query.liPolPrmEnyDte;
            Q_NextIncreaseOptionDate = CMA.query.liNxtIcsOptDte;
            Q_StopOrderAgencyCode = CMA.query.liSorAgyCde;
            Q_PremiumReceiptDate[0] = CMA.query.liPrmRctDte[0];
            Q_PremiumReceiptDate[1] = CMA.query.liPrmRctDte[1];
            Q_PremiumReceiptDate[2] = CMA.query.liPrmRctDte[2];
            Q_DynamicLifeVersionNumber = CMA.query.liDnmLfeVrsNbr;
            Q_AgeCalculationTypeCode = CMA.query.liAgeClcTypCde;
            Q_InterpolationFrequencyCode = CMA.query.liIplFrqCde;
            Q_MaximumCommissionTermMonth = CMA.query.liMaxCmmTrmMth;
            Q_PolicyEffectiveDate = CMA.query.liPolEftDte;
            Q_CurrentDate = CMA.query.liCurDte;
            Q_ClientDateOfBirthDate = CMA.query.liClnDobDte;
            Q_BeneficiaryNumber = CMA.query.liBnyNbr;
            Q_ProcessDate = CMA.query.liPrcDte;
            Q_MortalityGuaranteedPeriodMonth = CMA.query.liMttGrtPerMth;
            Q_BenefitDelSubscriptNumber = CMA.query.liBnfDelSbtNbr;
            // All five intermediary numbers are read back, including slot 0 again.
            for (Int32 i = 0; i < 5; i++)
            {
                Q_IntermediaryNumber[i] = CMA.query.liItyNbr[i];
            }            
            Q_ActualQuoteDate = CMA.query.liAclQteDte;
            Q_StartYear = CMA.query.liStrYer;
            Q_SkipPremiumOption = CMA.query.liSkpPrmOpt;
            Q_PackageQuoteDate = CMA.query.liPcgQteDte;
            Q_InvestmentFundNumber = CMA.query.liInvFndNbr;
            Q_InitialPreservationReducedPeriodMonth = CMA.query.liInlPsvRdcPerMth;
            Q_SubsequentPreservationReducedPeriodMonth = CMA.query.liSbqPsvRdcPerMth;
            Q_TempLong = CMA.query.liTmp;


            // Each enum value goes back to its code string; these calls never stop the copy.
            Q_PackageCode = LNDEnum.UnEnumPackage(CMA.query.ePcgCde, ref _Err);
            Q_PackageGroupCode = LNDEnum.UnEnumPackageGroup(CMA.query.ePcgGrpCde, ref _Err);
            Q_CurrentBenefitCode = LNDEnum.UnEnumBenefit(CMA.query.eCurBnfCde, ref _Err);
            Q_BasicBenefitCode = LNDEnum.UnEnumBenefit(CMA.query.eBasBnfCde, ref _Err);
            Q_CurrentBenefitTaken001Code = LNDEnum.UnEnumBenefit(CMA.query.eCurBnfTkn001Cde, ref _Err);

            Q_CompanyCode = CMA.query.cCmpCde;
            Q_CapitalSourceCode = CMA.query.cCptSrcCde;
            // Produces a 3-character string from the 3-character class buffer.
            Q_PackageClassCode = new String(CMA.query.szPcgClsCde);
            Q_FrequencyCode = CMA.query.cFrqCde;
            Q_AimTypeCode = CMA.query.cAimTypCde;
            Q_LevelOfLifeCoverCode = CMA.query.cLvlLfeCvrCde;
            Q_ModeOfPaymentCode = CMA.query.cMopCde;
            Q_ZeroAllowedIndicator = CMA.query.cZroAlwInd;
            Q_PolicyTypeCode = CMA.query.cPolTypCde;
            Q_MetropolitanStaffIndicator = CMA.query.cMtlStfInd;
            Q_SystemTypeCode = new String(CMA.query.szSysTypCde);
            Q_NonApplicableIndicator = CMA.query.cNonApcInd;
            Q_AnnuityTypeCode = CMA.query.cAnyTypCde;
            Q_IntermediaryStatusCode = new String(CMA.query.szItySttCde);
            Q_MiniDynamicLifeIndicator = CMA.query.cMniDnmLfeInd;
            Q_DynamicLifeIndicator = CMA.query.cDnmLfeInd;
            Q_PrintIndicator = CMA.query.cPrtInd;
            Q_OwnerTaxStatusIndicator = CMA.query.cOnrTaxSttInd;

            Q_Life2MMRequiredIndicator = CMA.query.cLfeTwoMMReqInd; // -0077130
            Q_BankAccountTypeCode = new String(CMA.query.szBatCde);
            Q_AimIncreaseTypeCode = CMA.query.cAimIcsTypCde;
            Q_PolicyStatusCode = new String(CMA.query.szPolSttCde);
            Q_NonInsuredOptionCode = CMA.query.cNonInrOptCde;
            Q_CommissionPaymentBasisCode = CMA.query.cCmmPmtBssCde;
            Q_GuaranteedCoverIndicator = CMA.query.cGrtCvrInd;
            Q_CessionaryTypeCode = new String(CMA.query.szCsyTypCde);
            Q_NonLifeBenefitIndicator = CMA.query.cNonLfeBnfInd;
            Q_OwnerCountryCode = new String(CMA.query.szOnrCryCde);
            Q_IncomePayOutOption = new String(CMA.query.szIncPayOutOpt);




            Q_Life1InsuredStatusIndicator = CMA.query.cLfeInrSttInd[0];
            Q_Life2InsuredStatusIndicator = CMA.query.cLfeInrSttInd[1];
            Q_ChildInsuredStatusIndicator = CMA.query.cLfeInrSttInd[2];
            Q_ParentInsuredStatusIndicator = CMA.query.cLfeInrSttInd[3];
            Q_Life3InsuredStatusIndicator = CMA.query.cLfeInrSttInd[4];

            Q_Life1OwnerStatusIndicator = CMA.query.cLfeOnrSttInd[0];
            Q_Life2OwnerStatusIndicator = CMA.query.cLfeOnrSttInd[1];
            Q_ChildOwnerStatusIndicator = CMA.query.cLfeOnrSttInd[2];
            Q_ParentOwnerStatusIndicator = CMA.query.cLfeOnrSttInd[3];
            Q_OtherOwnerStatusIndicator = CMA.query.cLfeOnrSttInd[4];
            Q_Life3OwnerStatusIndicator = CMA.query.cLfeOnrSttInd[5];

            Q_Life1PayerStatusIndicator = CMA.query.cLfePyrSttInd[0];
            Q_Life2PayerStatusIndicator = CMA.query.cLfePyrSttInd[1];
            Q_ChildPayerStatusIndicator = CMA.query.cLfePyrSttInd[2];
            Q_ParentPayerStatusIndicator = CMA.query.cLfePyrSttInd[3];
            Q_OtherPayerStatusIndicator = CMA.query.cLfePyrSttInd[4];
            Q_Life3PayerStatusIndicator = CMA.query.cLfePyrSttInd[5];
            Q_OwnerPayerStatusIndicator = CMA.query.cLfePyrSttInd[6];

            Q_Life1BeneficiaryStatusIndicator = CMA.query.cLfeBnySttInd[0];
            Q_Life2BeneficiaryStatusIndicator = CMA.query.cLfeBnySttInd[1];
            Q_ChildBeneficiaryStatusIndicator = CMA.query.cLfeBnySttInd[2];
            Q_ParentBeneficiaryStatusIndicator = CMA.query.cLfeBnySttInd[3];
            Q_OtherBeneficiaryStatusIndicator = CMA.query.cLfeBnySttInd[4];
            Q_Life3BeneficiaryStatusIndicator = CMA.query.cLfeBnySttInd[5];

            Q_Life1CessionaryStatusIndicator = CMA.query.cLfeCsySttInd[0];
            Q_Life2CessionaryStatusIndicator = CMA.query.cLfeCsySttInd[1];
            Q_ChildCessionaryStatusIndicator = CMA.query.cLfeCsySttInd[2];
            Q_ParentCessionaryStatusIndicator = CMA.query.cLfeCsySttInd[3];
            Q_OtherCessionaryStatusIndicator = CMA.query.cLfeCsySttInd[4];
            Q_Life3CessionaryStatusIndicator = CMA.query.cLfeCsySttInd[5];

            Q_Life1AnnuitantStatusIndicator = CMA.query.cLfeAntSttInd[0];
            Q_Life2AnnuitantStatusIndicator = CMA.query.cLfeAntSttInd[1];
            Q_ChildAnnuitantStatusIndicator = CMA.query.cLfeAntSttInd[2];
            Q_ParentAnnuitantStatusIndicator = CMA.query.cLfeAntSttInd[3];
            Q_OtherAnnuitantStatusIndicator = CMA.query.cLfeAntSttInd[4];
            Q_Life3AnnuitantStatusIndicator = CMA.query.cLfeAntSttInd[5];
            Q_BeneficiaryPresentIndicator = CMA.query.cBnyPseInd;
            // The 20-character buffer is cut into five 4-character codes. Substring needs at least
            // 20 characters, which Initialize provides.
            String strTmp=new String(CMA.query.szBnyRlnLfeOneCde);
            Q_BeneficiaryRelationLife1Code[0]=strTmp.Substring(0,4);
            Q_BeneficiaryRelationLife1Code[1]=strTmp.Substring(4,4);
            Q_BeneficiaryRelationLife1Code[2]=strTmp.Substring(8,4);
            Q_BeneficiaryRelationLife1Code[3]=strTmp.Substring(12,4);
            Q_BeneficiaryRelationLife1Code[4]=strTmp.Substring(16,4);



            Q_Life1RelationOwnerCode = new String(CMA.query.szLfeOneRlnOnrCde);
            Q_Life2RelationLife1Code = new String(CMA.query.szLfeTwoRlnLfeOneCde);
            Q_CommissionBasisCode = new String(CMA.query.szCmmBssCde);
            Q_DeferredAimIndicator = CMA.query.cDfrAimInd;
            Q_CommissionCalculationTermCode = CMA.query.cCmmClcTrmCde;
            Q_StopOrderAgencyApprovedIndicator = CMA.query.cSorAgyApvInd;
            Q_CompulsoryAimIndicator = CMA.query.cCprAimInd;
            Q_MedicalCardIndicator = CMA.query.cMdcCarInd;
            Q_PremiumDiscountTypeCode = CMA.query.cPrmDscTypCde;
            Q_CommissionCreditCode = CMA.query.cCmmCrdCde;
            Q_CurrentLoadingTypeCode = CMA.query.cCurLodTypCde;
            Q_CessionaryPresentIndicator = CMA.query.cCsyPseInd;
            Q_AsAndWhenCommissionIndicator = CMA.query.cAwcInd;
            Q_ConversionPolicyAsAndWhenCommissionIndicator = CMA.query.cCvsPolAwcInd;
            Q_PackageClaimFrequencyCode = CMA.query.cPcgClmFrqCde;
            Q_PackageAnnuityIncomeLevelCode = CMA.query.cPcgAnyIncLvlCde;
            Q_PackagePaymentTimeCode = CMA.query.cPcgPmtTmeCde;
            Q_PackageAnnuityReductionTypeCode = CMA.query.cPcgAnyRdcTypCde;
            Q_PremiumCalculationTypeCode = CMA.query.cPrmClcTypCde;
            Q_ChildBenefitNoChildIndicator = CMA.query.cCldBnfNoCldInd;
            Q_TotalPremiumChangedIndicator = CMA.query.cTotPrmCngInd;
            Q_ParentDetailsCapturedIndicator = CMA.query.cPatDetCapInd;
            Q_ChildDetailsCapturedIndicator = CMA.query.cCldDetCapInd;
            Q_ApproximateLevelCoverCode = CMA.query.cApxLvlCvrCde;
            Q_Life2HCRequiredIndicator = CMA.query.cLfeTwoHCReqInd;
            Q_Life1ClientTypeCode = CMA.query.cLfeClnTypCde[0];
            Q_Life2ClientTypeCode = CMA.query.cLfeClnTypCde[1];
            Q_OwnerClientTypeCode = CMA.query.cLfeClnTypCde[2];
            Q_PayerClientTypeCode = CMA.query.cLfeClnTypCde[3];
            Q_BeneficiaryClientTypeCode = CMA.query.cLfeClnTypCde[4];
            Q_CessionaryClientTypeCode = CMA.query.cLfeClnTypCde[5];
            Q_UseTaxTableIndicator = CMA.query.cUseTaxTabInd;
            Q_PremiumCalculationQuoteTypeCode = CMA.query.cPrmClcTypCde;
            Q_OldAimTypeCode = CMA.query.cOldAimTypCde;
            Q_OldAimIncreaseTypeCode = CMA.query.cOldAimIcsTypCde;
            Q_ProposalPremiumIndicator = CMA.query.cPslPrmInd;
            Q_UROReviewOption = CMA.query.cURORevOpt;
            Q_PortfolioDownloadDone = CMA.query.cPflDwlDon;
            // After a Populate with an empty platform code, this reads back the substituted
            // default.
            Q_PlatformCode = new String(CMA.query.szPlfCde);
            Q_JointLifeOption = CMA.query.cJntLfeOpt;
            Q_CurrentLifeCode = new String(CMA.query.szCurLfeCde);

            Q_CashBackOptionTaken = CMA.query.cCshBckOptTkn;                                //-0076781
            Q_CurrentPaymentPattern = new String(CMA.query.szCurPytPttCde);                 //-0076781

            Q_BeneficiaryForOwnerPresentIndicator = CMA.query.cBnyOnrPseInd;                //-00765623
            Q_Life1BeneficiaryOwnerStatusIndicator = CMA.query.cLfeBnyOnrSttInd[0];         //-00765623
            Q_Life2BeneficiaryOwnerStatusIndicator = CMA.query.cLfeBnyOnrSttInd[1];         //-00765623
            Q_ChildBeneficiaryOwnerStatusIndicator = CMA.query.cLfeBnyOnrSttInd[2];         //-00765623
            Q_ParentBeneficiaryOwnerStatusIndicator = CMA.query.cLfeBnyOnrSttInd[3];        //-00765623
            Q_OtherBeneficiaryOwnerStatusIndicator = CMA.query.cLfeBnyOnrSttInd[4];         //-00765623
            Q_Life3BeneficiaryOwnerStatusIndicator = CMA.query.cLfeBnyOnrSttInd[5];         //-00765623       
            Q_InvestmentPolicyIndicator = CMA.query.cInvPolInd;                             //-0076897
            Q_OldInvestmentPolicyIndicator = CMA.query.cOldPolInvPolInd;                    //-0076897

            Q_InvestmentPercentageExceededIndicator = CMA.query.cInvPctXcdInd;              //-0076867
            Q_CommissionPaymentBasisCode2 = new String(CMA.query.szCmmPmtBssCde2);          //-0076897

            Q_FamilyMemberPolicyIndicator = CMA.query.cFmlMemPolInd;
            Q_AsAndWhenReplacementIndicator = CMA.query.cAawRplInd;             //-0077808
            Q_TermExtensionIndicator = CMA.query.cTrmExtInd;                    //-0078161
            Q_TransferTypeCode= CMA.query.cXfrTypCde;
            Q_MaximumLimitOveride = CMA.query.cMaxLmtOvr;                 //-0078302
            Q_RetirementBenefitIndicator = CMA.query.cRtmBnfInd;
            Q_ContractVersionNumber = new String(CMA.query.szCtrVrsNbr);
            Q_NonAdviceProcessIndicator = CMA.query.cNonAdvPrcInd;
            Q_GroupSchemeCode = new String(CMA.query.szGrpScmCde);
            Q_IncomeBoostCode = CMA.query.cIncBstCde;

            // Only the first two temporary characters come back.
            Q_TempChar[0] = CMA.query.szTmp[0];
            Q_TempChar[1] = CMA.query.szTmp[1];

            // The count comes from the structure and bounds the loop, so it must not exceed 9.
            iLivesCount = CMA.liLfeOccCnr;
            for (int iA = 0; iA < iLivesCount; iA++)
            {
                LIVES_AgeNextBirthdayNumber[iA] = CMA.lives[iA].liAgeNxtBtyNbr;
                LIVES_MaximumTotalCoverAmount[iA] = CMA.lives[iA].dMaxTotCvrAmt;
                LIVES_LifeCode[iA]=new String(CMA.lives[iA].szLfeCde);
                LIVES_NQFQualifyCode[iA]=new String(CMA.lives[iA].szNQFQlfCde);

                LIVES_SexCode[iA] = CMA.lives[iA].cSexCde;
                LIVES_OccupationCode[iA] = new String(CMA.lives[iA].szOccCde);
                LIVES_OccupationDisabilityClassCode[iA] = CMA.lives[iA].cOcnDblClsCde;
                LIVES_MonthlyIncomeAmount[iA] = CMA.lives[iA].liMthIncAmt;

                LIVES_CurrentMedicalAmount[iA] = CMA.lives[iA].dCurMdcAmt;
                LIVES_PendingMedicalAmount[iA] = CMA.lives[iA].dPngMdcAmt;
                LIVES_ExistingMedicalAmount[iA] = CMA.lives[iA].dExnMdcAmt;
                LIVES_CurrentAidsCoverAmount[iA] = CMA.lives[iA].dCurAdsCvrAmt;
                LIVES_LifeCoverAmount[iA] = CMA.lives[iA].dLfeCvrAmt;
                LIVES_DisabilityCoverAmount[iA] = CMA.lives[iA].dDblCvrAmt;
                LIVES_ExistingMetropolitanLifeHospitalCashAmount[iA] = CMA.lives[iA].dExnMtlLfeHpcAmt;
                LIVES_ExistingOtherHospitalCashAmount[iA] = CMA.lives[iA].dExnOthHpcAmt;
                LIVES_ExistingMetropolitanLifeMajorMedicalAmount[iA] = CMA.lives[iA].dExnMtlLfeMjmAmt;
                LIVES_ExistingOtherMajorMedicalAmount[iA] = CMA.lives[iA].dExnOthMjmAmt;
                LIVES_ExistingMetropolitanTraumaAmount[iA] = CMA.lives[iA].dExnMtlTmaAmt;
                LIVES_ExistingOtherTraumaAmount[iA] = CMA.lives[iA].dExnOthTmaAmt;
                LIVES_ExistingLumpSumDisabilityAmount[iA] = CMA.lives[iA].dExnLsmDblAmt;
                LIVES_ExistingDisabilityIncrementAmount[iA] = CMA.lives[iA].dExnDblIcmAmt;
                LIVES_OccupationLevelRiskAmount[iA] = CMA.lives[iA].dOcnLvlRskAmt;
                LIVES_OccupationDecreaseRiskAmount[iA] = CMA.lives[iA].dOcnDcrRskAmt;
                LIVES_Hobby001LevelRiskAmount[iA] = CMA.lives[iA].dHby001LvlRskAmt;
                LIVES_Hobby001DecreaseRiskAmount[iA] = CMA.lives[iA].dHby001DcrRskAmt;
                LIVES_Hobby002LevelRiskAmount[iA] = CMA.lives[iA].dHby002LvlRskAmt;
                LIVES_Hobby002DecreaseRiskAmount[iA] = CMA.lives[iA].dHby002DcrRskAmt;
                LIVES_ExtraMortalityLifeCoverPercentage[iA] = CMA.lives[iA].dExtMttLfeCvrPct;
                LIVES_PermanentFixedRateDecreaseAmount[iA] = CMA.lives[iA].dPnnFixRteDcrAmt;
                LIVES_PermanentFixedRateLevelAmount[iA] = CMA.lives[iA].dPnnFixRteLvlAmt;
                LIVES_TempFixedRateDecreaseAmount[iA] = CMA.lives[iA].dTmpFixRteDcrAmt;
                LIVES_TempFixedRateLevelAmount[iA] = CMA.lives[iA].dTmpFixRteLvlAmt;
                LIVES_ExtraMortalityDreadDiseasePercentage[iA] = CMA.lives[iA].dExtMttDreDssPct;
                LIVES_DisabilityMultiRateAmount[iA] = CMA.lives[iA].dDblMltRteAmt;
                LIVES_AccidentMultiRateAmount[iA] = CMA.lives[iA].dAcdMltRteAmt;
                LIVES_DOAMultiRateAmount[iA] = CMA.lives[iA].dDOAMltRteAmt;
                LIVES_HealthPercentageRateAmount[iA] = CMA.lives[iA].dHltPctRteAmt;
                LIVES_ExistingAidsCoverAmount[iA] = CMA.lives[iA].dExnAdsCvrAmt;

                LIVES_ExtraMortalityLPDisabilityPercentage[iA] = CMA.lives[iA].dExtMttLPDblPct;
                LIVES_ExtraMortalityLPDreadDiseasePercentage[iA] = CMA.lives[iA].dExtMttLPDreDssPct;
                LIVES_ExistingMetropolitanLifeDOAAmount[iA] = CMA.lives[iA].dExnMtlLfeDOAAmt;
                LIVES_ExistingMetropolitanLifeLumpSumDisabilityAmount[iA] = CMA.lives[iA].dExnMtlLfeLsmDblAmt;
                LIVES_ExistingMetropolitanLifeAccidentAmount[iA] = CMA.lives[iA].dExnMtlLfeAcdAmt;

                LIVES_ExistingMetropolitanLifeFunctionalImpairmentAmount[iA] = CMA.lives[iA].dExnMtlLfeFncImrAmt;
                LIVES_ExistingMetropolitanLifeComprehensiveDisabilityAmount[iA] = CMA.lives[iA].dExnMtlLfeCphDblAmt;
                LIVES_ExistingMetropolitanLifePhysicalImpairmentAmount[iA] = CMA.lives[iA].dExnMtlLfePhyImrAmt;
                LIVES_ExistingOtherFunctionalImpairmentAmount[iA] = CMA.lives[iA].dExnOthFncImrAmt;
                LIVES_ExistingOtherComprehensiveDisabilityAmount[iA] = CMA.lives[iA].dExnOthCphDblAmt;
                LIVES_ExistingOtherPhysicalImpairmentAmount[iA] = CMA.lives[iA].dExnOthPhyImrAmt;
                LIVES_ExistingMetropolitanPLCAmount[iA] = CMA.lives[iA].dExnMtlPLCAmt;

                LIVES_UnderwriteLoadingTermMonth[iA] = CMA.lives[iA].liUdwLodTrmMth;
                LIVES_DateOfBirthDate[iA] = CMA.lives[iA].liDobDte;
                LIVES_TempFixedRateLevelTerm[iA] = CMA.lives[iA].liTmpFixRteLvlTrm;
                LIVES_TempFixedRateDecreaseTerm[iA] = CMA.lives[iA].liTmpFixRteDcrTrm;
                LIVES_EndorsmentCounter[iA] = CMA.lives[iA].liEdrCnr;

                LIVES_AidsClassCode[iA] = CMA.lives[iA].cAdsClsCde;
                LIVES_CountryCode[iA] = new String(CMA.lives[iA].szCryCde);
                LIVES_ClientProductRelationCode[iA] = new String(CMA.lives[iA].szClnPdtRlnCde);
                LIVES_EducationLevelCode[iA] = CMA.lives[iA].cEdcLvlCde;
                LIVES_MaritualStatusCode[iA] = CMA.lives[iA].cMrtSttCde;
                LIVES_PostalCode[iA] = new String(CMA.lives[iA].szPstCde);
                LIVES_SmokerIndicator[iA] = CMA.lives[iA].cSmkInd;
                LIVES_SocialEconomicRaterCode[iA] = CMA.lives[iA].cScoEcnRtrCde;
                LIVES_TaxStatusIndicator[iA] = CMA.lives[iA].cTaxSttInd;
                LIVES_TitleCode[iA] = CMA.lives[iA].cTtlCde;
                LIVES_VoluntaryAidsTestIndicator[iA] = CMA.lives[iA].cVltAdsTstInd;
                LIVES_LifeLoadingIndicator[iA] = CMA.lives[iA].cLfeLodInd;
                LIVES_AidsTestRequiredIndicator[iA] = CMA.lives[iA].cAdsTstRqrInd;
                LIVES_Hobby001Code[iA] = new String(CMA.lives[iA].szHby001Cde);
                LIVES_Hobby002Code[iA] = new String(CMA.lives[iA].szHby002Cde);
                LIVES_UndergoMedicalTestIndicator[iA] = CMA.lives[iA].cUngMdcTstInd;
                LIVES_OccupationAccidentClassCode[iA] = CMA.lives[iA].cOcnAcdClsCde;
                LIVES_AidsTestOverrideCode[iA] = new String(CMA.lives[iA].szAdsTstOvrCde);
                LIVES_CotinineTestRequiredIndicator[iA] = CMA.lives[iA].cCotTstRqrInd;
                LIVES_OccupationLoadingTypeCode[iA] = CMA.lives[iA].cOcnLodTypCde;
                LIVES_Hobby001LoadingTypeCode[iA] = CMA.lives[iA].cHby001LodTypCde;
                LIVES_Hobby002LoadingTypeCode[iA] = CMA.lives[iA].cHby002LodTypCde;
                LIVES_MedicalLoadingTypeCode[iA, 0] = CMA.lives[iA].cMdcLodTypCde[0];
                LIVES_MedicalLoadingTypeCode[iA, 1] = CMA.lives[iA].cMdcLodTypCde[1];
                LIVES_MedicalLoadingTypeCode[iA, 2] = CMA.lives[iA].cMdcLodTypCde[2];
                LIVES_ClientMedicalRequiredIndicator[iA] = CMA.lives[iA].cClnMdcReqInd;

                LIVES_SosioEconomicRegionCode[iA] = CMA.lives[iA].cScoEcnRgnCde;

            }

            // Counts are replaced before the loops below use them.
            iParentCount = CMA.liPatOccNbr;
            iChildCount = CMA.liCldOccCnr;
            iBenefitCount = CMA.liBnfOccCnr;
            iHospitalCashChildCount = CMA.liHpcCldCnr;
            iMajorMedicalChildCount = CMA.liMjmCldCnr;
            iNonLegalAdoptedChildCount = CMA.liNonLglAdpCldCnr;
            iChildBenefitcount = CMA.liClbCnr;

            // Rebuilds each benefit's own members, link codes, payment patterns and loading rows
            // from the structure.
            for (int iA = 0; iA < iBenefitCount; iA++)
            {
                BENEFIT_OfficePremiumAmount[iA] = CMA.benefits[iA].dBnfOfcPrmAmt;
                BENEFIT_SumInsuredAmount[iA] = CMA.benefits[iA].dBnfSumInrAmt;
                BENEFIT_PremiumRateAmount[iA] = CMA.benefits[iA].dPrmRteAmt;
                BENEFIT_InterestRatePercentage[iA] = CMA.benefits[iA].dIntRtePct;
                BENEFIT_GuaranteedDeathCoverAmount[iA] = CMA.benefits[iA].dGrtDthCvrAmt;
                BENEFIT_SumInsuredRiskAmount[iA] = CMA.benefits[iA].dSumInsRskAmt;
                BENEFIT_AimCoverIncreasePercentage[iA] = CMA.benefits[iA].dAimCvrIncPct;
                BENEFIT_MedicalBenefitIncreaseSkipNumber[iA] = CMA.benefits[iA].dMdcBnfIcsSkpNbr;
                BENEFIT_PackagePremiumAmount[iA] = CMA.benefits[iA].dPcgPrmAmt;
                BENEFIT_MedicalBenefitIncreaseOptionAmount[iA] = CMA.benefits[iA].dMdcBnfIcsOptAmt;
                BENEFIT_ValSumInsuredAmount[iA] = CMA.benefits[iA].dValSumInrAmt;
                BENEFIT_CostOfCoverAmount[iA] = CMA.benefits[iA].dCstCvrAmt;
                // Both benefit codes are converted back from their enum values.
                BENEFIT_BenefitCode[iA] = LNDEnum.UnEnumBenefit(CMA.benefits[iA].eBnfCde, ref _Err);
                BENEFIT_BenefitTaken001Code[iA] = LNDEnum.UnEnumBenefit(CMA.benefits[iA].eBnfTkn001Cde, ref _Err);
                BENEFIT_SequenceNumber[iA] = CMA.benefits[iA].liBnfSeqNbr;
                BENEFIT_EntryDate[iA] = CMA.benefits[iA].liBnfEnyDte;
                BENEFIT_InsuredLifeCode[iA] = CMA.benefits[iA].liInrLfeCde;
                BENEFIT_TermMonth[iA] = CMA.benefits[iA].liBnfTrmMth;
                BENEFIT_PremiumTermMonth[iA] = CMA.benefits[iA].liBnfPrmTrmMth;
                BENEFIT_PremiumBasisVersionNumber[iA] = CMA.benefits[iA].liPrmBssVrsNbr;
                BENEFIT_ErrorCode[iA] = CMA.benefits[iA].liBnfErrCde;
                BENEFIT_AgeNextBirthdayNumber[iA] = CMA.benefits[iA].liBnfAgeNxtBtyNbr;
                BENEFIT_QuoteDate[iA] = CMA.benefits[iA].liBnfQteDte;
                BENEFIT_AnnuityRecipientNumber[iA] = CMA.benefits[iA].liAnyRcpNbr;
                BENEFIT_LifeTakenCode[iA] = CMA.benefits[iA].liBnfLfeTknCde;
                BENEFIT_AidsOptionIndicator[iA] = CMA.benefits[iA].cAdsOptInd;
                BENEFIT_AimAfterClaimIndicator[iA] = CMA.benefits[iA].cAimAftClmInd;
                BENEFIT_AimIndicator[iA] = CMA.benefits[iA].cAimInd;
                BENEFIT_InvestmentFundIndicator[iA] = CMA.benefits[iA].cInvFndInd;
                BENEFIT_WaitingPeriodCode[iA] = CMA.benefits[iA].cBnfWatPerCde;
                BENEFIT_LifeCoverOptionCode[iA] = new String(CMA.benefits[iA].szLfeCvrOptCde);
                BENEFIT_CoverOptionTypeCode[iA] = CMA.benefits[iA].cCvrOptTypCde;
                BENEFIT_BasicBenefitIndicator[iA] = CMA.benefits[iA].cBasBnfInd;
                BENEFIT_LevelLifeCoverCode[iA] = CMA.benefits[iA].cBnfLvlLfeCvrCde;

                // The 12-character link buffer is cut back into three 4-character codes at offsets
                // 0, 4 and 8.
                strTmp=new String(CMA.benefits[iA].szLfeLnkCde);
                BENEFIT_LifeLinkCode1[iA] = strTmp.Substring(0,4);
                BENEFIT_LifeLinkCode2[iA] = strTmp.Substring(4,4);
                BENEFIT_LifeLinkCode3[iA] = strTmp.Substring(8,4);

                // Pattern count must be at most 3, as in Populate.
                BENEFIT_PaymentPatternCount[iA] = CMA.benefits[iA].liPytPttCnr;
                for (int iB = 0; iB < BENEFIT_PaymentPatternCount[iA]; iB++)
                {
                    BENEFIT_PaymentPattern[iA, iB] = new String(CMA.benefits[iA].PytPtt_Detail[iB].szPytPttCde);
                    BENEFIT_PaymentPatternPercentage[iA, iB] = CMA.benefits[iA].PytPtt_Detail[iB].dPytPttPct;
                    BENEFIT_PaymentPatternTerm[iA, iB] = CMA.benefits[iA].PytPtt_Detail[iB].liPytPttTrm;
                    BENEFIT_PaymentPatternFrequencyCode[iA, iB] = CMA.benefits[iA].PytPtt_Detail[iB].cPytPttFrqCde;
                    BENEFIT_PaymentPatternTimingCode[iA, iB] = CMA.benefits[iA].PytPtt_Detail[iB].cPytPttTmgCde;
                }

                // Starts at zero, so a benefit with no matching loading slot ends with no loading
                // rows.
                BENEFIT_LOAD_Count[iA] = 0;
                // Searches the first liLodOccCnr slots for the 1-based stamp Populate wrote.
                // Example: slots stamped 2 and 3 give benefit 1 the rows of slot 0 and benefit 2
                // those of slot 1, and benefit 0 gets none. If two slots carried the same stamp,
                // the later one would win.
                for (int iB = 0; iB < CMA.liLodOccCnr; iB++)
                {
                    if (CMA.loadings[iB].liLodSbtNbr == iA + 1)
                    {
                        // Row count comes from the slot and must not exceed 5.
                        BENEFIT_LOAD_Count[iA] = CMA.loadings[iB].liLodDetOccCnr;
                        for (int iC = 0; iC < BENEFIT_LOAD_Count[iA]; iC++)
                        {
                            BENEFIT_LOAD_LoadingTypeCode[iA, iC] = CMA.loadings[iB].loading_dtl[iC].cLodTypCde;
                            BENEFIT_LOAD_CostLoadingCoverAmount[iA, iC] = CMA.loadings[iB].loading_dtl[iC].dCstLodCvrAmt;
                            BENEFIT_LOAD_LoadingOfficePremiumAmount[iA, iC] = CMA.loadings[iB].loading_dtl[iC].dLodOfcPrmAmt;
                            BENEFIT_LOAD_ExtraLoadingThoRateAmount[iA, iC] = CMA.loadings[iB].loading_dtl[iC].dXtrLodThoRteAmt;
                            BENEFIT_LOAD_ExtraMortalityPremiumPercentage[iA, iC] = CMA.loadings[iB].loading_dtl[iC].dXtrMttPrmPct;
                            BENEFIT_LOAD_LoadingTermMonth[iA, iC] = CMA.loadings[iB].loading_dtl[iC].liLodTrmMth;
                        }
                    }
                }



            }



            // Children are read back by position up to the new iChildCount.
            for (int iA = 0; iA < iChildCount; iA++)
            {
                CHILD_AgeNextBirthdayNumber[iA] = CMA.children[iA].liCldAgeNxtBtyNbr;
                CHILD_MaximumAgeNumber[iA] = CMA.children[iA].liMaxAgeNbr;
                CHILD_DateOfBirthDate[iA] = CMA.children[iA].liCldDobDte;
                CHILD_StudentIndicator[iA] = CMA.children[iA].cStnInd;
                CHILD_HospitalCashTakenIndicator[iA] = CMA.children[iA].cHpcTknInd;
                CHILD_MajorMedicalTakenIndicator[iA] = CMA.children[iA].cMjmTknInd;
                CHILD_HospitalCashApprovedIndicator[iA] = CMA.children[iA].cHpcApvInd;
                CHILD_MajorMedicalApprovedIndicator[iA] = CMA.children[iA].cMjmApvInd;
                CHILD_BenefitApprovedIndicator[iA] = CMA.children[iA].cClbApvInd;
                CHILD_NonLegalAdoptedIndicator[iA] = CMA.children[iA].cNonLglAdpInd;
                CHILD_AidsTestRequiredIndicator[iA] = CMA.children[iA].cCldAdsTstRqrInd;
                CHILD_SexCode[iA] = CMA.children[iA].cSexCde;
                CHILD_TakenIndicator[iA] = CMA.children[iA].cCldTknInd;


            }

            // Parents are read back by position up to the new iParentCount.
            for (int iA = 0; iA < iParentCount; iA++)
            {
                PARENT_TotalParentCoverAmount[iA] = CMA.parents[iA].dTotPatCvrAmt;
                PARENT_AgeNextBirthdayNumber[iA] = CMA.parents[iA].liPatAgeNxtBtyNbr;
                PARENT_DateOfBirthDate[iA] = CMA.parents[iA].liPatDobDte;
                PARENT_FuneralApprovedIndicator[iA] = CMA.parents[iA].cFnrApvInd;
                PARENT_FuneralTakenIndicator[iA] = CMA.parents[iA].cFnrTknInd;
                PARENT_NonCoverRequiredIndicator[iA] = CMA.parents[iA].cNonCvrRqrInd;
                PARENT_ClientProductRelationCode[iA] = new String(CMA.parents[iA].szPatClnPdtRlnCde);

            }

            // Here the annuity count does bound the loop, unlike Populate, which copies all three
            // entries.
            iAnnuityCount = CMA.liAnyOccCnr;
            for (int iA = 0; iA < iAnnuityCount; iA++)
            {
                ANNUITY_BenefitInstalmentAmount[iA] = CMA.annuity[iA].dBnfIslAmt;
                ANNUITY_TaxDeductionAmount[iA] = CMA.annuity[iA].dTaxDdcAmt;
                ANNUITY_IncreasePaymentPercentage[iA] = CMA.annuity[iA].dIcsPmtPct;
                ANNUITY_PurchasePriceAmount[iA] = CMA.annuity[iA].dAnyPchPceAmt;
                ANNUITY_IncomeTaxPercentage[iA] = CMA.annuity[iA].dAnyIncTaxPct;
                ANNUITY_PurchasedTaxPercentage[iA] = CMA.annuity[iA].dAnyPcdTaxPct;
                ANNUITY_ReductionPercentage[iA] = CMA.annuity[iA].dAnyRdcPct;
                ANNUITY_GuaranteedAnnuityPeriodMonth[iA] = CMA.annuity[iA].liGrtAnyPerMth;
                ANNUITY_TermMonth[iA] = CMA.annuity[iA].liTrmMth;
                ANNUITY_BenefitSubscriptNumber[iA] = CMA.annuity[iA].liAnyBnfSbtNbr;
                ANNUITY_TaxDirectiveIndicator[iA] = CMA.annuity[iA].cTaxDrcInd;
                ANNUITY_ClaimFrequencyCode[iA] = CMA.annuity[iA].cClmFrqCde;
                ANNUITY_ReductionTypeCode[iA] = CMA.annuity[iA].cAnyRdcTypCde;
                ANNUITY_PaymentTimeCode[iA] = CMA.annuity[iA].cPmtTmeCde;
                ANNUITY_ClaimTypeCode[iA] = CMA.annuity[iA].cClmTypCde;
                ANNUITY_IncomeLevelCode[iA] = CMA.annuity[iA].cAnyIncLvlCde;
                ANNUITY_ProofExistingFrequencyCode[iA] = new String(CMA.annuity[iA].szPrfExnFrqCde);
                ANNUITY_IncreaseFrequencyCode[iA] = new String(CMA.annuity[iA].szIcsFrqCde);
                ANNUITY_ImpairmentCode[iA] = new String(CMA.annuity[iA].szImrCde);
            }
            CONVERSION_OldPremiumAmount = CMA.policy_conversion.dOldPrmAmt;
            CONVERSION_OldFundCode = CMA.policy_conversion.liOldFndCde;
            CONVERSION_BasicEntryDate = CMA.policy_conversion.liBasIntreDat;
            CONVERSION_BasicTerm = CMA.policy_conversion.liBasTermyn;
            // Old package code is converted back from its enum value.
            CONVERSION_OldPackageCode = LNDEnum.UnEnumPackage(CMA.policy_conversion.eOldPcgCde, ref _Err);
            CONVERSION_OldFrequencyCode = CMA.policy_conversion.cOldFrqCde;
            CONVERSION_TabellKode = new String(CMA.policy_conversion.szTabelKode);
            CONVERSION_TabellTipe = new String(CMA.policy_conversion.szTabelTipe);
            CONVERSION_FlipConversionCode = CMA.policy_conversion.cFlpCnvCde;
            CONVERSION_OldPolicyTypeCode = CMA.policy_conversion.cOldPolTypCde;
            CONVERSION_DPolicyIndicator = CMA.policy_conversion.cDPolInd;
            CONVERSION_OldCompanyCode = CMA.policy_conversion.cOldCmpCde;
            CONVERSION_OldPolicyStatusCode = new String(CMA.policy_conversion.szOldPolSttCde);

            // Intermediary count must be at most 5.
            iIntermediaryCount = CMA.liItyOccCnr;
            for (int iA = 0; iA < iIntermediaryCount; iA++)
            {
                INTERMEDIARY_AppointmentDate[iA] = CMA.ity_info[iA].liItyAppDte;
                INTERMEDIARY_StatusCode[iA] = new String(CMA.ity_info[iA].szItySttCde);
            }

            // New commission values are read back last.
            NEW_COMMISSION_TotalUpfrontAmount = CMA.new_Commission.dTotUpfCmmAmt;
            NEW_COMMISSION_AsAndWhenOneAmount = CMA.new_Commission.dTotAaw1CmmAmt;
            NEW_COMMISSION_AsAndWhenTwoAmount = CMA.new_Commission.dTotAaw2CmmAmt;
            NEW_COMMISSION_StructureIndicator = CMA.new_Commission.cNewCmmStcInd;
            NEW_COMMISSION_CalculationOptionCode = CMA.new_Commission.cCalcOptCde;
            NEW_COMMISSION_NewBusinessTypeCode=new String(CMA.new_Commission.szNewBusTypCde);



        }

        /// <summary>
        /// Hands the supplied structure, not this wrapper's cma, to a new LNDCOMNRunner's dump
        /// entry; no field of this class changes.
        /// </summary>
        public void DumpCMAData(LND999_CMA CMA)
        {
            Product.Rules.Extern.LNDCOMNRunner instance = new Product.Rules.Extern.LNDCOMNRunner();
            instance.ExecuteDumpCMAData(ref CMA);
            instance = null;
        }



        #endregion
    }
}
