/*
 * Reads the percentage payable on the first death. Execute calls Populate without validating
 * inputs, runs query function code 261 through Execute999 and copies the first result's dRltAmt
 * unchanged into the output. If either call fails, Execute returns early and the output keeps its
 * previous value.
 */
using System;

namespace Product.Rules
{
	/// <summary>
	/// Summary description for GetPercentagePayableOnFirstDeath.
	/// </summary>
	public class GetPercentagePayableOnFirstDeath : LNDWrapper
	{
		public System.Double Output_PercentagePayableOnFirstDeath;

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
		
		
		public char JointLifeOption {
			get { return Q_JointLifeOption; }
			set { Q_JointLifeOption = value; }
		}
		
		
		public void Execute( ref ErrorStructure _Error )
		{
			if ( Populate( ref _Error ) != 0 ) {
				return;
			}

			cma.query.liQryFncCde = 261;

			if( Execute999( ref _Error ) != 0 )
				return;

			Output_PercentagePayableOnFirstDeath = cma.results[0].dRltAmt;

		}

	}
}
