/*
 * Runs one CPP annuity calculation through the native valuation runner. A caller fills the public
 * input struct and then calls Execute. Execute first copies and converts those fields into the
 * protected native request: package codes become enum values through lookups, and two strings
 * become fixed char buffers. It then hands the request and Output to the runner, and the caller
 * reads the result directly from Output. Errors from either step land in the caller's
 * ErrorStructure, and the native call is skipped when a package lookup fails.
 */
using System;
using System.Runtime;
using Product.Rules;
using Product.Rules.Extern;
using Product.Values.Extern;

namespace Product.Values
{
    public class CPPAnnuityCalculation
    {
        #region Structs

        /// <summary>
        /// Caller-facing request. PopulateCPP copies each field one to one into Input, except that
        /// the two package strings are looked up as enums and the country and owner relation
        /// strings are packed into fixed char buffers.
        /// </summary>
        public struct INPUT
        {
            public double ReductionRatePercent;
            public double CommReInvestPercent;
            public double PurchasePrice;
            public double AnnuityPayment;
            public double EscalationPercent;
            public double PercentTaxRequested;
            public double CapitalPreservationPercent;
            public double PsvRdcPct;
            public string PackageGroup;
            public string Package;
            public uint Life1DateOfBirth;
            public uint Life2DateOfBirth;
            public uint GuaranteedTerm;
            public uint Term;
            /// <summary>
            /// Copied into the native field liM.
            /// </summary>
            public uint DefferedPeriodYear;
            public uint AnnuityPaymentTiming;
            public uint QuoteDate;
            public uint EntryDate;
            public uint InlPsvRdcPerMth;
            public uint SbqPsvRdcPerMth;
            public string CountryCode;
            public char Life1Sex;
            public char Life2Sex;
            public char ReductionType;
            public char Frequency;
            public char CapitalSource;
            public char AnnuityType;
            public char UsePAYETable;
            public char LifeTwoPresent;
            public char CompanyCode;
            public char OwnerClientType;
            public string Life1RelationOwner;
            public char IncBstCde;
        }

        #endregion

        #region Declarations

        public CPP_CalculationOUT Output = new CPP_CalculationOUT();
        /// <summary>
        /// Protected native request built from the lowercase public input field; the two names
        /// differ only by case, so take care which one is meant.
        /// </summary>
        protected CPP_CalculationINP Input = new CPP_CalculationINP();
        public INPUT input = new INPUT();

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeCPP must run before PopulateCPP, because Convert writes into the char buffers
        /// it allocates.
        /// </summary>
        public CPPAnnuityCalculation ()
	    {
            InitializeCPP();
	
	    }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns 0 on success, 1 when the runner leaves a nonzero liReturnCode (copied into
        /// _Error), and 2 when the call throws; Execute stops on any nonzero value.
        /// </summary>
        protected Int32 ExecuteCPP(ref ErrorStructure _Error)
        {
            ERRORSTRUCT eStruct = new ERRORSTRUCT();
            Int32 ret = 0;
            LNDVALRunner runner = new LNDVALRunner();

            try
            {
                runner.ExecuteCPP_AnnuityCalculations(ref Input, ref Output, ref eStruct);

                if (eStruct.liReturnCode != 0)
                {
                    _Error.SetError(ref eStruct);
                    ret = 1;
                }
            }
            catch (Exception ex)
            {
                // The exception's message, source and stack trace go into _Error under VERR_COBOL,
                // together with the text of eStruct, so any error the runner had recorded is kept
                // as well.
                _Error.SetError(VERRTYPES.VERR_COBOL, ex.Message, ex.Source,  ex.StackTrace, 0, eStruct.ToString());
                ret = 2;
            }
            finally
            {
                // A new runner is created for each call, and this reference is cleared whether or
                // not the call threw.
                runner = null;
            }

            return ret;
        }

        /// <summary>
        /// Sizes the two char buffers that PopulateCPP fills with length 4, and gives Output a
        /// 21-entry cpo_IllIncAmts array before the runner writes into it.
        /// </summary>
        private void InitializeCPP()
        {
            Input.szCountryCode = new char[4];
            Input.szLfeOneRlnOnrCde = new char[4];
            Output.cpo_IllIncAmts = new CPO_IllIncAmts[21];
        }

        /// <summary>
        /// Returns 1, with the lookup's error in _Error, when the package or group code does not
        /// map.
        /// </summary>
        protected int PopulateCPP(ref ErrorStructure _Error)
        {
            LNDEnum myEnum = new LNDEnum();
            ErrorStructure eStruct = new ErrorStructure();
            C_Chars charHelper = new C_Chars();

            // Both lookups write into the same eStruct, which is checked only once, after the
            // group lookup; a Code above zero returns 1 before any field is copied.
            myEnum.EnumPackage(input.Package, ref Input.ePcg, ref eStruct);
            myEnum.EnumPackageGroup(input.PackageGroup, ref Input.ePcgGrp, ref eStruct);
            if (eStruct.Code > 0)
            {
                _Error = eStruct;
                return 1;
            }

            Input.cSex1 = input.Life1Sex;
            Input.liDOB1 = input.Life1DateOfBirth;
            Input.cSex2 = input.Life2Sex;
            Input.liDOB2 = input.Life2DateOfBirth;
            Input.cReductionTypeCde = input.ReductionType;
            Input.dReductionRatePct = input.ReductionRatePercent;
            Input.dCommReInvestPct = input.CommReInvestPercent;
            Input.liGuaranteedTerm = input.GuaranteedTerm;
            Input.liTerm = input.Term;
            Input.liM = input.DefferedPeriodYear;
            Input.cFreqIncPay = input.Frequency;
            Input.dCapitalPreservationPct = input.CapitalPreservationPercent;
            Input.dPsvRdcPct = input.PsvRdcPct;
            Input.liAnPyt = input.AnnuityPaymentTiming;
            Input.cCapitalSrc = input.CapitalSource;
            Input.dPurchasePrice = input.PurchasePrice;
            Input.cAnnuityType = input.AnnuityType;
            Input.dAnnuityPayment = input.AnnuityPayment;
            Input.dEscalationPercent = input.EscalationPercent;
            Input.liQuoteDate = input.QuoteDate;
            Input.liEntryDate = input.EntryDate;
            Input.liInlPsvRdcPerMth = input.InlPsvRdcPerMth;
            Input.liSbqPsvRdcPerMth = input.SbqPsvRdcPerMth;
            Input.dPercentTaxRequested = input.PercentTaxRequested;
            Input.cUsePAYETableInd = input.UsePAYETable;
            // The country code and, below, the owner relation code are packed into the 4-char
            // buffers allocated in InitializeCPP.
            charHelper.Convert(ref Input.szCountryCode, input.CountryCode, 4, 0);
            Input.cLifeTwoPresent = input.LifeTwoPresent;
            Input.cCompanyCode = input.CompanyCode;
            Input.cOnrClnTypCde = input.OwnerClientType;
            charHelper.Convert(ref Input.szLfeOneRlnOnrCde, input.Life1RelationOwner, 4, 0);
            Input.cIncBstCde = input.IncBstCde;
            return 0;
        }



        #endregion

        #region Methods

        /// <summary>
        /// PopulateCPP must run first so Input holds the current request; on any failure Execute
        /// returns early, and the reason is left only in _Error.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (PopulateCPP(ref _Error) != 0)
                return;
            if (ExecuteCPP(ref _Error) != 0)
                return;
        }
        #endregion
    }
}
