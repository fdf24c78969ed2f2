/*
 * Returns a client's age from the base class's query. The date and code properties write straight
 * into the base's Q_ fields. Execute then validates them, calls Populate, writes 109 into
 * cma.query.liQryFncCde and runs Execute999. It finally copies the age out of cma.query.dMinAmt.
 */
using System;

namespace Product.Rules {
	public class CalculateClientAge : LNDWrapper {
		public Double Output_ClientAge;
		public UInt32 	QuoteDate { set {Q_QuoteDate=value;} get {return Q_QuoteDate;}}
		public UInt32 	PolicyPremiumEntryDate { set {Q_PolicyPremiumEntryDate=value;} get {return Q_PolicyPremiumEntryDate;}}
		public UInt32 	AgeCalculationTypeCode { set {Q_AgeCalculationTypeCode=value;} get {return Q_AgeCalculationTypeCode;}}
		public UInt32 	InterpolationFrequencyCode {set { Q_InterpolationFrequencyCode=value;} get {return Q_InterpolationFrequencyCode;}}
		public UInt32 	ClientDateOfBirthDate {set { Q_ClientDateOfBirthDate=value;} get {return Q_ClientDateOfBirthDate;}}
		public void Execute(ref ErrorStructure _Error) {
			// Execute stops at the first failure. When validation, Populate or Execute999 fails,
			// Output_ClientAge is not assigned, so it keeps its earlier value, or 0.0 on a new
			// instance.
			if (!InputsValid(ref _Error)) return;
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=109;
			if (Execute999(ref _Error) != 0) return;
			Output_ClientAge=cma.query.dMinAmt;
		}
		/// <summary>
		/// Only the three dates must be non-zero. AgeCalculationTypeCode and
		/// InterpolationFrequencyCode may stay 0 without an error.
		/// </summary>
		public Boolean InputsValid(ref ErrorStructure _Error) {
			if (Q_QuoteDate==(UInt32)0) {_Error.SetError(1000,"Invalid field value",
				"CalculateClientAge","QuoteDate",0,"");return false;}
			if (Q_PolicyPremiumEntryDate==(UInt32)0) {_Error.SetError(1000,"Invalid field value",
				"CalculateClientAge","PolicyPremiumEntryDate",0,"");return false;}
			if (Q_ClientDateOfBirthDate==(UInt32)0) {_Error.SetError(1000,"Invalid field value",
				"CalculateClientAge","ClientDateOfBirthDate",0,"");return false;}
			return true;
		}
	}
}
