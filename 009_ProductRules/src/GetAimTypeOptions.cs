namespace Product.Rules
{
	/// <summary>
	/// Rule Wrapper for the GetAimTypeOptions core call
	/// The description of the rule can be found below.
	/// ------------------------------------------------------------------------------------------
	/// Determines which AIM types are allowed on basis of the compulsory AIM indicator, 
	/// company, product and mandatory AIM benefits
	/// ------------------------------------------------------------------------------------------
	/// </summary>
	public class GetAimTypeOptions : LNDWrapper
	{
//
//  Output fields defined for core call
//
		public int Output_ResultCount;
		/// <summary>
		/// Holds one AIM type code per result, taken from the first character of each result.
		/// </summary>
		public char[] Output_AIMTypeOptions;

//
//  Input properties defined for core call
//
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
		public char FrequencyCode 
		{
			get { return Q_FrequencyCode; }
			set { Q_FrequencyCode = value; }
		}
		public char CompulsoryAimIndicator 
		{
			get { return Q_CompulsoryAimIndicator; }
			set { Q_CompulsoryAimIndicator = value; }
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
		public string[] Benefit_BenefitCode 
		{
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		public char[] Benefit_AimAfterClaimIndicator 
		{
			get { return BENEFIT_AimAfterClaimIndicator; }
			set { BENEFIT_AimAfterClaimIndicator = value; }
		}
		public uint[] Benefit_PremiumBasisVersionNumber 
		{
			get { return BENEFIT_PremiumBasisVersionNumber; }
			set { BENEFIT_PremiumBasisVersionNumber = value; }
		}
		public uint BenefitCount 
		{
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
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

		/// <summary>
		/// This method will call the core call for "GetAIMTypeOptions"
		/// </summary>
		/// <param name="_Error"></param>
		/// <returns>Nothing</returns>
		public void Execute(ref ErrorStructure _Error)
		{
			// Check that all inputs are valid insuring that the mandatory fields hold values.
			if (!InputsValid(ref _Error))
			{
				return;
			}

			// make call to the Core dll
			if (Populate(ref _Error) != 0)
				return;
			
			// Query number 5 selects this rule. It is set between Populate and Execute999.
			cma.query.liQryFncCde = 5;
			
			if (Execute999(ref _Error) != 0)
				return;
				
			//Assign Output parameters
			Output_ResultCount = (int)cma.liRltOccCnr;
			Output_AIMTypeOptions = new char [Output_ResultCount];

            for (int ii = 0; ii < Output_ResultCount; ii++)
            {
				Output_AIMTypeOptions[ii] = cma.results[ii].szOtpRlt[0];
            }
		}
		
		/// <summary>
		/// This method will check that the inputs are valid
		/// </summary>
		/// <param name="_Error"></param>
		/// <returns>True if the inputs are valid. False otherwise</returns>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Check that mandatory field QuoteDate has a not-NULL value
			if (Q_QuoteDate == 0)
			{
				// Errors here report the rule as "GetAIMTypeOptions", with different casing from
				// the class name, so callers that match on this text must use that spelling.
				_Error.SetError(1000, "Invalid field value", "GetAIMTypeOptions", "QuoteDate", 0, "");
				return false;
			}
			// Check that mandatory field CompanyCode has a not-NULL value
			if (Q_CompanyCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetAIMTypeOptions", "CompanyCode", 0, "");
				return false;
			}
			// Check that mandatory field PackageGroupCode has a not-NULL value
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetAIMTypeOptions", "PackageGroupCode", 0, "");
				return false;
			}
			// Check that mandatory field PackageCode has a not-NULL value
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetAIMTypeOptions", "PackageCode", 0, "");
				return false;
			}
			// Check that mandatory field CompulsoryAimIndicator has a not-NULL value
			if (Q_CompulsoryAimIndicator == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetAIMTypeOptions", "CompulsoryAimIndicator", 0, "");
				return false;
			}
			// Check that mandatory field FrequencyCode has a not-NULL value
			if (Q_FrequencyCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetAIMTypeOptions", "FrequencyCode", 0, "");
				return false;
			}
			
			
			return true;
		}
	}
}
