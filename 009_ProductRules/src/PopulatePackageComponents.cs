/*
 * Expands a package into its component benefits. Execute validates six required inputs, calls
 * Populate, sets query function code 52 and runs Execute999. It then sizes ten parallel output
 * arrays by the benefit occurrence counter and fills them row by row from the returned benefits.
 * Benefit codes come back as enumerations and are turned into strings through LNDEnum. The first
 * twelve characters of each life link code are split into three four-character parts. A failure
 * before the loop leaves every output unchanged.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	public class PopulatePackageComponents : LNDWrapper
	{
		// Output public variables
		public int 				Output_Benefit_Count;
		/// <summary>
		/// All output arrays share one index: entry i of each one describes the same returned
		/// benefit row.
		/// </summary>
		public string[] 		Output_Benefit_Code;
		public string[] 		Output_Benefit_LifeLinkCode1;
		public string[] 		Output_Benefit_LifeLinkCode2;
		public string[] 		Output_Benefit_LifeLinkCode3;
		public uint[] 			Output_Benefit_TermMonth;
		public string[] 		Output_Benefit_Taken001Code;
		public uint[] 			Output_Benefit_PremiumTermMonth;
		public double[] 		Output_Benefit_SumInsuredAmount;
		public char[] 			Output_BasicBenefitIndicator;
		public char[] 			Output_Benefit_LevelLifeCoverCode;

		//Input public properties
		public string PackageCode
		{
			get{return Q_PackageCode;}
			set{Q_PackageCode = value;}
		}
		public string PackageGroupCode
		{
			get{return Q_PackageGroupCode;}
			set{Q_PackageGroupCode = value;}
		}
		public uint QuoteDate
		{
			get{return Q_QuoteDate;}
			set{Q_QuoteDate = value;}
		}
		public char FrequencyCode
		{
			get{return Q_FrequencyCode;}
			set{Q_FrequencyCode = value;}
		}
		public char LevelOfLifeCoverCode
		{
			get{return Q_LevelOfLifeCoverCode;}
			set{Q_LevelOfLifeCoverCode = value;}
		}
		public uint PackageTermMonth
		{
			get{return Q_PackageTermMonth;}
			set{Q_PackageTermMonth = value;}
		}
		public string BasicBenefitCode
		{
			get{return Q_BasicBenefitCode;}
			set{Q_BasicBenefitCode = value;}
		}
		public char PackageClaimFrequencyCode
		{
			get{return Q_PackageClaimFrequencyCode;}
			set{Q_PackageClaimFrequencyCode = value;}
		}
		public uint DynamicLifeVersionNumber
		{
			get{return Q_DynamicLifeVersionNumber;}
			set{Q_DynamicLifeVersionNumber = value;}
		}
		public uint PackagePremiumTermMonth
		{
			get{return Q_PackagePremiumTermMonth;}
			set{Q_PackagePremiumTermMonth = value;}
		}
		public double PackageSumInsuredAmount
		{
			get{return Q_PackageSumInsuredAmount;}
			set{Q_PackageSumInsuredAmount = value;}
		}			
		/// <summary>
		/// AnnuityCount goes to iAnnuityCount and the two Annuity_ arrays to their own fields.
		/// InputsValid does not check any of them.
		/// </summary>
		public uint AnnuityCount
		{
			get{return iAnnuityCount;}
			set{iAnnuityCount = value;}
		}
        public double[] Annuity_BenefitInstalmentAmount
		{
			get{return ANNUITY_BenefitInstalmentAmount;}
			set{ANNUITY_BenefitInstalmentAmount = value;}
		}
		public uint[] Annuity_BenefitSubscriptNumber
		{
			get{return ANNUITY_BenefitSubscriptNumber;}
			set{ANNUITY_BenefitSubscriptNumber = value;}
		}

		// PUBLIC FUNCTIONS
		// Main function
		public void Execute(ref ErrorStructure _Error)
		{
			if (!InputsValid(ref _Error))
			{
				return;
			}


			//This is here because the wrapper DLLs are dumb and need a non input check execute.
			if (Populate(ref _Error) != 0)
				return;

			string szBNF; //used for getting entire lifelink code.
			// A single LNDEnum instance serves every benefit code conversion in the loop.
			LNDEnum ELN = new LNDEnum();
			cma.query.liQryFncCde = 52u;
			if (Execute999(ref _Error) != 0)
			{
				return;
			}
			// The benefit occurrence counter is cast from uint to int. A count of 0 yields ten
			// empty arrays and the loop does not run.
			Output_Benefit_Count = (int)cma.liBnfOccCnr;
			//the for loop will set the array sizes to the amount of benefits we are going to put in this array
			Output_Benefit_Code = new string[Output_Benefit_Count];
			Output_Benefit_LifeLinkCode1 = new string[Output_Benefit_Count];
			Output_Benefit_LifeLinkCode2 = new string[Output_Benefit_Count];
			Output_Benefit_LifeLinkCode3 = new string[Output_Benefit_Count];
			Output_Benefit_TermMonth = new uint[Output_Benefit_Count];
			Output_Benefit_Taken001Code = new string[Output_Benefit_Count];
			Output_Benefit_PremiumTermMonth = new uint[Output_Benefit_Count];
			Output_Benefit_SumInsuredAmount = new double[Output_Benefit_Count];
			Output_BasicBenefitIndicator = new char[Output_Benefit_Count];
			Output_Benefit_LevelLifeCoverCode = new char[Output_Benefit_Count];

			for (int i=0; i<Output_Benefit_Count; i++)
			{
				// UnEnumBenefit receives _Error by reference, but the loop never tests _Error
				// afterwards. It carries on to the next field and row whatever the conversion
				// records.
				Output_Benefit_Code[i] = ELN.UnEnumBenefit(cma.benefits[i].eBnfCde, ref _Error);
				Output_Benefit_TermMonth[i] = cma.benefits[i].liBnfTrmMth;
				Output_Benefit_Taken001Code[i] = ELN.UnEnumBenefit(cma.benefits[i].eBnfTkn001Cde, ref _Error);
				Output_Benefit_PremiumTermMonth[i] = cma.benefits[i].liBnfPrmTrmMth;
				Output_Benefit_SumInsuredAmount[i] = cma.benefits[i].dBnfSumInrAmt;
				Output_BasicBenefitIndicator[i] = cma.benefits[i].cBasBnfInd;
				Output_Benefit_LevelLifeCoverCode[i] = cma.benefits[i].cBnfLvlLfeCvrCde;
				// The life link code char array becomes a string and is cut at offsets 0, 4 and 8.
				// For example, the twelve characters AAAABBBBCCCC give AAAA, BBBB and CCCC. Fewer
				// than twelve characters makes Substring throw ArgumentOutOfRangeException, and
				// characters past the twelfth are dropped.
				szBNF = new string(cma.benefits[i].szLfeLnkCde);
				Output_Benefit_LifeLinkCode1[i] = szBNF.Substring(0,4);
				Output_Benefit_LifeLinkCode2[i] = szBNF.Substring(4,4);
				Output_Benefit_LifeLinkCode3[i] = szBNF.Substring(8,4);
			}
		}

		// Checks to make sure Inputs are valid
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Required fields are checked in order: QuoteDate, PackageGroupCode, PackageCode,
			// BasicBenefitCode, PackageTermMonth, LevelOfLifeCoverCode. The first value that is
			// null, empty, zero or (char)0 sets error 1000 with that field's name and returns
			// false.
			if (Q_QuoteDate == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "PopulatePackageComponents", "QuoteDate");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "PopulatePackageComponents", "PackageGroupCode");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "PopulatePackageComponents", "PackageCode");
				return false;
			}
			if (Q_BasicBenefitCode == null || Q_BasicBenefitCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "PopulatePackageComponents", "BasicBenefitCode");
				return false;
			}
			if (Q_PackageTermMonth == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "PopulatePackageComponents", "PackageTermMonth");
				return false;
			}
			if (Q_LevelOfLifeCoverCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "PopulatePackageComponents", "LevelOfLifeCoverCode");
				return false;
			}
			return true;
		}
		// END PUBLIC FUNCTIONS

		// END MAIN CLASS
	}
}
