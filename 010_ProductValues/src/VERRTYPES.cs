namespace Product.Values
{
	/// <summary>
	/// Error codes of the value calculations. VERR_COBOL is the code a caught exception from the
	/// engine call is given, 2 as in CalculateCommission and FCCO_PremiumRates.
	/// </summary>
	public class VERRTYPES
	{
		public const int VERR_COBOL = 2;
	}
}
