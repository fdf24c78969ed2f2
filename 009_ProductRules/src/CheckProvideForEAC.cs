/*
 * Reads the ProvideForEAC rule flag for a package. Execute fixes the benefit count at one, runs
 * Populate, sets the query function code, calls Execute999 and copies the first result's cOtpCde
 * into Output_ProvideForEAC.
 */
namespace Product.Rules {
	public class CheckProvideForEAC :LNDWrapper {
		/// <summary>
		/// Starts as '\0' and keeps that value if Execute returns early.
		/// </summary>
		public char Output_ProvideForEAC = (char)0;
		
		public string PackageCode {
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		
		public string PackageGroupCode {
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		
		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		public char CompanyCode {
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}
		
		public string SystemTypeCode {
			get { return Q_SystemTypeCode; }
			set { Q_SystemTypeCode = value; }
		}
		
		public uint[] Benefit_BasicBenefitPremiumBasisVersionNumber  {
			get { return BENEFIT_PremiumBasisVersionNumber; }
			set { BENEFIT_PremiumBasisVersionNumber = value; }
		}
		
		public void Execute (ref ErrorStructure _Error) {
			// This class exposes no BenefitCount property, so the count is fixed at one before
			// Populate runs.
			iBenefitCount = 1;
			if (Populate(ref _Error)!= 0) return;
			cma.query.liQryFncCde = 367;  //  cmename="ReadRuleProvideForEAC" nr="367"
			if (Execute999(ref _Error) != 0) return;
			Output_ProvideForEAC = cma.results[0].cOtpCde;
		}

	}
}
