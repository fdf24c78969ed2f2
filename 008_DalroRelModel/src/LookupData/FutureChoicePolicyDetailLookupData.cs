/*
 * Holds a cover option list and a policy option list of DataPair entries, plus a decimal array of
 * cover reductions, for Future Choice policy details.
 */
using System.Collections.Generic;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for FutureChoicePolicyDetailLookupData.
	/// </summary>
	public class FutureChoicePolicyDetailLookupData
	{

		private IList<DataPair> m_coverOptionList;
		private IList<DataPair> m_policyOptionList;
		private decimal[] m_coverReductionList;

		/// <summary>
		/// This constructor sets only the cover option list and the reductions array;
		/// PolicyOptionList stays null until its setter is called.
		/// </summary>
		public FutureChoicePolicyDetailLookupData(IList<DataPair> coverOptionList, decimal[] coverReductionList)
		{
			m_coverOptionList = coverOptionList;
			m_coverReductionList = coverReductionList;
		}

		public FutureChoicePolicyDetailLookupData() {}

		public IList<DataPair> CoverOptionList 
		{
			get	{ return m_coverOptionList;}
			set	{ m_coverOptionList = value;}
		}

		public IList<DataPair> PolicyOptionList 
		{
			get	{ return m_policyOptionList;}
			set	{ m_policyOptionList = value;}
		}

		/// <summary>
		/// The array is returned by reference, so element edits made through it change this object.
		/// </summary>
		public decimal[] CoverReductionList 
		{
			get	{ return m_coverReductionList;}
			set	{ m_coverReductionList = value;}
		}

	}
}
