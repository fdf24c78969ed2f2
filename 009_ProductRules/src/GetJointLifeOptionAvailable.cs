/*
 * Fetches a one-character joint life option code for a package from rule function 260. Its inputs
 * are a company code, a percentage paid on first death, a capital source code and per-life codes,
 * ages and sex codes. Execute has no input validation of its own: it populates and runs the query
 * and copies the first result row's output code. It returns early with _Error set if either step
 * fails.
 */
namespace Product.Rules
{
    public class GetJointLifeOptionAvailable : Product.Rules.LNDWrapper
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
        public double PercentagePayFirstDeath
        {
            get { return Q_PercentagePayFirstDeath; }
            set { Q_PercentagePayFirstDeath = value; }
        }
        public char CapitalSourceCode
        {
            get { return Q_CapitalSourceCode; }
            set { Q_CapitalSourceCode = value; }
        }
        /// <summary>
        /// The lives count is set separately from the three per-life arrays, and nothing in this
        /// class checks that it matches their lengths.
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }
        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }
        public char[] Lives_SexCode
        {
            get { return LIVES_SexCode; }
            set { LIVES_SexCode = value; }
        }



        public char Output_JointLifeOptionAvailable;


        public void Execute(ref ErrorStructure _Error)
        {
            if (Populate(ref _Error) != 0)
            {
                return;
            }

            cma.query.liQryFncCde = 260; // RULE FUNCTION CODE

            if (Execute999(ref _Error) != 0)
            {
                return;
            }

            // Only the first row's code is read, even when the query returns several rows.
            Output_JointLifeOptionAvailable = cma.results[0].cOtpCde;
        }

        public GetJointLifeOptionAvailable()
        {
        }

    }
}
