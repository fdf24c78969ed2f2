/*
 * Lists the variable annuity income levels for a package. After InputsValid passes, the request is
 * populated and sent with function code 43. Each returned row then adds the first character of its
 * szOtpRlt to a char array sized by the row count.
 */
namespace Product.Rules {
    public class GetVariableAnnuityIncomeLevels : LNDWrapper {
        // 1. <valueObj name="ResultCount" attribute="ResultCount" type="uint"
        //    size="SZ_NUM_03" /> Expression: GenericExpression.ObjectAccess[Set
        //    ResultCount based on RESULTS array]
        public uint Output_ResultCount;

        // 1. <valueArray name="VariableAnnuityIncomeLevels" attribute="ResultRow"
        //    type="char" size="SZ_01" dimension="Output_ResultCount" indexes="0" />
        //    Expression: ForByCountExpression.ForByCount[WHILES.Counter;
        //    Output_ResultCount;
        //    GenericExpression.ObjectAccess[Store_VariableAnnuityIncomeLevels from
        //    results]]
        public char[] Output_VariableAnnuityIncomeLevels;
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // A failed check leaves both outputs at their previous values, since the method
            // returns before anything is assigned.
            if (!InputsValid(ref _Error)) return;

            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;

            // Logic start
            // 1.1. QRY.FunctionCode = 43
            cma.query.liQryFncCde = 43;
            
            // Send the request to LND999
            if (Execute999(ref _Error) != 0)  return;

            // Extract values from returned structs
            Output_ResultCount = cma.liRltOccCnr;
            // Sized to the reported count, so 0 rows yields an empty array and the loop below does
            // not run. With 2 rows, the array holds results[0].szOtpRlt[0] and
            // results[1].szOtpRlt[0].
            Output_VariableAnnuityIncomeLevels = new char[Output_ResultCount];

            // 1.2. INITIALIZE WHILE_FOR_COUNTER=0, WHILE_FOR_UPPER=Output_ResultCount
            for (int WHILE_FOR_COUNTER = 0; WHILE_FOR_COUNTER < Output_ResultCount; WHILE_FOR_COUNTER ++) {
                // 1.3. Output_VariableAnnuityIncomeLevels[1] = RESULTS[1].OtpRlt_1
                Output_VariableAnnuityIncomeLevels[WHILE_FOR_COUNTER] = cma.results[WHILE_FOR_COUNTER].szOtpRlt[0];
            }
            // 1.4. END
            // Logic end
        }

        /// <summary>
        /// The checks run in a fixed order: QuoteDate must be nonzero, then PackageGroupCode and
        /// PackageCode must each be non-null and non-empty. They stop at the first failure, so with
        /// QuoteDate 0 and PackageCode null, only QuoteDate is reported, under code 1000.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error) {
            if (Q_QuoteDate == 0) {
                _Error.SetError(1000, "Invalid field value", "GetVariableAnnuityIncomeLevels", "QuoteDate", 0, string.Empty);
                return false;
            }

            if (Q_PackageGroupCode == null) {
                _Error.SetError(1000, "Invalid field value", "GetVariableAnnuityIncomeLevels", "PackageGroupCode", 0, string.Empty);
                return false;
            } else if (Q_PackageGroupCode.Length == 0) {
                _Error.SetError(1000, "Invalid field value", "GetVariableAnnuityIncomeLevels", "PackageGroupCode", 0, string.Empty);
                return false;
            }
            
            if (Q_PackageCode == null) {
                _Error.SetError(1000, "Invalid field value", "GetVariableAnnuityIncomeLevels", "PackageCode", 0, string.Empty);
                return false;
            } else if (Q_PackageCode.Length == 0) {
                _Error.SetError(1000, "Invalid field value", "GetVariableAnnuityIncomeLevels", "PackageCode", 0, string.Empty);
                return false;
            }

            // Reaching here means all three checks passed, and the error struct is left untouched.
            return true;
        }
    }
}
