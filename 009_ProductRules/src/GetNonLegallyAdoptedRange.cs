/*
 * Fetches the minimum, maximum and increment of a range tied to the current benefit, via function
 * code 24. Execute validates four inputs, runs Populate and Execute999, then copies dMinAmt,
 * dMaxAmt and dIcmAmt into the outputs.
 */
using System;

namespace Product.Rules {
	public class GetNonLegallyAdoptedRange : LNDWrapper {
		public Double Output_MinimumLegallyAdopted;
		public Double Output_MaximumLegallyAdopted;
		public Double Output_LegallyAdoptedIncrement;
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
		public String CurrentBenefitCode {
			set {Q_CurrentBenefitCode=value;}
			get {return Q_CurrentBenefitCode;}
		}
		public void Execute(ref ErrorStructure _Error) {
			if (!InputsValid(ref _Error)) return;
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=24;
			if (Execute999(ref _Error) != 0) return;
			Output_MinimumLegallyAdopted=cma.query.dMinAmt;
			Output_MaximumLegallyAdopted=cma.query.dMaxAmt;
			Output_LegallyAdoptedIncrement=cma.query.dIcmAmt;
		}
		/// <summary>
		/// Checks run in the order QuoteDate, PackageGroupCode, PackageCode, CurrentBenefitCode,
		/// and the first failure is the one reported.
		/// </summary>
		public Boolean InputsValid(ref ErrorStructure _Error) {
			if (Q_QuoteDate==(UInt32)0) {_Error.SetError(1000,"Invalid field value",
				"GetNonLegallyAdoptedRange","QuoteDate",0,"");return false;}
			if (Q_PackageGroupCode==null || Q_PackageGroupCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetNonLegallyAdoptedRange","PackageGroupCode",0,"");return false;}
			if (Q_PackageCode==null || Q_PackageCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetNonLegallyAdoptedRange","PackageCode",0,"");return false;}
			// CurrentBenefitCode must be non-null and non-empty. This is the one input that sets
			// this rule apart from the other range lookups.
			if (Q_CurrentBenefitCode==null || Q_CurrentBenefitCode.Length==0) {
				_Error.SetError(1000,"Invalid field value","GetNonLegallyAdoptedRange","CurrentBenefitCode",0,"");return false;}
			return true;
		}
	}
}
