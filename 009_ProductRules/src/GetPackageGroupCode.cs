using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	/// <summary>
	/// Wraps engine query 74, which looks up the package group for a package code; other wrappers
	/// require that group as an input.
	/// </summary>
	public class GetPackageGroupCode : LNDWrapper
	{
		// Output public variables
		public string 	Output_PackageGroupCode;

		//Input public properties
		public string PackageCode
		{
			get{return Q_PackageCode;}
			set{Q_PackageCode = value;}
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
			
				cma.query.liQryFncCde = 74u;
				if (Execute999(ref _Error) != 0)
				{
					return;
				}
				// Only the first result is read; the fixed-width char buffer is trimmed of padding
				// before it is returned.
				Output_PackageGroupCode = new string(cma.results[0].szOtpRlt);
				Output_PackageGroupCode = Utils.TrimS(Output_PackageGroupCode);
			}

		// Checks to make sure Inputs are valid
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Only the quote date and package code are required for this lookup.
			if (Q_QuoteDate == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPackageGroupCode", "QuoteDate");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPackageGroupCode", "PackageCode");
				return false;
			}

			return true;
		} // End InputsValid
		// END PUBLIC FUNCTIONS

		// END MAIN CLASS
	}
}
