/*
 * Wraps one DataPair list of package codes; the constructor leaves it unset, so the getter returns
 * null until the setter runs.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for DynamicLifeQuoteDetailsLookupData.
	/// </summary>
	public class DynamicLifeQuoteDetailsLookupData
	{
		private IList<DataPair> m_packageCodeList;

		public DynamicLifeQuoteDetailsLookupData() {}

		public IList<DataPair> PackageCodeList 
		{
			get 	{ return m_packageCodeList; }
			set 	{ m_packageCodeList = value; }
		}
	}
}
