/*
 * Defines the integer enumerations used across the reports model. Many members are aliases that
 * share an earlier member's value, so those names compare equal and ToString may return either
 * name. Members without an initializer take the previous value plus one, so inserting or
 * reordering them shifts every later number.
 */
namespace DalroRel.Reports.Model
{
    /// <summary>
    /// InvestmentProvider is 0, so an unset QuoteFormType reads as InvestmentProvider. Counting on
    /// from UltimateRetirementOption = 3, None is 4 and I1 is 27. The aliases at the end reuse 0 to
    /// 4; for example, Illustration and CpoQuote both equal None, which is 4.
    /// </summary>
    public enum QuoteFormType
    {
        InvestmentProvider = 0,
        DynamicLife = 1,
        Annuity = 2,
        UltimateRetirementOption = 3,
        None,
        QuotationEnhanced,
        Capital,
        Retirement,
        Unclaimed,
        PLANMEMBER,
        Final,
        FinalWithPricing,
        SpouseLife,
        ProductBenefitsOnly,
        Normal,
        BenefitIllustrationWithPolicyStatus,
        BenefitIllustrationNoRegulation,
        ReplacementApplicationForm,
        Proposal,
        Rates,
        Income,
        Old,
        Package,
        JointAnnuity,
        A2,
        A1U,
        E1,
        I1,
        Endowment = DynamicLife,
        FutureChoice = DynamicLife,
        FutureChoiceAnnuity = Annuity,
        Investment = InvestmentProvider,
        FutureChoiceInvestment = InvestmentProvider,
        UnitrustOption = UltimateRetirementOption,
        CpoQuote = None,
        Application = DynamicLife,
        Quotation = Annuity,
        BenefitSummaryComparison = InvestmentProvider,
        Illustration = None,
    }

    /// <summary>
    /// Yes is 0, so a default Response is Yes rather than Unanswered. NotApplicable is 3 and
    /// Unanswered is 4.
    /// </summary>
    public enum Response
    {
        Yes = 0,
        No = 1,
        None = 2,
        NotApplicable,
        Unanswered,
    }

    /// <summary>
    /// The aliases add no new values, so the enum has five distinct values, 0 to 4.
    /// </summary>
    public enum BenefitLives
    {
        None = 0,
        FirstLife = 1,
        SecondLife = 2,
        Child = 3,
        Parent = 4,
        Life1 = FirstLife,
        Life2 = SecondLife,
        Kid = Child,
        Kids = Child,
        Parents = Parent,
    }

    public enum RetirementBenefitScenarioType
    {
        Low = 0,
        High = 1
    }

