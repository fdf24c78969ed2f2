/*
 * Projects an income fund through two native runner calls made back to back on one shared request.
 * Execute first copies the caller's input into the protected URO request, mapping the package and
 * group codes to enums. ExecuteUro then runs the fund projection and splits its 200-entry fund and
 * income series into separate low and high 100-entry arrays. It also copies four EAC rows into the
 * public EAC_Out, and finally runs the income option amounts call into Output2. Each call ends the
 * method on its own failure, so an error in the second call leaves Output and EAC_Out already
 * filled while Output2 is not updated.
 */
using System;
using Product.Rules;
using Product.Rules.Extern;
using Product.Values.Extern;

namespace Product.Values
{
    public class IncomeFundProjection
    {
        #region Structs

        public struct INPUT
        {
            public string PackageGroup;
            public string Package;
            public char Life1Sex;
            public uint Life1AgeNext;
            public double SinglePremium;
            public double AnnuityAmount;
            public uint StartYear;
            public double StartFund;
            public char LevelOfIncome;
            public char FreqIncomePay;
            public uint Advance;
            public uint QuoteDate;
            public char CompanyCde;
            public uint liN;
            public uint Life1DateOfBirth;
            public uint EntryDate;
            public string CountryCode;
            public char UsePAYETables;
            public double TaxRequestPercent;
            public double CommissionReInvestPercent;
            public char Frequency;
            public char CapitalSource;
            public double SelectedPercentage;
            public char OwnerClienType;
        }

        /// <summary>
        /// Public projection result. Its arrays are replaced by new 100-entry arrays on each
        /// successful projection, so a reference kept from an earlier run is not updated.
        /// </summary>
        public struct OUTPUT
        {
            public double[] FundLow;
            public double[] FundHigh;
            public double[] IncomeLow;
            public double[] IncomeHigh;
            public double[] LifeExpectancy;
            public double GrossIncome;
            public double NetIncome;
            public double TaxAmount;
            public double TaxRate;
            public double TaxablePct;
            public double PPR_InitialFee;
            public double PPR_FeePerPayment;
            public double PPR_FundManagementFee;
            public double RIR_High;
            public char TaxDirectiveRqd;
        }

        /// <summary>
        /// Public copy of the income option amounts returned by the second native call.
        /// </summary>
        public struct IncomeOUTPUT
        {
            public double dMinimumIncome;
            public double dSmoothIncome;
            public double dMaximumIncome;
            public double dRecMaxIncome;
            public double dSelectedPct;
        }
        #endregion
        #region Declarations

        /// <summary>
        /// Native output of the projection call; Fund and Income hold 200 values each, which
        /// ExecuteUro reads as two halves.
        /// </summary>
        protected URO_INCOMEFUNDPROJECTION_OUT myOutput             = new URO_INCOMEFUNDPROJECTION_OUT();
        /// <summary>
        /// Native EAC output; its four-entry arrays are copied one field at a time into EAC_Out.
        /// </summary>
        protected LND717_EACVALUES             eac_out              = new LND717_EACVALUES();
        public OUTPUT                          Output               = new OUTPUT();
        public Q17Wrapper.EAC_STRUCTURE        EAC_Out              = new Q17Wrapper.EAC_STRUCTURE();
        /// <summary>
        /// Native request shared by both runner calls; PopulateUro fills it, and InitializeUro
        /// sizes its char buffers.
        /// </summary>
        protected URO_INPUT                    Input;

        public INPUT                           input                = new INPUT();
        /// <summary>
        /// Native output of the income option amounts call, copied into Output2.
        /// </summary>
        protected URO_INCOMEOPTIONAMOUNTS_OUT  myOutput2            = new URO_INCOMEOPTIONAMOUNTS_OUT();
        public IncomeOUTPUT                    Output2              = new IncomeOUTPUT();

        #endregion

        #region Constructor

        public IncomeFundProjection()
        {
            InitializeUro();
        }

        #endregion


        #region Protected Methods

