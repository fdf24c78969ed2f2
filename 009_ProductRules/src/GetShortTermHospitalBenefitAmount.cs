using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// The main function of this Fact Find option is to obtain the ShortTermHospitalBenefitAmount value configured in the LINDA rates for a specified Package.
    /// </summary>
    public class GetShortTermHospitalBenefitAmount : LNDWrapper
    {
        /// <summary>
        /// If the user specifies benefit basis code = O (Office Premium) then the function will return a office basis premium.  
        /// If the user specifies benefit basis code = I (Investment) then the function will return a investment basis premium.
        /// </summary>
        public double Output_ShortTermHospitalBenefitAmount;

        /// <summary>
        /// The main function of this Fact Find option is to obtain the ShortTermHospitalBenefitAmount value configured in the LINDA rates for a specified Package.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Validate the Inputs
            if (!InputsValid(ref _Error)) { return; }

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 234;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_ShortTermHospitalBenefitAmount = cma.results[0].dRltAmt;
        }

        /// <summary>
        /// Used to validate the inputs of the query
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            // The checks run in a fixed order and the first failure wins, so a caller sees only
            // one bad field per call.
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetShortTermHospitalBenefitAmount", "QuoteDate");
                return false;
            }
            // Null and empty strings are both rejected; a string of spaces passes this check.
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetShortTermHospitalBenefitAmount", "PackageGroupCode");
                return false;
            }
            // Every failure uses error code 1000 and the same message; only the field-name
            // argument tells the failures apart.
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetShortTermHospitalBenefitAmount", "PackageCode");
                return false;
            }

            // CurrentBenefitCode, PackageTermMonth and TotalPremiumAmount are optional here, so a
            // value of zero or null is sent to the engine as it is.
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
        /// Input Variable - Specifies the overriding benefit code, if any. For instance if the user does not want to consider the ‘Basic Benefit Codes’ configured for the package then he must specify the benefit code. 
        /// </summary>
        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the number of months which the package is in force. 
        /// </summary>
        public uint PackageTermMonth
        {
            get { return Q_PackageTermMonth; }
            set { Q_PackageTermMonth = value; }
        }

        /// <summary>
        /// Input Variable - Specifies the premium used in the calculation. For instance if a system retrieves a package and all its benefits, then it sums the premiums of 
        /// those benefits and passes the total in this field.
        /// </summary>
        public Double TotalPremiumAmount
        {
            // This should be the sum of the package's benefit premiums; for example, benefits of
            // 120.50 and 79.50 give 200.00.
            get { return Q_TotalPremiumAmount; }
            set { Q_TotalPremiumAmount = value; }
        }

        #endregion
    }
}
