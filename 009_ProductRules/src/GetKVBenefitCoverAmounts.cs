/*
 * Looks up four cover amounts for a set of benefits as of a quote date. Callers set the inputs,
 * and each property writes straight into an inherited query field. They then call Execute, which
 * validates the inputs, calls Populate, sets the query function code to 191 and runs Execute999.
 * On success it copies the first four result amounts into the four output fields. If any step
 * fails, Execute returns early with the error in _Error and the outputs keep their previous
 * values.
 */
using Product.Rules.Extern;
using Product.Rules.Util;

namespace Product.Rules
{
	public class GetKVBenefitCoverAmounts : LNDWrapper
	{
		// Output public variables
		public double 	Output_KVBenefitCover_To6_Amount;
		public double 	Output_KVBenefitCover_7To14_Amount;
		public double 	Output_KVBenefitCover_15To21_Amount;
		public double 	Output_KVBenefitCover_22To26_Amount;

		//Input public properties
		public uint QuoteDate
		{
			get{return Q_QuoteDate;}
			set{Q_QuoteDate = value;}
		}
		public string CurrentBenefitCode
		{
			get{return Q_CurrentBenefitCode;}
			set{Q_CurrentBenefitCode = value;}
		}	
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
		public double[] Benefit_SumInsuredAmount
		{
			get{return BENEFIT_SumInsuredAmount;}
			set{BENEFIT_SumInsuredAmount = value;}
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
			
				cma.query.liQryFncCde = 191u;
				if (Execute999(ref _Error) != 0)
				{
					return;
				}

				// Results are taken by fixed position: slot 0 fills the To6 amount and so on in
				// order, up to slot 3 for the 22To26 amount.
				Output_KVBenefitCover_To6_Amount = cma.results[0].dRltAmt;
				Output_KVBenefitCover_7To14_Amount = cma.results[1].dRltAmt;
				Output_KVBenefitCover_15To21_Amount = cma.results[2].dRltAmt;
				Output_KVBenefitCover_22To26_Amount = cma.results[3].dRltAmt;
			}

		// Checks to make sure Inputs are valid
		public bool InputsValid(ref ErrorStructure _Error)
		{
			// Checks stop at the first failure, so each call reports only one field, with code
			// 1000 and the field's name.
			if (Q_QuoteDate == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetKVBenefitCoverAmounts", "QuoteDate");
				return false;
			}
			if (BenefitCount == (uint)0)
			{
				_Error.SetError(1000, "Invalid field value", "GetKVBenefitCoverAmounts", "BenefitCount");
				return false;
			}
			if (BENEFIT_BenefitCode == null || BENEFIT_BenefitCode.Length == 0)
			{
				_Error.SetError(1000, "Invalid field value", "GetKVBenefitCoverAmounts", "BenefitCode");
				return false;
			}
			return true;
		} // End InputsValid
		// END PUBLIC FUNCTIONS

		// END MAIN CLASS
	}
}
