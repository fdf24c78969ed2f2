using System.Runtime.InteropServices;

namespace Product.Values {
  /// <summary>
  /// Projection output; tables are returned at full fixed length, so callers read them beside the
  /// other outputs rather than trusting array length.
  /// </summary>
  public struct LND717OUT {
    // Values
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
    public double[] dPolSurrenderValue;     // Table A  - Surrender Value
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
    public double[] dPUPValue;              // Table A  - Paid Up Value
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
    public double[] dMaturityValue;         // Table A  - Maturity Value
    /// <summary>
    /// 1200 entries against 200 for yearly tables in this record.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1200)]
    public double[] dCover;                 // Table A7 - Future guaranteed cover
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1200)]
    public double[] dFund;                  // Table A7 - Future guaranteed fund
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 200)]
    public double[] dAllowedWithdrawals;    // Table C  - Allowed Withdrawals
    public double dMaturityGuaranteed;      // Table C - Maturity Guaranteed (PPR Close Out)

    // Other
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] dSurrenderChargePct;    // Table A - Surrender charges
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] dEarlyMaturityChargePct;// Table A - Early Maturity charges
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] dPUPChargePct;          // Table A - Paid Up charges

    /// <summary>
    /// After the fixed value tables, so the offsets of everything below depend on BENEFITOUT's
    /// size.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 25)]
    public BENEFITOUT[] BenefitOut;

    /// <summary>
    /// Read with dTotalPremium, which holds one monthly premium per policy year for up to 100
    /// years.
    /// </summary>
    public double dTotalPremiumFirstDuration;   // Total of monthly prems paid in first policy year
    public double dFinalPremium;                // The last policy year's premium
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
    public double[] dTotalPremium;              // Monthly premium for each policy year

    public double dPPRExpenseInflationRate;
    public double dTotalSndYrRnwCmm;
    public double dTotalAsAndWhenCmmCharge;
    public double dPPRAdminChargeUpFront;
    public double dPPRAdminChargePayYear1;
    public double dPPRAdminChargePayYear2;
    public double dPPRAdminChargePayYear3;

    public double dPPRStampDuty;             //SD_CHRG_AMT
    public double dPPRPctOfPremiumCharge;    //PRMM_CHRG_PCT
    public double dPPRPctOfPremiumChargeAdlLmpSum;  //PRMM_CHRG_PCT
    public double dPPRUdwFees;                      //UWG_FEES_AMT 
    public double dPPRMktExpenses;          //MKT_EXPN_AMT
    public double dPPRMktExpensesMthly;     //MKT_EXPN_AMT
    public double dPPRAdminChargeMonthly;   //ADM_CHRG_PCT
    public double dPPRAdminChargeMaxComTrm; //ADM_CHRG_ADL_LMP_AMT
    public double dAddlLumpSumAllocAmt;
    /// <summary>
    /// A lone char between doubles adds padding; moving it alters the offsets that follow.
    /// </summary>
    public char   cQuoteLOA;
    public double dMaturityBonusAmt;
    public double dPremiumDiscountAmt;
    public double dPrmDscPct;   //output rule for discount pct

    public double dRIRLowBas;
    public double dRIRHighBas;
    public double dRIRLowRC;
    public double dRIRHighRC;

    /// <summary>
    /// Twenty CASHBACK entries marshalled by value; their size shifts the fee fields after them.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public CASHBACK[] CashBackOut;

    // New PPR fees at 04/06/20
    public double dCnvGteeExpense;
    public double dCR_RenewalCharge;
    public double dCR_CollectionCost;
    public double dCR_ShareHoldersLoading;
    public double dCR_GteeCharge;
    public double dCR_FundCharge;
    public double dCR_FlipCharge;
    public double dCR_CommFee;
    public double dCR_AddInvCommFee;
    public double dCR_AddInvGteeCharge;
    /// <summary>
    /// Five entries, the last field, so resizing changes only the record tail.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
    public double[] dPPRETVPct;
  }
}
