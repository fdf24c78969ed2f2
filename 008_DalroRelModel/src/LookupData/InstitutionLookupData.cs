/*
 * Holds country, language and tax code lists of KeyValuePair entries for institution details. The
 * class creates none of these lists, so each is null until it is set.
 */
using System.Collections.Generic;
using DalroRel.Util;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for InstitutionLookupData.
	/// </summary>
	///
	public class InstitutionLookupData
	{
		private IList<KeyValuePair> m_countryList;
		public IList<KeyValuePair> CountryList
		{
			get{return m_countryList;}
			set{m_countryList=value;}
		}

		private IList<KeyValuePair> m_languageList;
		public IList<KeyValuePair> LanguageList
		{
			get{return m_languageList;}
			set{m_languageList=value;}
		}

		private IList<KeyValuePair> m_taxCodeList;
		public IList<KeyValuePair> TaxCodeList
		{
			get{return m_taxCodeList;}
			set{m_taxCodeList=value;}
		}
	}
}
