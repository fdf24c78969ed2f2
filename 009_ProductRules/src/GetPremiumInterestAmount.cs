/*
 * Validates five inputs, runs query function 66 through Populate and Execute999, and reports a
 * premium interest amount taken from cma.query.dMinAmt. The receipt dates and amounts, investment
 * amount, package class, system type and policy type are forwarded to inherited fields but not
 * validated here. Execute returns on the first failing step, leaving the output at its previous
 * value.
 */
using System;

namespace Product.Rules
{
	public class GetPremiumInterestAmount : LNDWrapper
	{
		public double Output_PremiumInterestAmount;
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
		public char FrequencyCode
		{
			get { return Q_FrequencyCode; }
			set { Q_FrequencyCode = value; }
		}
		public string SystemTypeCode
		{
			get { return Q_SystemTypeCode; }
			set { Q_SystemTypeCode = value; }
		}
		public string PackageClassCode
		{
			get { return Q_PackageClassCode; }
			set { Q_PackageClassCode = value; }
		}
		public double InvestmentAmount
		{
			get { return Q_InvestmentAmount; }
			set { Q_InvestmentAmount = value; }
		}
		public UInt32 PolicyPremiumEntryDate
		{
			get { return Q_PolicyPremiumEntryDate; }
			set { Q_PolicyPremiumEntryDate = value; }
		}
		/// <summary>
		/// The receipt dates here and the receipt amounts below are parallel arrays.
		/// </summary>
		public UInt32[] PremiumReceiptDate
		{
			get { return Q_PremiumReceiptDate; }
			set { Q_PremiumReceiptDate = value; }
		}
		public double[] ReceiptAmount
		{
			get { return Q_ReceiptAmount; }
			set { Q_ReceiptAmount = value; }
		}
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			// Code 66 is set only after Populate succeeds.
			cma.query.liQryFncCde = 66;

			if (Execute999(ref _Error) != 0)
				return;

			// The amount is read from the minimum field of the query block. No result rows are
			// used.
			Output_PremiumInterestAmount = cma.query.dMinAmt;

		}
		/// <summary>
		/// The checks run in order: quote date, package group, package, frequency code, then
		/// premium entry date. The first one that is zero, null or empty sets error 1000 naming it
		/// and returns false.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumInterestAmount", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumInterestAmount", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumInterestAmount", "PackageCode", 0, "");
				return false;
			}
			// A frequency char of 0 ('\0', unset) is rejected. The policy type is not checked
			// here.
			if (Q_FrequencyCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumInterestAmount", "FrequencyCode", 0, "");
				return false;
			}
			if (Q_PolicyPremiumEntryDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumInterestAmount", "PolicyPremiumEntryDate", 0, "");
				return false;
			}
			return true;
		}
	}
}
