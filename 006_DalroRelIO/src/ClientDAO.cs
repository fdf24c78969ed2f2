/*
 * Persists clients, stored as either persons or institutions, together with their child records
 * through the iBATIS mapper, and loads them back with their addresses and contact details. Save
 * opens one transaction and writes the client row first so its absolute key exists. It then writes
 * contact info, tax identifications, addresses, existing insurance (persons only), and portfolio
 * policies with their loadings and risks. On update, most child lists are replaced by deleting the
 * client's stored rows and inserting the current ones, so the in-memory client must hold the full
 * state to keep. The small parameter classes pair the client key with one child object for the
 * mapped statements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.Common;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util;
using DalroRel.Model.SearchCriteria;

namespace DalroRel.IO
{
    /// <summary>
    /// Most write helpers take the SqlMapper from Save, so their statements run in the transaction
    /// Save opened on it.
    /// </summary>
    internal class ClientDAO : BaseDAO
    {

		#region Save

		/// <summary>
		/// For an existing client, all stored contact info is deleted first and the current list is
		/// reinserted, so entries removed in memory disappear from the database. A new client has
		/// nothing to delete. A null list leaves an existing client with no contact info rows.
		/// </summary>
		private static void InsertContactInfoList(SqlMapper sqlMap, Client client)
		{
			// One parameter object is reused: each pass overwrites its fields just before the
			// insert that reads them.
			ClientContactInfoParameter	param = new ClientContactInfoParameter();

            //Update work. Don't insert, just delete them all then reinsert them.
			if(!client.IsNew)
				ContactInfoDAO.DeleteForClient(sqlMap, client.AbsoluteKey);

			if(client.ContactInfoList != null)
			{
				foreach(ContactInfo contactInfo in client.ContactInfoList)
				{
					param.AbsoluteKey		= client.AbsoluteKey;
					param.ContactInfo		= contactInfo;

					ContactInfoDAO.InsertForClient(sqlMap, param);
				}
			}
		}

		/// <summary>
		/// Uses the same delete-then-reinsert pattern as the contact info list, applied to tax
		/// identifications.
		/// </summary>
		private static void InsertTaxIdentificationList(SqlMapper sqlMap, Client client)
		{
			TaxIdentificationParameter	param = new TaxIdentificationParameter();

			//Update work. Don't insert, just delete them all then reinsert them.
			if(!client.IsNew)
				TaxIdentificationDAO.DeleteForClient(sqlMap, client.AbsoluteKey);

			if(client.ClientTaxIdentification != null)
			{
				foreach(ClientTaxIdentification taxIdentification in client.ClientTaxIdentification)
				{
					param.AbsoluteKey			= client.AbsoluteKey;

					if (taxIdentification.TaxResidenceCertified == null)
					{
						taxIdentification.TaxResidenceCertified.Val = "N";
					}

					param.TaxIdentification		= taxIdentification;

					TaxIdentificationDAO.InsertForClient(sqlMap, param);
				}
			}
		}

		/// <summary>
		/// Only addresses that pass IsAddressSet are written: home with type 'H' and postal with
		/// 'P'. This helper never deletes, so the update path deletes the client's addresses before
		/// calling it.
		/// </summary>
		private static void InsertAddress(Client client)
		{
            if (IsAddressSet(client.HomeAddress))
                AddressDAO.Insert(new AddressParameter(client.AbsoluteKey, 'H', client.HomeAddress));

            if (IsAddressSet(client.PostalAddress))
                AddressDAO.Insert(new AddressParameter(client.AbsoluteKey, 'P', client.PostalAddress));
		}

        /// <summary>
        /// An address counts only if it has a type code and at least one other field filled. A type
        /// code with only PostalCode gives true. Filled fields with no type code, or a type code
        /// with nothing else, give false.
        /// </summary>
        private static bool IsAddressSet(Address address)
        {
            if (address == null)
                return false;

            if (!address.AddressTypeCode.HasValue)
                return false;
            
            return address.CountryCode.HasValue ||
                   address.PostalCode.HasValue ||
                   address.BoxNumber.HasValue ||
                   address.BuildingName.HasValue ||
                   address.UnitNumber.HasValue ||
                   address.StreetNumber.HasValue ||
                   address.StreetName.HasValue ||
                   address.SuburbArea.HasValue ||
                   address.NewSuburb.HasValue;
        }

        /// <summary>
        /// Writes only entries that have both a cover type and a cover amount; entries missing
        /// either are skipped silently. Dictionary keys are ignored and only the values are used.
        /// </summary>
        private static void InsertExistingInsurance(SqlMapper mapper, Person person)
        {
            if (DataCheck.IsSet(person.ExistingInsurance))
            {
                ExistingInsuranceParameter param = new ExistingInsuranceParameter();
                foreach (KeyValuePair<string, ExistingInsurance> item in person.ExistingInsurance)
                {
                    ExistingInsurance existingInsurance = item.Value;
                    if(existingInsurance.CoverType.HasValue && existingInsurance.CoverAmount.HasValue)
                    {
                        param.AbsoluteKey = person.AbsoluteKey;
                        param.ExistingInsurance = existingInsurance;
                        InsertExistingInsurance(mapper, param);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the person's stored existing insurance by key alone (the entry in the parameter
        /// is left null) and reinserts the qualifying entries. If DataCheck.IsSet rejects the
        /// collection, nothing is deleted and the stored rows stay as they were.
        /// </summary>
        private static void UpdateExistingInsurance(SqlMapper mapper, Person person)
        {
            if (DataCheck.IsSet(person.ExistingInsurance))
            {
                ExistingInsuranceParameter param = new ExistingInsuranceParameter();
                param.AbsoluteKey = person.AbsoluteKey;
                param.ExistingInsurance = null;
                DeleteExistingInsurance(param);

                foreach (KeyValuePair<string, ExistingInsurance> item in person.ExistingInsurance)
                {
                    ExistingInsurance existingInsurance = item.Value;
                    if (existingInsurance.CoverType.HasValue && existingInsurance.CoverAmount.HasValue)
                    {
                        param.AbsoluteKey = person.AbsoluteKey;
                        param.ExistingInsurance = existingInsurance;
                        InsertExistingInsurance(mapper, param);
                    }
                }
            }
        }

		#endregion Save

        #region Global

        /// <summary>
        /// Saves a person and all child records in one transaction. The returned DalroRelResultList
        /// is created here and never filled. Both branches must write the client row before
        /// anything keyed by AbsoluteKey.
        /// </summary>
        internal static DalroRelResultList Save(Person person)
        {
            DalroRelResultList saveResult = new DalroRelResultList();

            SqlMapper mapper = DataMapper.Get();

            // A new person with a positive AbsoluteKey keeps that key. Otherwise InsertClient
            // produces a key, which is copied back onto the person before the child inserts use
            // it.
            if (person.IsNew)
            {
                // Complete marks the session to commit when it is disposed at the end of the using
                // block. If a step throws, Complete is skipped, the work is rolled back, and IsNew
                // stays true.
                using (IDalSession session = mapper.BeginTransaction())
                {
                    if (person.AbsoluteKey > 0)
                    {
                        InsertClientWithAbsKey(mapper, person);
                    }
                    else
                    {
                        int absKey = InsertClient(mapper, person);
                        person.AbsoluteKey.Val = absKey;
                    }

                    // The person row must follow the client row, and all later inserts reuse
                    // person.AbsoluteKey.
                    InsertPerson(mapper, person);
                    InsertContactInfoList(mapper, person);
                    InsertTaxIdentificationList(mapper, person);
                    InsertAddress(person);
                    InsertExistingInsurance(mapper, person);
                    SavePortfolioPolicyList(mapper, person);
                    
                    session.Complete();
                }
                // IsNew is cleared only after the transaction block has finished, so later Saves
                // take the update path.
                person.IsNew = false;
            }
            else
            {
                using (IDalSession session = mapper.BeginTransaction())
                {
                    // Update path: client and person rows are updated in place, while contact
                    // info, tax ids and addresses are replaced wholesale. Contact info and tax ids
                    // are replaced inside their helpers because IsNew is false here.
                    UpdateClient(mapper, person);
                    UpdatePerson(mapper, person);
                    InsertContactInfoList(mapper, person);
                    InsertTaxIdentificationList(mapper, person);
                    AddressDAO.Delete(person.AbsoluteKey);
                    InsertAddress(person);
                    // Existing insurance needs its own update helper because
                    // InsertExistingInsurance does no delete.
                    UpdateExistingInsurance(mapper, person);
                    SavePortfolioPolicyList(mapper,person);
                    session.Complete();
                }
            }

            return saveResult;
        }

        #endregion Global

        #region Select 
        /// <summary>
        /// Returns rows of type T for one intermediary number; T must match the mapped result.
        /// </summary>
        internal static IList<T> GetClientListForIntermediary<T>(String intermediaryNb)
        {
            return Mapper().QueryForList<T>("Client.IntermediaryList", intermediaryNb);
        }

        /// <summary>
        /// Returns null when no client carries this quote number.
        /// </summary>
        internal static Client GetClientWithQuoteNb(String quoteNb)
        {
            return (Client)Mapper().QueryForObject("Client.SelectWithQuoteNb", quoteNb);
        }
        #endregion Select 

        #region Client

        /// <summary>
        /// Gets a key from Client.InsertKey and negates it, so a returned 42 becomes -42. The key
        /// is set on the client before Client.Insert runs, so that insert sees it through the same
        /// object.
        /// </summary>
        internal static int InsertClient(SqlMapper mapper, Client client)
        {
            client.AbsoluteKey.Val = ((int)mapper.Insert("Client.InsertKey", client))*-1;
            mapper.Insert("Client.Insert", client);
            return client.AbsoluteKey.Val;
        }

        /// <summary>
        /// Used when the caller has already set a positive key; no key is generated.
        /// </summary>
        internal static void InsertClientWithAbsKey(SqlMapper mapper, Client client)
        {
            mapper.Insert("Client.Insert.WithAbsKey", client);
        }

        internal static void InsertPerson(SqlMapper mapper, Person person)
        {
            mapper.Insert("Client.Person.Insert", person);
        }

        /// <summary>
        /// Returns the row count the mapper reports.
        /// </summary>
        internal static int UpdateClient(SqlMapper mapper, Client client)
        {
            return (int) mapper.Update("Client.Update", client);
        }

        internal static int UpdatePerson(SqlMapper mapper, Person client)
        {
            return (int)mapper.Update("Client.Person.Update", client);
        }

        /// <summary>
        /// Only the last-changed date statement runs, through its own Mapper() call, apart from any
        /// Save.
        /// </summary>
        internal static int UpdateClientLastChangedDate(Client client)
        {
            return (int)Mapper().Update("Client.LastChangedDate.Update", client);
        }

        /// <summary>
        /// Runs only the client delete statement; addresses, contacts and policies are not deleted
        /// by this method.
        /// </summary>
        internal static int DeleteClient(int? clientAbsoluteKey)
        {
            return Mapper().Delete("Client.Delete", clientAbsoluteKey);
        }

        internal static IList<Client> SelectClient()
        {
            return Mapper().QueryForList<Client>("Client.Select", null);
        }

        internal static IList<Person> SelectPerson()
        {
            return Mapper().QueryForList<Person>("Client.Person.Select", null);
        }

        /// <summary>
        /// Fills both addresses with two extra queries, and either may be null. Unlike
        /// SelectPerson, contact info is not loaded here.
        /// </summary>
        internal static Client SelectClient(int? clientAbsoluteKey)
        {
            Client client = (Client)Mapper().QueryForObject("Client.Select", clientAbsoluteKey);

            if (client != null)
            {
                AddressParameter hParam = new AddressParameter(clientAbsoluteKey, 'H', null);
                AddressParameter pParam = new AddressParameter(clientAbsoluteKey, 'P', null);

                client.HomeAddress = AddressDAO.GetAddressForClient(hParam);
                client.PostalAddress = AddressDAO.GetAddressForClient(pParam);
            }

            return client;
        }

        /// <summary>
        /// Loads the person, then home address, postal address and contact info by the same key. A
        /// missing person returns null with no further queries.
        /// </summary>
        internal static Person SelectPerson(int? clientAbsoluteKey)
        {
            Person person = (Person)Mapper().QueryForObject("Client.Person.Select", clientAbsoluteKey);

            if (person != null)
            {
                AddressParameter hParam = new AddressParameter(clientAbsoluteKey, 'H', null);
                AddressParameter pParam = new AddressParameter(clientAbsoluteKey, 'P', null);

                person.HomeAddress = AddressDAO.GetAddressForClient(hParam);
                person.PostalAddress = AddressDAO.GetAddressForClient(pParam);
                person.ContactInfoList = ContactInfoDAO.SelectForClient<ContactInfo>(clientAbsoluteKey);
            }

            return person;
        }

        /// <summary>
        /// The loop casts every result to Client, so T must be Client or a subclass, or the cast
        /// throws. Each client found costs one extra contact info query.
        /// </summary>
        internal static IList<T> SearchClient<T>(PersonSearchCriteria criteria)
        {

            IList<T> list = Mapper().QueryForList<T>( "Client.Person.Search", criteria );
            // each client found with its contact details, as SelectPerson and SelectInstitution give them
            foreach (Client client in (IList)list)
                client.ContactInfoList = ContactInfoDAO.SelectForClient<ContactInfo>(client.AbsoluteKey);
            return list;
        }

        #endregion Client

        #region Institution

        /// <summary>
        /// Mirrors Save(Person) without existing insurance; the key, transaction and
        /// replace-on-update rules are the same.
        /// </summary>
        internal static DalroRelResultList Save(Institution institution)
        {
            DalroRelResultList saveResult = new DalroRelResultList();

            SqlMapper mapper = DataMapper.Get();

            if (institution.IsNew)
            {
                using( IDalSession session = mapper.BeginTransaction() )
                {
                    if (institution.AbsoluteKey > 0)
                    {
                        InsertClientWithAbsKey(mapper, institution);
                    }
                    else
                    {
                        int absKey = InsertClient(mapper, institution);
                        institution.AbsoluteKey.Val = absKey;
                    }
                    InsertInstitution(mapper, institution);
                    InsertContactInfoList(mapper, institution);
                    InsertTaxIdentificationList(mapper, institution);
                    InsertAddress(institution);
                    SavePortfolioPolicyList(mapper, institution);
                    session.Complete();
                }

                institution.IsNew = false;
            }
            else
            {
                using( IDalSession session = mapper.BeginTransaction() )
                {
                    UpdateClient(mapper, institution);
                    UpdateInstitution(mapper, institution);
                    InsertContactInfoList(mapper, institution);
                    InsertTaxIdentificationList(mapper, institution);
                    AddressDAO.Delete(institution.AbsoluteKey);
                    InsertAddress(institution);
                    SavePortfolioPolicyList(mapper, institution);
                    session.Complete();
                }
            }

            return saveResult;
        }

        internal static IList<Institution> SelectInstitution()
        {
            return Mapper().QueryForList<Institution>("Client.Institution.Select", null);
        }

        /// <summary>
        /// Loads the same parts as SelectPerson, using the institution statement.
        /// </summary>
        internal static Institution SelectInstitution(int? clientAbsoluteKey)
        {
            Institution institution = (Institution)Mapper().QueryForObject("Client.Institution.Select", clientAbsoluteKey);

            if (institution != null)
            {
                AddressParameter hParam = new AddressParameter(clientAbsoluteKey, 'H', null);
                AddressParameter pParam = new AddressParameter(clientAbsoluteKey, 'P', null);

                // Both address types are loaded here; either address can be null.
                institution.HomeAddress = AddressDAO.GetAddressForClient(hParam);
                institution.PostalAddress = AddressDAO.GetAddressForClient(pParam);
                institution.ContactInfoList = ContactInfoDAO.SelectForClient<ContactInfo>(clientAbsoluteKey);
            }

            return institution;
        }

        internal static int UpdateInstitution(SqlMapper mapper, Institution institution)
        {
            return (int) mapper.Update("Client.Institution.Update", institution);
        }

        internal static void InsertInstitution(SqlMapper mapper, Institution institution)
        {
            mapper.Insert("Client.Institution.Insert", institution);
        }
        
        /// <summary>
        /// Works the same as the person search, but with institution criteria; T must again be
        /// Client or a subclass.
        /// </summary>
        internal static IList<T> SearchClient<T>(InstitutionSearchCriteria criteria)
        {

            IList<T> list = Mapper().QueryForList<T>("Client.Institution.Search", criteria);
            // each client found with its contact details, as SelectPerson and SelectInstitution give them
            foreach (Client client in (IList)list)
                client.ContactInfoList = ContactInfoDAO.SelectForClient<ContactInfo>(client.AbsoluteKey);
            return list;
        }
       
        #endregion Institution

        #region Existing Insurance

        /// <summary>
        /// Builds a dictionary keyed by each row's CoverType.Val, the property path given to
        /// QueryForDictionary, then casts it to ExistingInsuranceList.
        /// </summary>
        internal static ExistingInsuranceList LoadExistingInsurance(int? clientAbsoluteKey)
        {
            return (ExistingInsuranceList) 
                Mapper().QueryForDictionary<string, ExistingInsurance>("Client.Person.ExistingInsurance", clientAbsoluteKey, "CoverType.Val");
        }

        /// <summary>
        /// Inserts one entry; the Person-based overloads call this once per qualifying entry.
        /// </summary>
        internal static void InsertExistingInsurance(SqlMapper mapper, ExistingInsuranceParameter param)
        {
            mapper.Insert("Client.Person.ExistingInsurance.Insert", param);
        }

        /// <summary>
        /// Save does not call this; Save replaces rows by deleting and inserting instead.
        /// </summary>
        internal static int UpdateExistingInsurance(SqlMapper mapper, ExistingInsuranceParameter param)
        {
            return (int) mapper.Update("Client.Person.ExistingInsurance.Update", param);
        }

        /// <summary>
        /// Called through Mapper() rather than a passed mapper. UpdateExistingInsurance fills only
        /// the key in the parameter.
        /// </summary>
        internal static int DeleteExistingInsurance(ExistingInsuranceParameter param)
        {
            return (int)Mapper().Delete("Client.Person.ExistingInsurance.Delete", param);
        }

        #endregion Existing Insurance 

        #region Portfolio Policy List

        /// <summary>
        /// Runs only when the client has at least one portfolio policy. An empty or null list
        /// deletes nothing, so stored policies, loadings and risks stay. Otherwise it deletes all
        /// three kinds of rows for the client and rebuilds them from memory.
        /// </summary>
        internal static void SavePortfolioPolicyList(SqlMapper mapper, Client client)
        {
        
            // Delete all the previously saved policies
            if (client != null && client.PortfolioPolicies != null && client.PortfolioPolicies.Count > 0)
            {
                
                // The deletes come first so the inserts below start with no stored policies,
                // loadings or risks for this client.
                DeletePortfolioPolicyByClient(mapper, client.AbsoluteKey);
                DeletePolicyLoading(mapper, client.AbsoluteKey);
                DeletePortfolioRisk(mapper, client.AbsoluteKey);

                //Work around for a weird data issue.
                IList<PortfolioPolicy> alreadyAdded = new List<PortfolioPolicy>();
                //Now, add all the new policies
                foreach (PortfolioPolicy policy in client.PortfolioPolicies)
                {
                    //work around for a weird data issue
                    if (policy.PolicyNb.HasValue && !policy.PolicyNb.Equals(string.Empty) && !PortfolioPolicyAlreadyAdded(alreadyAdded,policy))
                    {
                        // Reached only for a policy that has a number, does not equal the empty
                        // string, and matches no earlier policy in this call. For policies A/1,
                        // A/1, A/2, only the first A/1 and A/2 are written, and the second A/1's
                        // loadings and risks are dropped.
                        PortfolioPolicyParameter param = new PortfolioPolicyParameter(client.AbsoluteKey, policy);
                        InsertPortfolioPolicy(mapper, param);
                        // The policy is recorded right after its insert so later duplicates in the
                        // same list are caught.
                        alreadyAdded.Add(policy);
                        
                        // Save policy loading associated with the policy
                        if (policy.LoadingList != null && policy.LoadingList.Count > 0)
                        {
                            foreach (PortfolioLoading loading in policy.LoadingList)
                            {
                                // Each loading carries the client key plus the policy number and
                                // product relation code, which tie it to this policy.
                                PolicyLoadingParameter loadingParam = new PolicyLoadingParameter(client.AbsoluteKey, 
                                    policy.PolicyNb, policy.ProductRelationCode, loading);
                                InsertPolicyLoading(mapper, loadingParam);
                            }
                        }

                        // Save risks associated with the policy
                        if (policy.RiskList != null && policy.RiskList.Count > 0)
                        {
                            foreach (PortfolioRisk risk in policy.RiskList)
                            {
                                // Risks are keyed the same way as loadings.
                                PortfolioRiskParameter riskParam = new PortfolioRiskParameter(client.AbsoluteKey,
                                        policy.PolicyNb, policy.ProductRelationCode, risk);
                                InsertPortfolioRisk(mapper,riskParam);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans the list linearly: a match needs both PolicyNb and ProductRelationCode equal under
        /// ==. A null list means nothing has been added yet.
        /// </summary>
        private static bool PortfolioPolicyAlreadyAdded(IList<PortfolioPolicy> addedList, PortfolioPolicy policyToAdd)
        {
            if (addedList != null)
            {
                foreach (PortfolioPolicy policy in addedList)
                {
                    if (policy.PolicyNb == policyToAdd.PolicyNb && policy.ProductRelationCode == policyToAdd.ProductRelationCode)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        internal static void InsertPortfolioPolicy(SqlMapper mapper, PortfolioPolicyParameter param)
        {
            
            mapper.Insert("Client.PortfolioPolicy.Insert", param);
        }

        /// <summary>
        /// Deletes the client's policies by client key; loadings and risks have their own deletes.
        /// </summary>
        internal static void DeletePortfolioPolicyByClient(SqlMapper mapper, int? clientAbsKey)
        {
            mapper.Delete("Client.PortfolioPolicy.DeleteByClient", clientAbsKey);
        }

        /// <summary>
        /// A null number makes no database call.
        /// </summary>
        internal static void DeletePortfolioPolicyByPolicy(String policyNb)
        {
            if (policyNb != null)
            {
                DataMapper.Get().Delete("Client.PortfolioPolicy.DeleteByPolicy", policyNb);
            }
        }

        internal static void InsertPolicyLoading(SqlMapper mapper, PolicyLoadingParameter param)
        {
            mapper.Insert("Client.PolicyLoading.Insert", param);
        }

        internal static void DeletePolicyLoading(SqlMapper mapper, int? clientAbsKey)
        {
            mapper.Delete("Client.PolicyLoading.Delete", clientAbsKey);
        }

        internal static void InsertPortfolioRisk(SqlMapper mapper, PortfolioRiskParameter param)
        {
            mapper.Insert("Client.PortfolioRisk.Insert", param);
        }

        internal static void DeletePortfolioRisk(SqlMapper mapper, int? clientAbsKey)
        {
            mapper.Delete("Client.PortfolioRisk.Delete", clientAbsKey);
        }
        #endregion Portfolio Policy List

        #region Statistics

        /// <summary>
        /// Passes no parameter and returns the count the delete reports.
        /// </summary>
        public static int DeleteOldAbsoluteKeys()
        {
            return Mapper().Delete("Client.DeleteOld", null);
        }

        #endregion
    }
    /// <summary>
    /// Pairs a person's key with one existing insurance entry; UpdateExistingInsurance leaves the
    /// entry null when deleting by key.
    /// </summary>
    internal class ExistingInsuranceParameter
    {
        private int? m_absoluteKey;
        private ExistingInsurance m_existingInsurance;

        public ExistingInsuranceParameter()
        {
        }

        public ExistingInsuranceParameter(int? absoluteKey, ExistingInsurance existingInsurance)
        {
            this.m_absoluteKey = absoluteKey;
            this.m_existingInsurance = existingInsurance;
        }

        public int? AbsoluteKey
        {
            get
            {
                return this.m_absoluteKey;
            }
            set
            {
                this.m_absoluteKey = value;
            }
        }

        public ExistingInsurance ExistingInsurance
        {
            get
            {
                return this.m_existingInsurance;
            }
            set
            {
                this.m_existingInsurance = value;
            }
        }
    }
    /// <summary>
    /// Pairs a client key with one portfolio policy for the policy insert statement.
    /// </summary>
    internal class PortfolioPolicyParameter
    {
        private int? m_absoluteKey;
        private PortfolioPolicy m_portfolioPolicy;

        public PortfolioPolicyParameter()
        {
        }

        public PortfolioPolicyParameter(int? absoluteKey, PortfolioPolicy portfolioPolicy)
        {
            this.m_absoluteKey = absoluteKey;
            this.m_portfolioPolicy = portfolioPolicy;
        }

        public int? AbsoluteKey
        {
            get
            {
                return this.m_absoluteKey;
            }
            set
            {
                this.m_absoluteKey = value;
            }
        }

        public PortfolioPolicy PortfolioPolicy
        {
            get
            {
                return this.m_portfolioPolicy;
            }
            set
            {
                this.m_portfolioPolicy = value;
            }
        }
    }
    /// <summary>
    /// Carries the client key, the owning policy's number and product relation code, and one
    /// loading, so each loading row can be tied back to its policy.
    /// </summary>
    internal class PolicyLoadingParameter
    {
        private int? m_absoluteKey;
        private DataItem<string> m_policyNb;
        private DataItem<string> m_productRelCode;
        private PortfolioLoading m_policyLoading;

        public PolicyLoadingParameter(int? absoluteKey, DataItem<string> policyNb, DataItem<string> productRelCode, PortfolioLoading policyLoading)
        {
            this.m_absoluteKey = absoluteKey;
            this.m_policyNb = policyNb;
            this.m_productRelCode = productRelCode;
            this.m_policyLoading = policyLoading;
        }

        public int? AbsoluteKey
        {
            get
            {
                return this.m_absoluteKey;
            }
            set
            {
                this.m_absoluteKey = value;
            }
        }

        public DalroRel.Model.Container.DataItem<string> PolicyNb
        {
            get
            {
                return this.m_policyNb;
            }
            set
            {
                this.m_policyNb = value;
            }
        }

        public DalroRel.Model.Container.DataItem<string> ProductRelCode
        {
            get
            {
                return this.m_productRelCode;
            }
            set
            {
                this.m_productRelCode = value;
            }
        }

        public PortfolioLoading PolicyLoading
        {
            get
            {
                return this.m_policyLoading;
            }
            set
            {
                this.m_policyLoading = value;
            }
        }
    }
    /// <summary>
    /// Has the same shape as PolicyLoadingParameter, carrying one risk instead of a loading.
    /// </summary>
    internal class PortfolioRiskParameter
    {
        private int? m_absoluteKey;
        private DataItem<string> m_policyNb;
        private DataItem<string> m_productRelCode;
        private PortfolioRisk m_risk;

        public PortfolioRiskParameter(int? absoluteKey, DataItem<string> policyNb, DataItem<string> productRelCode, PortfolioRisk risk)
        {
            this.m_absoluteKey = absoluteKey;
            this.m_policyNb = policyNb;
            this.m_productRelCode = productRelCode;
            this.m_risk = risk;
        }

        public int? AbsoluteKey
        {
            get
            {
                return this.m_absoluteKey;
            }
            set
            {
                this.m_absoluteKey = value;
            }
        }

        public DataItem<string> PolicyNb
        {
            get
            {
                return this.m_policyNb;
            }
            set
            {
                this.m_policyNb = value;
            }
        }

        public DataItem<string> ProductRelCode
        {
            get
            {
                return this.m_productRelCode;
            }
            set
            {
                this.m_productRelCode = value;
            }
        }

        public PortfolioRisk Risk
        {
            get
            {
                return this.m_risk;
            }
            set
            {
                this.m_risk = value;
            }
        }
    }

    /// <summary>
    /// Fetches a single relationship object of type T for a client key; T must match the mapped
    /// result.
    /// </summary>
    public class ClientRelationshipDAO : BaseDAO
    {
        public static T GetClientRelationshipForClient<T>(int clientAbsoluteKey)
        {
            return Mapper().QueryForObject<T>("GetClientRelationshipForClient", clientAbsoluteKey);
        }
    }

}
