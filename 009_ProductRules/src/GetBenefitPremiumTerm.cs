/*
 * Works out the minimum, maximum and increment of a benefit's premium term, plus one extra figure.
 * A large set of policy, benefit, life and parent inputs is stored through pass-through properties
 * into inherited fields and arrays. Execute validates a subset of them in a fixed order, runs
 * Populate, sets function code 22 and calls Execute999. It then reads three figures from the query
 * structure itself and one from the first result row. A failure at any stage returns early, so
 * none of the outputs change.
 */
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetBenefitPremiumTerm : LNDWrapper
	{
        // INPUTS
        /***********************/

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
        public uint PackagePremiumTermMonth
        {
            get { return Q_PackagePremiumTermMonth; }
            set { Q_PackagePremiumTermMonth = value; }
        }
        public char PolicyTypeCode
        {
            get { return Q_PolicyTypeCode; }
            set { Q_PolicyTypeCode = value; }
        }
        public char Life2HCRequiredIndicator
        {
            get { return Q_Life2HCRequiredIndicator; }
            set { Q_Life2HCRequiredIndicator = value; }
        }
        public char Life2MMRequiredIndicator
        {
            get { return Q_Life2MMRequiredIndicator; }
            set { Q_Life2MMRequiredIndicator = value; }
        }
        /// <summary>
        /// The lives and parent counts and arrays are stored as given. InputsValid checks none of
        /// them, and does not compare any count with an array length.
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
        public char[] Lives_SexCode
        {
            get { return LIVES_SexCode; }
            set { LIVES_SexCode = value; }
        }
        /// <summary>
        /// BenefitCount must be nonzero to pass InputsValid, but it is not compared with the
        /// lengths of the benefit arrays.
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
        public uint[] Benefit_PremiumTermMonth
        {
            get { return BENEFIT_PremiumTermMonth; }
            set { BENEFIT_PremiumTermMonth = value; }
        }
        public uint[] Benefit_TermMonth
        {
            get { return BENEFIT_TermMonth; }
            set { BENEFIT_TermMonth = value; }
        }
        public string[] Benefit_BenefitTaken001Code
        {
            get { return BENEFIT_BenefitTaken001Code; }
            set { BENEFIT_BenefitTaken001Code = value; }
        }
        public string CurrentLifeCode
        {
            get { return Q_CurrentLifeCode; }
            set { Q_CurrentLifeCode = value; }
        }
        public string[] Lives_LifeCode
        {
            get { return LIVES_LifeCode; }
            set { LIVES_LifeCode = value; }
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
        public uint ParentCount
        {
            get { return iParentCount; }
            set { iParentCount = value; }
        }
        public uint[] Parent_AgeNextBirthdayNumber
        {
            get { return PARENT_AgeNextBirthdayNumber; }
            set { PARENT_AgeNextBirthdayNumber = value; }
        }


        /***********************/
        // OUTPUTS
        /***********************/

        public int			Output_ResultCount;
        /// <summary>
        /// The minimum, maximum and increment are read from the query structure after the lookup,
        /// not from a result row.
        /// </summary>
        public double		Output_MinimumBenefitPremiumTerm;
        public double		Output_MaximumBenefitPremiumTerm;
        public double		Output_BenefitPremiumTermIncrement;

        /// <summary>
        /// This value comes from row 0 of the results, unlike the three query-based figures above.
        /// </summary>
        public double		Output_ExtraBenefitPremiumTerm;

        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
			// All validation happens before Populate, so an invalid input never starts a lookup.
			if(!InputsValid(ref _Error))
				return;

            // Populate CMA for GetBenefitPremiumTerm
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=22;
                
			// The function code is set first, because this call runs the lookup with the query
			// structure as it stands.
			if(Execute999(ref _Error) != 0)
				return;

            // The unsigned row count is cast to int to fit this class's int output field.
            Output_ResultCount				= (int)cma.liRltOccCnr;
			// These reads depend on Execute999 having filled the query structure's minimum,
			// maximum and increment fields.
			Output_MinimumBenefitPremiumTerm= cma.query.dMinAmt;
			Output_MaximumBenefitPremiumTerm= cma.query.dMaxAmt;
			Output_BenefitPremiumTermIncrement= cma.query.dIcmAmt;
			// Read from the first result row only.
			Output_ExtraBenefitPremiumTerm	= cma.results[0].dRltAmt;
		}

        /// <summary>
        /// Twelve checks run in a fixed order, and the first failure sets error 1000 naming the
        /// field. For example, if both PackageCode and QuoteDate are missing, only PackageCode is
        /// reported, because it is checked earlier.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "PackageGroupCode");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "PackageCode");
                return false;
            }
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "QuoteDate");
                return false;
            }
            // PolicyTypeCode is a char, so comparing it with 0 catches the unset default null
            // character.
            if (Q_PolicyTypeCode == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "PolicyTypeCode");
                return false;
            }
            if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "SystemTypeCode");
                return false;
            }
            if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "CurrentBenefitCode");
                return false;
            }
            if (Q_CurrentBenefitTaken001Code == null || Q_CurrentBenefitTaken001Code.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "CurrentBenefitTaken001Code");
                return false;
            }
            // A term of 0 months counts as missing. PackagePremiumTermMonth and the per-benefit
            // month arrays are not checked.
            if (Q_PackageTermMonth == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "PackageTermMonth");
                return false;
            }

            if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "BasicBenefitCode");
                return false;
            }

            // This reads the count through its property, which returns the inherited count field.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "BenefitCount");
                return false;
            }

            // Only a null or empty array is rejected; the entries themselves are not checked.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "BenefitCode");
                return false;
            }

            // Same rule as the benefit code array: the array must be non-null and have at least
            // one entry.
            if (BENEFIT_BenefitTaken001Code== null || BENEFIT_BenefitTaken001Code.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetBenefitPremiumTerm", "BenefitTaken001Code");
                return false;
            }
        
            return true;
        }

	}//class
}//namespace
