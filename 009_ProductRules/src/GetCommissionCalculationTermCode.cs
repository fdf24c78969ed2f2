using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	/// <summary>
	/// Wraps engine query 81 and returns one commission calculation term code for each result.
	/// </summary>
	public class GetCommissionCalculationTermCode : LNDWrapper
	{
		// Output public variables
		public uint 	Output_ResultCount;
		public char[] 	Output_CommissionCalculationTermCode;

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
			
				cma.query.liQryFncCde = 81u;
				if (Execute999(ref _Error) != 0)
				{
					return;
				}
				
				Output_ResultCount = cma.liRltOccCnr;
				Output_CommissionCalculationTermCode = new char[Output_ResultCount];
				for (int i=0; i<Output_ResultCount; i++)
				{
					// Only the first character of each result buffer is kept, since each term code
					// is a single char.
					Output_CommissionCalculationTermCode[i] = cma.results[i].szOtpRlt[0];
				}
			}

		// Checks to make sure Inputs are valid
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Checks the quote date and then the group and package codes, stopping at the first
			// one that is missing.
			if (Q_QuoteDate == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetCommissionCalculationTermCode", "QuoteDate");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetCommissionCalculationTermCode", "PackageGroupCode");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetCommissionCalculationTermCode", "PackageCode");
				return false;
			}
			return true;
		} // End InputsValid
		// END PUBLIC FUNCTIONS

		// END MAIN CLASS
	}
}
