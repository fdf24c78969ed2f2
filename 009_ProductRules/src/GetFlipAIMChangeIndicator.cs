/*
 * Derives an AIM change indicator from benefit and conversion data. Execute skips any input check,
 * calls Populate, runs query function code 126 through Execute999 and takes the first character of
 * the first result's szOtpRlt. The Benefit_ and Conversion_ properties forward to inherited
 * BENEFIT_ and CONVERSION_ fields.
 */
namespace Product.Rules
{
	/// <summary>
	/// Summary description for GetFlipAIMChangeIndicator.
	/// </summary>
	public class GetFlipAIMChangeIndicator : LNDWrapper
	{
		public char Output_AIMChangeIndicator;

		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		
		public string PolicyStatusCode {
			get { return Q_PolicyStatusCode; }
			set { Q_PolicyStatusCode = value; }
		}
		
		
		/// <summary>
		/// Forwards to iBenefitCount rather than to a BENEFIT_ field.
		/// </summary>
		public uint BenefitCount {
			get { return iBenefitCount; }
			set { iBenefitCount = value; }
		}
		
		
		public string[] Benefit_BenefitCode {
			get { return BENEFIT_BenefitCode; }
			set { BENEFIT_BenefitCode = value; }
		}
		
		
		public char[] Benefit_AimAfterClaimIndicator {
			get { return BENEFIT_AimAfterClaimIndicator; }
			set { BENEFIT_AimAfterClaimIndicator = value; }
		}
		
		
		public string Conversion_OldPackageCode {
			get { return CONVERSION_OldPackageCode; }
			set { CONVERSION_OldPackageCode = value; }
		}
		
		
		public string Conversion_TabellKode {
			get { return CONVERSION_TabellKode; }
			set { CONVERSION_TabellKode = value; }
		}
		
		
		public string Conversion_TabellTipe {
			get { return CONVERSION_TabellTipe; }
			set { CONVERSION_TabellTipe = value; }
		}
		
		
		/// <summary>
		/// Forwards to CONVERSION_DPolicyIndicator, whose name differs from this property's.
		/// </summary>
		public char Conversion_DynamicPolicyIndicator {
			get { return CONVERSION_DPolicyIndicator; }
			set { CONVERSION_DPolicyIndicator = value; }
		}
		
		
		public char Conversion_FlipConversionCode {
			get { return CONVERSION_FlipConversionCode; }
			set { CONVERSION_FlipConversionCode = value; }
		}

		public void Execute( ref ErrorStructure _Error )
		{
			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 126;

			if( Execute999( ref _Error ) != 0 )
				return;

			// Only index 0 of the first result is read; any later results and characters are
			// ignored.
			Output_AIMChangeIndicator = cma.results[0].szOtpRlt[0];
		}

	}
}
