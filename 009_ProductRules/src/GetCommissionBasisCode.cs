using System.Linq;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Determines the commission basis applicable to a package from the Schedule of Commission Rates in LINDA for a specific system date.
    /// </summary>
    public class GetCommissionBasisCode : LNDWrapper
    {
        /// <summary>
        /// Number of result records returned.
        /// </summary>
        public uint Output_ResultCount;

        /// <summary>
        /// Determines the commission basis applicable to a package from the Schedule of Commission Rates in LINDA for a specific system date.
        /// </summary>
        public string Output_CommissionBasisCode;

        /// <summary>
        /// Determines the commission basis applicable to a package from the Schedule of Commission Rates in LINDA for a specific system date.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Validate the Inputs
            if (!InputsValid(ref _Error)) { return; }

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 92;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_ResultCount = cma.liRltOccCnr;
            // The whole result buffer becomes the string, so any padding or null characters in
            // szOtpRlt are kept, and a caller comparing against a code such as "PRE" may need to
            // trim it first.
            Output_CommissionBasisCode = new string(cma.results[0].szOtpRlt);
        }

        /// <summary>
        /// Used to validate the inputs of the query.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // CompanyCode and FrequencyCode are not required, because the frequency is left blank
            // for a commission conversion.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionBasisCode", "QuoteDate");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionBasisCode", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetCommissionBasisCode", "PackageCode");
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
        /// Input Variable - A value indicating the frequency of the Installment Premium.  Specify blank for Commission Conversion. 
        /// Frequency code is determined based on the conversion frequency.
        /// </summary>
        public char FrequencyCode
        {
            // For a commission conversion this should be blank; the engine then derives the
            // frequency from the conversion frequency.
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        #endregion
    }
}
