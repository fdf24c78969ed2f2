/*
 * Carries ten DataPair lookup lists for Future Choice payment details. It has the same lists as
 * the Dynamic Life payment lookups plus a list of AIM increase months. Every property is a plain
 * reference with no lazy creation, so each list reads back null until it is assigned.
 */
using System.Collections.Generic;
using DalroRel.Util;
using DalroRel.Util.Containers;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for FutureChoicePaymentDetailLookupData.
	/// </summary>
	public class FutureChoicePaymentDetailLookupData
	{
		private IList<DataPair> m_policyTypesList;
		private IList<DataPair> m_frequencyCodesList;
		private IList<DataPair> m_modeOfPaymentsList;
		private IList<DataPair> m_aimTypeCodesList;
		/// <summary>
		/// This field is exposed through AIMIncreaseMonthsList, whose plural name differs from the
		/// field name.
		/// </summary>
		private IList<DataPair> m_aimIncreaseMonthList;
		private IList<DataPair> m_bankAccountTypesList;
		private IList<DataPair> m_levelOfLifeCoverList;
		private IList<DataPair> m_aimIncreaseTypeCodesList;
		private IList<DataPair> m_stopOrderAgencyCodesList;
        private IList<DataPair> m_employerCodesList;

        /// <summary>
        /// Nothing is initialised here, so code that binds these lists must assign them first or
        /// handle null.
        /// </summary>
        public FutureChoicePaymentDetailLookupData() { }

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

		public IList<DataPair> AIMIncreaseTypeCodesList 
		{
			get	{ return m_aimIncreaseTypeCodesList;}
			set	{ m_aimIncreaseTypeCodesList = value;}
		}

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

		public IList<DataPair> AIMTypeCodesList 
		{
			get	{ return m_aimTypeCodesList;}
			set	{ m_aimTypeCodesList = value;}
		}

		public IList<DataPair> AIMIncreaseMonthsList 
		{
			get	{ return m_aimIncreaseMonthList;}
			set	{ m_aimIncreaseMonthList = value;}
		}
     
		public IList<DataPair> StopOrderAgencyCodesList 
		{
			get	{ return m_stopOrderAgencyCodesList;}
			set	{ m_stopOrderAgencyCodesList = value;}
		}
        

        /// <summary>
        /// Setters keep the caller's list reference, so a list shared between several lookup
        /// objects changes in all of them when it is edited.
        /// </summary>
        public IList<DataPair> EmployerCodesList
        {
            get { return m_employerCodesList; }
            set { m_employerCodesList = value; }
        }
    }
}
