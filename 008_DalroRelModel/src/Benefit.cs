/*
 * Holds the data for one benefit as a serializable business object. Each property wraps one
 * private field. The getter of every property except RecurringClaim creates an empty DataItem,
 * list or value object the first time it finds that field null, and returns the same instance
 * after that. Every setter stores what it is given, null included. The constructor does no work,
 * so a new Benefit has only null fields, and reading a property fills the field behind it as a
 * side effect. Callers change values by editing the returned instances in place rather than by
 * assigning new ones.
 */
namespace DalroRel.Model
{
    using System;
    using System.Collections.Generic;
    using DalroRel.Util;
    using DalroRel.Model.Container;


	/// <summary>
	/// Binary serialization writes the fields directly and does not call the getters. A member that
	/// was never read or set is stored as null. After deserialization, its getter rebuilds it empty
	/// on first access, the same as on a fresh object.
	/// </summary>
	[Serializable]
	public class Benefit : AbstractBO
	{
        /// <summary>
        /// This is typed as the generic AbstractBOList over InvestmentFund, while the selected
        /// funds and payout patterns below use their own list classes. Each of the three is created
        /// on its own, so reading one does not create the others.
        /// </summary>
        private AbstractBOList<InvestmentFund> m_investmentFundList = null;
        private InvestmentFundSelectedList m_investmentFundsSelected = null;
        private ClaimPayoutPatternList m_claimPayoutPatternList = null;
        /// <summary>
        /// No property creates this field on demand. It stays null until something is assigned
        /// through RecurringClaim, and it returns to null if null is assigned.
        /// </summary>
        private RecurringClaim m_RecurringClaim;
        /// <summary>
        /// This is the only lazily created member whose constructor is handed the owning Benefit,
        /// as shown in BenefitDetailList below.
        /// </summary>
        private ClientBenefitDetailList m_clientBenefitDetailList = null;
        /// <summary>
        /// The DataItem fields from here down all share one life cycle. Each is null until its
        /// property is first read or set, then holds one instance until the setter replaces it.
        /// </summary>
        private DataItem<char> m_frequencyCode = null;
        private DataItem<decimal> m_interestRatePercentage = null;
        private DataItem<decimal> m_highRIRPercentage = null;
        private DataItem<decimal> m_lowRIRPercentage = null;
        private DataItem<decimal> m_payableFirstDeathPercentage = null;
        private DataItem<string> m_benefitCode = null;
        private CapturedValue m_capturedValues = null;
        private DataItem<string> m_basisCode = null;
        private DataItem<int> m_benefitNb = null;
        private DataItem<decimal> m_aimCoverIncreasePercentage = null;
        private DataItem<decimal> m_allocationAmount = null;
        private DataItem<char> m_benefitWaitingPeriodCode = null;
        private DataItem<decimal> m_costOfCover = null;
        private DataItem<char> m_coverOptionTypeCode = null;
        private DataItem<char> m_dreadDiseaseCoverTypeCode = null;
        private DataItem<DateTime> m_entryDate = null;
        private DataItem<decimal> m_expensePremium = null;
        private DataItem<decimal> m_guaranteedDeathCover = null;
        private DataItem<bool> m_hasAidsCoverOnBenefit = null;
        private DataItem<bool> m_isAfterClaimAimOption = null;
        private DataItem<bool> m_isAim = null;
        private DataItem<bool> m_isBasicBenefit = null;
        private DataItem<bool> m_isCompulsoryBenefit = null;
        private DataItem<bool> m_isInvestmentFund = null;
        private DataItem<char> m_levelOfLifeCoverCode = null;
        private DataItem<string> m_livesCoveredOptionCode = null;
        private DataItem<decimal> m_lumpsumSumInsured = null;
        private DataItem<decimal> m_medicalBenefitIncreaseOptionAmount = null;
        private DataItem<int> m_medicalBenefitIncreaseSkippedNb = null;
        private DataItem<decimal> m_noClaimPercentage = null;
        private DataItem<decimal> m_officePremium = null;
        private DataItem<char> m_physicalImpairmentCoverTypeCode = null;
        private DataItem<int> m_premiumBasisVersion = null;
        private DataItem<int> m_premiumTerm = null;
        private DataItem<DateTime> m_quoteDate = null;
        private DataItem<decimal> m_sumInsured = null;
        private DataItem<decimal> m_sumInsuredAtRisk = null;
        private DataItem<string> m_takeOnCode = null;
        private DataItem<int> m_takeOnSequenceNb = null;
        private DataItem<int> m_term = null;
        private DataItem<decimal> m_valuationPremium = null;
        private DataItem<decimal> m_valuationSumInsured = null;
        private DataItem<decimal> m_annuityReductionPercentage = null;
        private DataItem<string> m_commissionPaymentBasisCode = null;
        private DataItem<char> m_calcTermCode = null;
        private DataItem<decimal> m_commission = null;
        private DataItem<decimal> m_commissionFactor = null;
        private DataItem<decimal> m_commissionReinvestedPercentage = null;
        private DataItem<decimal> m_competitionCommission = null;
        private DataItem<char> m_creditCode = null;
        private DataItem<int> m_intermediaryCfg = null;
        private DataItem<decimal> m_lumpSumCommissionAmount = null;
        private DataItem<decimal> m_lumpSumCompetitionCommission = null;
        private DataItem<int> m_lumpSumintermediaryCfg = null;
        private DataItem<int> m_maxCommissionTerm = null;
        private DataItem<char> m_policyNumberLDG = null;
        private DataItem<decimal> m_upfrontCommissionPercentage = null;
        private DataItem<int> m_numberOfChildren = null;
        private DataItem<int> m_numberOfOthers = null;
        private DataItem<int> m_numberOfParents = null;
        private DataItem<decimal> m_totalCredit = null;
        /// <summary>
        /// This field is declared against the IList interface, not a concrete list. The getter
        /// fills it with a List&lt;T&gt;, but the setter accepts any IList&lt;FlexiPremium&gt;
        /// implementation.
        /// </summary>
        private IList<FlexiPremium> m_flexiPremiumList = null;
        /// <summary>
        /// This has the same interface typing as the flexi premium list above. It is a separate
        /// field, so reading one list never creates the other.
        /// </summary>
        private IList<FlexiPremiumLoading> m_flexiPremLoadingList = null;

