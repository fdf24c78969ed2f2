using System;
namespace Product.Rules
{
    /// <summary>
    /// Asks the data mapper, with query 351, whether the package may be taken given the lives'
    /// occupation details. The answer defaults to 'Y' and only becomes 'N' when the mapper fails
    /// with code 3.
    /// </summary>
    public class Check_PackageOccupation_Allowed : LNDWrapper
    {
        /// <summary>
        /// Starts at 'Y' and is never reset, so reusing one instance after an 'N' result keeps 'N'.
        /// </summary>
        public char Output_Package_Allowed = 'Y';
        //   ************************** Input Properties ************************** 
        //   Input Property: PackackageCode
        //   The input property “PackackageCode” captures the Package Code of the Package. 
        public string PackackageCode
        {
            // The package code goes straight into the shared query field that the group lookup
            // below reads back.
            get { return Q_PackageCode; }
            set { Q_PackageCode = value; }
        }
        //   Input Property: Lives_OccupationDisabilityClassCode
        //   The input property “Lives_OccupationDisabilityClassCode” captures the Occupation Disability Class Code of the life. 
        public char [] Lives_OccupationDisabilityClassCode 
        { 
            get { return LIVES_OccupationDisabilityClassCode; } 
            set { LIVES_OccupationDisabilityClassCode = value; } 
        }
        //   Input Property: Lives_OccupationCode
        //   The input property “Lives_OccupationCode” captures the Occupation Code of the life. 
        public string[] Lives_OccupationCode
        {
            get { return LIVES_OccupationCode; }
            set { LIVES_OccupationCode = value; }
        }
        //   Input Property: Lives_OccupationLoadingTypeCode
        //   The input property “Lives_OccupationLoadingTypeCode” captures the Occupation Loading Type Code of the life. 
        public char[] Lives_OccupationLoadingTypeCode
        {
            get { return LIVES_OccupationLoadingTypeCode; }
            set { LIVES_OccupationLoadingTypeCode = value; }
        }
        //   ************************** Output Properties ************************** 
        //   Output Property: Output_Package_Allowed
        //   Describes whether the 351 is true or not.  If 351 is false, then Output_Package_Allowed = “Y” and if true, then Output_Package_Allowed = “N”. 
        //   ************************** Processing ************************** 
        public void Execute(ref ErrorStructure _Error)
        {
            //   1. The system populates the following input with default values as below: (For easier reference “Q.” represents the query structure) 
            //  Q.CompanyCode = “0”, Q.FrequencyCode = “1”, Q.QuoteDate (current date), iLivesCount = 1 
            DateTime prsCtlDte = new DateTime();
            // The quote date is always taken from the clock here; there is no input for it, unlike
            // the other rules.
            prsCtlDte = DateTime.Now;
            // Packs the date as yyyymmdd, e.g. 14 March 2024 gives 2024*10000 + 3*100 + 14 =
            // 20240314.
            Q_QuoteDate = (uint)((prsCtlDte.Year * 10000) + (prsCtlDte.Month * 100) + prsCtlDte.Day);
            Q_CompanyCode = '0';
            Q_FrequencyCode = '1';
            // Forces a single life, so only the first entry of each lives array is meant to be
            // used, whatever the arrays hold.
            iLivesCount = (uint)1;
            //   2. The rule queries the Package Group Code by passing the input “PackageCode” to GetPackageGroupCode. 
            GetPackageGroupCode aPackageGroup = new GetPackageGroupCode();
            // Must be set after the query date and package code above, because the group code
            // depends on both.
            aPackageGroup.PackageCode = Q_PackageCode;
            aPackageGroup.QuoteDate = Q_QuoteDate;
            // A failed group lookup stops the rule with its error left in place, and the output
            // stays 'Y'.
            aPackageGroup.Execute(ref _Error);
            if (_Error.Code != 0)
                return;
            // The group code has to be stored before Populate so it goes into the query.
            Q_PackageGroupCode = aPackageGroup.Output_PackageGroupCode;
            //   3. The system populates the query structure with the inputs. 
            //   4. The query structure will be populated with the input values as below: 
            //   • LIVES_OccupationCode – Input Lives_OccupationCode 
            //   • LIVES_OccupationDisabilityClassCode – Input Lives_OccupationDisabilityClassCode 
            //   • LIVES_OccupationLoadingTypeCode – Input Lives_OccupationLoadingTypeCode 
            if (Populate(ref _Error) != (int)DIError.Ok)
                return;
            //   5. The query structure will be populated with the fixed value as below: 
            //   • liQryFncCde – Fixed Value. 
            cma.query.liQryFncCde = (uint)351;
            //   6. Submit the query structure to Data Mapper. 
            //   7. If Data mapper failure code is 03, then the error is cleared and Output_Package_Allowed will be set to “N”. 
            if ((Execute999(ref _Error) != (int)DIError.Ok) && _Error.Code == 3)
            {
                // A code 3 failure is treated as "not allowed" rather than as an error, so the
                // caller sees Ok with 'N'. Any other failure leaves the error set and the output
                // at 'Y'.
                _Error.SetError((int)DIError.Ok, "", "", "", 0, "");
                Output_Package_Allowed = 'N';
            }
        }
    }
}
