/*
 * Reads a package's contract distribution type. Execute runs Populate, sets the query function
 * code and calls Execute999, then stores the result count and the first result's cOtpCde.
 * GroupSchemeCode and CompanyCode pass through to base-class fields. A failing step returns early
 * and leaves both outputs unchanged.
 */
namespace Product.Rules {
	public class GetContractDistributionType :LNDWrapper {
		public uint Output_ResultCount;
		public char Output_ContractDistributionType;
		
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
		
		public string GroupSchemeCode {
			get { return Q_GroupSchemeCode; }
			set { Q_GroupSchemeCode = value; }
		}
		
		public void Execute (ref ErrorStructure _Error) {
			if (Populate(ref _Error)!= 0) return;
			cma.query.liQryFncCde = 354;  //  cmename="ReadContractDistributionType" nr="354"
			if (Execute999(ref _Error) != 0) return;
			Output_ResultCount = cma.liRltOccCnr;
			Output_ContractDistributionType = cma.results[0].cOtpCde;
		}

	}
}
