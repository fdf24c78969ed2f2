/*
 * Fills three rates for a package from the shared cma structure after PackageCode,
 * PackageGroupCode and QuoteDate have all been validated as set. Execute validates, calls
 * Populate, sets function code 249 and calls Execute999. Any failing step returns early and leaves
 * the three outputs unchanged.
 */
using System;

namespace Product.Rules
{
	public class GetEffectiveRateOfTax:LNDWrapper
	{
		public double Output_EquityFundsRate ;
		public double Output_BalancedRate ;
		public double Output_MoneyMarketRate ;

		public String PackageCode
		{
			set
			{
				Q_PackageCode = value ;
			}
			get
			{
				return Q_PackageCode ;
			}
		}
		public String PackageGroupCode
		{
			set
			{
				Q_PackageGroupCode = value ;
			}
			get
			{
				return Q_PackageGroupCode ;
			}
		}
		public uint QuoteDate
		{
			set
			{
				Q_QuoteDate = value ;
			}
			get
			{
				return Q_QuoteDate ;
			}
		}
		public void Execute(ref ErrorStructure _Error )
		{
			if ( !InputsValid(ref _Error ) )
			{
				return ;
			}
			if ( Populate(ref _Error ) != 0 )
			{
				return ;
			}
			cma.query.liQryFncCde = 249 ;
			if ( Execute999(ref _Error ) != 0 )
			{
				return ;
			}
			// These are the same three cma.query slots that GetClientPackageTerm reads as its
			// minimum, maximum and increment. What each slot holds therefore depends on the
			// function code set before Execute999.
			Output_EquityFundsRate = cma.query.dMinAmt ;			
			Output_BalancedRate = cma.query.dMaxAmt ;			
			Output_MoneyMarketRate = cma.query.dIcmAmt ;			
		}
		public bool InputsValid(ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetEffectiveRateOfTax", "QuoteDate", 0, "");
				return false ;
			}
			if ( Q_PackageGroupCode == null || Q_PackageGroupCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetEffectiveRateOfTax", "PackageGroupCode", 0, "");
				return false ;
			}
			if ( Q_PackageCode == null || Q_PackageCode.Length == 0 ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetEffectiveRateOfTax", "PackageCode", 0, "");
				return false ;
			}
			return true ;
		}
		
	}
}