        /// <summary>
        /// Returns 0 when both calls succeed, 1 when either reports a nonzero liReturnCode, and 2
        /// when either throws; one runner and one eStruct serve both calls.
        /// </summary>
        protected int ExecuteUro(ref ErrorStructure _Error)
        {
            ERRORSTRUCT eStruct = new ERRORSTRUCT();
            LNDVALRunner runner = new LNDVALRunner();

            try
            {
                runner.ExecuteURO_IncomeFundProjection(ref Input, ref myOutput, ref eac_out, ref eStruct);

                if (eStruct.liReturnCode != 0)
                {
                    _Error.SetError(ref eStruct);
                    runner = null;
                    return 1;
                }
            }
            catch (Exception ex)
            {
                _Error.SetError(VERRTYPES.VERR_COBOL, ex.Message, ex.Source, ex.StackTrace, 0, eStruct.ToString());
                runner = null;
                return 2;
            }

            // Scalar results are copied only once the projection call has succeeded.
            Output.NetIncome = myOutput.NetIncome;
            Output.GrossIncome = myOutput.GrossIncome;
            Output.TaxAmount = myOutput.TaxAmount;
            Output.TaxRate = myOutput.TaxRate;
            Output.TaxablePct = myOutput.TaxablePct;
            Output.PPR_InitialFee = myOutput.PPR_InitialFee;
            Output.PPR_FeePerPayment = myOutput.PPR_FeePerPayment;
            Output.PPR_FundManagementFee = myOutput.PPR_FundManagementFee;
            Output.RIR_High = myOutput.RIR_High;
            Output.TaxDirectiveRqd = myOutput.TaxDirectiveRqd;
            // New arrays are allocated on every run; the loops below fill indices 0 to 98, so
            // index 99 of each array stays 0.
            Output.FundLow = new double[100];
            Output.FundHigh = new double[100];
            Output.IncomeLow = new double[100];
            Output.IncomeHigh = new double[100];
            Output.LifeExpectancy = new double[100];

            // High half: i starts at 100, so j = 0 reads Fund[101] and j = 98 reads Fund[199], the
            // last of the 200 entries; native index 100 is not read.
            for (Int32 i = 100, j = 0; j < 99; i++, j++)
            {
                Output.FundHigh[j] = myOutput.Fund[i + 1];
                Output.IncomeHigh[j] = myOutput.Income[i + 1];
            }

            // Low half: output index i takes native index i + 1, so native index 0 is not read and
            // indices 1 to 99 are copied. LifeExpectancy is read with the same offset from its
            // 100-entry array.
            for (Int32 i = 0; i < 99; i++)
            {
                Output.FundLow[i] = myOutput.Fund[i + 1];
                Output.IncomeLow[i] = myOutput.Income[i + 1];
                Output.LifeExpectancy[i] = (double)myOutput.LifeExpectancy[i + 1];
            }

            // Four EAC rows, matching the four-entry arrays allocated on both sides in
            // InitializeUro.
            for (Int32 i = 0; i < 4; i++)
            {
                EAC_Out.EAC_Admin[i] = eac_out.dEAC_Admin[i];
                EAC_Out.EAC_Advice[i] = eac_out.dEAC_Advice[i];
                EAC_Out.EAC_IMC[i] = eac_out.dEAC_IMC[i];
                EAC_Out.EAC_NetInvRtnH[i] = eac_out.dEAC_NetInvRtnH[i];
                EAC_Out.EAC_NetInvRtnL[i] = eac_out.dEAC_NetInvRtnL[i];
                EAC_Out.EAC_Other[i] = eac_out.dEAC_Other[i];
                EAC_Out.EAC_Total[i] = eac_out.dEAC_Total[i];
                EAC_Out.EAC_Term[i] = eac_out.liEAC_Term[i];
              
            }

            try
            {
                // Reached only when the projection call left liReturnCode at 0; the same Input and
                // eStruct are passed again.
                runner.ExecuteURO_IncomeOptionAmounts(ref Input, ref myOutput2, ref eStruct);

                if (eStruct.liReturnCode != 0)
                {
                    _Error.SetError(ref eStruct);
                    runner = null;
                    return 1;
                }
            }
            catch (Exception ex)
            {
                _Error.SetError(VERRTYPES.VERR_COBOL, ex.Message, ex.Source, ex.StackTrace, 0, eStruct.ToString());
                runner = null;
                return 2;
            }

            // Option amounts are copied only when the second call succeeds.
            Output2.dMaximumIncome = myOutput2.dMaximumIncome;
            Output2.dMinimumIncome = myOutput2.dMinimumIncome;
            Output2.dRecMaxIncome = myOutput2.dRecMaxIncome;
            Output2.dSelectedPct = myOutput2.dSelectedPct;
            Output2.dSmoothIncome = myOutput2.dSmoothIncome;

            runner = null;

            return 0;
        }