        private DataItem<char> m_structureCode = null;

        /// <summary>
        /// As a DataItem&lt;int&gt;, it follows the same lazy pattern as the other DataItem fields.
        /// Its property is written with multi-line braces, but it behaves the same way.
        /// </summary>
        private DataItem<int> m_discountCommissionTermMonth = null;
        /// <summary>
        /// This is a dedicated list type created without an owner argument, unlike the benefit
        /// detail list, which is given this benefit.
        /// </summary>
        private BenefitCommissionList m_benefitCommissionInfo = null;

        private DataItem<int> m_benefitAnnuityRecipientNb = null;
        /// <summary>
        /// This field has no "= null" initializer. As an instance reference field it still starts
        /// as null, so its getter behaves exactly like those of the explicitly initialized fields.
        /// </summary>
        private DataItem<int> m_originalTermMonth;
        /// <summary>
        /// This also has no initializer and also defaults to null, so the first read of
        /// BenefitPremiumCode creates its item.
        /// </summary>
        private DataItem<char> m_benefitPremiumCode;

        public AbstractBOList<InvestmentFund> InvestmentFundList
        {
            get
            {
                // The first read replaces a null field with a new empty list, so callers can add
                // funds without a null check. Every later read returns that same list object until
                // the setter swaps it.
                if (m_investmentFundList == null)
                    m_investmentFundList = new AbstractBOList<InvestmentFund>();

                return m_investmentFundList;
            }
            // The value is stored as given. Assigning null does not leave the property null,
            // because the next read creates a fresh empty list. In effect, assigning null resets
            // the member to an empty list.
            set { m_investmentFundList = value; }
        }

        public InvestmentFundSelectedList InvestmentFundsSelected
        {
            get
            {
                // This uses the same first-read creation as the fund list above, so a Benefit that
                // never touches its selected funds keeps this field null, including in its
                // serialized form.
                if (m_investmentFundsSelected == null)
                {
                    m_investmentFundsSelected = new InvestmentFundSelectedList();
                }
                return m_investmentFundsSelected;
            }

            // A replacement list takes over completely. Code still holding the old instance from
            // an earlier read keeps editing an object this benefit no longer refers to.
            set { m_investmentFundsSelected = value; }
        }
        public ClaimPayoutPatternList ClaimPayoutPatternList
        {
            get
            {
                // The payout pattern list is created empty on first read. Two reads in a row
                // return the same reference, so changes made through the first are visible through
                // the second.
                if (m_claimPayoutPatternList == null)
                {
                    m_claimPayoutPatternList = new ClaimPayoutPatternList();
                }
                return m_claimPayoutPatternList;
            }

            // Assigning null here and reading again gives a new, empty ClaimPayoutPatternList, not
            // null.
            set { m_claimPayoutPatternList = value; }
        }

