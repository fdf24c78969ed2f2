/*
 * Checks the quote date, package group, package and policy type, then runs query function 72
 * through Populate and Execute999. It copies the single value in cma.query.liFndCde into
 * Output_FundCodeAllocation. If a step fails, Execute returns early and the output keeps its
 * previous value.
 */
using System;

namespace Product.Rules
{
	public class GetFundCodeAllocation : LNDWrapper
	{
		public UInt32 Output_FundCodeAllocation;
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
		public char PolicyTypeCode
		{
			get { return Q_PolicyTypeCode; }
			set { Q_PolicyTypeCode = value; }
		}
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			// The function code is set after Populate and before Execute999. Unlike the list-style
			// rules, the answer is read from the query block rather than from result rows.
			cma.query.liQryFncCde = 72;

			if (Execute999(ref _Error) != 0)
				return;

			Output_FundCodeAllocation = cma.query.liFndCde;

		}
		/// <summary>
		/// The first failing check sets error 1000 with that field's name and stops. The remaining
		/// fields are not examined.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetFundCodeAllocation", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetFundCodeAllocation", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetFundCodeAllocation", "PackageCode", 0, "");
				return false;
			}
			// A char holding 0 ('\0', the default for an unset char) counts as missing.
			if (Q_PolicyTypeCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetFundCodeAllocation", "PolicyTypeCode", 0, "");
				return false;
			}
			return true;
		}
	}
}
