namespace Product.Rules
{
    /// <summary>
    /// Asks the data mapper, with query 120, for the guaranteed cover flags of a package, one char
    /// per result row.
    /// </summary>
    public class GetGuaranteedCoverIndicator : LNDWrapper
    {
        public uint Output_ResultCount;
        /// <summary>
        /// Resized on each successful run to match Output_ResultCount; it stays null if the run
        /// fails.
        /// </summary>
        public char[] Output_GuaranteedCoverIndicator;
        //   ************************** Input Properties ************************** 
        //   Input Property: PackageCode
        //   The input property “PackageCode” captures the Package Code of the Package. 
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        //   Input Property: PackageGroupCode
        //   The input property “PackageGroupCode” captures the Package Group Code of the Package. 
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        //   Input Property: QuoteDate
        //   The input property “QuoteDate” captures the system date. 
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }
        //   ************************** Output Properties ************************** 
        //   Output Property: Output_ResultCount
        //   The output property "Output_ResultCount" returns the number of data populated for “Output_GuaranteedCoverIndicator”. 
        //   Output Property: Output_GuaranteedCoverIndicator
        //   The output property "Output_GuaranteedCoverIndicator" returns the option of the guaranteed cover flag. “Y” means the Guaranteed Cover is “YES” and “N” means the Guaranteed Cover is “NO”. 
        //   ************************** Processing ************************** 
        public void Execute(ref ErrorStructure _Error)
        {
            //   2.	The system performs specific validations on the captured inputs that would fail the processing of the rule (i.e. throw an error) as described in more detail below: 
            if (!InputsValid(ref _Error))
                return;
            //   3.	The query structure will be populated with the input values as below: 
            if (Populate(ref _Error) != (int)DIError.Ok)
                return;
            //   5.	The query structure will be populated with the fixed value as below: 
            cma.query.liQryFncCde = (uint)120;
            //   6.	Submit the query structure to Data Mapper. 
            if (Execute999(ref _Error) != (int)DIError.Ok)
                return;
            //   7.	The result from data mapper will populate the output directly. 
            Output_ResultCount = cma.liRltOccCnr;
            // An empty result gives a zero-length array, not null.
            Output_GuaranteedCoverIndicator = new char[Output_ResultCount];
            for (int x = 0; x < (int)Output_ResultCount; x++)
            {
                // Only the first char of each result is used, which the output description gives
                // as 'Y' or 'N'.
                Output_GuaranteedCoverIndicator[x] = cma.results[x].szOtpRlt[0];
            }
        }
        /// <summary>
        /// Requires a date and non-empty group and package codes.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //   1.	The system performs basic validation on the captured input as per the context and make sure all input fields are valid (i.e. contain some data and not null or empty) 
            if (Q_QuoteDate == (uint)0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetGuaranteedCoverIndicator", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetGuaranteedCoverIndicator", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetGuaranteedCoverIndicator", "PackageCode", 0, "");
                return false;
            }
            //   2.	Assuming the system gets through all of the field validation, they are then populated into object variables 
            return true;
        }
    }
}