        public RecurringClaim RecurringClaim
        {
            // The field is returned without a null check, so callers must handle null whenever no
            // recurring claim has been assigned.
            get { return m_RecurringClaim; }
            // Assigning null is allowed and is observable: a later read returns null, unlike every
            // other property on this class.
            set { m_RecurringClaim = value; }
        }



        /// <summary>
        /// Constructor for the class
        /// </summary>
        public Benefit()
        {
        }

        public ClientBenefitDetailList BenefitDetailList
        {
            get
            {
                // The new list is built with this benefit as its argument, so a list obtained this
                // way is tied to the object that created it.
                if (m_clientBenefitDetailList == null)
                    m_clientBenefitDetailList = new ClientBenefitDetailList(this);

                return m_clientBenefitDetailList;
            }
            // A list passed in is stored as it is. This class does not hand it this benefit, so
            // any link the constructor above sets up from its owner argument is not made here for
            // an assigned list.
            set { m_clientBenefitDetailList = value; }
        }

        public DataItem<char> FrequencyCode
        {
            get
            {
                // For example, the first read of FrequencyCode finds null, creates a
                // DataItem<char>, stores it and returns it. The caller then sets its content. A
                // second read skips creation and returns that same object with the content the
                // caller set.
                if (m_frequencyCode == null)
                {
                    m_frequencyCode = new DataItem<char>();
                }
                return m_frequencyCode;
            }
            // Replacing the item drops the old instance from this benefit. References callers took
            // earlier still point at the old item.
            set { m_frequencyCode = value; }
        }

        public DataItem<decimal> InterestRatePercentage
        {
            get
            {
                if (m_interestRatePercentage == null)
                {
                    // Each DataItem is created independently. Reading InterestRatePercentage does
                    // not create the high or low percentage items that follow, so those stay null
                    // until read themselves.
                    m_interestRatePercentage = new DataItem<decimal>();
                }
                return m_interestRatePercentage;
            }
            set { m_interestRatePercentage = value; }
        }

        public DataItem<decimal> HighRIRPercentage
        {
            get
            {
                if (m_highRIRPercentage == null)
                {
                    // This follows the same lazy creation pattern. HighRIRPercentage and
                    // LowRIRPercentage below are separate instances, and a value set on one never
                    // shows through the other.
                    m_highRIRPercentage = new DataItem<decimal>();
                }
                return m_highRIRPercentage;
            }
            set { m_highRIRPercentage = value; }
        }

        public DataItem<decimal> LowRIRPercentage
        {
            get
            {
                if (m_lowRIRPercentage == null)
                {
                    m_lowRIRPercentage = new DataItem<decimal>();
                }
                return m_lowRIRPercentage;
            }
            set { m_lowRIRPercentage = value; }
        }

        public DataItem<decimal> PayableFirstDeathPercentage
        {
            get
            {
                if (m_payableFirstDeathPercentage == null)
                {
                    // Created only on first read, this field is null in a serialized Benefit
                    // unless something accessed it earlier.
                    m_payableFirstDeathPercentage = new DataItem<decimal>();
                }
                return m_payableFirstDeathPercentage;
            }
            set { m_payableFirstDeathPercentage = value; }
        }

        public DataItem<string> BenefitCode
        {
            get
            {
                if (m_benefitCode == null)
                {
                    // BenefitCode is a DataItem<string>. What an unset item holds is defined by
                    // DataItem, not here. This getter only ensures the wrapper itself is never
                    // returned as null.
                    m_benefitCode = new DataItem<string>();
                }
                return m_benefitCode;
            }
            set { m_benefitCode = value; }
        }

        public CapturedValue CapturedValues
        {
            get
            {
                // CapturedValues is a single value object, not a DataItem or a list, but it is
                // created on first read in the same way.
                if (m_capturedValues == null)
                {
                    m_capturedValues = new CapturedValue();
                }
                return m_capturedValues;
            }
            // Storing a different CapturedValue replaces the whole group of captured values at
            // once, not just one of them.
            set { m_capturedValues = value; }
        }

        public DataItem<string> BasisCode
        {
            get
            {
                if (m_basisCode == null)
                {
                    m_basisCode = new DataItem<string>();
                }
                return m_basisCode;
            }
            set { m_basisCode = value; }
        }