    /// <summary>
    /// Members up to LP carry explicit numbers from 0 to 40, so their values stay fixed whatever is
    /// added below them.
    /// </summary>
    public enum BenefitReportCodes
    {
        NOT_SET = 0,
        OA_TakenOn_basic = 1,
        OL_TakenOn_basic = 2,
        DO_TakenOn_basic = 3,
        DD_TakenOn_basic = 4,
        GV = 5,
        MM = 6,
        HC = 7,
        ET = 8,
        LP_For_Life1 = 9,
        LP_For_Life2 = 10,
        CB = 11,
        OA_TakenOn_CB = 12,
        OL_TakenOn_CB = 13,
        DO_TakenOn_CB = 14,
        DD_TakenOn_CB = 15,
        FB_For_Life1 = 16,
        DO_TakenOn_FB_For_Life1 = 17,
        FB_For_Life2 = 18,
        DO_TakenOn_FB_For_Life2 = 19,
        PV_TakenOn_FB_For_Life2 = 20,
        KV = 21,
        FP = 22,
        RC = 23,
        PV_TakenOn_RC = 24,
        PV_For_Life1 = 25,
        PV_For_Life2 = 26,
        OB_For_Life1 = 27,
        OB_For_Life2 = 28,
        BASIC = 29,
        ST = 30,
        H1 = 31,
        DC = 32,
        PD = 33,
        FD = 34,
        FN = 35,
        RB = 36,
        AC = 37,
        RW = 38,
        EF_TakenOn_basic = 39,
        LP = 40,
        /// <summary>
        /// From here on values are implicit, starting at 41 after LP = 40. None ends up as 81,
        /// distinct from NOT_SET = 0, and inserting a member above it renumbers it and everything
        /// below.
        /// </summary>
        MPL,
        TTD,
        Legal,
        ODEWB,
        ODEWOB,
        OOS,
        ODDIS,
        SMIC,
        SMIA,
        SDCIC,
        SDCIP,
        SDCIA,
        SMAMD,
        SMAMD2Part,
        SMAMD3Part,
        SMAMD4Part,
        SMAMD90Days,
        ALPHA,
        PFF,
        PFC,
        LTC,
        RISK,
        RRISK,
        MONEYS,
        ID,
        TI,
        WAIVE,
        ASSIS,
        OFIND,
        NSC,
        PRI,
        PROM,
        MMA,
        UnemployRestructure,
        MUA100,
        OTX100,
        OTXPC,
        OTXPD,
        NAAA,
        BenCuverSchuHospitalCash,
        None,
        Level2,
        OA,
        OC,
        EG,
        OL,
        OD,
        DO,
        OE,
        OG,
        OI,
        DD,
        OF,
        DE,
        WO,
        WP,
        WQ,
        WS,
        WY,
        WZ,
        WT,
        WX,
        WW,
        WV,
        WU,
        OM,
        DefaultDependentPolicyBenefits,
        RSSLifeCompany,
        MainBenefitType,
        OACB,
        CEF,
        OLCB,
        DOCB,
        DOFB,
        DOFBP,
        DDCB,
        GLE,
        LFLIFE,
        LFLIFEP,
        TFLIFE,
        TFLIFEP,
        RFLIFE,
        RFLIFEP,
        PVFLIFE,
        PVRLIFE,
        TFLIFE1,
        TFLIFEP1,
        ETMAT,
        PVI,
        HCEQ,
        MMLAT,
        DOICB,
        HB,
    }

    /// <summary>
    /// Values are bits: LumpSumInvestment is 1, MonthlyInvestment is 2 and their OR is 3, and every
    /// other name aliases 1 or 3. For example, MonthlyAndLumpsumInvestment &amp; MonthlyInvestment
    /// gives 2, which is non-zero. No member is 0, so default(InvestmentTypes) has no name and
    /// prints as "0".
    /// </summary>
    public enum InvestmentTypes
    {
        LumpSumInvestment = 1 << 0,
        MonthlyInvestment = 1 << 1,
        MonthlyAndLumpsumInvestment = LumpSumInvestment | MonthlyInvestment,
        PcLiving = LumpSumInvestment,
        SinglePremium = LumpSumInvestment,
        Single = LumpSumInvestment,
        RegularPayment = LumpSumInvestment,
        RecurringAndLumpSum = MonthlyAndLumpsumInvestment,
        AdditionalLumpSum = MonthlyAndLumpsumInvestment,
        ConsolidatedPolicy = MonthlyAndLumpsumInvestment,
        FixedInterestPayment = MonthlyAndLumpsumInvestment,
        LumpSum = MonthlyAndLumpsumInvestment,
        Member = MonthlyAndLumpsumInvestment,
    }

    /// <summary>
    /// Quotation starts at 1, so OCQuote is 4 and PendingApproved is 8, and no member is 0. Quote
    /// and BenefitSummaryOnly alias 1 and 5.
    /// </summary>
    public enum StatusTypes
    {
        Quotation = 1,
        Offer = 2,
        Review = 3,
        OCQuote,
        DLI,
        Illustration,
        Application,
        PendingApproved,
        Quote = Quotation,
        BenefitSummaryOnly = DLI,
    }

    /// <summary>
    /// Numbered from 0 in declaration order, BB through RC at 4.
    /// </summary>
    public enum FundCode
    {
        BB,
        DT,
        FBL1,
        FBL2,
        RC
    }

    public enum BenefitCode
    {
        BB
    }

    public enum PackageGroup
    {
        GH1
    }
}
