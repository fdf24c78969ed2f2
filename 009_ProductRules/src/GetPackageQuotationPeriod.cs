/*
 * Validates four inputs, runs query function 210, and returns a quotation period plus a list of
 * expiry dates. The period comes from the query block, and the dates come from a separate result
 * table counted by liRltDteCnr. System type, actual quote date and company code are forwarded but
 * not validated. Execute ends early on the first failing step, with the outputs unchanged.
 */
using System;

namespace Product.Rules
{
	public class GetPackageQuotationPeriod : LNDWrapper
	{
		public UInt32 Output_PackageQuotationPeriod;
		public UInt32 Output_ResultCount;
		public UInt32[] Output_ExpiryDate;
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
		public string SystemTypeCode
		{
			get { return Q_SystemTypeCode; }
			set { Q_SystemTypeCode = value; }
		}
		public string PolicyStatusCode
		{
			get { return Q_PolicyStatusCode; }
			set { Q_PolicyStatusCode = value; }
		}
		public UInt32 ActualQuoteDate
		{
			get { return Q_ActualQuoteDate; }
			set { Q_ActualQuoteDate = value; }
		}
		public char CompanyCode
		{
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			// Code 210 is set after Populate succeeds and before Execute999.
			cma.query.liQryFncCde = 210;

			if (Execute999(ref _Error) != 0)
				return;

			// The cast drops any fraction, so a maximum of 30.9 becomes 30.
			Output_PackageQuotationPeriod = (UInt32)(cma.query.dMaxAmt);
			// This count uses the date counter and the results1 table, not the counter and rows
			// read by the other rules.
			Output_ResultCount = cma.liRltDteCnr;
			// Zero dates give an empty array. For 2 dates, entries 0 and 1 come from results1 rows
			// 0 and 1.
			Output_ExpiryDate = new UInt32[Output_ResultCount];
			for (int x = 0;
				x < Output_ResultCount;
				x++)
			{
				Output_ExpiryDate[x] = cma.results1[x].liRltDte;
			}

		}
		/// <summary>
		/// Checks the quote date, package group, package and policy status in order. The first
		/// missing one sets error 1000 naming it and returns false.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPackageQuotationPeriod", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPackageQuotationPeriod", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPackageQuotationPeriod", "PackageCode", 0, "");
				return false;
			}
			if (Q_PolicyStatusCode == null || Q_PolicyStatusCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPackageQuotationPeriod", "PolicyStatusCode", 0, "");
				return false;
			}
			return true;
		}
	}
}
