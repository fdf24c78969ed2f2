/*
 * Reads bonus history through the native valuation runner. The caller fills the public Input
 * struct and calls Execute. Execute maps the package code to its enum, copies the other fields
 * into the protected native request, and then calls the runner, which writes into Output's
 * 20-entry arrays. The naming is reversed from the annuity classes: here Input is caller-facing
 * and input is the native request.
 */
using System;
using Product.Rules;
using Product.Rules.Extern;

using Product.Values.Extern;

namespace Product.Values
{
    public class GetBonusHistory
    {
        #region Structs

        public struct INPUT
        {
            public  string PackageCode;
            public  string BasicBenefitInvestmentBonusCode;
            public  char CompanyCode;
            public  uint QuoteYear;
            /// <summary>
            /// Copied into liOutCnt for the native call.
            /// </summary>
            public  uint OutCount;

        }
        #endregion

        #region Declarations

        public BONHIST_OUTPUT Output = new BONHIST_OUTPUT();
        protected BONHIST_INPUT input = new BONHIST_INPUT();
        public INPUT Input = new INPUT();

        #endregion

        #region Constructor

        public GetBonusHistory()
        {
            InitializeBonusHistory();
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns 0 on success, 1 for a nonzero native return code (copied into _Error), or 2 when
        /// the runner throws.
        /// </summary>
        protected Int32 ExecuteBonusHistory(ref ErrorStructure _Error)
        {
            ERRORSTRUCT eStruct = new ERRORSTRUCT();
            Int32 ret = 0;
            LNDVALRunner runner = new LNDVALRunner();

            try
            {
                 runner.ExecuteBonusHistory(ref input, ref Output, ref eStruct);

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
        /// Allocates the three 20-entry result arrays and the 3-char bonus code buffer that
        /// PopulateBonusHistory fills.
        /// </summary>
        private void InitializeBonusHistory()
        {
            Output.FinancialYear = new uint[20];
            Output.VestingBonusPercentage = new double[20];
            Output.TotalBonusPercentage = new double[20];
            input.szBasBnfInvBnsCde = new char[3];
        }

        /// <summary>
        /// Returns 1, with the lookup's error in _Error, when the package code does not map.
        /// </summary>
        protected int PopulateBonusHistory(ref ErrorStructure _Error)
        {
            LNDEnum myEnum = new LNDEnum();
            ErrorStructure eStruct = new ErrorStructure();
            C_Chars charHelper = new C_Chars();

            myEnum.EnumPackage(Input.PackageCode, ref input.ePackageCode, ref eStruct);
            // Only the package code is looked up here; a positive Code stops the method before any
            // field is copied.
            if (eStruct.Code > 0)
            {
                _Error = eStruct;
                return 1;
            }
            input.cCmpCde = Input.CompanyCode;
            // Uses the same length 3 as the buffer allocated in InitializeBonusHistory.
            charHelper.Convert(ref input.szBasBnfInvBnsCde, Input.BasicBenefitInvestmentBonusCode, 3, 0);
            input.liQuoteYear = Input.QuoteYear;
            input.liOutCnt = Input.OutCount;
            return 0;

        }
        #endregion
        #region Methods

        public void Execute(ref ErrorStructure _Error)
        {
            if (PopulateBonusHistory(ref _Error) != 0)
                return;
            if (ExecuteBonusHistory(ref _Error) != 0)
                return;
        }
        #endregion
    }
}
