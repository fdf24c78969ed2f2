/*
 * Obtains a minimum, a maximum and an increment from a native query. Execute validates five
 * inputs, calls Populate, sets the function code and calls Execute999, stopping at the first
 * failure. The three outputs are then read from the query block's amounts rather than from result
 * rows. Lives data is passed in through the Lives_ properties alongside the package fields.
 */
using System;

namespace Product.Rules
{
    public class GetGuaranteedAnnuityPeriod : LNDWrapper
    {
        #region Direct copies from native QuoteResult struct

        // Outputs
        public double Output_MinimumGuaranteedAnnuityPeriod;
        public double Output_MaximumGuaranteedAnnuityPeriod;
        public double Output_GuaranteedAnnuityPeriodIncrement;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                     }
                                                      set { Q_PackageCode                         = value; } }
        public string PackageGroupCode              { get { return Q_PackageGroupCode;                }
                                                      set { Q_PackageGroupCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }
        public Char   CompanyCode                   { get { return Q_CompanyCode;                     }
                                                      set { Q_CompanyCode                         = value; } }
        public UInt32 PackageTermMonth              { get { return Q_PackageTermMonth;                }
                                                      set { Q_PackageTermMonth                    = value; } }
        public string CurrentBenefitCode            { get { return Q_CurrentBenefitCode;              }
                                                      set { Q_CurrentBenefitCode                  = value; } }

        // LIVES array fields
        // Note - LIVES_Count is the "number of lives" to use for calculations
        public UInt32 Lives_Count                   { get { return iLivesCount;                       }
                                                      set { iLivesCount                           = value; } }
        /// <summary>
        /// InputsValid checks neither Lives_Count nor this age array, so both go to Populate as
        /// given, null included.
        /// </summary>
        public UInt32[] Lives_AgeNextBirthdayNumber { get { return LIVES_AgeNextBirthdayNumber;       }
                                                      set { LIVES_AgeNextBirthdayNumber           = value; } }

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

            cma.query.liQryFncCde = 46;

            // On success the three values come back in cma.query.dMinAmt, dMaxAmt and dIcmAmt. A
            // nonzero return leaves all three outputs as they were.
            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // Map result to legacy DIM equivalents
            Output_MinimumGuaranteedAnnuityPeriod = cma.query.dMinAmt;
            Output_MaximumGuaranteedAnnuityPeriod = cma.query.dMaxAmt;
            Output_GuaranteedAnnuityPeriodIncrement = cma.query.dIcmAmt;
        }

        /// <summary>
        /// Checks QuoteDate, PackageGroupCode, PackageCode, PackageTermMonth and CompanyCode in
        /// that order. It records error 1000 and returns false at the first zero, null, empty or
        /// '\0' value. CurrentBenefitCode is not checked.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedAnnuityPeriod", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedAnnuityPeriod", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedAnnuityPeriod", "PackageCode", 0, "");
                return false;
            }
            // A term of 0 months is rejected; any positive month count passes, with no upper limit
            // here.
            if (Q_PackageTermMonth == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedAnnuityPeriod", "PackageTermMonth", 0, "");
                return false;
            }
            if (Q_CompanyCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetGuaranteedAnnuityPeriod", "CompanyCode", 0, "");
                return false;
            }
            return true;
        } 
    }
}
