/*
 * Looks up disability cover amounts for two lives from a native query, given a quote date and a
 * benefit array with sums insured and life link codes. Execute validates the date and benefit
 * inputs, calls Populate, sets the function code and calls Execute999, returning at the first
 * failure. The results come from the lives block, not the result rows: entry 0 feeds life 1 and
 * entry 1 feeds life 2.
 */
using System;

namespace Product.Rules
{
	public class GetLOADisabilityLifeCover : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Outputs
        public double Output_LOADisabilityCoverLife1;
        /// <summary>
        /// Both outputs are written together after every successful call and left unchanged after
        /// any failed step.
        /// </summary>
        public double Output_LOADisabilityCoverLife2;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }

        // BENEFIT array fields
        // Note - BENEFIT_Count is the "number of benefits" to use for calculations
        public UInt32 BenefitCount                  { get { return iBenefitCount;                     }
                                                      set { iBenefitCount                         = value; } }
        /// <summary>
        /// InputsValid requires this array to be non-null and non-empty. The sum insured and life
        /// link arrays are not checked and pass to Populate as set.
        /// </summary>
        public string[] Benefit_BenefitCode         { get { return BENEFIT_BenefitCode;               }
                                                      set { BENEFIT_BenefitCode                   = value; } }
        public double[] Benefit_SumInsuredAmount    { get { return BENEFIT_SumInsuredAmount;          }
                                                      set { BENEFIT_SumInsuredAmount              = value; } }
        public string[] Benefit_LifeLinkCode1       { get { return BENEFIT_LifeLinkCode1;             }
                                                      set { BENEFIT_LifeLinkCode1                 = value; } }
        public string[] Benefit_LifeLinkCode2       { get { return BENEFIT_LifeLinkCode2;             }
                                                      set { BENEFIT_LifeLinkCode2                 = value; } }
        public string[] Benefit_LifeLinkCode3       { get { return BENEFIT_LifeLinkCode3;             }
                                                      set { BENEFIT_LifeLinkCode3                 = value; } }


        #endregion
      
		public void Execute( ref ErrorStructure _Error )
		{
            if (!InputsValid(ref _Error))
            {
                return;
            }
            if (Populate(ref _Error) != 0)
            {
                return;
            }

			cma.query.liQryFncCde = 82;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
			Output_LOADisabilityCoverLife1 = cma.lives[0].dDblCvrAmt;
			Output_LOADisabilityCoverLife2 = cma.lives[1].dDblCvrAmt;
        }

        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetLOADisabilityLifeCover", "QuoteDate", 0, "");
                return false;
            }
            // BenefitCount must be nonzero and the code array must be non-empty, but the two are
            // not compared, so a count of 3 with a one-element array passes.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetLOADisabilityLifeCover", "BenefitCount", 0, "");
                return false;
            }
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetLOADisabilityLifeCover", "BenefitCode", 0, "");
                return false;
            }
            return true;
        } 
	}
}
