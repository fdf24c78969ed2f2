/*
 * Reads a cash loyalty bonus interval. Execute calls Populate with no input check of its own, runs
 * query function code 291 through Execute999 and takes the first result's amount.
 */
namespace Product.Rules
{
	/// <summary>
	/// Summary description for GetCashLoyaltyBonusInterval.
	/// </summary>
	public class GetCashLoyaltyBonusInterval : LNDWrapper
	{
		public uint Output_CashLoyaltyBonusInterval;

		public string PackageCode {
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		
		
		public string PackageGroupCode {
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		
		
		public uint QuoteDate {
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		
		
		public void Execute( ref ErrorStructure _Error )
		{
			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 291;

			if( Execute999( ref _Error ) != 0 )
				return;

			// The cast to uint drops any fraction, so 12.7 becomes 12.
			Output_CashLoyaltyBonusInterval = (uint)cma.results[0].dRltAmt;
		}

	}
}
