namespace DalroRel.Reports.Model
{
    public enum QuoteFormType
    {
        InvestmentProvider = 0,
        DynamicLife = 1,
        Annuity = 2,
        UltimateRetirementOption = 3
    }

    public enum Response
    {
        Yes = 0,
        No = 1,
        None = 2
    }

    public enum BenefitLives
    {
        None = 0,
        FirstLife = 1,
        SecondLife = 2,
        Child = 3,
        Parent = 4
    }

    public enum RetirementBenefitScenarioType
    {
        Low = 0,
        High = 1
    }

    /// <summary>
    /// The numbers are what gets stored and exchanged, so existing values must not be renumbered;
    /// add new codes with new numbers.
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
    }

    /// <summary>
    /// Bit flags: combining both flags gives MonthlyAndLumpsumInvestment, which is 3. There is no
    /// zero member, so default(InvestmentTypes) matches no name.
    /// </summary>
    public enum InvestmentTypes
    {
        LumpSumInvestment = 1 << 0,
        MonthlyInvestment = 1 << 1,
        MonthlyAndLumpsumInvestment = LumpSumInvestment | MonthlyInvestment,
    }

    /// <summary>
    /// Numbering starts at 1, so an unset field, which holds 0, matches no status.
    /// </summary>
    public enum StatusTypes
    {
        Quotation = 1,
        Offer = 2,
        Review = 3
    }
}
