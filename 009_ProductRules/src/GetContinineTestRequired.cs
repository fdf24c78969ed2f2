/*
 * Reads a per-life test-required indicator for the first two lives from the shared cma structure
 * inherited from LNDWrapper. Callers fill the quote, benefit and per-life inputs through
 * properties that store directly into base-class fields, then call Execute. Execute validates a
 * subset of these inputs, calls Populate, sets the query function code to 91 and calls Execute999.
 * When all steps succeed it copies cma.lives[0].cCotTstRqrInd and cma.lives[1].cCotTstRqrInd into
 * the two public fields. Any failure leaves _Error set and both fields unchanged.
 */
using System;

namespace Product.Rules
{
	public class GetContinineTestRequired:LNDWrapper
	{
		/// <summary>
		/// Both indicators are set only after a successful Execute, from cma.lives[0] and
		/// cma.lives[1] respectively. Before that, or after a failed call, they hold their previous
		/// value, which on a new object is '\0'.
		/// </summary>
		public char ContinineTestRequiredLife1 ;
		public char ContinineTestRequiredLife2 ;

		public String PackageCode
		{
			set
			{
				Q_PackageCode = value ;
			}
			get
			{
				return Q_PackageCode ;
			}
		}
		public String PackageGroupCode
		{
			set
			{
				Q_PackageGroupCode = value ;
			}
			get
			{
				return Q_PackageGroupCode ;
			}
		}
		public uint QuoteDate
		{
			set
			{
				Q_QuoteDate = value ;
			}
			get
			{
				return Q_QuoteDate ;
			}
		}
		public char CompanyCode
		{
			set
			{
				Q_CompanyCode = value ;
			}
			get
			{
				return Q_CompanyCode ;
			}
		}
		public char FrequencyCode
		{
			set
			{
				Q_FrequencyCode = value ;
			}
			get
			{
				return Q_FrequencyCode ;
			}
		}
		public char LevelOfLifeCoverCode
		{
			set
			{
				Q_LevelOfLifeCoverCode = value ;
			}
			get
			{
				return Q_LevelOfLifeCoverCode ;
			}
		}
		public char MiniDynamicLifeIndicator
		{
			set
			{
				Q_MiniDynamicLifeIndicator = value ;
			}
			get
			{
				return Q_MiniDynamicLifeIndicator ;
			}
		}
		/// <summary>
		/// PackageTermMonth must be nonzero for InputsValid to pass, so a term of 0 months is
		/// rejected before Populate is reached.
		/// </summary>
		public uint PackageTermMonth
		{
			set
			{
				Q_PackageTermMonth = value ;
			}
			get
			{
				return Q_PackageTermMonth ;
			}
		}
		public String SystemTypeCode
		{
			set
			{
				Q_SystemTypeCode = value ;
			}
			get
			{
				return Q_SystemTypeCode ;
			}
		}
		/// <summary>
		/// BasicBenefitCode and CurrentBenefitCode must both be non-null and non-empty.
		/// CurrentBenefitTaken001Code is passed through without any check.
		/// </summary>
		public String BasicBenefitCode
		{
			set
			{
				Q_BasicBenefitCode = value ;
			}
			get
			{
				return Q_BasicBenefitCode ;
			}
		}
		public String CurrentBenefitCode
		{
			set
			{
				Q_CurrentBenefitCode = value ;
			}
			get
			{
				return Q_CurrentBenefitCode ;
			}
		}
		public String CurrentBenefitTaken001Code
		{
			set
			{
				Q_CurrentBenefitTaken001Code = value ;
			}
			get
			{
				return Q_CurrentBenefitTaken001Code ;
			}
		}
		/// <summary>
		/// Of the inputs from ModeOfMarketingCode down to PlatformCode, only BranchCode is
		/// validated, and it must be nonzero. The others, including PolicyTypeCode and the
		/// percentage and amount inputs, may be left at their defaults without InputsValid failing.
		/// </summary>
		public uint ModeOfMarketingCode
		{
			set
			{
				Q_ModeOfMarketingCode = value ;
			}
			get
			{
				return Q_ModeOfMarketingCode ;
			}
		}
		public char PolicyTypeCode
		{
			set
			{
				Q_PolicyTypeCode = value ;
			}
			get
			{
				return Q_PolicyTypeCode ;
			}
		}
		public double AimIncreasePercentage
		{
			set
			{
				Q_AimIncreasePercentage = value ;
			}
			get
			{
				return Q_AimIncreasePercentage ;
			}
		}
		public char AimTypeCode
		{
			set
			{
				Q_AimTypeCode = value ;
			}
			get
			{
				return Q_AimTypeCode ;
			}
		}
		public uint BranchCode
		{
			set
			{
				Q_BranchCode = value ;
			}
			get
			{
				return Q_BranchCode ;
			}
		}
		public uint ControllingRegionCode
		{
			set
			{
				Q_ControllingRegionCode = value ;
			}
			get
			{
				return Q_ControllingRegionCode ;
			}
		}
		public double BasicCoverReductionPercentage
		{
			set
			{
				Q_BasicCoverReductionPercentage = value ;
			}
			get
			{
				return Q_BasicCoverReductionPercentage ;
			}
		}
		public char NonInsuredOptionCode
		{
			set
			{
				Q_NonInsuredOptionCode = value ;
			}
			get
			{
				return Q_NonInsuredOptionCode ;
			}
		}
		public char GuaranteedCoverIndicator
		{
			set
			{
				Q_GuaranteedCoverIndicator = value ;
			}
			get
			{
				return Q_GuaranteedCoverIndicator ;
			}
		}
		public char OwnerTaxStatusIndicator
		{
			set
			{
				Q_OwnerTaxStatusIndicator = value ;
			}
			get
			{
				return Q_OwnerTaxStatusIndicator ;
			}
		}
		public double InvestmentAmount
		{
			set
			{
				Q_InvestmentAmount = value ;
			}
			get
			{
				return Q_InvestmentAmount ;
			}
		}
		public double PackageSumInsuredAmount
		{
			set
			{
				Q_PackageSumInsuredAmount = value ;
			}
			get
			{
				return Q_PackageSumInsuredAmount ;
			}
		}
		public String PlatformCode
		{
			set
			{
				Q_PlatformCode = value ;
			}
			get
			{
				return Q_PlatformCode ;
			}
		}

