/*
 * Runs query function 186 after checking only the quote date, and returns a region code. That code
 * is the truncated whole part of cma.query.dMinAmt. SectionNumber is stored as a single digit
 * character in Q_TempChar[1] rather than as a number. The other properties forward to inherited
 * fields without validation.
 */
using System;

namespace Product.Rules
{
	public class GetSERaterRegionCode : LNDWrapper
	{
		public UInt32 Output_SERaterRegionCode;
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
		public char CompanyCode
		{
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		public UInt32 BranchCode
		{
			get { return Q_BranchCode; }
			set { Q_BranchCode = value; }
		}
		public UInt32 ControllingRegionCode
		{
			get { return Q_ControllingRegionCode; }
			set { Q_ControllingRegionCode = value; }
		}
		public string CurrentLifeCode
		{
			get { return Q_CurrentLifeCode; }
			set { Q_CurrentLifeCode = value; }
		}
		public string PlatformCode
		{
			get { return Q_PlatformCode; }
			set { Q_PlatformCode = value; }
		}
		/// <summary>
		/// Only one character is stored, so only the values 0 to 9 round-trip. Setting 47 stores
		/// '4', and reading it back returns 4.
		/// </summary>
		public UInt32 SectionNumber
		{
			get
			{
				string ll_temp;
				Int32 li_conv;
				// Converts the stored char to a one-character string and parses it. Any non-digit
				// character, including an unset '\0', makes Convert.ToInt32 throw a
				// FormatException.
				ll_temp = Convert.ToString(Q_TempChar[1]);
				li_conv = Convert.ToInt32(ll_temp);
				return ((UInt32)li_conv);
			}
			set
			{
				string ll_temp;
				// Keeps only the first decimal digit of the value.
				ll_temp = Convert.ToString(value);
				Q_TempChar[1] = ll_temp[0];
			}
		}
	

		public UInt32 Lives_Count
		{
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}
		public string[] Lives_PostalCode
		{
			get { return LIVES_PostalCode; }
			set { LIVES_PostalCode = value; }
		}
		public string[] Lives_LifeCode
		{
			get { return LIVES_LifeCode; }
			set { LIVES_LifeCode = value; }
		}
		/// <summary>
		/// Code 186 is set after Populate succeeds and before Execute999. A failure at any step
		/// leaves Output_SERaterRegionCode unchanged.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			cma.query.liQryFncCde = 186;

			if (Execute999(ref _Error) != 0)
				return;

			// The cast drops the fraction, so 12.7 becomes 12.
			Output_SERaterRegionCode = (UInt32) (cma.query.dMinAmt);

		}
		/// <summary>
		/// Only the quote date is required. A value of 0 sets error 1000 naming QuoteDate.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetSERaterRegionCode", "QuoteDate", 0, "");
				return false;
			}
			return true;
		}
	}
}
