/*
 * Retrieves a list of durations from a native query. The inputs cover the package, policy type,
 * dates, benefit codes and a current life code, plus lives and benefit arrays with ages, terms and
 * life link codes. Execute validates eight inputs, calls Populate, sets the function code and
 * calls Execute999, stopping at the first failure. Each result row's dRltAmt is then cast to a
 * whole number and stored in an array sized by the result count.
 */
using System;

namespace Product.Rules
{
    public class GetPaidUp_CashValuesDurations : LNDWrapper
    {
        #region Direct copies from native QuoteResult struct

        // Outputs
        public uint   Output_ResultCount;
        /// <summary>
        /// Durations are whole numbers; the amounts they come from are cast, not rounded.
        /// </summary>
        public uint[] Output_PaidUp_CashValuesDurations;

        #endregion

        #region Direct copies from native QuoteQueryInput struct

        // Input fields
        public string PackageCode                   { get { return Q_PackageCode;                     }
                                                      set { Q_PackageCode                         = value; } }
        public string PackageGroupCode              { get { return Q_PackageGroupCode;                }
                                                      set { Q_PackageGroupCode                    = value; } }
        public UInt32 QuoteDate                     { get { return Q_QuoteDate;                       }
                                                      set { Q_QuoteDate                           = value; } }
        public Char   PolicyTypeCode                { get { return Q_PolicyTypeCode;                  }
                                                      set { Q_PolicyTypeCode                      = value; } }
        public string SystemTypeCode                { get { return Q_SystemTypeCode;                  }
                                                      set { Q_SystemTypeCode                      = value; } }
        public string BasicBenefitCode              { get { return Q_BasicBenefitCode;                }
                                                      set { Q_BasicBenefitCode                    = value; } }
        public string CurrentBenefitCode            { get { return Q_CurrentBenefitCode;              }
                                                      set { Q_CurrentBenefitCode                  = value; } }
        /// <summary>
        /// Neither policy date is validated, so 0 passes through to Populate, unlike QuoteDate.
        /// </summary>
        public UInt32 PolicyEffectiveDate           { get { return Q_PolicyEffectiveDate;             }
                                                      set { Q_PolicyEffectiveDate                 = value; } }
        public UInt32 PolicyPremiumEntryDate        { get { return Q_PolicyPremiumEntryDate;          }
                                                      set { Q_PolicyPremiumEntryDate              = value; } }

        // LIVES array fields
        // Note - LIVES_Count is the "number of lives" to use for calculations
        public UInt32 Lives_Count                   { get { return iLivesCount;                       }
                                                      set { iLivesCount                           = value; } }
        /// <summary>
        /// Lives_Count and the lives ages are not validated; only the benefit count, codes and term
        /// months are.
        /// </summary>
        public UInt32[] Lives_AgeNextBirthdayNumber { get { return LIVES_AgeNextBirthdayNumber;       }
                                                      set { LIVES_AgeNextBirthdayNumber           = value; } }

        // BENEFIT array fields
        // Note - BENEFIT_Count is the "number of benefits" to use for calculations
        public UInt32 BenefitCount                  { get { return iBenefitCount;                     }
                                                      set { iBenefitCount                         = value; } }
        public string[] Benefit_BenefitCode         { get { return BENEFIT_BenefitCode;               }
                                                      set { BENEFIT_BenefitCode                   = value; } }
        /// <summary>
        /// InputsValid does not require premium term months or per-benefit ages, but it does
        /// require the term month array to be non-empty.
        /// </summary>
        public UInt32[] Benefit_PremiumTermMonth    { get { return BENEFIT_PremiumTermMonth;          }
                                                      set { BENEFIT_PremiumTermMonth              = value; } }
        public UInt32[] Benefit_TermMonth           { get { return BENEFIT_TermMonth;                 }
                                                      set { BENEFIT_TermMonth                     = value; } }
        public UInt32[] Benefit_AgeNextBirthdayNumber { get { return BENEFIT_AgeNextBirthdayNumber;   }
                                                      set { BENEFIT_AgeNextBirthdayNumber         = value; } }

        /// <summary>
        /// CurrentLifeCode, the life codes and the three life link code arrays are passed through
        /// unchecked, and an unset string array stays null.
        /// </summary>
        public string CurrentLifeCode               { get { return Q_CurrentLifeCode;                 }
                                                      set { Q_CurrentLifeCode                     = value; } }
        public string[] Lives_LifeCode              { get { return LIVES_LifeCode;                    }
                                                      set { LIVES_LifeCode                        = value; } }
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
            
            // The function code is set after Populate returns 0 and before Execute999. Any early
            // return leaves both outputs untouched.
            cma.query.liQryFncCde = 155;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // Map result to legacy DIM equivalents
            Output_ResultCount = cma.liRltOccCnr;
            // A new array of the reported size replaces any previous one; a count of 0 gives an
            // empty array.
            Output_PaidUp_CashValuesDurations = new UInt32[Output_ResultCount];
            for (int i = 0; i < Output_ResultCount; i++)
            {
                // The cast to UInt32 drops any fraction, so 120.0 becomes 120 and 59.9 becomes 59.
                Output_PaidUp_CashValuesDurations[i] = (UInt32)cma.results[i].dRltAmt;
            }
        }

        /// <summary>
        /// Checks, in order: QuoteDate, PackageGroupCode, PackageCode, PolicyTypeCode,
        /// BasicBenefitCode, BenefitCount, the benefit code array and the term month array. Each
        /// failure records error 1000 naming the field and returns false at once, so only the first
        /// problem is reported. An empty BasicBenefitCode together with BenefitCount 0 reports
        /// BasicBenefitCode.
        /// </summary>
        public bool InputsValid( ref ErrorStructure _Error )
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "PackageCode", 0, "");
                return false;
            }
            // A '\0' policy type is treated as unset and rejected.
            if (Q_PolicyTypeCode == '\0')
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "PolicyTypeCode", 0, "");
                return false;
            }
            if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "BasicBenefitCode", 0, "");
                return false;
            }
            // BenefitCount must be nonzero, and the two arrays below only need at least one entry
            // each; their lengths are not compared with the count.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "BenefitCount", 0, "");
                return false;
            }
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "BenefitCode", 0, "");
                return false;
            }
            if (BENEFIT_TermMonth == null || BENEFIT_TermMonth.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaidUp_CashValuesDurations", "TermMonth", 0, "");
                return false;
            }
            // SystemTypeCode and CurrentBenefitCode are not required here, so null or empty values
            // are accepted.
            return true;
        } 
    }
}
