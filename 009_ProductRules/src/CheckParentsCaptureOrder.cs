/*
 * Runs a check on the capture of parent details and reports the result as a numeric indicator.
 * Callers set the pass-through properties, which write inherited fields, then call Execute.
 * Execute validates mandatory fields with InputsValid, calls Populate, sets query function code
 * 114, and calls Execute999. Output_CheckPassedIndicator ends as 78 when the query runs but fails
 * and as 89 when it succeeds.
 */
using System.Xml.XPath;

namespace Product.Rules
{
	public class CheckParentsCaptureOrder : LNDWrapper
	{
		public double Output_CheckPassedIndicator;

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

		/// <summary>
		/// ParentCount and the Parent_ arrays are set independently, and InputsValid checks
		/// neither, so an empty parent list reaches Populate unchanged.
		/// </summary>
		public uint ParentCount
		{
			get { return iParentCount; }
			set { iParentCount = value; }
		}

		public uint[] Parent_AgeNextBirthdayNumber
		{
			get { return PARENT_AgeNextBirthdayNumber; }
			set { PARENT_AgeNextBirthdayNumber = value; }
		}

		public char[] Parent_FuneralTakenIndicator
		{
			get { return PARENT_FuneralTakenIndicator; }
			set { PARENT_FuneralTakenIndicator = value; }
		}

		public char[] Parent_NonCoverRequiredIndicator
		{
			get { return PARENT_NonCoverRequiredIndicator; }
			set { PARENT_NonCoverRequiredIndicator = value; }
		}

		public string[] Parent_ClientProductRelationCode
		{
			get { return PARENT_ClientProductRelationCode; }
			set { PARENT_ClientProductRelationCode = value; }
		}

		public string CurrentLifeCode
		{
			get { return Q_CurrentLifeCode; }
			set { Q_CurrentLifeCode = value; }
		}

		public void Execute(
					ref ErrorStructure _Error)
		{
			// The indicator is assigned only after both InputsValid and Populate succeed. On an
			// early return it keeps whatever value it held before, so _Error is the only signal
			// for those failures.
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != (int)ReturnCode.Success)
				return;

			cma.query.liQryFncCde = 114;
			
			// Set default value
			Output_CheckPassedIndicator = 78;
			
			// If Execute999 fails, the 78 written above stays in place, which is why the default
			// must be assigned before this call.
			if (Execute999(ref _Error) != (int)ReturnCode.Success)
				return;

			Output_CheckPassedIndicator = 89;
			return;
		}

		public bool InputsValid(
					ref ErrorStructure _Error)
		{
			#region Check Mandatory Fields
			// Checks run in a fixed order and stop at the first failure, so only one field is
			// reported per call. A zero date together with an empty package code reports only
			// QuoteDate. ParentDetailsCapturedIndicator and CurrentLifeCode are not checked.
			if (Q_QuoteDate == 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "CheckParentsCaptureOrder", "QuoteDate", 0, "");
				return false;
			}

			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "CheckParentsCaptureOrder", "PackageGroupCode", 0, "");
				return false;
			}

			if (Q_PackageCode == null || Q_PackageCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "CheckParentsCaptureOrder", "PackageCode", 0, "");
				return false;
			}

			if (Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "CheckParentsCaptureOrder", "CurrentBenefitCode", 0, "");
				return false;
			}

			if (Q_SystemTypeCode == null || Q_SystemTypeCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "CheckParentsCaptureOrder", "SystemTypeCode", 0, "");
				return false;
			}
			#endregion

			return true;
		}
	} // End of Class CheckParentsCaptureOrder
}
