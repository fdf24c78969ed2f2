/*
 * Runs rule query 283 and returns the premium increase, as a percentage of CPI, for the current
 * benefit and life. A large set of quote, AIM, lives and benefit inputs is stored through
 * properties into LNDWrapper fields, where Populate reads them; none is validated here. After
 * Execute999 succeeds, the first result's dRltAmt becomes the output. If Populate or Execute999
 * fails, Execute returns early and the output keeps the value from any earlier run.
 */
using System;
using Product.Rules.Extern;
namespace Product.Rules
{
    public class GetPremiumIncreaseAsPercentageCPI : LNDWrapper
    {   /// <summary>
        /// /// Constructor
        /// /// </summary>
        public GetPremiumIncreaseAsPercentageCPI() : base()
       { // start function Constructor

       } // end function Constructor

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

        /// <summary>
        /// The AIM values are stored exactly as given, with no range check in this class.
        /// </summary>
        public char AimTypeCode
        {
            get { return Q_AimTypeCode; }
            set { Q_AimTypeCode = value; }
        }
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
        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }

        /// <summary>
        /// Lives_Count is stored apart from the Lives_ arrays, so the caller must keep the count
        /// and the array lengths in step.
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
        }
        /// <summary>
        /// Stored by reference, so later changes to the caller's array are seen by the next
        /// Execute.
        /// </summary>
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

        /// <summary>
        /// The same applies to BenefitCount and the Benefit_ arrays; setting a property replaces
        /// the whole array reference in the base field.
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
        public string[] Benefit_BenefitTaken001Code
        {
            get { return BENEFIT_BenefitTaken001Code; }
            set { BENEFIT_BenefitTaken001Code = value; }
        }
        public double[] Benefit_AimCoverIncreasePercentage
        {
            get { return BENEFIT_AimCoverIncreasePercentage; }
            set { BENEFIT_AimCoverIncreasePercentage = value; }
        }
        public string[]Benefit_LifeLinkCode1
        {
            get { return BENEFIT_LifeLinkCode1; }
            set { BENEFIT_LifeLinkCode1 = value; }
        }
        public string[]Benefit_LifeLinkCode2
        {
            get { return BENEFIT_LifeLinkCode2; }
            set { BENEFIT_LifeLinkCode2 = value; }
        }
        public string[]Benefit_LifeLinkCode3
        {
            get { return BENEFIT_LifeLinkCode3; }
            set { BENEFIT_LifeLinkCode3 = value; }
        }
        public uint[] Benefit_AgeNextBirthdayNumber
        {
            get { return BENEFIT_AgeNextBirthdayNumber; }
            set { BENEFIT_AgeNextBirthdayNumber = value; }
        }

		/// <summary>
		/// Read from results[0] alone; any further results are ignored.
		/// </summary>
		public double Output_PremiumIncreaseAsPercentageCPI;	// Output field. Type: double

        public void Execute(
            ref ErrorStructure _Error)
        { // start function Execute
            if ( Populate( ref _Error ) != 0)
                return;

            // Function code 283 is set after Populate succeeds, just before the query.
            cma.query.liQryFncCde = 283u;
            if(Execute999( ref _Error) != 0)
                return;

            // fill output values
            Output_PremiumIncreaseAsPercentageCPI = (double)cma.results[0].dRltAmt;
        } // end function Execute
    }
}
