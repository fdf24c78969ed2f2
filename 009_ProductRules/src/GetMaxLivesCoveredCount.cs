/*
 * Validates five inputs, runs query function 77 through Populate and Execute999, and reports a
 * single maximum lives-covered figure. The parent details and parent ages are forwarded to
 * inherited fields but are not validated here. Execute stops on the first failing step, leaving
 * the output at its prior value.
 */
using System;

namespace Product.Rules
{
	public class GetMaxLivesCoveredCount : LNDWrapper
	{
		/// <summary>
		/// This is a double because it is copied directly from cma.query.dMaxAmt, with no
		/// conversion to a whole count.
		/// </summary>
		public double Output_MaxLivesCoveredCount;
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
		public string CurrentBenefitCode
		{
			get { return Q_CurrentBenefitCode; }
			set { Q_CurrentBenefitCode = value; }
		}
		public string SystemTypeCode
		{
			get { return Q_SystemTypeCode; }
			set { Q_SystemTypeCode = value; }
		}
		public char ParentDetailsCapturedIndicator
		{
			get { return Q_ParentDetailsCapturedIndicator; }
			set { Q_ParentDetailsCapturedIndicator = value; }
		}
		public UInt32 ParentCount
		{
			get { return iParentCount; }
			set { iParentCount = value; }
		}
		/// <summary>
		/// Age per parent, read alongside ParentCount.
		/// </summary>
		public UInt32[] Parent_AgeNextBirthdayNumber
		{
			get { return PARENT_AgeNextBirthdayNumber; }
			set { PARENT_AgeNextBirthdayNumber = value; }
		}
		public string CurrentLifeCode
		{
			get { return Q_CurrentLifeCode; }
			set { Q_CurrentLifeCode = value; }
		}
		/// <summary>
		/// Validation happens before Populate, so a missing code never reaches the query. Code 77
		/// is set only after Populate succeeds.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			cma.query.liQryFncCde = 77;

			if (Execute999(ref _Error) != 0)
				return;

			// Only the maximum is taken from the query block. No result rows are read.
			Output_MaxLivesCoveredCount = cma.query.dMaxAmt;

		}
		/// <summary>
		/// Checks the quote date, package group, package, current benefit and system type in order.
		/// The first missing one sets error 1000 naming that field and returns false.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMaxLivesCoveredCount", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMaxLivesCoveredCount", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMaxLivesCoveredCount", "PackageCode", 0, "");
				return false;
			}
			if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMaxLivesCoveredCount", "CurrentBenefitCode", 0, "");
				return false;
			}
			if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMaxLivesCoveredCount", "SystemTypeCode", 0, "");
				return false;
			}
			return true;
		}
	}
}
