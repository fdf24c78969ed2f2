/*
 * Validates the quote date, package group and package, runs query function 85, and copies the
 * first character of every result row into Output_MedicalCardAvailableIndicator. Execute returns
 * at the first failing step without touching the outputs.
 */
using System;

namespace Product.Rules
{
	public class GetMedicalCardAvailableIndicator : LNDWrapper
	{
		public UInt32 Output_ResultCount;
		public char[] Output_MedicalCardAvailableIndicator;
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
		public UInt32 QuoteDate
		{
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			// Code 85 is set between a successful Populate and Execute999.
			cma.query.liQryFncCde = 85;

			if (Execute999(ref _Error) != 0)
				return;

			Output_ResultCount = cma.liRltOccCnr;

			// The array length equals the result count. Zero rows give an empty array, and for 2
			// rows the characters come from rows 0 and 1.
			Output_MedicalCardAvailableIndicator = new char[Output_ResultCount];
			for (int x = 0;
				x < Output_ResultCount;
				x++)
			{
				// Only the leading character of each row's output text is kept.
				Output_MedicalCardAvailableIndicator[x] = cma.results[x].szOtpRlt[0];
			}

		}
		/// <summary>
		/// Stops at the first null, empty or zero field, setting error 1000 with that field's name.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMedicalCardAvailableIndicator", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMedicalCardAvailableIndicator", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMedicalCardAvailableIndicator", "PackageCode", 0, "");
				return false;
			}
			return true;
		}
	}
}
