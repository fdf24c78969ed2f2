/*
 * Fills four term values (minimum, maximum, increment and extra) for a package from the shared cma
 * structure inherited from LNDWrapper. Callers set the input properties, each of which stores
 * straight into a base-class field, and then call Execute. Execute validates those fields, calls
 * Populate, sets the query function code to 40 and calls Execute999. The four Output_ fields are
 * copied from cma only when every step succeeds. Otherwise _Error carries the failure and the
 * outputs keep whatever they held before.
 */
using System;

namespace Product.Rules
{
	public class GetClientPackageTerm:LNDWrapper
	{
		/// <summary>
		/// The first three outputs come from cma.query.dMinAmt, dMaxAmt and dIcmAmt, and the fourth
		/// from the first result row. All four are written only at the end of a successful Execute,
		/// so on a new object they stay 0 until then.
		/// </summary>
		public double Output_MinimumClientPackageTerm ;
		public double Output_MaximumClientPackageTerm ;
		public double Output_ClientPackageTermIncrement ;
		public double Output_ExtraClientPackageTerm ;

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
		public char Life2MMRequiredIndicator
		{
			set
			{
				Q_Life2MMRequiredIndicator = value ;
			}
			get
			{
				return Q_Life2MMRequiredIndicator ;
			}
		}
		public char Life2HCRequiredIndicator
		{
			set
			{
				Q_Life2HCRequiredIndicator = value ;
			}
			get
			{
				return Q_Life2HCRequiredIndicator ;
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
		public char AnnuityTypeCode
		{
			set
			{
				Q_AnnuityTypeCode = value ;
			}
			get
			{
				return Q_AnnuityTypeCode ;
			}
		}
		public String PackageClassCode
		{
			set
			{
				Q_PackageClassCode = value ;
			}
			get
			{
				return Q_PackageClassCode ;
			}
		}

		/// <summary>
		/// Lives_Count and the Lives_ arrays are stored in base fields but InputsValid checks none
		/// of them, so a count of 0 or null arrays are not rejected here.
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
		/// <summary>
		/// The setter keeps the caller's array reference rather than a copy, so later changes the
		/// caller makes to that array are seen by this object.
		/// </summary>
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
		/// <summary>
		/// Runs InputsValid, Populate and Execute999 in that order and stops at the first that
		/// fails. A nonzero return from Populate or Execute999 counts as failure. In every failed
		/// case the method returns without touching the Output_ fields.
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
			// The function code is written after Populate has returned 0 and just before
			// Execute999, so this is the value cma.query holds when Execute999 runs.
			cma.query.liQryFncCde = 40 ;
			if ( Execute999(ref _Error ) != 0 )
			{
				return ;
			}
			Output_MinimumClientPackageTerm = cma.query.dMinAmt ;			
			Output_MaximumClientPackageTerm = cma.query.dMaxAmt ;			
			Output_ClientPackageTermIncrement = cma.query.dIcmAmt ;			
			// Only the first result row is read; any further rows are ignored.
			Output_ExtraClientPackageTerm = cma.results[0].dRltAmt ;			
		}
		/// <summary>
		/// Checks fields in a fixed order and returns false at the first failure, after recording
		/// error 1000 with this class name and that field's name, so only one bad field is reported
		/// per call. Char fields fail when still '\0', the default for an unset char, string fields
		/// fail when null or empty, and QuoteDate fails only when 0. FrequencyCode,
		/// PackageClassCode and the two Life2 indicators are not checked.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "QuoteDate", 0, "");
				return false ;
			}
			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "PackageGroupCode", 0, "");
				return false ;
			}
			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "PackageCode", 0, "");
				return false ;
			}
			if ( Q_PolicyTypeCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "PolicyTypeCode", 0, "");
				return false ;
			}
			if ( Q_MiniDynamicLifeIndicator == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "MiniDynamicLifeIndicator", 0, "");
				return false ;
			}
			if ( Q_SystemTypeCode == null || Q_SystemTypeCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "SystemTypeCode", 0, "");
				return false ;
			}
			if ( Q_LevelOfLifeCoverCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "LevelOfLifeCoverCode", 0, "");
				return false ;
			}
			if ( Q_CompanyCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "CompanyCode", 0, "");
				return false ;
			}
			if ( Q_AnnuityTypeCode == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetClientPackageTerm", "AnnuityTypeCode", 0, "");
				return false ;
			}
			return true ;
		}
		
	}
}
