using System;
using Product.Rules;

namespace Product.Rules
{
    /// <summary>
    /// Returns the payment frequencies configured for a given Package.
    /// </summary>
    public class GetPaymentFrequency : LNDWrapper
    {
        /// <summary>
        /// Number of payment frequencies found.
        /// </summary>
        public Int32 Output_ResultCount;

        /// <summary>
        /// Payment frequencies found.
        /// </summary>
        public char[] Output_FrequencyCodes;

        /// <summary>
        /// Returns the payment frequencies configured for a given Package.
        /// </summary>
        /// <param name="_Error">Error structure contains error information</param>
        public void Execute(ref ErrorStructure _Error)
        {
            //Validate the Inputs
            if (!InputsValid(ref _Error)) { return; }

            //Populate the Inputs
            if (Populate(ref _Error) != 0) { return; }

            //Set the query type
            cma.query.liQryFncCde = 3;

            //Query LINDA
            if (Execute999(ref _Error) != 0) { return; }

            //Transfer Outputs
            Output_ResultCount = (int)cma.liRltOccCnr;
            // The array size comes from the engine's occurrence count; a count of zero gives an
            // empty array and the loop below does not run.
            Output_FrequencyCodes = new char[Output_ResultCount];
            for (int i = 0; i < Output_ResultCount; i++)
            {
                // Only the first character of each result string is kept, because each frequency
                // code is a single char.
                Output_FrequencyCodes[i] = cma.results[i].szOtpRlt[0];
            }
        }

        /// <summary>
        /// Unlike the other wrappers, this one also requires CompanyCode and SystemTypeCode, since
        /// query 3 is looked up by company and target system.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaymentFrequency", "QuoteDate");
                return false;
            }
            // A char field compares to 0 only when it is unset (the null character), so a blank
            // space ' ' still passes this check.
            if (Q_CompanyCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPaymentFrequency", "CompanyCode");
                return false;
            }
            if ((Q_PackageGroupCode == null) || (Q_PackageGroupCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetPaymentFrequency", "PackageGroupCode");
                return false;
            }
            if ((Q_PackageCode == null) || (Q_PackageCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetPaymentFrequency", "PackageCode");
                return false;
            }
            // SystemTypeCode is a string even though the documented values are single letters, so
            // "A" passes and an empty string fails.
            if ((Q_SystemTypeCode == null) || (Q_SystemTypeCode.Length == 0))
            {
                _Error.SetError(1000, "Invalid field value", "GetPaymentFrequency", "SystemTypeCode");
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
        /// Input Variable - Specifies the target system type.  The values are : A - Adviser Workstation or K - Product Designer Canvas
        /// </summary>
        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }


        /// <summary>
        /// Input Variable - Specifies the number of "Age Next Birthday", "Sex Code" and "Life Code" occurrences.  Assumes 3 variable length arrays and an equal number of occurrences between the two arrays.  Maximum number of occurrences cannot exceed 6.
        /// </summary>
        public uint Lives_Count
        {
            // The count is not checked against the lengths of the three lives arrays; all four
            // must agree, with a count of 6 or less.
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        /// <summary>
        /// Input Variable - A variable length array of numeric values that specify all ages of the lives included in the policy.  If EXISTSING is specified then the actual ages must be used.  If USERDEFINED or COMBINATION age methods then the default ages must be passed. The maximum number of occurrences of this field is 6.
        /// </summary>
        public UInt32[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }

        /// <summary>
        /// Input Variable - A variable length array of values that specify the sex of all lives included in the policy.  The valid values for this field are M, F, B.  If sex dependent credibility is used, a blended sex is not permitted. The maximum number of occurrences of this field is 6.
        /// </summary>
        public Char[] Lives_SexCode
        {
            // The blended sex code B is not permitted when credibility depends on sex; that rule
            // is left to the engine.
            get { return LIVES_SexCode; }
            set { LIVES_SexCode = value; }
        }

        /// <summary>
        /// Input Variable - A list of values which identify the 'Life Link Code' of each life life included in the policy. Online Benefits, OB, is used exclusively in this example. Inhale will select only the Online Benefit records whose 'Life Link Code' match those specified in this list - This restricts lives selected to only include those lives being used to group the benefits of the product. The maximum number of occurrences of this field is 6.
        /// </summary>
        public String[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }
        #endregion
    }
}
