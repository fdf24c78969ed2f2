/*
 * Declares the fixed-layout structs passed by reference to the native calculation routines, so
 * their field order and sizes must match what the native side expects. Every struct uses
 * sequential layout with Unicode character marshalling. Inline arrays get their size from
 * SizeConst, and several structs embed other structs such as LOADINGINFO or CM_BENEFITLOADINGS.
 * Adding, removing, reordering or retyping a field moves the offset of every field after it.
 */
using System.Runtime.InteropServices;
using Product.Rules;

namespace Product.Values
{
    #region C# struct as defined in definition c++ files .

    //These Structs are used to pass the required values to the Values Dll

    //Please Note : All the structs here should be either in accordance with certain standards that is followed
    //for structs in the Product.Values DLL as  there is no other way around.

    //Refer the C# specifics document on how to use structs for marshalling.

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct  BENEFITINFO
    {
	    /// <summary>
	    /// Sequential layout keeps these seventeen doubles at the front in declared order, each 8
	    /// bytes.
	    /// </summary>
	    public double	dOfficePremium;
	    public double	dFlexiOfficePremium;
	    public double	dSumAssured;
	    public double	dFlexiSumAssured;
	    public double	dNoClaimPercentage;
	    public double	dAimCoverIncreasePercent;
	    public double	dPolicyExpenses;
	    public double	dPolicyTotalExpenses;
	    public double	dVestingInterestForYear;
	    public double	dTotalCredit;
	    public double	dTotalPremiumInvested;
	    public double	dTotalVestingInterest;
	    public double	dTotalNonVestingInterest;
	    public double	dInterestRatePct;
	    public double	dCostOfCover;
	    public double	dLoyaltyAllocationAmount;
	    public double	dLoyaltyBonusFund;
    	
	    /// <summary>
	    /// These uint fields are 4 bytes each and follow the doubles directly.
	    /// </summary>
	    public uint liEntryDate;
	    public uint liQuoteDate;
	    public uint liBenefitLifeNr;
	    public uint liEntryAge;
	    public uint	liBenefitTermMth;
	    public uint	liPremiumTermMth;
	    public uint liNoOfLoadings;
        public uint liPremiumBasis;
	    public uint liBnfSequenceNbrIn;
        public uint liInvFndNbr;
	    
        /// <summary>
        /// This is marshalled as exactly 3 one-byte elements inline, as ArraySubType I1 sets, even
        /// though the struct's CharSet is Unicode; a managed array shorter than SizeConst cannot be
        /// marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.I1)]
        public char[] szInvestmentBonusCodeIn;  /* In- and Output */
	    /// <summary>
	    /// The size of each enum field follows the underlying type of eBenefitCode.
	    /// </summary>
	    public eBenefitCode eBnfCode;
	    public eBenefitCode eBnfTakenOn;
	    /// <summary>
	    /// Five LOADINGINFO structs are laid out inline, one after another, not as a pointer.
	    /// </summary>
	    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
	    public LOADINGINFO[]        loading;
    	
	    /// <summary>
	    /// Single char fields with no MarshalAs take CharSet.Unicode, so each one is marshalled as
	    /// 2 bytes, unlike the I1 arrays.
	    /// </summary>
	    public char               cInvestmentFundInd;
	    public char               cWaitingPeriod;
	    public char               cAidsOption;
	    public char               cBnfAimIndicator;
	    public char	         cBnfAimAfterClaim;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.I1)]
        public char[] szLifeCoverOptionCode;
	    public char               cBnfTypCde;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12, ArraySubType = UnmanagedType.I1)]
        public char[] szLifeLinkCode;
        public char               cCvrOptTypCde;
        public char               cBnfStcCde;
        public char               cPremiumCode;
    }


    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct  BENEFITOUT
    {
	   
	    /// <summary>
	    /// The output struct starts with twenty-six doubles, and their order must match the native
	    /// definition.
	    /// </summary>
	    public double		dSumAtRisk;
	    public double		dValuationPremium;
	    public double		dValuationSumInsured;
	    public double		dAllocationAmount;
	    public double		dExpensePremium;
	    public double		dCostOfCover;
	    public double		dPolicyExpenses;
	    public double		dPolicyTotalExpenses;
	    public double		dTotalCredit;
	    public double		dTotalPremInvested;
	    public double		dSumInsured;
	    public double		dFlexiSumInsured;
	    public double		dOfficePremium;
	    public double		dFlexiOfficePremium;
	    public double		dGuaranteedDeathCoverAmount;
	    public double		dGrtTrmBnfOfcPrmAmt;
	    public double		dLoyaltyAllocationAmount;
	    public double     dLoyaltyBonusFund;
	    public double		dStopOrderFee;
	    public double		dPremAdviceFee;
	    public double		dPremAdminFee;
	    public double		dPolicyFeeAmt;
	    public double		dMthlyFundFeeAmt;
	    public double		dFundAdviceFeePct;
	    public double 	dFundAdviceFee;
	    public double		dMrkgAdminFundFee;

	    public uint liBnfSequenceNbrOut;
	    public uint liNoOfLoading;        /* char* has been changed to uint for 64 bit Compatibility  */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.I1)]
        public char[] szInvestmentBonusCodeOut;

        /// <summary>
        /// Five inline LOADINGINFO entries come back from native code, with the same shape as
        /// BENEFITINFO.loading.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
        public LOADINGINFO[] loadout;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct BNFMOVECOMM
    {
	    /// <summary>
	    /// The uint, double and uint fields are mixed here, so alignment padding may fall between
	    /// them under sequential layout.
	    /// </summary>
	    public eBenefitCode eMvtBnfCde;
		public uint liMvtBnfSeqNbr;
	    public double       dIncrementPremium;
	    public uint liMvtDscTrmMth;  
	    public uint liMvtEffectiveDate;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct BONHIST_INPUT
    {
        /// <summary>
        /// This is the first field of the bonus history request, and its size follows
        /// ePackageCode's underlying type.
        /// </summary>
        public ePackageCode ePackageCode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.I1)]
        public char[] szBasBnfInvBnsCde;
        public char cCmpCde;
        public uint liQuoteYear;
        public uint liOutCnt;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct BONHIST_OUTPUT
    {
        public uint HistoryCount;
        /// <summary>
        /// Each history array holds 20 fixed inline entries, which is the most the native routine
        /// can return in one call.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20, ArraySubType = UnmanagedType.U4)]
        public uint[] FinancialYear;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20, ArraySubType = UnmanagedType.R8)]
        public double[] VestingBonusPercentage;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20, ArraySubType = UnmanagedType.R8)]
        public double[] TotalBonusPercentage;        
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CASHBACK
    {
        /// <summary>
        /// Under default packing, the 4-byte liYearDue is followed by 4 bytes of padding so that
        /// dCashBack starts at offset 8, giving 24 bytes in all.
        /// </summary>
        public uint liYearDue;
        public double dCashBack;
        public double dCashAcrrued;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CM_BENEFITDETAILS
    {
        public double OfficePremium;
        public double BeforeOfficePremium;
        public double PurchasePrice;
        public double BenefitSumInsuredAmount;
        public uint liBnfSeqNbr;
        public uint EntryDate;
        public uint BenefitTerm;
        public uint BenefitPremiumTerm;
        public uint BenefitLoadingOccuranceCounter;

        /// <summary>
        /// Each link code is 4 one-byte characters inline.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.I1)]
        public char[] LifeLinkCode1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.I1)]
        public char[] LifeLinkCode2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.I1)]
        public char[] LifeLinkCode3;

        public eBenefitCode eBenefitCde;

        /// <summary>
        /// Five CM_BENEFITLOADINGS structs are embedded inline, each with its own inline 4-byte
        /// array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
        public CM_BENEFITLOADINGS[] Loadings;

    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CM_BENEFITLOADINGS
    {
        public double LoadingPremium;
        public uint LoadingTerm;
        public char LoadingTypeCode;

        /// <summary>
        /// These 4 bytes follow a 2-byte Unicode char, so padding inside CM_BENEFITLOADINGS depends
        /// on sequential layout rules.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4, ArraySubType = UnmanagedType.I1)]
        public char[] ClientPdtRlnCde;

    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CM_BENEFITOUT
    {
        public eBenefitCode eBenefitCde;
        public double MaxUpfrontCommissionAmount;
        public double MaxAsAndWhenCommissionAmount;
        public double IoRCommissionPercentage;
        public uint BenefitSequenceNumber;
        public uint liInsuredLife;
        public uint OutstandingTermMonth;
        public uint OutstandingPremiumTermMonth;
        public uint DiscountTermMonth;
        public uint liFreqFactor;
        public uint liFreqFact4;
        public char cFrqCde;
        public char cNewInvBnfInd;
        public char BenefitStructureCode;


        /// <summary>
        /// The commission basis code is 3 one-byte characters, placed after three 2-byte char
        /// fields.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3, ArraySubType = UnmanagedType.I1)]
        public char[] CommissionBasisCode;
        /// <summary>
        /// Four inline CM_COMMAMOUNTS entries come before the five CM_BNFLOADOUT entries, and that
        /// order must be kept.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.Struct)]
        public CM_COMMAMOUNTS[] CommissionAmounts;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
        public CM_BNFLOADOUT[] LoadingOut;

    }
    #endregion
}
