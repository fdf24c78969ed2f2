/*
 * Looks up a risk area code and an amount for a package and its lives through rule function 240.
 * Callers set the package, region, branch, life and per-life postal, country and life-code inputs
 * through properties that write straight into the inherited query fields. Execute then populates
 * the query, runs it and reads the first result row.
 */
using System;


namespace Product.Rules
{
    public class GetAIDSRiskArea : Product.Rules.LNDWrapper
    {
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
        public char CompanyCode
        {
            get { return Q_CompanyCode; }
            set { Q_CompanyCode = value; }
        }
        public uint BranchCode
        {
            get { return Q_BranchCode; }
            set { Q_BranchCode = value; }
        }
        public uint ControllingRegionCode
        {
            get { return Q_ControllingRegionCode; }
            set { Q_ControllingRegionCode = value; }
        }
        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }
        public string PlatformCode
        {
            get { return Q_PlatformCode; }
            set { Q_PlatformCode = value; }
        }
        public uint SectionNumber
        {
            // SectionNumber is held as a single digit character in Q_TempChar[1], and the getter
            // turns that character back into a number. So '7' gives 7, and a non-digit character
            // makes Convert.ToInt32 throw FormatException.
            get {

                string temp = Convert.ToString(Q_TempChar[1]);

                int tempInt = Convert.ToInt32(temp);

                return (uint)tempInt;

            }
            set {
                // Only the first character of the decimal text is stored, so values 0 to 9
                // round-trip but 12 is saved as '1' and reads back as 1.
                string temp = Convert.ToString(value);

                Q_TempChar[1] = temp[0];
            }
        }
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        public string[] Lives_PostalCode
        {
            get { return LIVES_PostalCode; }
            set { LIVES_PostalCode = value; }
        }
        public string[] Lives_CountryCode
        {
            get { return LIVES_CountryCode; }
            set { LIVES_CountryCode = value; }
        }
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }



        public uint Output_ResultCount;
        public char Output_AIDSRiskAreaCode;
        public double MAP;

        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
            {
                return;
            }
            cma.query.liQryFncCde = 240; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }



            Output_ResultCount = cma.liRltOccCnr;
            Output_AIDSRiskAreaCode = cma.results[0].cOtpCde;
            // MAP must be copied before the next line clears the same amount; swapping the two
            // lines would leave MAP at 0.
            MAP = cma.results[0].dRltAmt; // MONETARY AMOUNT PAYBLE
            cma.results[0].dRltAmt = 0; // ZERO FOR CALC

        }


        public GetAIDSRiskArea()
        {
        }

    }
}
