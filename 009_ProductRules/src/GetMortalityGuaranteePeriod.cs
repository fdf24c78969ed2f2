/*
 * Validates seven policy inputs, runs query function 69 through Populate and Execute999, and
 * reports the minimum, maximum and increment of a mortality guarantee period from the query block.
 * The lives and benefit arrays, the premium term and the dynamic life version number are forwarded
 * to inherited fields without being validated here. Execute returns at the first failing step and
 * leaves the three outputs at their prior values.
 */
using System;

namespace Product.Rules
{
	public class GetMortalityGuaranteePeriod : LNDWrapper
	{
		/// <summary>
		/// Minimum, maximum and increment are kept as doubles exactly as cma.query returns them.
		/// </summary>
		public double Output_MinimumMortalityGuaranteePeriod;
		public double Output_MaximumMortalityGuaranteePeriod;
		public double Output_IncrementMortalityGuaranteePeriod;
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
		public char LevelOfLifeCoverCode
		{
			get { return Q_LevelOfLifeCoverCode; }
			set { Q_LevelOfLifeCoverCode = value; }
		}
		public UInt32 PackageTermMonth
		{
			get { return Q_PackageTermMonth; }
			set { Q_PackageTermMonth = value; }
		}
		public UInt32 PackagePremiumTermMonth
		{
			get { return Q_PackagePremiumTermMonth; }
			set { Q_PackagePremiumTermMonth = value; }
		}
		/// <summary>
		/// Not checked by InputsValid, so 0 is passed on unchanged.
		/// </summary>
		public UInt32 DynamicLifeVersionNumber
		{
			get { return Q_DynamicLifeVersionNumber; }
			set { Q_DynamicLifeVersionNumber = value; }
		}
		public char GuaranteedCoverIndicator
		{
			get { return Q_GuaranteedCoverIndicator; }
			set { Q_GuaranteedCoverIndicator = value; }
		}
	

		public UInt32 Lives_Count
		{
			get { return iLivesCount; }
			set { iLivesCount = value; }
		}
		/// <summary>
		/// These two arrays are per life, read alongside Lives_Count.
		/// </summary>
		public UInt32[] Lives_AgeNextBirthdayNumber
		{
			get { return LIVES_AgeNextBirthdayNumber; }
			set { LIVES_AgeNextBirthdayNumber = value; }
		}
		public char[] Lives_SocialEconomicRaterCode
		{
			get { return LIVES_SocialEconomicRaterCode; }
			set { LIVES_SocialEconomicRaterCode = value; }
		}
	

		public UInt32 BenefitCount
		{
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		public string[] Benefit_BenefitCode
		{
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		/// <summary>
		/// These two arrays are per benefit, read alongside BenefitCount.
		/// </summary>
		public char[] Benefit_BasicBenefitIndicator
		{
			get { return BENEFIT_BasicBenefitIndicator; }
			set { BENEFIT_BasicBenefitIndicator = value; }
		}
		/// <summary>
		/// The order is validate, Populate, set code 69, Execute999, copy. Code 69 is written only
		/// after Populate succeeds.
		/// </summary>
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
				return;

			if (Populate(ref _Error) != 0)
				return;

			cma.query.liQryFncCde = 69;

			if (Execute999(ref _Error) != 0)
				return;

			// All three values come from the query block. No result rows are read.
			Output_MinimumMortalityGuaranteePeriod = cma.query.dMinAmt;
			Output_MaximumMortalityGuaranteePeriod = cma.query.dMaxAmt;
			Output_IncrementMortalityGuaranteePeriod = cma.query.dIcmAmt;

		}
		/// <summary>
		/// The checks run in a fixed order: quote date, package group, package, policy type, level
		/// of life cover, package term, then guaranteed cover indicator. The first one that fails
		/// sets error 1000 naming that field and returns false, so a caller fixing several fields
		/// sees one at a time.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error)
		{
			if (Q_QuoteDate == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMortalityGuaranteePeriod", "QuoteDate", 0, "");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMortalityGuaranteePeriod", "PackageGroupCode", 0, "");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMortalityGuaranteePeriod", "PackageCode", 0, "");
				return false;
			}
			// Char inputs count as missing when they hold 0, the default for an unset char.
			if (Q_PolicyTypeCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMortalityGuaranteePeriod", "PolicyTypeCode", 0, "");
				return false;
			}
			if (Q_LevelOfLifeCoverCode == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMortalityGuaranteePeriod", "LevelOfLifeCoverCode", 0, "");
				return false;
			}
			// A term of 0 months is rejected. The premium term is not checked.
			if (Q_PackageTermMonth == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMortalityGuaranteePeriod", "PackageTermMonth", 0, "");
				return false;
			}
			if (Q_GuaranteedCoverIndicator == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetMortalityGuaranteePeriod", "GuaranteedCoverIndicator", 0, "");
				return false;
			}
			return true;
		}
	}
}
