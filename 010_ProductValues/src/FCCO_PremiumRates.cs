/*
 * Computes a monthly premium by passing Input by ref to LNDVALRunner.ExecutePR_GRIP_MonthlyPremium
 * and returning its result. A nonzero native return code or an exception records details in _Error
 * and makes Execute return 0.0. A zero result must therefore be checked against _Error.
 */
using System;
using Product.Rules;
using Product.Values.Extern;

namespace Product.Values
{
    public class FCCO_PremiumRates
    {
        public GRIP_PREMRATEINPUT_IN Input = new GRIP_PREMRATEINPUT_IN();

        public FCCO_PremiumRates() => InitializeFCCO_PremiumRates();

        protected double ExecuteFCCO_PremiumRates(ref ErrorStructure _Error)
        {
            var structure = new ERRORSTRUCT();
            double num = 0.0;
            var runner = new LNDVALRunner();
            try
            {
                num = runner.ExecutePR_GRIP_MonthlyPremium(ref Input, ref structure);
                if (structure.liReturnCode != 0)
                {
                    _Error.SetError(ref structure);
                    num = 0.0;
                }
            }
            catch (Exception ex)
            {
                _Error.SetError(2, ex.Message, ex.Source, ex.StackTrace, 0L, structure.ToString());
                num = 0.0;
            }
            finally
            {
                runner = (LNDVALRunner)null;
            }
            return num;
        }

        private void InitializeFCCO_PremiumRates()
        {
            // The lives array has 9 slots, but only the first 2 get a 4-character szCurLfeCde
            // buffer, and the rest keep a null buffer.
            this.Input.Lives = new GRIP_LIFE_IN[9];
            for (int index = 0; index < 2; ++index)
                this.Input.Lives[index].szCurLfeCde = new char[4];
        }

        public double Execute(ref ErrorStructure _Error) => ExecuteFCCO_PremiumRates(ref _Error);
    }
}
