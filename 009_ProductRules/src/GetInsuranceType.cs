/*
 * Reads an insurance type string for a package and quote date. It sets function code 278, runs
 * Execute999, then builds Output_InsuranceType from the first result entry.
 */
using System;

namespace Product.Rules {
	public class GetInsuranceType : LNDWrapper {
		public String Output_InsuranceType;
		public String PackageCode {
			set {Q_PackageCode=value;}
			get {return Q_PackageCode;}
		}
		public String PackageGroupCode {
			set {Q_PackageGroupCode=value;}
			get {return Q_PackageGroupCode;}
		}
		public UInt32 QuoteDate {
			set {Q_QuoteDate=value;}
			get {return Q_QuoteDate;}
		}
		public void Execute(ref ErrorStructure _Error) {
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=278;
			if (Execute999(ref _Error) != 0) return;
			// The string is built from cma.results[0].szOtpRlt, so it relies on at least one
			// result entry after a successful query.
			Output_InsuranceType=new String(cma.results[0].szOtpRlt);
		}
	}
}
