namespace Product.Rules {
    /// <summary>
    /// Wraps rule query 322. The flag is read from row 0 even when the returned count is zero.
    /// </summary>
    public class CheckIssueBeforeMedicalAllowed : LNDWrapper {
        // 1. <valueObj name="ResultCount" attribute="ResultCount" type="uint"
        //    size="SZ_NUM_03" /> Expression: GenericExpression.ObjectAccess[Set
        //    ResultCount based on RESULTS array]
        public uint Output_ResultCount;

        // 1. <valueObj name="IssueBeforeMedical" attribute="ResultRow" type="char"
        //    size="SZ_01" /> Expression:
        //    GenericExpression.ObjectAccess[Output_IssueBeforeMedical]
        public char Output_IssueBeforeMedical;
        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;

            // Logic start
            // 1.1. QRY.FunctionCode = 322
            cma.query.liQryFncCde = 322;
                        
            // Send the request to LND999
            if (Execute999(ref _Error) != 0) return;

            // Extract values from returned structs
            Output_ResultCount = cma.liRltOccCnr;
            Output_IssueBeforeMedical = cma.results[0].cOtpCde;
            
            // Logic end
        }
    }
}
