/*
 * Runs an immediate annuity calculation through the native valuation runner. The caller fills the
 * public input struct and calls Execute. PopulateIA converts the package and group codes to enums,
 * copies every other field into the protected native request and packs three code strings into
 * fixed char buffers; ExecuteIA then hands that request to the runner. Results come back in Output
 * and in the separate eac_out struct, both public fields filled by the same call. A failed lookup
 * skips the native call, and all errors end up in the caller's ErrorStructure.
 */
using System;
using Product.Rules;
using Product.Rules.Extern;

using Product.Values.Extern;

namespace Product.Values
{
    public class ImmediateAnnuityCalculation
    {
        #region Structs

        /// <summary>
        /// Caller-facing request. Compared with the CPP annuity input, it carries an impairment
        /// code but no capital preservation or PSV reduction fields.
        /// </summary>
        public struct INPUT
        {
            public string PackageGroup;
            public string Package;
            public char Life1Sex;
            public uint Life1DateOfBirth;
            public char Life2Sex;
            public uint Life2DateOfBirth;
            public char ReductionType;
            public double ReductionRatePercent;
            public double CommReInvestPercent;
            public uint GuaranteedTerm;
            public uint Term;
            /// <summary>
            /// Copied into the native field liM.
            /// </summary>
            public uint DefferedPeriodYears;
            public char Frequency;
            public uint AnnuityPaymentTiming;
            public char CapitalSource;
            public double PurchasePrice;
            public char AnnuityType;
            public double AnnuityPayment;
            public double EscalationPercent;
            public uint QuoteDate;
            public uint EntryDate;
            public double PercentTaxRequested;
            public  char UsePAYETableInd;
            public string CountryCode;
            public char LifeTwoPresent;
            public char CompanyCode;
            public char OwnerClientType;
            public string Life1RelationOwnerCode;
            public string ImpairmentCode;
        }

        #endregion

        #region Declarations

        /// <summary>
        /// Second result struct, written by the runner in the same call as Output.
        /// </summary>
        public IA_EACVALUES eac_out = new IA_EACVALUES();
        public IA_CalculationOUT Output = new IA_CalculationOUT();
        /// <summary>
        /// Protected native request built from the lowercase input field; the two names differ only
        /// by case.
        /// </summary>
        protected IA_CalculationINP Input = new IA_CalculationINP();
        public INPUT input = new INPUT();

        #endregion

        #region Constructor

        public ImmediateAnnuityCalculation()
        {
            InitializeIA();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns 0 on success, 1 when the runner's liReturnCode is nonzero, and 2 when the runner
        /// throws; Execute stops on any nonzero value.
        /// </summary>
        protected Int32 ExecuteIA(ref ErrorStructure _Error)
        {
            ERRORSTRUCT eStruct = new ERRORSTRUCT();
            Int32 ret = 0;
            LNDVALRunner runner = new LNDVALRunner();

            try
            {
                runner.ExecuteIA_ImmediateAnnuityCalculation(ref Input, ref Output, ref eac_out, ref eStruct);

                if (eStruct.liReturnCode != 0)
                {
                    _Error.SetError(ref eStruct);
                    ret = 1;
                }
            }
            catch (Exception ex)
            {
                _Error.SetError(VERRTYPES.VERR_COBOL, ex.Message, ex.Source, ex.StackTrace, 0, eStruct.ToString());
                ret = 2;
            }
            finally
            {
                runner = null;
            }

            return ret;
        }

        /// <summary>
        /// These buffer sizes pair with the lengths PopulateIA passes to Convert: 4 for the country
        /// and owner relation codes and 9 for the impairment code. ImmAnnErrorCode gets 10 entries
        /// for the runner to fill.
        /// </summary>
        private void InitializeIA()
        {
            Output.ImmAnnErrorCode = new System.UInt32[10];
            Input.szCountryCode = new char[4];
            Input.szIprmtCde = new char[9];
            Input.szLfeOneRlnOnrCde = new char[4];
        }

        /// <summary>
        /// Returns 1, with the lookup's error in _Error, when the package or group code does not
        /// map.
        /// </summary>
        protected int PopulateIA(ref ErrorStructure _Error)
        {
            LNDEnum myEnum = new LNDEnum();
            ErrorStructure eStruct = new ErrorStructure();
            C_Chars charHelper = new C_Chars();

            // Both lookups share eStruct, which is checked once, after the group lookup; a Code
            // above zero returns 1 before any field is copied.
            myEnum.EnumPackage(input.Package, ref Input.ePackageCode, ref eStruct);
            myEnum.EnumPackageGroup(input.PackageGroup, ref Input.ePackageGroupCode, ref eStruct);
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
            Input.liM = input.DefferedPeriodYears;
            Input.cFreqIncPay = input.Frequency;
            Input.liAnPyt = input.AnnuityPaymentTiming;
            Input.cCapitalSrc = input.CapitalSource;
            Input.dPurchasePrice = input.PurchasePrice;
            Input.cAnnuityType = input.AnnuityType;
            Input.dAnnuityPayment = input.AnnuityPayment;
            Input.dEscalationPercent = input.EscalationPercent;
            Input.liQuoteDate = input.QuoteDate;
            Input.liEntryDate = input.EntryDate;
            Input.dPercentTaxRequested = input.PercentTaxRequested;
            Input.cUsePAYETableInd = input.UsePAYETableInd;
            charHelper.Convert(ref Input.szCountryCode, input.CountryCode, 4, 0);
            Input.cLifeTwoPresent = input.LifeTwoPresent;
            Input.cCompanyCode = input.CompanyCode;
            Input.cOnrClnTypCde = input.OwnerClientType;
            charHelper.Convert(ref Input.szLfeOneRlnOnrCde, input.Life1RelationOwnerCode, 4, 0);
            // The impairment code is the only 9-char buffer in this request.
            charHelper.Convert(ref Input.szIprmtCde, input.ImpairmentCode, 9, 0);
            return 0;
        }
        #endregion
        #region Methods

        /// <summary>
        /// PopulateIA must fill Input before the native call, so a failed lookup returns early
        /// without calling the runner.
        /// </summary>
        public void Execute(ref ErrorStructure _Error)
        {
            if (PopulateIA(ref _Error) != 0)
                return;
            if (ExecuteIA(ref _Error) != 0)
                return;
        }
        #endregion
    }
}
