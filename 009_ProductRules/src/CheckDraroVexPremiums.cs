/*
 * Runs a premium validity check through the inherited query machinery and reports the outcome as
 * one boolean. Each public property reads and writes an inherited field directly, so callers set
 * all inputs before calling Execute. Execute calls Populate, sets query function code 350 on
 * cma.query, then calls Execute999, and turns Execute999's return code into Output_PremiumValid.
 */
using System.Xml.XPath;

namespace Product.Rules
{
	public class CheckDraroVexPremiums : LNDWrapper
	{
		public bool Output_PremiumValid;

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

		public uint PackageTermMonth
		{
			get { return Q_PackageTermMonth; }
			set { Q_PackageTermMonth = value; }
		}

		public string BasicBenefitCode
		{
			get { return Q_BasicBenefitCode; }
			set { Q_BasicBenefitCode = value; }
		}

		public double TotalPremiumAmount
		{
			get { return Q_TotalPremiumAmount; }
			set { Q_TotalPremiumAmount = value; }
		}

		public char AimTypeCode
		{
			get { return Q_AimTypeCode; }
			set { Q_AimTypeCode = value; }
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

		/// <summary>
		/// Lives_Count and the Lives_ arrays are stored separately, and nothing here checks that
		/// the count matches the array lengths, so callers keep them in step.
		/// </summary>
		public uint Lives_Count
		{
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}

		public uint[] Lives_AgeNextBirthdayNumber
		{
			get { return LIVES_AgeNextBirthdayNumber; }
			set { LIVES_AgeNextBirthdayNumber = value; }
		}

		public char[] Lives_OccupationDisabilityClassCode
		{
			get { return LIVES_OccupationDisabilityClassCode; }
			set { LIVES_OccupationDisabilityClassCode = value; }
		}

		public string[] Lives_LifeCode
		{
			get { return LIVES_LifeCode; }
			set { LIVES_LifeCode = value; }
		}

		public uint BenefitCount
		{
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}

		public string[] Benefit_BenefitCode
		{
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}

		public string[] Benefit_LifeLinkCode1
		{
			get { return BENEFIT_LifeLinkCode1; }
			set { BENEFIT_LifeLinkCode1 = value; }
		}

		public string[] Benefit_LifeLinkCode2
		{
			get { return BENEFIT_LifeLinkCode2; }
			set { BENEFIT_LifeLinkCode2 = value; }
		}

		public string[] Benefit_LifeLinkCode3
		{
			get { return BENEFIT_LifeLinkCode3; }
			set { BENEFIT_LifeLinkCode3 = value; }
		}

		public void Execute(
			ref ErrorStructure _Error)
		{
			// No input checks run before Populate. If Populate fails, Output_PremiumValid is left
			// untouched, so it keeps its earlier value (false on a new instance) and only _Error
			// shows the failure.
			if (Populate(ref _Error) != (int)ReturnCode.Success)
				return;

			cma.query.liQryFncCde = 350;

			// Any return code from Execute999 other than Success is reported as an invalid
			// premium, whatever the cause.
			if (Execute999(ref _Error) != (int)ReturnCode.Success)
			{
				Output_PremiumValid = false;
				return;
			}

			Output_PremiumValid = true;
			return;
		}
	} // End of Class CheckDraroVexPremiums
} // End of Namespace Product.Rules
