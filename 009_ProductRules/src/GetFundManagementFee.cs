/*
 * Fills Output_FundManagementFee from cma.query.dMaxAmt once InputsValid, Populate and Execute999
 * (run with function code 208) all succeed. A failure at any step returns early and leaves the fee
 * unchanged.
 */
using System;

namespace Product.Rules
{
	public class GetFundManagementFee:LNDWrapper
	{
		public double Output_FundManagementFee ;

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
		public char CompanyCode
		{
			set
			{
				Q_CompanyCode = value ;
			}
			get
			{
				return Q_CompanyCode ;
			}
		}
		public uint InvestmentFundNumber
		{
			set
			{
				Q_InvestmentFundNumber = value ;
			}
			get
			{
				return Q_InvestmentFundNumber ;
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
			cma.query.liQryFncCde = 208 ;
			if ( Execute999(ref _Error ) != 0 )
			{
				return ;
			}
			Output_FundManagementFee = cma.query.dMaxAmt ;			
		}
		/// <summary>
		/// Only QuoteDate is required. CompanyCode, InvestmentFundNumber, PackageCode and
		/// PackageGroupCode still pass when unset, for example CompanyCode at '\0' or
		/// InvestmentFundNumber at 0.
		/// </summary>
		public bool InputsValid(ref ErrorStructure _Error )
		{
			if ( Q_QuoteDate == 0  ) 
			{
				_Error.SetError(1000, "Invalid field value", 
					"GetFundManagementFee", "QuoteDate", 0, "");
				return false ;
			}
			return true ;
		}
		
	}
}