        public DataItem<int> BenefitNb
        {
            get
            {
                // BenefitNb is created on first read. The number it holds comes entirely from
                // callers, because this class never sets it.
                if (m_benefitNb == null)
                {
                    m_benefitNb = new DataItem<int>();
                }
                return m_benefitNb;
            }
            set { m_benefitNb = value; }
        }

        public DataItem<decimal> AimCoverIncreasePercentage
        {
            get
            {
                if (m_aimCoverIncreasePercentage == null)
                {
                    m_aimCoverIncreasePercentage = new DataItem<decimal>();
                }
                return m_aimCoverIncreasePercentage;
            }
            set { m_aimCoverIncreasePercentage = value; }
        }

        public DataItem<decimal> AllocationAmount
        {
            get
            {
                if (m_allocationAmount == null)
                {
                    // AllocationAmount is created on demand. A Benefit never asked for it does not
                    // carry an instance.
                    m_allocationAmount = new DataItem<decimal>();
                }
                return m_allocationAmount;
            }
            set { m_allocationAmount = value; }
        }

        public DataItem<char> BenefitWaitingPeriodCode
        {
            get
            {
                if (m_benefitWaitingPeriodCode == null)
                {
                    m_benefitWaitingPeriodCode = new DataItem<char>();
                }
                return m_benefitWaitingPeriodCode;
            }
            set { m_benefitWaitingPeriodCode = value; }
        }

        public DataItem<decimal> CostOfCover
        {
            get
            {
                if (m_costOfCover == null)
                {
                    // This follows the usual lazy creation pattern. The result is one
                    // DataItem<decimal> per Benefit, shared by every caller that reads
                    // CostOfCover.
                    m_costOfCover = new DataItem<decimal>();
                }
                return m_costOfCover;
            }
            set { m_costOfCover = value; }
        }

        public DataItem<char> CoverOptionTypeCode
        {
            get
            {
                if (m_coverOptionTypeCode == null)
                {
                    m_coverOptionTypeCode = new DataItem<char>();
                }
                return m_coverOptionTypeCode;
            }
            set { m_coverOptionTypeCode = value; }
        }

        public DataItem<char> DreadDiseaseCoverTypeCode
        {
            get
            {
                if (m_dreadDiseaseCoverTypeCode == null)
                {
                    m_dreadDiseaseCoverTypeCode = new DataItem<char>();
                }
                return m_dreadDiseaseCoverTypeCode;
            }
            set { m_dreadDiseaseCoverTypeCode = value; }
        }

        public DataItem<DateTime> EntryDate
        {
            get
            {
                if (m_entryDate == null)
                {
                    // EntryDate is wrapped in a DataItem<DateTime>. Any default date shown before
                    // a value is set comes from DataItem, since nothing here assigns one.
                    m_entryDate = new DataItem<DateTime>();
                }
                return m_entryDate;
            }
            set { m_entryDate = value; }
        }

        public DataItem<decimal> ExpensePremium
        {
            get
            {
                if (m_expensePremium == null)
                {
                    m_expensePremium = new DataItem<decimal>();
                }
                return m_expensePremium;
            }
            set { m_expensePremium = value; }
        }

        public DataItem<decimal> GuaranteedDeathCover
        {
            get
            {
                if (m_guaranteedDeathCover == null)
                {
                    m_guaranteedDeathCover = new DataItem<decimal>();
                }
                return m_guaranteedDeathCover;
            }
            set { m_guaranteedDeathCover = value; }
        }

        public DataItem<bool> HasAidsCoverOnBenefit
        {
            get
            {
                if (m_hasAidsCoverOnBenefit == null)
                {
                    // The boolean members, from HasAidsCoverOnBenefit through IsInvestmentFund,
                    // each get their own DataItem<bool> on first read. There is no shared state
                    // among them.
                    m_hasAidsCoverOnBenefit = new DataItem<bool>();
                }
                return m_hasAidsCoverOnBenefit;
            }
            set { m_hasAidsCoverOnBenefit = value; }
        }

        public DataItem<bool> IsAfterClaimAimOption
        {
            get
            {
                if (m_isAfterClaimAimOption == null)
                {
                    m_isAfterClaimAimOption = new DataItem<bool>();
                }
                return m_isAfterClaimAimOption;
            }
            set { m_isAfterClaimAimOption = value; }
        }

