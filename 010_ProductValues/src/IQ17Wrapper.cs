namespace Product.Values
{
	/// <summary>
	/// The valuation query wrapper (Q17Wrapper, Query17). Nothing is called through it.
	/// </summary>
	public interface IQ17Wrapper
	{
	}
}
