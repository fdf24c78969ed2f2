/*
 * Fetches a string of codes from a native query, given package, owner, frequency and company
 * details plus a benefit array. Execute validates seven inputs, calls Populate, sets the function
 * code and calls Execute999, returning at the first failure. It then stores the result count and
 * turns the first row's output characters into a string.
 */
using System;

namespace Product.Rules
{
	public class GetInvestmentBonusCodes : LNDWrapper
	{
        #region Direct copies from native QuoteResult struct

        // Outputs
        public UInt32 Output_ResultCount;
        public string Output_InvestmentBonusCodes;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                     }
                                                      set { Q_PackageCode                         = value; } }
        public string PackageGroupCode              { get { return Q_PackageGroupCode;                }
                                                      set { Q_PackageGroupCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }
        public string CurrentBenefitCode            { get { return Q_CurrentBenefitCode;              }
                                                      set { Q_CurrentBenefitCode                  = value; } }
        public Char   FrequencyCode                 { get { return Q_FrequencyCode;                   }
                                                      set { Q_FrequencyCode                       = value; } }
        public Char   OwnerTaxStatusIndicator       { get { return Q_OwnerTaxStatusIndicator;         }
                                                      set { Q_OwnerTaxStatusIndicator             = value; } }
        public Char   OwnerClientTypeCode           { get { return Q_OwnerClientTypeCode;             }
                                                      set { Q_OwnerClientTypeCode                 = value; } }
        public Char   CompanyCode                   { get { return Q_CompanyCode;                     }
                                                      set { Q_CompanyCode                         = value; } }
        public UInt32 InvestmentFundNumber          { get { return Q_InvestmentFundNumber;            }
                                                      set { Q_InvestmentFundNumber                = value; } }

        // BENEFIT array fields
        // Note - BENEFIT_Count is the "number of benefits" to use for calculations
        public UInt32 BenefitCount                  { get { return iBenefitCount;                     }
                                                      set { iBenefitCount                         = value; } }
        /// <summary>
        /// Neither benefit array nor BenefitCount is checked by InputsValid, so they go to Populate
        /// as set, null included.
        /// </summary>
        public string[] Benefit_BenefitCode         { get { return BENEFIT_BenefitCode;               }
                                                      set { BENEFIT_BenefitCode                   = value; } }
        public UInt32[] Benefit_PremiumBasisVersionNumber { get { return BENEFIT_PremiumBasisVersionNumber;  }
                                                      set { BENEFIT_PremiumBasisVersionNumber     = value; } }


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
            
			cma.query.liQryFncCde = 70;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

			// Map result to legacy DIM equivalents
			Output_ResultCount = cma.liRltOccCnr;
            // new String(char[]) copies every element of szOtpRlt, so any trailing '\0' characters
            // in the array stay in the string. Only row 0 is read, whatever Output_ResultCount
            // holds.
            Output_InvestmentBonusCodes = new String(cma.results[0].szOtpRlt);
        }

        /// <summary>
        /// Runs seven checks in a fixed order: QuoteDate, PackageGroupCode, PackageCode,
        /// CurrentBenefitCode, OwnerTaxStatusIndicator, FrequencyCode, CompanyCode. The first
        /// failure records error 1000 naming that field and returns false. A missing frequency code
        /// together with a missing company code therefore reports only FrequencyCode.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetInvestmentBonusCodes", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetInvestmentBonusCodes", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetInvestmentBonusCodes", "PackageCode", 0, "");
                return false;
            }
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetInvestmentBonusCodes", "CurrentBenefitCode", 0, "");
                return false;
            }
            // The tax status is tested before the frequency code, so when both are '\0' the error
            // names OwnerTaxStatusIndicator.
            if (Q_OwnerTaxStatusIndicator == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetInvestmentBonusCodes", "OwnerTaxStatusIndicator", 0, "");
                return false;
            }
            if (Q_FrequencyCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetInvestmentBonusCodes", "FrequencyCode", 0, "");
                return false;
            }
            if (Q_CompanyCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetInvestmentBonusCodes", "CompanyCode", 0, "");
                return false;
            }
            // OwnerClientTypeCode and InvestmentFundNumber are never checked here, so '\0' and 0
            // are accepted.
            return true;
        } 
	}
}