        public DataItem<bool> IsAim
        {
            get
            {
                if (m_isAim == null)
                {
                    // IsAim and IsAfterClaimAimOption are independent items. This class does not
                    // enforce any relationship between their values.
                    m_isAim = new DataItem<bool>();
                }
                return m_isAim;
            }
            set { m_isAim = value; }
        }

        public DataItem<bool> IsBasicBenefit
        {
            get
            {
                if (m_isBasicBenefit == null)
                {
                    m_isBasicBenefit = new DataItem<bool>();
                }
                return m_isBasicBenefit;
            }
            set { m_isBasicBenefit = value; }
        }

        public DataItem<bool> IsCompulsoryBenefit
        {
            get
            {
                if (m_isCompulsoryBenefit == null)
                {
                    m_isCompulsoryBenefit = new DataItem<bool>();
                }
                return m_isCompulsoryBenefit;
            }
            set { m_isCompulsoryBenefit = value; }
        }

        public DataItem<bool> IsInvestmentFund
        {
            get
            {
                if (m_isInvestmentFund == null)
                {
                    m_isInvestmentFund = new DataItem<bool>();
                }
                return m_isInvestmentFund;
            }
            set { m_isInvestmentFund = value; }
        }

        public DataItem<char> LevelOfLifeCoverCode
        {
            get
            {
                if (m_levelOfLifeCoverCode == null)
                {
                    m_levelOfLifeCoverCode = new DataItem<char>();
                }
                return m_levelOfLifeCoverCode;
            }
            set { m_levelOfLifeCoverCode = value; }
        }

        public DataItem<string> LivesCoveredOptionCode
        {
            get
            {
                if (m_livesCoveredOptionCode == null)
                {
                    // LivesCoveredOptionCode holds a string, while most other code members here
                    // are DataItem<char>. The type of each code member is fixed by its field
                    // declaration.
                    m_livesCoveredOptionCode = new DataItem<string>();
                }
                return m_livesCoveredOptionCode;
            }
            set { m_livesCoveredOptionCode = value; }
        }

        public DataItem<decimal> LumpsumSumInsured
        {
            get
            {
                if (m_lumpsumSumInsured == null)
                {
                    m_lumpsumSumInsured = new DataItem<decimal>();
                }
                return m_lumpsumSumInsured;
            }
            set { m_lumpsumSumInsured = value; }
        }

        public DataItem<decimal> MedicalBenefitIncreaseOptionAmount
        {
            get
            {
                if (m_medicalBenefitIncreaseOptionAmount == null)
                {
                    m_medicalBenefitIncreaseOptionAmount = new DataItem<decimal>();
                }
                return m_medicalBenefitIncreaseOptionAmount;
            }
            set { m_medicalBenefitIncreaseOptionAmount = value; }
        }

        public DataItem<int> MedicalBenefitIncreaseSkippedNb
        {
            get
            {
                if (m_medicalBenefitIncreaseSkippedNb == null)
                {
                    // MedicalBenefitIncreaseSkippedNb is a DataItem<int> created on demand,
                    // alongside the decimal amount item above. The two are separate instances.
                    m_medicalBenefitIncreaseSkippedNb = new DataItem<int>();
                }
                return m_medicalBenefitIncreaseSkippedNb;
            }
            set { m_medicalBenefitIncreaseSkippedNb = value; }
        }

        public DataItem<decimal> NoClaimPercentage
        {
            get
            {
                if (m_noClaimPercentage == null)
                {
                    m_noClaimPercentage = new DataItem<decimal>();
                }
                return m_noClaimPercentage;
            }
            set { m_noClaimPercentage = value; }
        }

        public DataItem<decimal> OfficePremium
        {
            get
            {
                if (m_officePremium == null)
                {
                    // OfficePremium, ExpensePremium and ValuationPremium are separate items.
                    // Setting one leaves the others unchanged, because this class derives no value
                    // from another.
                    m_officePremium = new DataItem<decimal>();
                }
                return m_officePremium;
            }
            set { m_officePremium = value; }
        }

        public DataItem<char> PhysicalImpairmentCoverTypeCode
        {
            get
            {
                if (m_physicalImpairmentCoverTypeCode == null)
                {
                    m_physicalImpairmentCoverTypeCode = new DataItem<char>();
                }
                return m_physicalImpairmentCoverTypeCode;
            }
            set { m_physicalImpairmentCoverTypeCode = value; }
        }

