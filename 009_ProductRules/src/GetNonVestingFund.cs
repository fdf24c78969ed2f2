/*
 * Returns the non-vesting fund indicator from LND999 function code 346, taking the first result
 * row's cOtpCde. Execute runs InputsValid first, so a request is built only when both package
 * codes are present. The benefit arrays and the two-dimensional investment bonus codes go in
 * through inherited fields.
 */
namespace Product.Rules {
    public class GetNonVestingFund : LNDWrapper {
        // 1. <valueObj name="NonVestingFund" attribute="ResultRow" type="char"
        //    size="SZ_01" /> Expression:
        //    GenericExpression.ObjectAccess[Returned NON_VEST_FUND at position {0}
        //    from field named Output_NonVestingFund]
        public char Output_NonVestingFund;
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public string BasicBenefitCode { get { return Q_BasicBenefitCode; } set { Q_BasicBenefitCode = value; } }
        public string CurrentBenefitCode { get { return Q_CurrentBenefitCode; } set { Q_CurrentBenefitCode = value; } }
        public uint BenefitCount { get { return iBenefitCount; } set { iBenefitCount = value; } }
        public string[] Benefit_BenefitCode { get { return BENEFIT_BenefitCode; } set { BENEFIT_BenefitCode = value; } }
        public string[] Benefit_LifeLinkCode1 { get { return BENEFIT_LifeLinkCode1; } set { BENEFIT_LifeLinkCode1 = value; } }
        public string[] Benefit_LifeLinkCode2 { get { return BENEFIT_LifeLinkCode2; } set { BENEFIT_LifeLinkCode2 = value; } }
        public string[] Benefit_LifeLinkCode3 { get { return BENEFIT_LifeLinkCode3; } set { BENEFIT_LifeLinkCode3 = value; } }
        /// <summary>
        /// The investment count is a per-benefit array, while the bonus codes are a rectangular [,]
        /// array. Its second dimension therefore has one fixed size for every row, whatever each
        /// count says.
        /// </summary>
        public uint[] Benefit_Investments_Count { get { return BENEFIT_INVESTMENTS_Count; } set { BENEFIT_INVESTMENTS_Count = value; } }
        public string[,] Benefit_Investments_BonusCode { get { return BENEFIT_INVESTMENTS_BonusCode; } set { BENEFIT_INVESTMENTS_BonusCode = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Validation happens before Populate, so a missing package code is reported as error
            // 1000 instead of being sent to the back end.
            if (!InputsValid(ref _Error)) return;

            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;

            // Logic start
            // 1.1. QRY.FunctionCode = 346
            cma.query.liQryFncCde = 346;

            // Send the request to LND999
            if (Execute999(ref _Error) != 0) return;

            // Extract values from returned structs
            Output_NonVestingFund = cma.results[0].cOtpCde;
            // 1.2. NonVestingFund = RESULTS.TargCode
            // Logic end
        }

        /// <summary>
        /// PackageGroupCode is checked before PackageCode, and the first failure sets the error and
        /// returns false, so with both missing only PackageGroupCode is named. Null and empty
        /// values are rejected alike; a code made of spaces passes.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error) {
            if (Q_PackageGroupCode == null) {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "PackageGroupCode", 0, string.Empty);
                return false;
            } else if (Q_PackageGroupCode.Length == 0) {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "PackageGroupCode", 0, string.Empty);
                return false;
            }

            if (Q_PackageCode == null) {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "PackageCode", 0, string.Empty);
                return false;
            } else if (Q_PackageCode.Length == 0) {
                _Error.SetError(1000, "Invalid field value", "GetBenefitsDeletable", "PackageCode", 0, string.Empty);
                return false;
            }

            // Only the two package codes are checked; QuoteDate and the benefit inputs are passed
            // on as set.
            return true;
        }
    }
}
