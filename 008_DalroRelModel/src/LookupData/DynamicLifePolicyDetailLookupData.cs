/*
 * Holds a DataPair policy option list and an array of decimal cover reduction values for Dynamic
 * Life policy details. Both can be set together through the two-argument constructor or one at a
 * time through the setters.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for DynamicLifePolicyDetailLookupData.
	/// </summary>
	public class DynamicLifePolicyDetailLookupData
	{
		private IList<DataPair> m_policyOptionList;
		/// <summary>
		/// The array is stored and returned by reference, so changing an element through the getter
		/// changes this object's data.
		/// </summary>
		private decimal[] m_coverReductionList;

		public DynamicLifePolicyDetailLookupData(IList<DataPair> policyOptionList, decimal[] coverReductionList)
		{
			m_policyOptionList = policyOptionList;
			m_coverReductionList = coverReductionList;
		}

		public DynamicLifePolicyDetailLookupData() {}

		public IList<DataPair> PolicyOptionList 
		{
			get	{ return m_policyOptionList;}
			set	{ m_policyOptionList = value;}
		}

		public decimal[] CoverReductionList 
		{
			get	{ return m_coverReductionList;}
			set	{ m_coverReductionList = value;}
		}
	}
}
