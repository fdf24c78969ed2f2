/*
 * Checks whether the quote's package is valid for its mode of marketing. It asks LND999 (function
 * code 1, benefit number 132) for a list of package codes and looks for Q_PackageCode among them.
 * The answer starts as 'N' and becomes 'Y' only when the call succeeds with error code 0 and a
 * returned row matches.
 */
namespace Product.Rules {
    public class ValidateMethodOfMarketing : LNDWrapper {

        // 1. <valueObj name="ValidMarketingMethod" attribute="ResultRow" type="char" size="SZ_01" /> Expression: IfConditionExpression.ResultEquals[_ErrStruct.Code; 0L; GenericExpression.ObjectAccess[Valid_Marketing_Method = 'Y'];LogicalExpression.Inverse[ResultEquals[_ErrStruct.Code; 0L; GenericExpression.ObjectAccess[Valid_Marketing_Method = 'Y']]]]
        public char Output_ValidMarketingMethod;


        public string PackageCode { get { return Q_PackageCode; } set { Q_PackageCode = value; } }
        public string PackageGroupCode { get { return Q_PackageGroupCode; } set { Q_PackageGroupCode = value; } }
        public uint QuoteDate { get { return Q_QuoteDate; } set { Q_QuoteDate = value; } }
        public char CompanyCode { get { return Q_CompanyCode; } set { Q_CompanyCode = value; } }
        public string PackageClassCode { get { return Q_PackageClassCode; } set { Q_PackageClassCode = value; } }
        public uint ModeOfMarketingCode { get { return Q_ModeOfMarketingCode; } set { Q_ModeOfMarketingCode = value; } }

        /// <summary>
        /// Method Execute
        /// </summary>
        public void Execute(ref ErrorStructure _Error) {
            // Populate call to LND999
            if (Populate(ref _Error) != 0) return;

            // Logic start
            // 1.1. QRY.FunctionCode = 1
            cma.query.liQryFncCde = 1;

            // 1.2. QRY.BenefitNumber = 132
            cma.query.liBnyNbr = 132;

            // Send the request to LND999
            // 1.3. Valid_Marketing_Method = "N"
            Output_ValidMarketingMethod = 'N';

            // The preset 'N' survives a failed call. A Populate failure returns earlier and leaves
            // the previous value in place.
            if (Execute999(ref _Error) != 0) return;

            // 1.4. IF (ErrStruct.Code = #0#)
            if (_Error.Code == 0) {
                // 1.5. Set cPackageIndex = 0
                string temp;
                for (int cPackageIndex = 0; cPackageIndex < cma.liRltOccCnr; cPackageIndex++) {
                    temp = new string(cma.results[cPackageIndex].szOtpRlt);
                    // Each row's buffer is padded: a row of AB followed by two nulls becomes "AB
                    // " and then "AB", so it can match a package code of "AB".
                    temp = temp.Replace('\0', ' ');
                    temp = temp.Trim();
                    // string.Equals is ordinal and case-sensitive, and it returns false when
                    // Q_PackageCode is null. The first match ends the scan.
                    if (temp.Equals(Q_PackageCode)) {
                        Output_ValidMarketingMethod = 'Y';
                        break;
                    }
                }
            }

            // 1.6. ENDIF
            // Logic end
        }
    }
}
