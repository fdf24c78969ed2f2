/*
 * Carries three DataPair lookup lists for commission capture: benefit structure codes, commission
 * type codes and lump sum transaction codes.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for NewCommissionLookupData.
	/// </summary>
	public class NewCommissionLookupData
	{
		/// <summary>
		/// The class does not create these fields, so each list is null until its setter receives
		/// one.
		/// </summary>
		private IList<DataPair> m_BenefitStructureCodeList;
		public IList<DataPair> BenefitStructureCodeList
		{
			get{return m_BenefitStructureCodeList;}
			set{m_BenefitStructureCodeList=value;}
		}

		private IList<DataPair> m_CommissionTypeCodeList;
		public IList<DataPair> CommissionTypeCodeList
		{
			get{return m_CommissionTypeCodeList;}
			set{m_CommissionTypeCodeList=value;}
		}

		private IList<DataPair> m_LumpSumTransCodeList;
		public IList<DataPair> LumpSumTransCodeList
		{
			get{return m_LumpSumTransCodeList;}
			set{m_LumpSumTransCodeList=value;}
		}
	}
}
