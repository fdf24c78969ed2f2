/*
 * Fetches a premium discount percentage for a package. Inputs are set through properties that
 * write into inherited query fields. Execute validates some of them, calls Populate, sets query
 * function code 83 and runs Execute999. The answer is read back from the query block's discount
 * percentage field rather than from result rows, so there is one scalar output. A nonzero return
 * from either call ends Execute and leaves Output_PremiumDiscountPercentage unchanged.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetPremiumDiscountPercentage : LNDWrapper
	{
		// Output public variables
		public double 	Output_PremiumDiscountPercentage;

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
		public char CompanyCode
		{
			get{return Q_CompanyCode;}
			set{Q_CompanyCode = value;}
		}
		public char FrequencyCode
		{
			get{return Q_FrequencyCode;}
			set{Q_FrequencyCode = value;}
		}
		public char ModeOfPaymentCode
		{
			get{return Q_ModeOfPaymentCode;}
			set{Q_ModeOfPaymentCode = value;}
		}
		public double TotalPremiumAmount
		{
			get{return Q_TotalPremiumAmount;}
			set{Q_TotalPremiumAmount = value;}
		}
		public char PolicyTypeCode
		{
			get{return Q_PolicyTypeCode;}
			set{Q_PolicyTypeCode = value;}
		}
		public char MetropolitanStaffIndicator
		{
			get{return Q_MetropolitanStaffIndicator;}
			set{Q_MetropolitanStaffIndicator = value;}
		}
		public string SystemTypeCode
		{
			get{return Q_SystemTypeCode;}
			set{Q_SystemTypeCode = value;}
		}
		public string BankAccountTypeCode
		{
			get{return Q_BankAccountTypeCode;}
			set{Q_BankAccountTypeCode = value;}
		}
		public uint StopOrderAgencyCode
		{
			get{return Q_StopOrderAgencyCode;}
			set{Q_StopOrderAgencyCode = value;}
		}
		public char PremiumDiscountTypeCode
		{
			get{return Q_PremiumDiscountTypeCode;}
			set{Q_PremiumDiscountTypeCode = value;}
		}
		public double PremiumDiscountAmount
		{
			get{return Q_PremiumDiscountAmount;}
			set{Q_PremiumDiscountAmount = value;}
		}
		public string BasicBenefitCode
		{
			get{return Q_BasicBenefitCode;}
			set{Q_BasicBenefitCode = value;}
		}
		/// <summary>
		/// BenefitCount is stored in iBenefitCount, and the two Benefit_ arrays go into their own
		/// fields. InputsValid checks none of the three.
		/// </summary>
		public uint BenefitCount
		{
			get{return iBenefitCount;}
			set{iBenefitCount = value;}
		}
		public string[] Benefit_BenefitCode
		{
			get{return BENEFIT_BenefitCode;}
			set{BENEFIT_BenefitCode = value;}
		}
		public uint[] Benefit_PremiumBasisVersionNumber
		{
			get{return BENEFIT_PremiumBasisVersionNumber;}
			set{BENEFIT_PremiumBasisVersionNumber = value;}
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
			
				cma.query.liQryFncCde = 83u;
				if (Execute999(ref _Error) != 0)
				{
					return;
				}
				// The percentage is taken from the query block only after Execute999 has returned
				// zero, since the method returns before this line on any failure.
				Output_PremiumDiscountPercentage = cma.query.dPrmDscPct;
			}

		// Checks to make sure Inputs are valid
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Checks run in this order: QuoteDate, PackageGroupCode, PackageCode, then three char
			// codes. The first failure sets error 1000 with this class name and the field name and
			// returns false.
			if (Q_QuoteDate == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumDiscountPercentage", "QuoteDate");
				return false;
			}
			if (Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumDiscountPercentage", "PackageGroupCode");
				return false;
			}
			if (Q_PackageCode == null || Q_PackageCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumDiscountPercentage", "PackageCode");
				return false;
			}
			// A char input counts as unset when it holds (char)0, its default. FrequencyCode,
			// ModeOfPaymentCode and MetropolitanStaffIndicator must therefore be given explicitly,
			// while other char inputs such as CompanyCode and PolicyTypeCode are passed on
			// unchecked.
			if (Q_FrequencyCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumDiscountPercentage", "FrequencyCode");
				return false;
			}
			if (Q_ModeOfPaymentCode == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumDiscountPercentage", "ModeOfPaymentCode");
				return false;
			}
			if (Q_MetropolitanStaffIndicator == (char)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetPremiumDiscountPercentage", "MetropolitanStaffIndicator");
				return false;
			}

			return true;
		} // End InputsValid
		// END PUBLIC FUNCTIONS

		// END MAIN CLASS
	}
}
