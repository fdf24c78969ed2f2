using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	/// <summary>
	/// Wraps engine query 195 and returns the allowed cash-withdrawal durations as whole numbers.
	/// </summary>
	public class GetMultipleCashWithdrawalDurations : LNDWrapper
	{
		// Output public variables
		public uint 	Output_ResultCount;
		public uint[] 	Output_MultipleCashWithdrawalDurations;

		//Input public properties
		public string PackageCode
		{
			get{return Q_PackageCode;}
			set{Q_PackageCode = value;}
		}
		public string PackageGroupCode
		{
			get{return Q_PackageGroupCode;}
			set{Q_PackageGroupCode = value;}
		}
		public uint QuoteDate
		{
			get{return Q_QuoteDate;}
			set{Q_QuoteDate = value;}
		}
		public char CompanyCode
		{
			get{return Q_CompanyCode;}
			set{Q_CompanyCode = value;}
		}
		public uint PackageTermMonth
		{
			get{return Q_PackageTermMonth;}
			set{Q_PackageTermMonth = value;}
		}					
		public uint PolicyPremiumEntryDate
		{
			get{return Q_PolicyPremiumEntryDate;}
			set{Q_PolicyPremiumEntryDate = value;}
		}	
		public char FrequencyCode
		{
			get{return Q_FrequencyCode;}
			set{Q_FrequencyCode = value;}
		}

		// PUBLIC FUNCTIONS

			// Main function
			public void Execute(ref ErrorStructure _Error)
			{
				if (!InputsValid(ref _Error))
				{
					return;
				}

				//This is here because the wrapper DLLs are dumb and need a non input check execute.
				if (Populate(ref _Error) != 0)
					return;
			
				cma.query.liQryFncCde = 195u;
				if (Execute999(ref _Error) != 0)
				{
					return;
				}
				
				// The array is sized from the engine's result count, so a count of zero gives an
				// empty array.
				Output_ResultCount = cma.liRltOccCnr;
				Output_MultipleCashWithdrawalDurations = new uint[Output_ResultCount];
				for (int i=0; i<Output_ResultCount; i++)
				{
					// The duration arrives in the amount field and is truncated toward zero by the
					// cast, so 12.9 becomes 12.
					Output_MultipleCashWithdrawalDurations[i] = (uint)cma.results[i].dRltAmt;
				}
			}

		// Checks to make sure Inputs are valid
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Only the quote date is checked here; the package and term inputs are passed as set.
			if (Q_QuoteDate == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMultipleCashWithdrawalDurations", "QuoteDate");
				return false;
			}
			return true;
		} // End InputsValid
		// END PUBLIC FUNCTIONS

		// END MAIN CLASS
	}
}
