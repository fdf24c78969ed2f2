/*
 * Reads a single-character indicator for a package, package class and company from the base's
 * query, run under function code 203. QuoteDate is the only input that is validated.
 */
using System;

namespace Product.Rules {
	public class GetInterestRateAvailableIndicator : LNDWrapper {
		public Char Output_InterestRateAvailableIndicator;
		public String PackageCode {
			set {Q_PackageCode=value;}
			get {return Q_PackageCode;}
		}
		public String PackageGroupCode {
			set {Q_PackageGroupCode=value;}
			get {return Q_PackageGroupCode;}
		}
		public String PackageClassCode {
			set {Q_PackageClassCode=value;}
			get {return Q_PackageClassCode;}
		}
		public UInt32 QuoteDate {
			set {Q_QuoteDate=value;}
			get {return Q_QuoteDate;}
		}
		public Char CompanyCode {
			set {Q_CompanyCode=value;}
			get {return Q_CompanyCode;}
		}
		public void Execute(ref ErrorStructure _Error) {
			if (!InputsValid(ref _Error)) return;
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=203;
			if (Execute999(ref _Error) != 0) return;
			// The indicator is the cOtpCde character of the first result entry. It is assigned
			// only when Execute999 returns 0.
			Output_InterestRateAvailableIndicator=cma.results[0].cOtpCde;
		}
		/// <summary>
		/// Only a zero QuoteDate is rejected. Empty package, group, class and company codes pass
		/// through to Populate.
		/// </summary>
		public Boolean InputsValid(ref ErrorStructure _Error) {
			if (Q_QuoteDate==(UInt32)0) {_Error.SetError(1000,"Invalid field value",
				"GetInterestRateAvailableIndicator","QuoteDate",0,"");return false;}
			return true;
		}
	}
}
