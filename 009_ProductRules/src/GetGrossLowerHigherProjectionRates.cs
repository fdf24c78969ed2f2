using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Returns the gross rates configured in the Projection Rates Schedule in LINDA adjusted to reflect the Net Required Investment Return imposed
    /// by the Customer.
    /// </summary>
    public class GetGrossLowerHigherProjectionRates : LNDWrapper
    {
        /// <summary>
        /// Lower Projection Rate.
        /// </summary>
        public double Output_GrossLowerProjectionRate;

        /// <summary>
        /// Higher Projection Rate.
        /// </summary>
        public double Output_GrossHigherProjectionRate;

        /// <summary>
        /// Returns the gross rates configured in the Projection Rates Schedule in LINDA adjusted to reflect the Net Required Investment Return imposed
        /// by the Customer.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Validate the Inputs
            if (!InputsValid(ref _Error)) { return; }

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 158;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_GrossLowerProjectionRate = cma.query.dMinAmt;
            // Both rates come back in the query block's minimum and maximum fields, not in the
            // result rows: the minimum holds the lower rate and the maximum holds the higher one.
            Output_GrossHigherProjectionRate = cma.query.dMaxAmt;
        }

        /// <summary>
        /// Used to validate the inputs of the query
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // CompanyCode is not required here, even though it is sent to the engine.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossLowerHigherProjectionRates", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossLowerHigherProjectionRates", "PackageGroupCode");

                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossLowerHigherProjectionRates", "PackageCode");
                return false;
            }
            // Only the unset character is rejected; a blank space, which the input's comment uses
            // to mean 'All', passes this check.
            if (Q_OwnerTaxStatusIndicator == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetGrossLowerHigherProjectionRates", "OwnerTaxStatusIndicator");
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
        /// Input Variable - Specifies the Company.
        /// </summary>
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the overriding benefit code, if any. For instance if the user does not want to consider the ‘Basic Benefit Codes’ configured for the package then he must specify the benefit code. 
        /// </summary>
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the overriding benefit code at age 1, if any. For instance if the user does not want to consider the ‘Basic Benefit Codes’ configured for the package at age 1 then he must specify the benefit code at age 1. 
        /// </summary>
        public string CurrentBenefitTaken001Code
        {
            get { return Q_CurrentBenefitTaken001Code; }
            set { Q_CurrentBenefitTaken001Code = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the owner tax status. 1 for Resident and 2 for a Non Resident.
        /// If the tax status applicable is 'All', this field should be left blank or thespaces.
        /// </summary>
        public char OwnerTaxStatusIndicator
        {
            // '1' means Resident and '2' means Non Resident; the check in InputsValid refuses the
            // null character.
            get { return Q_OwnerTaxStatusIndicator; }
            set { Q_OwnerTaxStatusIndicator = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Lower required investment return amount.
        /// </summary>
        public double LowRequiredInvestmentReturnAmount
        {
            // The sentinel -999999 tells the engine to use its driver rate, and when it is used it
            // must be set on both the lower and higher amounts.
            get { return Q_LowRequiredInvestmentReturnAmount; }
            set { Q_LowRequiredInvestmentReturnAmount = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the Higher required investment return amount. If the lower required investment 
        /// return amount is -999999 then the higher required investment return amount should also be -999999. Using -999999 
        /// for the lower implies using the DRIVER.
        /// </summary>
        public double HighRequiredInvestmentReturnAmount
        {
            // This value is not compared with the lower amount on this side, so a caller must keep
            // the pair consistent with the sentinel rule.
            get { return Q_HighRequiredInvestmentReturnAmount; }
            set { Q_HighRequiredInvestmentReturnAmount = value; }
        }
        #endregion
    }
}
