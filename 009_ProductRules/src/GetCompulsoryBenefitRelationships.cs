using Product.Rules.Util;

namespace Product.Rules
{
	/// <summary>
	/// Runs query function code 27 for a package and a set of benefits after validating the main
	/// inputs. The benefit codes, taken codes, lives count and life-link arrays are stored through
	/// pass-through properties into inherited fields. Execute checks them in a fixed order, then
	/// calls Populate and Execute999. The class declares no output fields, and Execute copies
	/// nothing back after the lookup. Callers therefore learn the outcome only through the error
	/// structure and the inherited state.
	/// </summary>
	public class GetCompulsoryBenefitRelationships : LNDWrapper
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
        /// The lives count and the three life-link arrays are stored for the lookup, but
        /// InputsValid checks none of them.
        /// </summary>
        public uint Lives_Count
        {
            get { return iLivesCount; }
            set { iLivesCount = value; }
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

        /***********************/

        public void Execute(ref ErrorStructure _Error)
		{
			// Validation comes first, so a missing date, package or benefit stops Execute before
			// Populate is called.
			if(!InputsValid(ref _Error))
				return;

            // Populate CMA for GetCompulsoryBenefitRelationships
			if(Populate(ref _Error) !=0)
				return;

			//Set up query structure
			//query Function Code
			cma.query.liQryFncCde			=27;
                
			// This is the final step; a zero return simply ends Execute, with nothing copied out.
			if(Execute999(ref _Error) != 0)
				return;
		}

        /// <summary>
        /// The order is date, package group, package, benefit count, benefit code array, taken code
        /// array. Only the first failure is reported, with error code 1000.
        /// </summary>
        public bool InputsValid(ref ErrorStructure _Error)
        {
            if (Q_QuoteDate == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitRelationships", "QuoteDate");
                return false;
            }

            if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitRelationships", "PackageGroupCode");
                return false;
            }
            if (Q_PackageCode == null || Q_PackageCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitRelationships", "PackageCode");
                return false;
            }

            // A count of 0 is rejected even when the arrays below hold entries.
            if (BenefitCount == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitRelationships", "BenefitCount");
                return false;
            }

            // Both benefit arrays must be non-null and non-empty. Their lengths are not compared
            // with BenefitCount or with each other.
            if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitRelationships", "BenefitCode");
                return false;
            }

            if (BENEFIT_BenefitTaken001Code== null || BENEFIT_BenefitTaken001Code.Length == 0)
            {
                _Error.SetError(1000, "Invalid field value", "GetCompulsoryBenefitRelationships", "BenefitTaken001Code");
                return false;
            }
        
            return true;
        }

	}//class
}//namespace
