namespace Product.Rules
{
	/// <summary>
	/// Rule Wrapper for the GetSingleLifeAnnuityTermOption core call
	/// The description of the rule can be found below.
	/// ------------------------------------------------------------------------------------------
	/// Gets single life annuity term Options
	/// ------------------------------------------------------------------------------------------
	/// </summary>
	public class GetSingleLifeAnnuityTermOption : LNDWrapper
	{
//
//  Output fields defined for core call
//
		public uint Output_ResultCount;
		/// <summary>
		/// Holds one option code per result, taken from the first character of each engine result;
		/// any longer result text is dropped.
		/// </summary>
		public char[] Output_SingleLifeAnnuityTermOption;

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
		public char CapitalSourceCode 
		{
			get { return Q_CapitalSourceCode; }
			set { Q_CapitalSourceCode = value; }
		}

		/// <summary>
		/// This method will call the core call for "GetSingleLifeAnnuityTermOption"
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
			
			// Query number 181 selects this rule in the core engine. It must be set after Populate
			// and before Execute999, so that Populate cannot overwrite it.
			cma.query.liQryFncCde = 181;
			
			if (Execute999(ref _Error) != 0)
				return;
				
			//Assign Output parameters
			Output_ResultCount = cma.liRltOccCnr;
			// A result count of zero gives an empty array, not null, so callers can loop over it
			// without a null check.
			Output_SingleLifeAnnuityTermOption = new char [Output_ResultCount];

            for (int ii = 0; ii < Output_ResultCount; ii++)
            {
				Output_SingleLifeAnnuityTermOption[ii] = cma.results[ii].szOtpRlt[0];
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
				// Checks run in a fixed order and stop at the first failure, so only the first
				// missing field is reported. CapitalSourceCode is never checked.
				_Error.SetError(1000, "Invalid field value", "GetSingleLifeAnnuityTermOption", "QuoteDate", 0, "");
				return false;
			}
			// Check that mandatory field PackageGroupCode has a not-NULL value
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetSingleLifeAnnuityTermOption", "PackageGroupCode", 0, "");
				return false;
			}
			// Check that mandatory field PackageCode has a not-NULL value
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetSingleLifeAnnuityTermOption", "PackageCode", 0, "");
				return false;
			}
			
			
			return true;
		}
	}
}
