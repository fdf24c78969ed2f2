/*
 * Calculates URA fund values through the native valuation runner. The caller fills the public
 * Input struct. Execute copies it into the protected native request, packing the commission basis
 * code into a 3-char buffer, and then calls the runner, which writes four 100-entry projection
 * series into Output. PopulateUra returns no status, so Execute does not check it before the
 * runner call.
 */
using System;
using Product.Rules;
using Product.Rules.Extern;

using Product.Values.Extern;


namespace Product.Values
{
    public class URA_FundValues
    {
        #region structs

        public struct INPUT
        {
            public double InvestmentAmount;
            public uint Term;
            public uint QuoteDate;
            public char CompanyCde;
            public string CommissionBasisCode;

        }
        #endregion 
        #region Declarations
       
        public URA_OUTPUT Output = new URA_OUTPUT();
        protected URA_INPUT input = new URA_INPUT();
        public INPUT Input  = new INPUT();

        #endregion

        #region Constructor

        public URA_FundValues()
        {
            InitializeUra();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns 0 on success, 1 when liReturnCode is nonzero (copied into _Error), or 2 when the
        /// runner throws.
        /// </summary>
        protected Int32 ExecuteUra(ref ErrorStructure _Error)
        {
            ERRORSTRUCT eStruct = new ERRORSTRUCT();
            // Marshalled size of Output's type, passed by ref along with Output, so the native
            // side is given the size of the buffer it writes into.
            int bufSize = System.Runtime.InteropServices.Marshal.SizeOf(Output);
            LNDVALRunner runner = new LNDVALRunner();

            try
            {
                runner.ExecuteURA_CalculateURAFundValues(ref input, ref Output, ref bufSize, ref eStruct);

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

            runner = null;
            return 0;
        }

        /// <summary>
        /// Each of Output's four projection arrays gets 100 entries, and the commission code buffer
        /// gets 3 chars, the length PopulateUra passes to Convert.
        /// </summary>
        private void InitializeUra()
        {
            
            Output.HigherProjectionFund = new Double[100];
            Output.LowerProjectionFund = new Double[100];
            Output.HigherProjectionLifeCover = new Double[100];
            Output.LowerProjectionLifeCover = new Double[100];

            input.szCommBasCde = new char[3];
            }

        protected void PopulateUra()
        {
            C_Chars charHelper = new C_Chars();

            input.dInvestmentAmount = Input.InvestmentAmount;
            input.liTerm = Input.Term;
            input.cCompanyCde = Input.CompanyCde;
            input.liQuoteDate = Input.QuoteDate;
            charHelper.Convert(ref input.szCommBasCde, Input.CommissionBasisCode, 3, 0);
           
    
        }
        #endregion
        #region Methods

        public void Execute(ref ErrorStructure _Error)
        {
            PopulateUra();
            if (ExecuteUra(ref _Error) != 0)
                return;
        }
        #endregion
    }
}
