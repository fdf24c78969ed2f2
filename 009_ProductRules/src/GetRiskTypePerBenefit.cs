/*
 * Asks the inherited rule engine, under query function 253, for a risk type for each benefit, and
 * copies the engine's result rows into two parallel output arrays. Callers set the policy,
 * package, life and benefit inputs through properties that forward to inherited fields, then call
 * Execute. Execute runs Populate, sets the function code, runs Execute999 and returns at the first
 * nonzero status, so the outputs are filled only when both steps succeed.
 */
using System;

namespace Product.Rules
{
    public class GetRiskTypePerBenefit : LNDWrapper
    {
        public string PolicySequenceNumber
        {
            get
            {
                //	"Input field for Policy Sequence Number"

                return POLICY_SequenceNumber;
            }
            set
            {
                POLICY_SequenceNumber = value;
            }
        }

        public string PackageCode
        {
            get
            {
                //	"Input field for Package Code"

                return Q_PackageCode;
            }
            set
            {
                Q_PackageCode = value;
            }
        }

        public string PackageGroupCode
        {
            get
            {
                //	"Input field for Package Group Code"

                return Q_PackageGroupCode;
            }
            set
            {
                Q_PackageGroupCode = value;
            }
        }

        public uint QuoteDate
        {
            get
            {
                //	"Input field for Quote Date"

                return Q_QuoteDate;
            }
            set
            {
                Q_QuoteDate = value;
            }
        }

        public uint DynamicLifeVersionNumber
        {
            get
            {
                //	"Input field for Dynamic Life Version Number"

                return Q_DynamicLifeVersionNumber;
            }
            set
            {
                Q_DynamicLifeVersionNumber = value;
            }
        }

        public string CurrentLifeCode
        {
            get
            {
                //	"Input field for Current Life Code"

                return Q_CurrentLifeCode;
            }
            set
            {
                Q_CurrentLifeCode = value;
            }
        }

        /// <summary>
        /// The count is stored apart from the benefit arrays, and no code here compares it with
        /// their lengths.
        /// </summary>
        public uint BenefitCount
        {
            get
            {
                //	"Input field for Benefit Count"

                return iBenefitCount;
            }
            set
            {
                iBenefitCount = value;
            }
        }

        public string[] Benefit_BenefitCode
        {
            get
            {
                //	"Input field for Benefit Benefit Code"

                return BENEFIT_BenefitCode;
            }
            set
            {
                // Stores the caller's array reference without copying it, so later changes the
                // caller makes to its elements are seen here, and the same holds for the other
                // array setters.
                BENEFIT_BenefitCode = value;
            }
        }

        public string[] Benefit_LifeLinkCode1
        {
            get
            {
                //	"Input field for Benefit Life Link Code 1"

                return BENEFIT_LifeLinkCode1;
            }
            set
            {
                BENEFIT_LifeLinkCode1 = value;
            }
        }

        public string[] Benefit_LifeLinkCode2
        {
            get
            {
                //	"Input field for Benefit Life Link Code 2"

                return BENEFIT_LifeLinkCode2;
            }
            set
            {
                BENEFIT_LifeLinkCode2 = value;
            }
        }

        public string[] Benefit_LifeLinkCode3
        {
            get
            {
                //	"Input field for Benefit Life Link Code 3"

                return BENEFIT_LifeLinkCode3;
            }
            set
            {
                BENEFIT_LifeLinkCode3 = value;
            }
        }

        public string[] Benefit_LifeCoverOptionCode
        {
            get
            {
                //	"Input field for Benefit Life Cover Option Code"

                return BENEFIT_LifeCoverOptionCode;
            }
            set
            {
                BENEFIT_LifeCoverOptionCode = value;
            }
        }

        public char[] Benefit_CoverOptionTypeCode
        {
            get
            {
                //	"Input field for Benefit Cover Option Type Code"

                return BENEFIT_CoverOptionTypeCode;
            }
            set
            {
                BENEFIT_CoverOptionTypeCode = value;
            }
        }

        /// <summary>
        /// Number of result rows, taken from the engine's occurrence counter after a successful
        /// Execute, which sizes both output arrays.
        /// </summary>
        public uint Output_ResultCount;

        public string[] Output_BenefitCode;

        /// <summary>
        /// Parallel to Output_BenefitCode, so entry i in both arrays comes from the same engine
        /// result row.
        /// </summary>
        public string[] Output_BenefitRiskType;

        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
            {
                return;
            }
            // This assignment sits between Populate and Execute999, the same order every class in
            // this folder uses.
            cma.query.liQryFncCde = 253u;

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // If either earlier step fails, the method returns before here and the output fields
            // keep their values from any previous Execute on this instance, or null and zero on a
            // new one.
            Output_ResultCount = cma.liRltOccCnr;
            Output_BenefitCode = new string[Output_ResultCount];
            Output_BenefitRiskType = new string[Output_ResultCount];

            // For example, a count of 3 allocates arrays of length 3 and reads results 0 to 2, and
            // each row's two character fields are turned into new strings.
            for (int i = 0; i < Output_ResultCount; i++)
            {
                Output_BenefitCode[i] = new string(cma.results[i].szOtp002Rlt);
                Output_BenefitRiskType[i] = new string(cma.results[i].szOtpRlt);
            }
        }
    }
}