		/// <summary>
		/// The Lives_ setters store the caller's array references as given. InputsValid requires
		/// LIVES_PostalCode, LIVES_CountryCode and LIVES_AgeNextBirthdayNumber to be non-null and
		/// non-empty. It does not compare their lengths with each other or with Lives_Count.
		/// </summary>
		public String []Lives_PostalCode 
		{
			set
			{
				LIVES_PostalCode = value ;
			}
			get
			{
				return LIVES_PostalCode ;
			}
		}
		public char []Lives_SmokerIndicator 
		{
			set
			{
				LIVES_SmokerIndicator = value ;
			}
			get
			{
				return LIVES_SmokerIndicator ;
			}
		}
		/// <summary>
		/// Lives_Count is not validated by InputsValid, so a count of 0 is not rejected here.
		/// </summary>
		public uint Lives_Count 
		{
			set
			{
				iLivesCount = value ;
			}
			get
			{
				return iLivesCount ;
			}
		}
		public uint [] Lives_AgeNextBirthdayNumber 
		{
			set
			{
				LIVES_AgeNextBirthdayNumber = value ;
			}
			get
			{
				return LIVES_AgeNextBirthdayNumber ;
			}
		}
		public char []Lives_SocialEconomicRaterCode 
		{
			set
			{
				LIVES_SocialEconomicRaterCode = value ;
			}
			get
			{
				return LIVES_SocialEconomicRaterCode ;
			}
		}
		public char []Lives_SexCode 
		{
			set
			{
				LIVES_SexCode = value ;
			}
			get
			{
				return LIVES_SexCode ;
			}
		}
		public char []Lives_OccupationDisabilityClassCode 
		{
			set
			{
				LIVES_OccupationDisabilityClassCode = value ;
			}
			get
			{
				return LIVES_OccupationDisabilityClassCode ;
			}
		}
		public String []Lives_CountryCode 
		{
			set
			{
				LIVES_CountryCode = value ;
			}
			get
			{
				return LIVES_CountryCode ;
			}
		}
		public char []Lives_OccupationAccidentClassCode 
		{
			set
			{
				LIVES_OccupationAccidentClassCode = value ;
			}
			get
			{
				return LIVES_OccupationAccidentClassCode ;
			}
		}
		public char []Lives_AidsTestRequiredIndicator 
		{
			set
			{
				LIVES_AidsTestRequiredIndicator = value ;
			}
			get
			{
				return LIVES_AidsTestRequiredIndicator ;
			}
		}
		public char []Lives_AidsClassCode 
		{
			set
			{
				LIVES_AidsClassCode = value ;
			}
			get
			{
				return LIVES_AidsClassCode ;
			}
		}
		public double []Lives_CurrentAidsCoverAmount 
		{
			set
			{
				LIVES_CurrentAidsCoverAmount = value ;
			}
			get
			{
				return LIVES_CurrentAidsCoverAmount ;
			}
		}
		public double []Lives_ExistingAidsCoverAmount 
		{
			set
			{
				LIVES_ExistingAidsCoverAmount = value ;
			}
			get
			{
				return LIVES_ExistingAidsCoverAmount ;
			}
		}
		/// <summary>
		/// BenefitCount must be nonzero. InputsValid reads it through this property, so it sees the
		/// same iBenefitCount field this setter writes.
		/// </summary>
		public uint BenefitCount 
		{
			set
			{
				iBenefitCount = value ;
			}
			get
			{
				return iBenefitCount ;
			}
		}
		/// <summary>
		/// Benefit_BenefitCode must be a non-empty array. The other Benefit_ arrays, including the
		/// three life link code arrays, are not checked.
		/// </summary>
		public String []Benefit_BenefitCode 
		{
			set
			{
				BENEFIT_BenefitCode = value ;
			}
			get
			{
				return BENEFIT_BenefitCode ;
			}
		}
		public uint []Benefit_PremiumTermMonth 
		{
			set
			{
				BENEFIT_PremiumTermMonth = value ;
			}
			get
			{
				return BENEFIT_PremiumTermMonth ;
			}
		}
		public uint []Benefit_AgeNextBirthdayNumber 
		{
			set
			{
				BENEFIT_AgeNextBirthdayNumber = value ;
			}
			get
			{
				return BENEFIT_AgeNextBirthdayNumber ;
			}
		}
		public double []Benefit_OfficePremiumAmount 
		{
			set
			{
				BENEFIT_OfficePremiumAmount = value ;
			}
			get
			{
				return BENEFIT_OfficePremiumAmount ;
			}
		}
		public char []Benefit_AidsOptionIndicator 
		{
			set
			{
				BENEFIT_AidsOptionIndicator = value ;
			}
			get
			{
				return BENEFIT_AidsOptionIndicator ;
			}
		}
		public String []Lives_LifeCode 
		{
			set
			{
				LIVES_LifeCode = value ;
			}
			get
			{
				return LIVES_LifeCode ;
			}
		}
		public String []Benefit_LifeLinkCode1 
		{
			set
			{
				BENEFIT_LifeLinkCode1 = value ;
			}
			get
			{
				return BENEFIT_LifeLinkCode1 ;
			}
		}
		public String []Benefit_LifeLinkCode2 
		{
			set
			{
				BENEFIT_LifeLinkCode2 = value ;
			}
			get
			{
				return BENEFIT_LifeLinkCode2 ;
			}
		}
		public String []Benefit_LifeLinkCode3 
		{
			set
			{
				BENEFIT_LifeLinkCode3 = value ;
			}
			get
			{
				return BENEFIT_LifeLinkCode3 ;
			}
		}
		/// <summary>
		/// Follows the same three-step sequence as the other rule classes and stops at the first
		/// failure. Populate or Execute999 fail when they return nonzero. Only when all three steps
		/// succeed are both Life indicator fields overwritten.
		/// </summary>
		public void Execute(ref ErrorStructure _Error )
		{
			if ( !InputsValid(ref _Error ) )
			{
				return ;
			}
			if ( Populate(ref _Error ) != 0 )
			{
				return ;
			}
			// The function code is written after Populate succeeds and before Execute999, so it is
			// the value present in cma.query when Execute999 runs.
			cma.query.liQryFncCde = 91 ;
			if ( Execute999(ref _Error ) != 0 )
			{
				return ;
			}
			// The life indicators are read by fixed positions 0 and 1, whatever Lives_Count was
			// set to.
			ContinineTestRequiredLife1 = cma.lives[0].cCotTstRqrInd ;			
			ContinineTestRequiredLife2 = cma.lives[1].cCotTstRqrInd ;			
		}
		/// <summary>
		/// Returns false at the first failing field and records error 1000 with this class name and
		/// a field name, so only one problem is reported per call. Char and uint inputs fail at 0,
		/// and strings and arrays fail when null or empty. For example, with QuoteDate set but
		/// PackageGroupCode null, the error names PackageGroupCode and nothing after it is
		/// examined.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "QuoteDate", 0, "");
				return false ;
			}
			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "PackageGroupCode", 0, "");
				return false ;
			}
			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "PackageCode", 0, "");
				return false ;
			}
			if ( Q_CurrentBenefitCode == null || Q_CurrentBenefitCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "CurrentBenefitCode", 0, "");
				return false ;
			}
			if ( Q_FrequencyCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "FrequencyCode", 0, "");
				return false ;
			}
			if ( Q_BranchCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "BranchCode", 0, "");
				return false ;
			}
			if ( Q_MiniDynamicLifeIndicator == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "MiniDynamicLifeIndicator", 0, "");
				return false ;
			}
			if ( Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "BasicBenefitCode", 0, "");
				return false ;
			}
			if ( Q_CompanyCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "CompanyCode", 0, "");
				return false ;
			}
			if ( Q_PackageTermMonth == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "PackageTermMonth", 0, "");
				return false ;
			}
			// BenefitCount is read through the property here, while the other checks read the base
			// fields directly.
			if ( BenefitCount == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "BenefitCount", 0, "");
				return false ;
			}
			// Only the array itself is checked, so an array holding null or empty strings passes.
			// Its length is not compared with BenefitCount: BenefitCount 2 with a one-element
			// array still passes. The error names this field "BenefitCode".
			if ( BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "BenefitCode", 0, "");
				return false ;
			}

			// Error field names for the life arrays use the base-field spelling, such as
			// "LIVES_PostalCode", rather than the property name Lives_PostalCode.
			if ( LIVES_PostalCode == null || LIVES_PostalCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "LIVES_PostalCode", 0, "");
				return false ;
			}
			if ( LIVES_CountryCode == null || LIVES_CountryCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "LIVES_CountryCode", 0, "");
				return false ;
			}
			if ( LIVES_AgeNextBirthdayNumber == null || LIVES_AgeNextBirthdayNumber.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetContinineTestRequired", "LIVES_AgeNextBirthdayNumber", 0, "");
				return false ;
			}

			return true ;
		}
		
	}
}
