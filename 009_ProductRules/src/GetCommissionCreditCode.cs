namespace Product.Rules
{
	/// <summary>
	/// Rule Wrapper for the GetCommissionCreditCode core call
	/// The description of the rule can be found below.
	/// ------------------------------------------------------------------------------------------
	/// Gets the Commission Credit Code for relevant cover amounts per intermediataries
	/// ------------------------------------------------------------------------------------------
	/// </summary>
	public class GetCommissionCreditCode : LNDWrapper
	{
//
//  Output fields defined for core call
//
		public uint Output_ResultCount;
		/// <summary>
		/// Holds one code per result, taken from the first character of each engine result.
		/// </summary>
		public char[] Output_CommissionCreditCode;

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
		public string CommissionPaymentBasisCode 
		{
			// This property maps to Q_CommissionPaymentBasisCode2, not
			// Q_CommissionPaymentBasisCode, so other wrappers that set the unsuffixed field do not
			// feed this call.
			get { return Q_CommissionPaymentBasisCode2; }
			set { Q_CommissionPaymentBasisCode2 = value; }
		}
		public char FrequencyCode 
		{
			get { return Q_FrequencyCode; }
			set { Q_FrequencyCode = value; }
		}
		public string IntermediaryStatusCode 
		{
			get { return Q_IntermediaryStatusCode; }
			set { Q_IntermediaryStatusCode = value; }
		}
		public uint[] IntermediaryNumber 
		{
			get { return Q_IntermediaryNumber; }
			set { Q_IntermediaryNumber = value; }
		}
		public uint StopOrderAgencyCode 
		{
			get { return Q_StopOrderAgencyCode; }
			set { Q_StopOrderAgencyCode = value; }
		}
		public char FamilyMemberPolicyIndicator 
		{
			get { return Q_FamilyMemberPolicyIndicator; }
			set { Q_FamilyMemberPolicyIndicator = value; }
		}
		public uint ControllingIntermediaryNumber 
		{
			// This property shares Q_TempLong, so any other use of that field before Populate runs
			// will overwrite this value.
			get { return Q_TempLong; }
			set { Q_TempLong = value; }
		}

		/// <summary>
		/// This method will call the core call for "GetCommissionCreditCode"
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
			
			// Query number 97 selects this rule. It is set between Populate and Execute999, as in
			// the other wrappers.
			cma.query.liQryFncCde = 97;
			
			if (Execute999(ref _Error) != 0)
				return;
				
			//Assign Output parameters
			Output_ResultCount = cma.liRltOccCnr;
			Output_CommissionCreditCode = new char [Output_ResultCount];

            for (int ii = 0; ii < Output_ResultCount; ii++)
            {
				Output_CommissionCreditCode[ii] = cma.results[ii].szOtpRlt[0];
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
				_Error.SetError(1000, "Invalid field value", "GetCommissionCreditCode", "QuoteDate", 0, "");
				return false;
			}
			// Check that mandatory field PackageGroupCode has a not-NULL value
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetCommissionCreditCode", "PackageGroupCode", 0, "");
				return false;
			}
			// Check that mandatory field PackageCode has a not-NULL value
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetCommissionCreditCode", "PackageCode", 0, "");
				return false;
			}
			// Check that mandatory field CommissionPaymentBasisCode has a not-NULL value
			if (Q_CommissionPaymentBasisCode2 == null)
			{
				// Only null is rejected here, so an empty string passes, unlike the package codes
				// above. The character fields count as missing only when they are '\0'.
				_Error.SetError(1000, "Invalid field value", "GetCommissionCreditCode", "CommissionPaymentBasisCode", 0, "");
				return false;
			}
			// Check that mandatory field FrequencyCode has a not-NULL value
			if (Q_FrequencyCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetCommissionCreditCode", "FrequencyCode", 0, "");
				return false;
			}
			
			
			return true;
		}
	}
}