        public DataItem<int> PremiumBasisVersion
        {
            get
            {
                if (m_premiumBasisVersion == null)
                {
                    // PremiumBasisVersion is created on first read like every DataItem here. This
                    // class keeps no version logic of its own.
                    m_premiumBasisVersion = new DataItem<int>();
                }
                return m_premiumBasisVersion;
            }
            set { m_premiumBasisVersion = value; }
        }

        public DataItem<int> PremiumTerm
        {
            get
            {
                if (m_premiumTerm == null)
                {
                    m_premiumTerm = new DataItem<int>();
                }
                return m_premiumTerm;
            }
            set { m_premiumTerm = value; }
        }

        public DataItem<DateTime> QuoteDate
        {
            get
            {
                if (m_quoteDate == null)
                {
                    // QuoteDate and EntryDate are independent DateTime items. This class does not
                    // compare or order them.
                    m_quoteDate = new DataItem<DateTime>();
                }
                return m_quoteDate;
            }
            set { m_quoteDate = value; }
        }

        public DataItem<decimal> SumInsured
        {
            get
            {
                if (m_sumInsured == null)
                {
                    // SumInsured, SumInsuredAtRisk, LumpsumSumInsured and ValuationSumInsured each
                    // have their own lazily created item. None is computed from the others here.
                    m_sumInsured = new DataItem<decimal>();
                }
                return m_sumInsured;
            }
            set { m_sumInsured = value; }
        }

        public DataItem<decimal> SumInsuredAtRisk
        {
            get
            {
                if (m_sumInsuredAtRisk == null)
                {
                    m_sumInsuredAtRisk = new DataItem<decimal>();
                }
                return m_sumInsuredAtRisk;
            }
            set { m_sumInsuredAtRisk = value; }
        }

        public DataItem<string> TakeOnCode
        {
            get
            {
                if (m_takeOnCode == null)
                {
                    m_takeOnCode = new DataItem<string>();
                }
                return m_takeOnCode;
            }
            set { m_takeOnCode = value; }
        }

        public DataItem<int> TakeOnSequenceNb
        {
            get
            {
                if (m_takeOnSequenceNb == null)
                {
                    // TakeOnSequenceNb is paired in name with TakeOnCode above, but the two are
                    // created and stored separately.
                    m_takeOnSequenceNb = new DataItem<int>();
                }
                return m_takeOnSequenceNb;
            }
            set { m_takeOnSequenceNb = value; }
        }

        public DataItem<int> Term
        {
            get
            {
                if (m_term == null)
                {
                    // Term is created on demand. PremiumTerm, MaxCommissionTerm,
                    // DiscountCommissionTermMonth and OriginalTermMonth are separate fields with
                    // the same lazy creation.
                    m_term = new DataItem<int>();
                }
                return m_term;
            }
            set { m_term = value; }
        }

        public DataItem<decimal> ValuationPremium
        {
            get
            {
                if (m_valuationPremium == null)
                {
                    m_valuationPremium = new DataItem<decimal>();
                }
                return m_valuationPremium;
            }
            set { m_valuationPremium = value; }
        }

        public DataItem<decimal> ValuationSumInsured
        {
            get
            {
                if (m_valuationSumInsured == null)
                {
                    m_valuationSumInsured = new DataItem<decimal>();
                }
                return m_valuationSumInsured;
            }
            set { m_valuationSumInsured = value; }
        }

        public DataItem<decimal> AnnuityReductionPercentage
        {
            get
            {
                if (m_annuityReductionPercentage == null)
                {
                    m_annuityReductionPercentage = new DataItem<decimal>();
                }
                return m_annuityReductionPercentage;
            }
            set { m_annuityReductionPercentage = value; }
        }

        public DataItem<string> CommissionPaymentBasisCode
        {
            get
            {
                if (m_commissionPaymentBasisCode == null)
                {
                    // The commission members that start here are all lazily created DataItems.
                    // Reading any one of them creates only that one.
                    m_commissionPaymentBasisCode = new DataItem<string>();
                }
                return m_commissionPaymentBasisCode;
            }
            set { m_commissionPaymentBasisCode = value; }
        }

        public DataItem<char> CalcTermCode
        {
            get
            {
                if (m_calcTermCode == null)
                {
                    m_calcTermCode = new DataItem<char>();
                }
                return m_calcTermCode;
            }
            set { m_calcTermCode = value; }
        }

