/*
 * Runs the Q17Wrapper request by calling Populate, then Execute717, and stops after the first
 * nonzero result.
 */
using Product.Rules;


namespace Product.Values
{
    public class Query17: Q17Wrapper
    {
        #region Public Methods

        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
                return;
            if (Execute717(ref _Error) != 0)
                return;
        }

        
        #endregion    
    }
}
