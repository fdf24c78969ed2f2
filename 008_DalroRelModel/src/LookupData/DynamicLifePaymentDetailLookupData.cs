/*
 * Bundles nine DataPair lookup lists for Dynamic Life payment details, one list per property. Each
 * property is a plain reference with no lazy creation, so any list that was never assigned reads
 * back as null.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for DynamicLifePaymentDetailLookupData.
	/// </summary>
	public class DynamicLifePaymentDetailLookupData
	{
		/// <summary>
		/// Unlike the annuity payment lookups, none of these getters creates an empty list, so
		/// callers must check for null before binding or iterating.
		/// </summary>
		private IList<DataPair> m_frequencyCodesList;
		private IList<DataPair> m_policyTypesList;
		private IList<DataPair> m_modeOfPaymentsList;
		private IList<DataPair> m_bankAccountTypesList;
		private IList<DataPair> m_levelOfLifeCoverList;
		private IList<DataPair> m_aimTypeCodesList;
		private IList<DataPair> m_aimIncreaseTypeCodesList;
		private IList<DataPair> m_stopOrderAgencyCodesList;
        private IList<DataPair> m_employerCodesList;

        /// <summary>
        /// The parameterless constructor sets nothing; the lists are filled only through the
        /// setters.
        /// </summary>
        public DynamicLifePaymentDetailLookupData() {}

		public IList<DataPair> FrequencyCodesList 
		{
			get	{ return m_frequencyCodesList;}
			set	{ m_frequencyCodesList = value;}
		}

		public IList<DataPair> PolicyTypesList 
		{
			get	{ return m_policyTypesList;}
			set	{ m_policyTypesList = value;}
		}

		public IList<DataPair> ModeOfPaymentsList 
		{
			get	{ return m_modeOfPaymentsList;}
			set	{ m_modeOfPaymentsList = value;}
		}

		public IList<DataPair> BankAccountTypesList 
		{
			get	{ return m_bankAccountTypesList;}
			set	{ m_bankAccountTypesList = value;}
		}
		
		public IList<DataPair> LevelOfLifeCoverList 
		{
			get	{ return m_levelOfLifeCoverList;}
			set	{ m_levelOfLifeCoverList = value;}
		}

		public IList<DataPair> AIMTypeCodesList 
		{
			get	{ return m_aimTypeCodesList;}
			set	{ m_aimTypeCodesList = value;}
		}

		public IList<DataPair> AIMIncreaseTypeCodesList 
		{
			get	{ return m_aimIncreaseTypeCodesList;}
			set	{ m_aimIncreaseTypeCodesList = value;}
		}

		public IList<DataPair> StopOrderAgencyCodesList 
		{
			get	{ return m_stopOrderAgencyCodesList;}
			set	{ m_stopOrderAgencyCodesList = value;}
		}

        /// <summary>
        /// Setting this list stores the caller's reference, so later changes to that list show
        /// through this property.
        /// </summary>
        public IList<DataPair> EmployerCodesList
        {
            get { return m_employerCodesList; }
            set { m_employerCodesList = value; }
        }
    }
}
