/*
 * Holds a single country list of KeyValuePair entries for person contact details. The class never
 * creates the list, so it reads as null until its setter is called.
 */
using System.Collections.Generic;
using DalroRel.Util;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for PersonContactDetailLookupData.
	/// </summary>
	public class PersonContactDetailLookupData
	{
		#region Other Fields
		private IList<KeyValuePair> m_countryList;
		#endregion

		#region Constructor/Destructor
		public PersonContactDetailLookupData() {}

		~PersonContactDetailLookupData() {}

		public virtual void Dispose() {}
		#endregion


		public IList<KeyValuePair> CountryList 
		{
			get { return m_countryList; }
			set { m_countryList = value; }
		}
	}
}
