namespace Product.Rules
{
	/// <summary>
	/// Rule Wrapper for the GetValidCoverLevels core call
	/// The description of the rule can be found below.
	/// ------------------------------------------------------------------------------------------
	/// Gets valid cover levels
	/// ------------------------------------------------------------------------------------------
	/// </summary>
	public class GetValidCoverLevels : LNDWrapper
	{
//
//  Output fields defined for core call
//
		public uint Output_ResultCount;
		/// <summary>
		/// Holds amounts taken from dRltAmt, not from the result text, because cover levels are
		/// numeric.
		/// </summary>
		public double[] Output_CoverLevel;

//
//  Input properties defined for core call
//
		public string PackageCode 
		{
			get { return Q_PackageCode; }
			set { Q_PackageCode = value; }
		}
		public string PackageGroupCode 
		{
			get { return Q_PackageGroupCode; }
			set { Q_PackageGroupCode = value; }
		}
		public uint QuoteDate 
		{
			get { return Q_QuoteDate; }
			set { Q_QuoteDate = value; }
		}
		public char CompanyCode 
		{
			get { return Q_CompanyCode; }
			set { Q_CompanyCode = value; }
		}

		/// <summary>
		/// This method will call the core call for "GetValidCoverLevels"
		/// </summary>
		/// <param name="_Error"></param>
		/// <returns>Nothing</returns>
		public void Execute(ref ErrorStructure _Error)
		{
			
			// make call to the Core dll
			if (Populate(ref _Error) != 0)
				return;
			
			// Query number 340 selects this rule. It must be set after Populate.
			cma.query.liQryFncCde = 340;
			
			if (Execute999(ref _Error) != 0)
				return;
				
			//Assign Output parameters
			Output_ResultCount = cma.liRltOccCnr;
			Output_CoverLevel = new double [Output_ResultCount];

            for (int ii = 0; ii < Output_ResultCount; ii++)
            {
				Output_CoverLevel[ii] = cma.results[ii].dRltAmt;
            }
		}
		
	}
}
