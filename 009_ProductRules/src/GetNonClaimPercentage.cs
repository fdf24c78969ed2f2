using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// The main function of this Fact Find option is to obtain the NonClaimPercentage value configured in the LINDA rates for a specified Program/Package.
    /// </summary>
    public class GetNonClaimPercentage : LNDWrapper
    {
        /// <summary>
        /// If the user specifies benefit basis code = O (Office Premium) then the function will return a office basis premium. 
        /// If the user specifies benefit basis code = I (Investment) then the function will return a investment basis premium.
        /// </summary>
        public double Output_NonClaimPercentage;

        /// <summary>
        /// The main function of this Fact Find option is to obtain the NonClaimPercentage value configured in the LINDA rates for a specified Program/Package.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Validate the Inputs
            if (!InputsValid(ref _Error)) { return; }

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 89;

            // Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_NonClaimPercentage = cma.query.dMinAmt;
        }

        /// <summary>
        /// Used to validate the inputs of the query
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // CurrentBenefitCode is required here as the fourth check, unlike in the other package
            // queries.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetNonClaimPercentage", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetNonClaimPercentage", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetNonClaimPercentage", "PackageCode");
                return false;
            }
            // A benefit code must be given because the non-claim percentage is looked up for one
            // benefit rather than for the whole package.
            if ((Q_CurrentBenefitCode == null) || (Q_CurrentBenefitCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetNonClaimPercentage", "CurrentBenefitCode");
                return false;
            }

            return true;
        }

        #region Query Inputs


        /// <summary>
        /// Input Variable - Specifies the Package Code.
        /// </summary>
        public string PackageCode
        {
            // Q_PackageCode is shared with the base class and is read by Populate.
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Package Group Code.
        /// </summary>
        public string PackageGroupCode
        {
            get { return Q_PackageGroupCode; }
            set { Q_PackageGroupCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Quote Date.
        /// </summary>
        public uint QuoteDate
        {
            get { return Q_QuoteDate; }
            set { Q_QuoteDate = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the overriding benefit code, if any. For instance if the user does not want to consider the ‘Basic Benefit Codes’ configured for the package then he must specify the benefit code. 
        /// </summary>
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        #endregion
    }
}