        public DataItem<decimal> Commission
        {
            get
            {
                if (m_commission == null)
                {
                    // This follows the usual first-read creation. The returned instance is the
                    // stored one, so edits made through it persist on this benefit.
                    m_commission = new DataItem<decimal>();
                }
                return m_commission;
            }
            set { m_commission = value; }
        }

        public DataItem<decimal> CommissionFactor
        {
            get
            {
                if (m_commissionFactor == null)
                {
                    m_commissionFactor = new DataItem<decimal>();
                }
                return m_commissionFactor;
            }
            set { m_commissionFactor = value; }
        }

        public DataItem<decimal> CommissionReinvestedPercentage
        {
            get
            {
                if (m_commissionReinvestedPercentage == null)
                {
                    m_commissionReinvestedPercentage = new DataItem<decimal>();
                }
                return m_commissionReinvestedPercentage;
            }
            set { m_commissionReinvestedPercentage = value; }
        }

        public DataItem<decimal> CompetitionCommission
        {
            get
            {
                if (m_competitionCommission == null)
                {
                    m_competitionCommission = new DataItem<decimal>();
                }
                return m_competitionCommission;
            }
            set { m_competitionCommission = value; }
        }

        public DataItem<char> CreditCode
        {
            get
            {
                if (m_creditCode == null)
                {
                    m_creditCode = new DataItem<char>();
                }
                return m_creditCode;
            }
            set { m_creditCode = value; }
        }

        public DataItem<int> IntermediaryCfg
        {
            get
            {
                if (m_intermediaryCfg == null)
                {
                    m_intermediaryCfg = new DataItem<int>();
                }
                return m_intermediaryCfg;
            }
            set { m_intermediaryCfg = value; }
        }

        public DataItem<decimal> LumpSumCommissionAmount
        {
            get
            {
                if (m_lumpSumCommissionAmount == null)
                {
                    m_lumpSumCommissionAmount = new DataItem<decimal>();
                }
                return m_lumpSumCommissionAmount;
            }
            set { m_lumpSumCommissionAmount = value; }
        }

        public DataItem<decimal> LumpSumCompetitionCommission
        {
            get
            {
                if (m_lumpSumCompetitionCommission == null)
                {
                    m_lumpSumCompetitionCommission = new DataItem<decimal>();
                }
                return m_lumpSumCompetitionCommission;
            }
            set { m_lumpSumCompetitionCommission = value; }
        }

        public DataItem<int> LumpSumIntermediaryCfg
        {
            get
            {
                // The backing field's name, m_lumpSumintermediaryCfg, differs in casing from the
                // property name LumpSumIntermediaryCfg. Code that refers to the field must use its
                // exact spelling.
                if (m_lumpSumintermediaryCfg == null)
                {
                    m_lumpSumintermediaryCfg = new DataItem<int>();
                }
                return m_lumpSumintermediaryCfg;
            }
            set { m_lumpSumintermediaryCfg = value; }
        }

        public DataItem<int> MaxCommissionTerm
        {
            get
            {
                if (m_maxCommissionTerm == null)
                {
                    m_maxCommissionTerm = new DataItem<int>();
                }
                return m_maxCommissionTerm;
            }
            set { m_maxCommissionTerm = value; }
        }

        public DataItem<char> PolicyNumberLDG
        {
            get
            {
                if (m_policyNumberLDG == null)
                {
                    // PolicyNumberLDG is declared as DataItem<char>, and its getter creates
                    // exactly that type on first read.
                    m_policyNumberLDG = new DataItem<char>();
                }
                return m_policyNumberLDG;
            }
            set { m_policyNumberLDG = value; }
        }

        public DataItem<decimal> UpfrontCommissionPercentage
        {
            get
            {
                if (m_upfrontCommissionPercentage == null)
                {
                    m_upfrontCommissionPercentage = new DataItem<decimal>();
                }
                return m_upfrontCommissionPercentage;
            }
            set { m_upfrontCommissionPercentage = value; }
        }

        public DataItem<int> NumberOfChildren
        {
            get
            {
                if (m_numberOfChildren == null)
                {
                    // NumberOfChildren, NumberOfOthers and NumberOfParents are three independent
                    // DataItem<int> instances. This class keeps no total across them.
                    m_numberOfChildren = new DataItem<int>();
                }
                return m_numberOfChildren;
            }
            set { m_numberOfChildren = value; }
        }

        public DataItem<int> NumberOfOthers
        {
            get
            {
                if (m_numberOfOthers == null)
                {
                    m_numberOfOthers = new DataItem<int>();
                }
                return m_numberOfOthers;
            }
            set { m_numberOfOthers = value; }
        }

