/*
 * Gets a single premium rate value from the native valuation runner. The caller fills the public
 * Input request, including the 4-char szCurLfeCde buffer that the constructor allocates, and
 * Execute returns the runner's result.
 */
using System;
using Product.Rules;
using Product.Rules.Extern;
using Product.Values.Extern;

namespace Product.Values
{
    public class Calc_PremiumRates
    {
        public PREMRATEINPUT_IN Input = new PREMRATEINPUT_IN();
        
        public Calc_PremiumRates()
        {
            Initialize_PremiumRates();
        }

        /// <summary>
        /// Returns 0.0 whenever the runner reports a nonzero liReturnCode or throws, so a zero
        /// result can only be read as a value when _Error holds no error.
        /// </summary>
        protected Double Execute_PremiumRates(ref ErrorStructure _Error)
        {
            ERRORSTRUCT eStruct = new ERRORSTRUCT();
            double ret;
            LNDVALRunner runner = new LNDVALRunner();
            

            try
            {
                ret = runner.ExecutePR_MonthlyPremium(ref Input, ref eStruct);
                runner = null;
                if (eStruct.liReturnCode != 0)
                {
                    _Error.SetError(ref eStruct);
                    return 0.0;
                }
            }
            catch (Exception ex)
            {
                _Error.SetError(VERRTYPES.VERR_COBOL, ex.Message, ex.Source, ex.StackTrace, 0, eStruct.ToString());
                runner = null;
                return 0.0;
            }

            runner = null;
            
            return ret;
        }
        private void Initialize_PremiumRates()
        {
		    // Allocated here as 4 chars; the caller writes the code into this buffer.
		    Input.szCurLfeCde = new System.Char[4];
        }
        #region Methods

        public Double Execute(ref ErrorStructure _Error) 
        {
            return Execute_PremiumRates(ref _Error);
        }
        #endregion
    }
}
