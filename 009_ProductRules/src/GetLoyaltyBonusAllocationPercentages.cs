/*
 * Returns a list of allocation percentages from a native query, one per result row. Execute calls
 * Populate, sets the function code and calls Execute999, returning at the first nonzero result. It
 * then sizes a new array by the result count and copies each row's dRltAmt into it. No InputsValid
 * step runs, so blank package or benefit fields go straight to Populate.
 */
using System;

namespace Product.Rules
{
	public class GetLoyaltyBonusAllocationPercentages : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Output fields
        public UInt32   Output_ResultCount;
        public double[] Output_LoyaltyBonusAllocationPercentages;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                     }
                                                      set { Q_PackageCode                         = value; } }
        public string PackageGroupCode              { get { return Q_PackageGroupCode;                }
                                                      set { Q_PackageGroupCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }
        public string BasicBenefitCode              { get { return Q_BasicBenefitCode;                }
                                                      set { Q_BasicBenefitCode                    = value; } }
        public string CurrentBenefitCode            { get { return Q_CurrentBenefitCode;              }
                                                      set { Q_CurrentBenefitCode                  = value; } }
        public Char FrequencyCode                   { get { return Q_FrequencyCode;              }
                                                      set { Q_FrequencyCode                  = value; } }


        // BENEFIT array fields
        // Note - BENEFIT_Count is the "number of benefits" to use for calculations
        public UInt32 BenefitCount                  { get { return iBenefitCount;                     }
                                                      set { iBenefitCount                         = value; } }
        /// <summary>
        /// Benefit codes and premium basis version numbers are passed through unchanged; nothing in
        /// this class checks their lengths against BenefitCount.
        /// </summary>
        public string[] Benefit_BenefitCode         { get { return BENEFIT_BenefitCode;               }
                                                      set { BENEFIT_BenefitCode                   = value; } }
        public UInt32[] Benefit_PremiumBasisVersionNumber { get { return BENEFIT_PremiumBasisVersionNumber;  }
                                                      set { BENEFIT_PremiumBasisVersionNumber     = value; } }

        #endregion

		public void Execute( ref ErrorStructure _Error )
		{
            if (Populate(ref _Error) != 0)
            {
                return;
            }
            
			// The function code is assigned only after Populate returns 0 and before Execute999
			// runs.
			cma.query.liQryFncCde = 326;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
            Output_ResultCount = cma.liRltOccCnr;
            // A fresh array replaces any earlier one. With a count of 2, rows 0 and 1 are copied;
            // a count of 0 leaves an empty array.
            Output_LoyaltyBonusAllocationPercentages = new double[Output_ResultCount];
            for (int i = 0; i < Output_ResultCount; i++)
            {
                Output_LoyaltyBonusAllocationPercentages[i] = cma.results[i].dRltAmt;
            }
        }
    }
}
