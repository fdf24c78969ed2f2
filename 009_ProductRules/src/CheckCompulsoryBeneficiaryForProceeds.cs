/*
 * Passes package, policy and per-benefit data to the base class's query, run under function code
 * 277. Scalar properties map one-to-one onto Q_ fields. Count and array properties map onto
 * iBenefitCount and the BENEFIT_ fields. The class declares no output field, so after Execute the
 * caller has only _Error to inspect. No inputs are checked here: any combination of values,
 * including nulls and zeros, goes straight to Populate.
 */
using System;

namespace Product.Rules {
	public class CheckCompulsoryBeneficiaryForProceeds : LNDWrapper {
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
		public String BasicBenefitCode {
			set {Q_BasicBenefitCode=value;}
			get {return Q_BasicBenefitCode;}
		}
		public String CurrentBenefitCode {
			set {Q_CurrentBenefitCode=value;}
			get {return Q_CurrentBenefitCode;}
		}
		public String CurrentBenefitTaken001Code {
			set {Q_CurrentBenefitTaken001Code=value;}
			get {return Q_CurrentBenefitTaken001Code;}
		}
		public String PolicyStatusCode {
			set {Q_PolicyStatusCode=value;}
			get {return Q_PolicyStatusCode;}
		}
		public Char BeneficiaryPresentIndicator {
			set {Q_BeneficiaryPresentIndicator=value;}
			get {return Q_BeneficiaryPresentIndicator;}
		}
		public UInt32 BenefitCount {
			set {iBenefitCount=value;}
			get {return (uint)iBenefitCount;}
		}
		/// <summary>
		/// Array setters store the caller's array reference and do not copy it. Later changes the
		/// caller makes to that array are therefore seen by the base field as well.
		/// </summary>
		public Char[] Benefit_BasicBenefitIndicator {
			set {BENEFIT_BasicBenefitIndicator=value;}
			get {return BENEFIT_BasicBenefitIndicator;}
		}
		public String[] Benefit_BenefitCode {
			set {BENEFIT_BenefitCode=value;}
			get {return BENEFIT_BenefitCode;}
		}
		public String[] Benefit_BenefitTaken001Code {
			set {BENEFIT_BenefitTaken001Code=value;}
			get {return BENEFIT_BenefitTaken001Code;}
		}
		public String[] Benefit_LifeLinkCode1 {
			set {BENEFIT_LifeLinkCode1=value;}
			get {return BENEFIT_LifeLinkCode1;}
		}
		public String[] Benefit_LifeLinkCode2 {
			set {BENEFIT_LifeLinkCode2=value;}
			get {return BENEFIT_LifeLinkCode2;}
		}
		public String[] Benefit_LifeLinkCode3 {
			set {BENEFIT_LifeLinkCode3=value;}
			get {return BENEFIT_LifeLinkCode3;}
		}
		public UInt32[] Benefit_PaymentPatternCount {
			set { BENEFIT_PaymentPatternCount = value; }
			get { return BENEFIT_PaymentPatternCount; }
		}
		public String[,] Benefit_PaymentPattern {
			set { BENEFIT_PaymentPattern = value; }
			get { return BENEFIT_PaymentPattern; }
		}
		/// <summary>
		/// Populate runs without a prior InputsValid step. The return value of Execute999 is not
		/// checked, because nothing follows the call.
		/// </summary>
		public void Execute(ref ErrorStructure _Error) {
			if (Populate(ref _Error)!=0) return;
			cma.query.liQryFncCde=277;
			Execute999(ref _Error);
		}
	}
}
