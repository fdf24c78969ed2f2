/*
 * Pairs a country code with an optional region code; RegionCode is nullable, so an absent region
 * reads as null rather than 0.
 */
namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for CountryRegionLookupData.
	/// </summary>
	public class CountryRegionLookupData
	{
		#region Constructor/Destructor
		public CountryRegionLookupData() {}

		~CountryRegionLookupData() {}

		public virtual void Dispose() {}
		#endregion

		private int? m_regionCode;
		public int? RegionCode
		{
			get{return m_regionCode;}
			set{m_regionCode=value;}
		}

		/// <summary>
		/// CountryCode starts as null until it is set.
		/// </summary>
		private string m_countryCode;
		public string CountryCode
		{
			get{return m_countryCode;}
			set{m_countryCode=value;}
		}
	}
}
