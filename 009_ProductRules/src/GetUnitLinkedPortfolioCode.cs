namespace Product.Rules
{
    /// <summary>
    /// Asks the data mapper, with query 103, for the portfolio codes of a package and benefit as at
    /// the quote date. Only the first char of each result row is kept.
    /// </summary>
    public class GetUnitLinkedPortfolioCode : LNDWrapper
    {
        //   Query to retrieve Unit Linked Portfolio Code, for a Package, as at Quote Date and Current Benefit Code.
        //   There are cases where the portfolio is based on the Max Age. This occurs where the Life age forms part of the rule name.
        public uint Output_ResultCount;
        /// <summary>
        /// Replaced by a new array on each successful run, sized to the result count; it stays null
        /// if the run fails before that.
        /// </summary>
        public char[] Output_UnitLinkedPortfolioCode;
        //   ************************** Input Properties ************************** 
        public string PackageCode
        {
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }
        //   ************************** Output Properties ************************** 
        //   Output Property: Output_ResultCount
        //   The output property "Output_ResultCount" returns the number of data populated for “Output_UnitLinkedPortfolioCode”. 
        //   Output Property: Output_UnitLinkedPortfolioCode
        //   The output property "Output_UnitLinkedPortfolioCode" returns the required unit linked portfolio code. 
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
                    cma.query.liQryFncCde = (uint)103;
                    //   6.	Submit the query structure to Data Mapper. 
                    if (Execute999(ref _Error) != (int)DIError.Ok)
                        return;
                        //   7.	The result from data mapper will populate the output directly. 
                        Output_ResultCount = cma.liRltOccCnr;
                        // A count of zero gives an empty array, not null.
                        Output_UnitLinkedPortfolioCode = new char[Output_ResultCount];
                        for (int x = 0; x < (int)Output_ResultCount; x++)
                        {
                            // Only the first char of each result string is kept, so codes are one
                            // character long.
                            Output_UnitLinkedPortfolioCode[x] = cma.results[x].szOtpRlt[0];
                        }
        }
        /// <summary>
        /// Requires a date and non-empty group, package and benefit codes; stops at the first
        /// failure.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //   1.	The system performs basic validation on the captured input as per the context and make sure all input fields are valid (i.e. contain some data and not null or empty) 
            if (Q_QuoteDate == (uint)0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetUnitLinkedPortfolioCode", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetUnitLinkedPortfolioCode", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetUnitLinkedPortfolioCode", "PackageCode", 0, "");
                return false;
            }
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetUnitLinkedPortfolioCode", "CurrentBenefitCode", 0, "");
                return false;
            }
            //   2.	Assuming the system gets through all of the field validation, they are then populated into object variables 
            return true;
        }
    }
}
