/*
 * Runs the CPP values calculation through the native valuation runner. Unlike the annuity
 * calculation there is no populate step: the caller writes the native request straight into the
 * public Input field, calls Execute, and reads the result arrays from Output. Failures are
 * reported only through the ErrorStructure.
 */
using System;
using Product.Rules;
using Product.Rules.Extern;
using Product.Values.Extern;

namespace Product.Values
{
    public class CPPValuesCalculation
    {
        #region Declarations

        public CPP_ValuesINP Input = new CPP_ValuesINP();
        public CPP_ValuesOUT Output = new CPP_ValuesOUT();
        #endregion

        #region Constructor
        
        public CPPValuesCalculation ()
	    {
            InitializeCPPval();
	
	    }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Returns 0 on success, 1 when liReturnCode is nonzero, and 2 when the runner throws.
        /// </summary>
        protected Int32 ExecuteCPPval(ref ErrorStructure _Error)
        {
            Int32 ret = 0;
            ERRORSTRUCT eStruct = new ERRORSTRUCT();
            LNDVALRunner runner = new LNDVALRunner();

            try
            {
                runner.ExecuteCPP_ValuesCalculations(ref Input, ref Output, ref eStruct);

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
        /// Gives each of the four result series 80 entries before the runner fills them.
        /// </summary>
        private void InitializeCPPval()
        {
		    Output.GrossAnnuity = new System.Double[80];
		    Output.IncomeTax = new System.Double[80];
		    Output.LifePremium = new System.Double[80];
		    Output.NetIncome = new System.Double[80];
	
        }
        #endregion
        #region Methods

        public void Execute(ref ErrorStructure _Error)
        {
            if (ExecuteCPPval(ref _Error) != 0)
                return;
        }
        #endregion
    }
}