        public DataItem<int> NumberOfParents
        {
            get
            {
                if (m_numberOfParents == null)
                {
                    m_numberOfParents = new DataItem<int>();
                }
                return m_numberOfParents;
            }
            set { m_numberOfParents = value; }
        }

        public DataItem<decimal> TotalCredit
        {
            get
            {
                if (m_totalCredit == null)
                {
                    // TotalCredit is stored as its own item, not derived here from CreditCode or
                    // any other member.
                    m_totalCredit = new DataItem<decimal>();
                }
                return m_totalCredit;
            }
            set { m_totalCredit = value; }
        }

        public IList<FlexiPremium> FlexiPremiumList
        {
            get
            {
                if (m_flexiPremiumList == null)
                {
                    // The first read creates an empty List<FlexiPremium>. It supports Add and
                    // Remove, so callers can build the list through this property.
                    m_flexiPremiumList = new List<FlexiPremium>();
                }

                return m_flexiPremiumList;
            }
            // Any IList<FlexiPremium> is accepted. Code that appends through FlexiPremiumList
            // relies on the assigned list supporting Add, which a fixed-size array, for example,
            // does not.
            set { m_flexiPremiumList = value; }
        }

        public IList<FlexiPremiumLoading> FlexiPremiumLoadingList
        {
            get
            {
                if (m_flexiPremLoadingList == null)
                {
                    // This list is created empty and independently of FlexiPremiumList. Entries
                    // added to one do not appear in the other.
                    m_flexiPremLoadingList = new List<FlexiPremiumLoading>();
                }

                return m_flexiPremLoadingList;
            }
            // The stored list is whatever is passed in, and null again falls back to a fresh
            // List<FlexiPremiumLoading> on the next read.
            set { m_flexiPremLoadingList = value; }
        }

        public DataItem<char> StructureCode
        {
            get
            {
                // This uses the braceless form of the same null check. Behavior matches the braced
                // getters: the item is created once and then reused.
                if (m_structureCode == null)
                    m_structureCode = new DataItem<char>();
                return m_structureCode;
            }
            set { m_structureCode = value; }
        }

        public DataItem<int> DiscountCommissionTermMonth
        {
            get
            {
                // DiscountCommissionTermMonth is created on first read like the other int items.
                // The block-bodied setter stores the value the same way the one-line setters do.
                if (m_discountCommissionTermMonth == null)
                    m_discountCommissionTermMonth = new DataItem<int>();
                return m_discountCommissionTermMonth;
            }
            set
            {
                m_discountCommissionTermMonth = value;
            }
        }
        
        public BenefitCommissionList BenefitCommissionInfo
        {
            get
            {
                if (m_benefitCommissionInfo == null)
                {
                    // BenefitCommissionInfo is created empty on first read. Unlike the benefit
                    // detail list, its constructor is given no reference to this benefit.
                    m_benefitCommissionInfo = new BenefitCommissionList();
                }
                return m_benefitCommissionInfo;
            }
            set
            {
                // The assigned commission list replaces the current one outright. Passing null
                // makes the next read create an empty list.
                m_benefitCommissionInfo = value;
            }
        }

        public DataItem<int> BenefitAnnuityRecipientNb
        {
            get
            {
                // BenefitAnnuityRecipientNb is created on demand in the braceless style, with no
                // difference in behavior.
                if (m_benefitAnnuityRecipientNb == null)
                    m_benefitAnnuityRecipientNb = new DataItem<int>();
                return m_benefitAnnuityRecipientNb;
            }
            set { m_benefitAnnuityRecipientNb = value; }
        }

        public DataItem<int> OriginalTermMonth
        {
            get
            {
                // The field has no initializer but starts as null, so the first read of
                // OriginalTermMonth creates its item here.
                if (m_originalTermMonth == null)
                    m_originalTermMonth = new DataItem<int>();
                return m_originalTermMonth;
            }
            set { m_originalTermMonth = value; }
        }

        public DataItem<char> BenefitPremiumCode
        {
            get
            {
                // This is the same lazy creation applied to the last field. It behaves like every
                // other DataItem property on Benefit and stays null in serialized form until it is
                // first accessed.
                if (m_benefitPremiumCode == null)
                    m_benefitPremiumCode = new DataItem<char>();
                return m_benefitPremiumCode;
            }
            set { m_benefitPremiumCode = value; }
        }
    }
}
