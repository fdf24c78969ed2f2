/*
 * Forwards intermediary, client, login and insured-life operations to the business components
 * IntermediaryBC, ClientBC, LoginBC and InsuredLifeBC, which do the real work. Each method hands
 * back a DalroRelResultList for the caller to check for errors, and any loaded or created object
 * comes back through an out parameter. The service keeps no state between calls: most calls go
 * through the component type names, while DeleteOldAbsoluteKeys and the insured-life methods build
 * a fresh component instance each time. The search methods check their criteria before querying,
 * and SaveClientList decides per client whether it is new before saving it by type code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DalroRel.Model;
using DalroRel.Business.Components;
using DalroRel.Model.Errors;
using DalroRel.Model.SearchCriteria;

namespace DalroRel.Business.Service
{
    /// <summary>
    /// Holds no fields, so one instance can be called in any order; each method either passes
    /// straight through or adds a small check or merge around one component call.
    /// </summary>
    public class EntityService
    {
        #region Intermediary
        public DalroRelResultList SaveIntermediary(Intermediary intermediary)
        {
            return IntermediaryBC.Save(intermediary);
        }

        public DalroRelResultList ValidateIntermediary(Intermediary intermediary)
        {
            return IntermediaryBC.Validate(intermediary);
        }

        public DalroRelResultList DeleteIntermediary(Intermediary currentIntermediary)
        {
            return IntermediaryBC.Delete(currentIntermediary);
        }

        /// <summary>
        /// The quote count is produced only by IntermediaryBC; this method neither reads nor
        /// changes it.
        /// </summary>
        public DalroRelResultList GetNumberOfQuotes(Intermediary currentIntermediary, out int quotes)
        {
            return IntermediaryBC.GetNumberOfQuotes(currentIntermediary, out quotes);
        }

        /// <summary>
        /// Rejects empty criteria before any lookup, using the same error key as the client
        /// searches; a null searchCriteria throws on the HasValue read.
        /// </summary>
        public DalroRelResultList GetIntermediaries(IntermediarySearchCriteria searchCriteria, out IList<Intermediary> list)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            // Gives the caller an empty list rather than null when the criteria are rejected.
            list = new List<Intermediary>();

            if (!searchCriteria.HasValue)
            {
                resultList.Add("/Client/SearchEntriesInvalid");
            }

            // Only the HasValue check can add an error here, so this branch runs exactly when the
            // criteria have a value; the component's own result list is then returned as is.
            if (!resultList.HasError)
            {
                return IntermediaryBC.GetIntermediaries(searchCriteria, out list);
            }

            return resultList;
        }

        public DalroRelResultList GetIntermediaryByNbr(int nbr, out Intermediary intermediary)
        {
            return IntermediaryBC.GetIntermediaryByNbr(nbr, out intermediary);
        }

        public DalroRelResultList CreateNewIntermediary(out Intermediary currIntermediary)
        {
            return IntermediaryBC.CreateNew(out currIntermediary);
        }

        public DalroRelResultList PrepareIntermediary(Intermediary currIntermediary)
        {
            return IntermediaryBC.Prepare(currIntermediary);
        }

        /// <summary>
        /// Goes to IntermediaryBC.SaveIntermediary, a different component method from the
        /// IntermediaryBC.Save used by SaveIntermediary.
        /// </summary>
        public DalroRelResultList SaveIntermediaryList(Intermediary intermediary)
        {
            return IntermediaryBC.SaveIntermediary(intermediary);
        }


        /// <summary>
        /// Sits in the intermediary region but is answered by ClientBC, with the intermediary
        /// passed alongside the client.
        /// </summary>
        public DalroRelResultList GetPortfolios(Client client, Intermediary currIntermediary, out IList<Portfolio> portfolioList)
        {
            return ClientBC.GetPortfolios(client, currIntermediary, out portfolioList);
        }

        #endregion

        #region Client
        /// <summary>
        /// Unlike the other client calls, this one creates its own ClientBC instance and calls the
        /// method on it.
        /// </summary>
        public DalroRelResultList DeleteOldAbsoluteKeys()
        {
            DalroRel.Business.Components.ClientBC _clientBC = new ClientBC();
            return _clientBC.DeleteOldAbsoluteKeys();
        }

        /// <summary>
        /// Same criteria check as GetIntermediaries, but the component's messages are copied into
        /// this method's own list, so the caller always gets a fresh list object.
        /// </summary>
        public DalroRelResultList GetPersonList(PersonSearchCriteria criteria, out IList<Person> personList)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            personList = new List<Person>();

            if (!criteria.HasValue)
            {
                resultList.Add("/Client/SearchEntriesInvalid");
            }

            if (!resultList.HasError)
            {
                // The out list is replaced by whatever ClientBC.SearchList assigns; on rejected
                // criteria it stays the empty list created above.
                resultList.AddAll(ClientBC.SearchList(criteria, out personList));
            }

            return resultList;
        }

        /// <summary>
        /// Mirrors GetPersonList for institutions, sharing the same error key and the same
        /// empty-list result when the criteria are empty.
        /// </summary>
        public DalroRelResultList GetInstitutionList(InstitutionSearchCriteria criteria, out IList<Institution> institutionList)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            institutionList = new List<Institution>();

            if (!criteria.HasValue)
            {
                resultList.Add("/Client/SearchEntriesInvalid");
            }

            if (!resultList.HasError)
            {
                resultList.AddAll(ClientBC.SearchList(criteria, out institutionList));
            }

            return resultList;
        }

        /// <summary>
        /// The component takes the out person first and the intermediary second, the reverse of
        /// this method's parameter order.
        /// </summary>
        public DalroRelResultList CreateNewPerson(Intermediary currIntermediary, out Person newPerson)
        {
            return ClientBC.CreateNewPerson(out newPerson, currIntermediary);
        }

        public DalroRelResultList CreateNewChild(Intermediary currIntermediary, out Person newPerson)
        {
            return ClientBC.CreateNewChild(out newPerson, currIntermediary);
        }

        public DalroRelResultList ProcessPersonDetail(Person person, Intermediary intermediary)
        {
            return ClientBC.ProcessPersonDetail(person, intermediary);
        }

        public DalroRelResultList ProcessPersonContactDetail(Person person, Intermediary intermediary)
        {
            return ClientBC.ProcessPersonContactDetail(person, intermediary);
        }

        /// <summary>
        /// Overload that forwards the quote and flag unchanged, as the four-argument SavePerson
        /// does.
        /// </summary>
        public DalroRelResultList ProcessPersonContactDetail(Person person, Intermediary intermediary, Quote currQuote, bool isDraroVex)
        {
            return ClientBC.ProcessPersonContactDetail(person, intermediary, currQuote, isDraroVex);
        }

        public DalroRelResultList PreparePerson(Person person, Intermediary intermediary)
        {
            return ClientBC.PreparePerson(person, intermediary);
        }

        public DalroRelResultList SavePerson(Person person, Intermediary intermediary)
        {
            return ClientBC.Save(person, intermediary);
        }

        /// <summary>
        /// The quote and the isDraroVex flag are passed through unchanged; their meaning is decided
        /// inside ClientBC.
        /// </summary>
        public DalroRelResultList SavePerson(Person person, Intermediary intermediary, Quote currQuote, bool isDraroVex)
        {
            return ClientBC.Save(person, intermediary, currQuote, isDraroVex);
        }

        /// <summary>
        /// Calls the same ClientBC.ProcessPersonDetail as ProcessPersonDetail, so both methods
        /// return the same result for the same input.
        /// </summary>
        public DalroRelResultList ValidatePersonDetail(Person person, Intermediary intermediary)
        {
            return ClientBC.ProcessPersonDetail(person, intermediary);
        }

        /// <summary>
        /// A null key is handed to ClientBC unchanged; any handling of it happens there.
        /// </summary>
        public DalroRelResultList DeleteClient(int? absoluteKey)
        {
            return ClientBC.DeleteClient(absoluteKey);
        }

        /// <summary>
        /// Copies the component's messages into a new result list instead of returning the
        /// component's list itself.
        /// </summary>
        public DalroRelResultList LoadPersonalDetails(Client currentClient)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            resultList.AddAll(ClientBC.LoadPersonalDetails(currentClient));
            return resultList;
        }

        public DalroRelResultList LoadFullPerson(int absKey, out Person fullPerson)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            resultList.AddAll(ClientBC.LoadFullPerson(absKey, out fullPerson));
            return resultList;
        }

        public DalroRelResultList UpdateClientLastChangedDate(Client client)
        {
            return ClientBC.UpdateClientLastChangedDate(client);
        }

        /// <summary>
        /// Saves a mixed list of persons and institutions; a null or empty list returns an empty
        /// result list with nothing saved.
        /// </summary>
        public DalroRelResultList SaveClientList(IList<Client> clientList)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            if (clientList != null && clientList.Count > 0)
            {
                foreach (Client allClient in clientList)
                {
                    Client dbClient;
                    // Looks up the stored client by key to learn whether this one already exists;
                    // messages from the lookup are kept, but they do not stop the save below.
                    resultList.AddAll(ClientBC.GetClient((int)allClient.AbsoluteKey, out dbClient));
                    {
                        // Example: key 42 found in storage with key 42 gives IsNew false, so the
                        // save treats it as existing; no stored match gives IsNew true.
                        if (dbClient != null && dbClient.AbsoluteKey == allClient.AbsoluteKey)
                            allClient.IsNew = false;
                        else
                            allClient.IsNew = true;
                    }

                    // TypeCode is compared with the char 'P' for persons and 'I' for institutions;
                    // the cast that follows throws if the object is not of the matching type.
                    if (allClient.TypeCode.Equals('P'))
                    {
                        Person currPerson = (Person)allClient;
                        resultList.AddAll(ClientBC.Save(currPerson));
                    }
                    else if (allClient.TypeCode.Equals('I'))
                    {
                        Institution currInstitution = (Institution)allClient;
                        resultList.AddAll(ClientBC.Save(currInstitution));
                    }
                    else
                        resultList.Add("/Client/ClientTypeCodeUnknown", allClient.TypeCode, allClient.AbsoluteKey);
                }
            }
            return resultList;
        }

        public DalroRelResultList DeletePreviousPolicy(string policyNb)
        {
            return ClientBC.DeletePreviousPolicy(policyNb);
        }

        /// <summary>
        /// Returns nothing, so the caller sees only the changes the component makes to the client
        /// object.
        /// </summary>
        public void OnChangeCountry(Client client)
        {
            ClientBC.OnChangeCountry(client);
        }

        public DalroRelResultList OnTaxStatusCodeChange(Client client)
        {
            return ClientBC.OnTaxStatusCodeChange(client);
        }

        public DalroRelResultList SaveInstitution(Institution institution, Intermediary intermediary)
        {
            return ClientBC.Save(institution);
        }

        public DalroRelResultList CreateNewInstitution(Intermediary intermediary, out Institution institution)
        {
            return ClientBC.CreateNewInstitution(intermediary, out institution);
        }

        public DalroRelResultList PrepareInstitution(Institution institution, Intermediary intermediary)
        {
            return ClientBC.PrepareInstitution(institution, intermediary);
        }

        public DalroRelResultList ValidateInstitution(Institution institution, Intermediary intermediary)
        {
            return ClientBC.Validate(institution, intermediary);
        }

        public DalroRelResultList ProcessInstitutionDetail(Institution institution, Intermediary intermediary)
        {
            return ClientBC.ProcessInstitutionDetail(institution, intermediary);
        }

        public DalroRelResultList ProcessInstitutionContactInfo(Institution institution, Intermediary intermediary)
        {
            return ClientBC.ProcessInstitutionContactInfo(institution, intermediary);
        }

        public DalroRelResultList LoadFullInstitution(int absKey, out Institution fullInstitution)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            resultList.AddAll(ClientBC.LoadFullInstitution(absKey, out fullInstitution));
            return resultList;
        }

        public DalroRelResultList ProcessPremiumRating(Person CurrentPerson)
        {
            return ClientBC.ProcessPremiumRating(CurrentPerson);
        }

        public DalroRelResultList LoadExistingInsurance(Person currPerson)
        {
            return ClientBC.LoadExistingInsurance(currPerson);
        }

        /// <summary>
        /// Creates a new InsuredLifeBC for this call; insuredLife is whatever that component
        /// assigns.
        /// </summary>
        public DalroRelResultList GetClientInsuredLife(Quote currQuote, Client currClient, out InsuredLife insuredLife)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            InsuredLifeBC _lifeBC = new InsuredLifeBC();
            _lifeBC.GetClientInsuredLife(currQuote, currClient, out insuredLife);

            return resultList;
        }

        #endregion

        #region LoginBC

        /// <summary>
        /// The login methods pass the user detail straight to LoginBC, which owns credential
        /// checks, lookup and persistence.
        /// </summary>
        public DalroRelResultList ValidateCredentials(UserDetail userDetail)
        {
            return LoginBC.ValidateCredentials(userDetail);
        }

        public DalroRelResultList ValidateUserDetail(UserDetail userDetail)
        {
            return LoginBC.ValidateUserDetail(userDetail);
        }

        public DalroRelResultList UserSelect(string userId, out UserDetail userDetail)
        {
            return LoginBC.Select(userId, out userDetail);
        }

        public DalroRelResultList UserInsert(UserDetail userDetail)
        {
            return LoginBC.Insert(userDetail);
        }

        public DalroRelResultList UserUpdate(UserDetail userDetail)
        {
            return LoginBC.Update(userDetail);
        }

        #endregion LoginBC

        #region
        /// <summary>
        /// Builds a fresh InsuredLifeBC per call and merges its messages; lifeExisted is set by the
        /// component.
        /// </summary>
        public DalroRelResultList FormatInsuredLivesList(Quote currQuote, InsuredLife currLife, out bool lifeExisted)
        {
            DalroRelResultList resultList = new DalroRelResultList();
            InsuredLifeBC _lifeBC = new InsuredLifeBC();
            resultList.AddAll(_lifeBC.FormatInsuredLivesList(currQuote, currLife, out lifeExisted));
            return resultList;
        }
        #endregion


        #region ChildDetail

        public DalroRelResultList ProcessChildDetail(Person CurrentPerson, Intermediary CurrentIntermediary)
        {
            return ClientBC.ProcessChildDetail(CurrentPerson, CurrentIntermediary);
        }

        /// <summary>
        /// Saved through the single-argument ClientBC.Save(Person), the same overload
        /// SaveClientList uses for 'P' clients; no child-specific step is added here.
        /// </summary>
        public DalroRelResultList SaveChildPerson(Person CurrentPerson)
        {
            return ClientBC.Save(CurrentPerson);
        }

        #endregion

        #region ExtendedFamily

        /// <summary>
        /// Uses the same ClientBC.Save(Person) call as child and parent saves; any difference
        /// between family roles must live in the person data or in ClientBC.
        /// </summary>
        public DalroRelResultList SaveExtendedFamily(Person CurrentPerson)
        {
            return ClientBC.Save(CurrentPerson);
        }

        /// <summary>
        /// As with CreateNewPerson, the out person comes before the intermediary in the component
        /// call.
        /// </summary>
        public DalroRelResultList CreateNewExtendedFamilyLife(Intermediary currentIntermediary, out Person activePerson)
        {
            return ClientBC.CreateNewExtendedFamilyLife(out activePerson, currentIntermediary);
        }

        public DalroRelResultList ProcessExtendedFamilyDetail(Person CurrentPerson, Intermediary CurrentIntermediary)
        {
            return ClientBC.ProcessExtendedFamilyDetail(CurrentPerson, CurrentIntermediary);
        }
        #endregion


        #region ParentDetail
        /// <summary>
        /// Identical call to SaveChildPerson and SaveExtendedFamily; the name alone does not change
        /// how the person is stored.
        /// </summary>
        public DalroRelResultList SaveParent(Person CurrentPerson)
        {
            return ClientBC.Save(CurrentPerson);
        }
        /// <summary>
        /// ClientBC.CreateNewParentLife receives the out person first and the intermediary second.
        /// </summary>
        public DalroRelResultList CreateNewParentLife(Intermediary currentIntermediary, out Person activePerson)
        {
            return ClientBC.CreateNewParentLife(out activePerson, currentIntermediary);
        }

        public DalroRelResultList ProcessParentDetail(Person CurrentPerson, Intermediary CurrentIntermediary)
        {
            return ClientBC.ProcessParentDetail(CurrentPerson, CurrentIntermediary);
        }

        #endregion

    }
}
