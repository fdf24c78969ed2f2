using System;

namespace Product.Rules
{
    /// <summary>
    /// Asks the data mapper, with query 169, for the premium term text of a package for a policy
    /// type and frequency.
    /// </summary>
    public class GetPackage_PremiumTermDisplay : LNDWrapper
    {
        /// <summary>
        /// Built from the whole result buffer, so it may carry trailing filler chars; it stays null
        /// on failure.
        /// </summary>
        public string Output_Package_PremiumTermDisplay;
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
        //   Input Property: PolicyTypeCode
        //   Individual Policy Type Code. 
        public char PolicyTypeCode
        {
            // Must be set, because '\0' is rejected.
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }
        //   Input Property: FrequencyCode
        //   The input property “FrequencyCode” captures the frequency code of the benefit. 
        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }
        //   ************************** Output Properties ************************** 
        //   Output Property: Output_Package_PremiumTermDisplay
        //   The output property "Output_Package_PremiumTermDisplay" returns the package premium term description, e.g. “Premiums payable to age 70”. 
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
            cma.query.liQryFncCde = (uint)169;
            //   6.	Submit the query structure to Data Mapper. 
            if (Execute999(ref _Error) != (int)DIError.Ok)
                return;
            //   7.	The result from data mapper will populate the output directly. 
            Output_Package_PremiumTermDisplay = new string(cma.results[0].szOtpRlt);
        }
        /// <summary>
        /// All five inputs are required; the first missing one is named in the error.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            //   1.	The system performs basic validation on the captured input as per the context and make sure all input fields are valid (i.e. contain some data and not null or empty) 
            if (Q_QuoteDate == (uint)0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackage_PremiumTermDisplay", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackage_PremiumTermDisplay", "PackageGroupCode", 0, "");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackage_PremiumTermDisplay", "PackageCode", 0, "");
                return false;
            }
            if (Q_PolicyTypeCode == Convert.ToChar(0))
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackage_PremiumTermDisplay", "PolicyTypeCode", 0, "");
                return false;
            }
            if (Q_FrequencyCode == Convert.ToChar(0))
            {
                _Error.SetError((int)DIError.InvalidArgs, "Invalid field value", "GetPackage_PremiumTermDisplay", "FrequencyCode", 0, "");
                return false;
            }
            return true;
        }
    }
}
