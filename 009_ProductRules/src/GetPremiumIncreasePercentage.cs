/*
 * Runs one query for a package, benefit and life and copies back a single percentage. The
 * properties write straight into LNDWrapper fields, storing the Lives_ and Benefit_ arrays by
 * reference, and Execute runs Populate, sets its query function code, calls Execute999 and copies
 * one output. Nothing is validated first, and a non-zero status from either call returns with the
 * output unchanged.
 */
namespace Product.Rules
{
	//------------------------------------------------------
	//Wrapper class for: GetPremiumIncreasePercentage
	//-------------------------------------------------------
	
	public class GetPremiumIncreasePercentage : LNDWrapper
	{
        public GetPremiumIncreasePercentage()
            : base()
        {
        }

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

        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        public string CurrentBenefitTaken001Code
        {
            get { return Q_CurrentBenefitTaken001Code; }
            set { Q_CurrentBenefitTaken001Code = value; }
        }

        public char AimTypeCode
        {
            get { return Q_AimTypeCode; }
            set { Q_AimTypeCode = value; }
        }

        /// <summary>
        /// Separate from AimTypeCode; both are char codes passed on as set, and each stays '\0' if
        /// never assigned.
        /// </summary>
        public char AimIncreaseTypeCode
        {
            get { return Q_AimIncreaseTypeCode; }
            set { Q_AimIncreaseTypeCode = value; }
        }

        public double AimIncreasePercentage
        {
            get { return Q_AimIncreasePercentage; }
            set { Q_AimIncreasePercentage = value; }
        }

        /// <summary>
        /// Declared among the inputs but written only by Execute. It keeps its earlier value when a
        /// run fails, so check _Error before using it.
        /// </summary>
        public double Output_PremiumIncreasePercentage;

        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }

        /// <summary>
        /// Neither Lives_Count nor BenefitCount is compared with the array lengths here.
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }

        public uint[] Lives_AgeNextBirthdayNumber
        {
            get { return LIVES_AgeNextBirthdayNumber; }
            set { LIVES_AgeNextBirthdayNumber = value; }
        }

        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
        }

        public uint BenefitCount
        {
            get { return iBenefitCount; }
            set { iBenefitCount = value; }
        }

        public string[] Benefit_BenefitCode
        {
            get { return BENEFIT_BenefitCode; }
            set { BENEFIT_BenefitCode = value; }
        }

        public string[] Benefit_BenefitTaken001Code
        {
            get { return BENEFIT_BenefitTaken001Code; }
            set { BENEFIT_BenefitTaken001Code = value; }
        }

        /// <summary>
        /// The per-benefit indicator and percentage, like AimIncreasePercentage above, are only
        /// forwarded; this class applies none of them.
        /// </summary>
        public char[] Benefit_AimIndicator
        {
            get { return BENEFIT_AimIndicator; }
            set { BENEFIT_AimIndicator = value; }
        }

        public double[] Benefit_AimCoverIncreasePercentage
        {
            get { return BENEFIT_AimCoverIncreasePercentage; }
            set { BENEFIT_AimCoverIncreasePercentage = value; }
        }

        public string[] Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }

        public string[] Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }

        public string[] Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }

        /// <summary>
        /// Separate from Lives_AgeNextBirthdayNumber: the two sit in different inherited fields and
        /// are not kept in step here.
        /// </summary>
        public uint[] Benefit_AgeNextBirthdayNumber
        {
            get { return BENEFIT_AgeNextBirthdayNumber; }
            set { BENEFIT_AgeNextBirthdayNumber = value; }
        }

        //----------------------------------
        //1) Set infields
        //2) Call Execute()
        //3) Access Output fields
        //----------------------------------		
        public void Execute(ref ErrorStructure _Error)
        {            
            if (Populate(ref _Error) != 0)
                return;

            // Written after Populate succeeds and before Execute999.
            cma.query.liQryFncCde = 271u;
            if (Execute999(ref _Error) != 0)
               return;

            // Read from cma.query.dMinAmt rather than from a result row, and copied unchanged: a
            // returned 5 stays 5, with no scaling to a fraction here.
            Output_PremiumIncreasePercentage	= cma.query.dMinAmt;
        }
    }
}
