/*
 * Looks up the client type of a package class for a quote date. Execute validates the two inputs,
 * runs Populate, sets the function code and calls Execute999, then turns each returned result into
 * one character.
 */
using System;

namespace Product.Rules
{
    public class GetPackageClassClientType : LNDWrapper
    {
        // Inputs
        public UInt32 QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public string PackageClassCode { get { return Q_PackageClassCode; } set { Q_PackageClassCode = value; } }

        //Outputs
        public UInt32 Output_ResultCount;
        public char[] Output_PackageClassClientType;

        public void Execute(ref ErrorStructure _Error)
        {
            if (!InputsValid(ref _Error)) return;

            int ret = Populate(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            cma.query.liQryFncCde = 71; //Get package class client type for a specifc quote date

            ret = Execute999(ref _Error);
            if (ret != LNDWrapper.ERROR_CALL_SUCESSFUL)
                return;

            Output_ResultCount = cma.liRltOccCnr;

            // The array is sized to the result count, so zero results give an empty array. Each
            // entry is the first character of that result's szOtpRlt; for example, three results
            // give a three-character array in result order.
            Output_PackageClassClientType = new char[Output_ResultCount];
            for (Int32 i = 0; i < Output_ResultCount; i++)
            {
                Output_PackageClassClientType[i] = cma.results[i].szOtpRlt[0];
            }
        }

        /// <summary>
        /// Fails with code 1000 on a zero QuoteDate first, then on a null or empty
        /// PackageClassCode, returning false at the first failure.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPackageClassClientType", "QuoteDate", 0, "");
                return false;
            }
            if (Q_PackageClassCode == null || Q_PackageClassCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetPackageClassClientType", "PackageClassCode", 0, "");
                return false;
            }
            return true;

        }
    }
}