        /// <summary>
        /// Sizes, before any runner call, the native output arrays (200 fund and income values, 100
        /// life expectancy values), the request's 4-char country and 3-char commission basis
        /// buffers, and both sets of four-entry EAC arrays.
        /// </summary>
        private void InitializeUro()
        {
            myOutput.Fund = new double[200];
            myOutput.Income = new double[200];
            myOutput.LifeExpectancy = new double[100];

            Input.szCountryCode = new char[4];
            Input.szCommBasCde = new char[3];


            EAC_Out.EAC_Admin = new double[4];
            EAC_Out.EAC_Advice = new double[4];
            EAC_Out.EAC_IMC = new double[4];
            EAC_Out.EAC_NetInvRtnH = new double[4];
            EAC_Out.EAC_NetInvRtnL = new double[4];
            EAC_Out.EAC_Other = new double[4];
            EAC_Out.EAC_Total = new double[4];
            EAC_Out.EAC_Term = new UInt32[4];

            eac_out.dEAC_Admin = new double[4];   
            eac_out.dEAC_Advice = new double[4];  
            eac_out.dEAC_IMC = new double[4];  
            eac_out.dEAC_NetInvRtnH = new double[4];  
            eac_out.dEAC_NetInvRtnL = new double[4]; 
            eac_out.dEAC_Other = new double[4];      
            eac_out.dEAC_Total = new double[4];       
            eac_out.liEAC_Term = new UInt32[4];     
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns 1, with the lookup's error in _Error, when the package or group code does not
        /// map, so an unknown package code stops the run.
        /// </summary>
        protected int PopulateUro(ref ErrorStructure _Error)
        {
            LNDEnum myEnum = new LNDEnum();
            ErrorStructure eStruct = new ErrorStructure();
            C_Chars charHelper = new C_Chars();

            // The package and group lookups share eStruct, which is checked once, after both have
            // run.
            myEnum.EnumPackage(input.Package, ref Input.ePcgCde, ref eStruct);
            myEnum.EnumPackageGroup(input.PackageGroup, ref Input.ePcgGrpCde, ref eStruct);
            if (eStruct.Code > 0)
            {
                _Error = eStruct;
                return 1;
            }
            Input.cLife1Sex = input.Life1Sex;
            Input.liLife1AgeNext = input.Life1AgeNext;
            Input.dSinglePremium = input.SinglePremium;
            Input.dAnnuityAmount = input.AnnuityAmount;
            Input.liStartYear = input.StartYear;
            Input.dStartFund = input.StartFund;
            Input.cLevelOfIncome = input.LevelOfIncome;
            Input.cFreqIncomePay = input.FreqIncomePay;
            Input.liAdvance = input.Advance;
            Input.liQuoteDate = input.QuoteDate;
            Input.cCompanyCde = input.CompanyCde;
            Input.liN = input.liN;
            Input.liDOB1 = input.Life1DateOfBirth;
            Input.liEntryDate = input.EntryDate;

            // Packed into the 4-char buffer allocated in InitializeUro.
            charHelper.Convert(ref Input.szCountryCode, input.CountryCode, 4, 0);
            Input.cUsePAYETableInd = input.UsePAYETables;
            Input.dTaxRequestPct = input.TaxRequestPercent;
            Input.dCommReInvestPct = input.CommissionReInvestPercent;
            Input.cFreqCode = input.Frequency;
            Input.cCapitalSrc = input.CapitalSource;
            Input.dSelectPct = input.SelectedPercentage;
            Input.cOnrClnTypCde = input.OwnerClienType;
            return 0;
        }

        /// <summary>
        /// PopulateUro must run first so Input holds this request; a failure in either step returns
        /// early with the reason in _Error.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (PopulateUro(ref _Error) != 0)
                return;
            if (ExecuteUro(ref _Error) != 0)
                return;
        }

        #endregion    
    }
}
