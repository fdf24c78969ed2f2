/*
 * Runs one query for a package and copies back a range made of minimum, maximum, increment and a
 * zero-allowed flag. The properties forward to inherited LNDWrapper fields, and the benefit arrays
 * are stored by reference, so later changes to the caller's arrays show up here. Execute calls
 * Populate, sets its query function code, runs Execute999 and then copies five outputs. No inputs
 * are checked first.
 */
namespace Product.Rules
{
	//------------------------------------------------------
	//Wrapper class for: GetIncreaseInInvestmentPremiumRange
	//-------------------------------------------------------
	
	public class GetIncreaseInInvestmentPremiumRange : LNDWrapper
	{
        public GetIncreaseInInvestmentPremiumRange()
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

        public string PolicyStatusCode
        {
            get { return Q_PolicyStatusCode; }
            set { Q_PolicyStatusCode = value; }
        }

        public char FrequencyCode
        {
            get { return Q_FrequencyCode; }
            set { Q_FrequencyCode = value; }
        }

        public uint PackageTermMonth
        {
            get { return Q_PackageTermMonth; }
            set { Q_PackageTermMonth = value; }
        }

        public string SystemTypeCode
        {
            get { return Q_SystemTypeCode; }
            set { Q_SystemTypeCode = value; }
        }

		public double InvestmentAmount
        {
            get { return Q_InvestmentAmount; }
            set { Q_InvestmentAmount = value; }
        }

        public uint PolicyEffectiveDate
        {
            get { return Q_PolicyEffectiveDate; }
            set { Q_PolicyEffectiveDate = value; }
        }

        public string CurrentBenefitCode
        {
            get { return Q_CurrentBenefitCode; }
            set { Q_CurrentBenefitCode = value; }
        }

        public string BasicBenefitCode
        {
            get { return Q_BasicBenefitCode; }
            set { Q_BasicBenefitCode = value; }
        }

        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }

        /// <summary>
        /// Held apart from the Benefit_ arrays and not compared with their lengths anywhere in this
        /// class.
        /// </summary>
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

        public double[] Benefit_OfficePremiumAmount
        {
            get { return BENEFIT_OfficePremiumAmount; }
            set { BENEFIT_OfficePremiumAmount = value; }
        }

        public uint[] Benefit_PremiumBasisVersionNumber
        {
            get { return BENEFIT_PremiumBasisVersionNumber; }
            set { BENEFIT_PremiumBasisVersionNumber = value; }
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
        /// The three Conversion_ values are single inherited fields, not per-benefit arrays like
        /// the Benefit_ properties above them.
        /// </summary>
        public uint Conversion_BasicEntryDate
        {
            get { return CONVERSION_BasicEntryDate; }
            set { CONVERSION_BasicEntryDate = value; }
        }

        public uint Conversion_BasicTerm
        {
            get { return CONVERSION_BasicTerm; }
            set { CONVERSION_BasicTerm = value; }
        }
        public string Conversion_OldPolicyStatusCode
        {
            get { return CONVERSION_OldPolicyStatusCode; }
            set { CONVERSION_OldPolicyStatusCode = value; }
        }

        /// <summary>
        /// Output_ResultCount comes from the row counter cma.liRltOccCnr, while the other four
        /// outputs come from fields of cma.query itself, not from result rows.
        /// </summary>
        public uint Output_ResultCount;
        public double Output_MinimumIncreasePremium;
        public double Output_MaximumIncreasePremium;
        public double Output_IncreasePremiumIncrement;
        /// <summary>
        /// Copied exactly as returned; this class does not turn the char into a bool.
        /// </summary>
        public char Output_ZeroAllowed;
        //----------------------------------
        //1) Set infields
        //2) Call Execute()
        //3) Access Output fields
        //----------------------------------		
        public void Execute(ref ErrorStructure _Error)
        {            
            // A non-zero status from Populate or Execute999 returns at once and leaves all five
            // outputs as they were. A reused instance therefore keeps the previous run's values,
            // and callers must look at _Error to tell a failed run apart.
            if (Populate(ref _Error) != 0)
                return;

            // The query function code is written only after Populate succeeds, and it is in place
            // before Execute999 runs.
            cma.query.liQryFncCde = 236u;
            if (Execute999(ref _Error) != 0)
               return;

            // The values are copied unchanged after Execute999 returns zero. Any arithmetic on the
            // range, such as stepping from 100 to 1000 in increments of 50, is left to the caller.
            Output_ResultCount  = cma.liRltOccCnr;
            Output_MinimumIncreasePremium = cma.query.dMinAmt;
            Output_MaximumIncreasePremium = cma.query.dMaxAmt;
            Output_IncreasePremiumIncrement = cma.query.dIcmAmt;
            Output_ZeroAllowed = cma.query.cZroAlwInd;
        }
    }
}
