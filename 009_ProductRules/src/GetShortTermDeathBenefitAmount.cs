/*
 * Looks up a short-term death benefit amount through the inherited query machinery. Execute runs
 * InputsValid and Populate, sets query function code 235, calls Execute999, and copies the amount
 * from the first entry of cma.results into Output_ShortTermDeathBenefitAmount.
 */
using System.Xml.XPath;

namespace Product.Rules
{
	public class GetShortTermDeathBenefitAmount : LNDWrapper
	{
		public double Output_ShortTermDeathBenefitAmount;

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

		public double TotalPremiumAmount
		{
			get { return Q_TotalPremiumAmount; }
			set { Q_TotalPremiumAmount = value; }
		}

		public void Execute(
					ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != (int)ReturnCode.Success)
				return;

			cma.query.liQryFncCde = 235;
			// Any failure returns before the assignment, so the output keeps its previous value (0
			// on a new instance) and _Error carries the reason.
			if (Execute999(ref _Error) != (int)ReturnCode.Success)
				return;

			Output_ShortTermDeathBenefitAmount = cma.results[0].dRltAmt;
			return;
		}

		public bool InputsValid(
					ref ErrorStructure _Error)
		{
			#region Check Mandatory Fields
			// Only the date and the two package codes are mandatory here. CurrentBenefitCode and
			// TotalPremiumAmount pass through unchecked.
			if (Q_QuoteDate == 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "GetShortTermDeathBenefitAmount", "QuoteDate", 0, "");
				return false;
			}

			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "GetShortTermDeathBenefitAmount", "PackageGroupCode", 0, "");
				return false;
			}

			if (Q_PackageCode == null || Q_PackageCode.Length <= 0)
			{
				_Error.SetError((long)ReturnCode.InputFieldError, "Invalid field value", "GetShortTermDeathBenefitAmount", "PackageCode", 0, "");
				return false;
			}
			#endregion

			return true;
		}
	} // End of Class GetShortTermDeathBenefitAmount
}
