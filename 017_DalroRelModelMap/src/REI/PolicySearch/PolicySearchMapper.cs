/*
 * Builds the REI policy-download web-service request from a SearchInput, turns the service reply
 * back into a list of person or institution download views, and converts the request type to and
 * from XML. The outbound Map fills the request through MapSignature and
 * MapClientResultOccuranceList. The inbound Map first collects the service's reported errors into
 * a DalroRelResultList, then picks the person or institution mapper by the input's client type.
 * All methods are static and work only on their arguments, so no state is shared between calls.
 * Serialize and DeSerialize report failures as result-list entries instead of throwing.
 */
namespace DalroRel.Model.Map.REI.PolicySearch
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;
    using DalroRel.Model.Container;
    using DalroRel.Model.Errors;
    using DalroRel.Model.External;
    using DalroRel.Model.View;
    using DalroRel.Util.Message;
    using ws = DalroRel.WebReferences.REIWebService;

    public class PolicySearchMapper
    {

        #region Map from Entity
        /// <summary>
        /// Builds the request signature with every header indicator set to false and the response
        /// preset to success with zero errors. When the input is null, only userSignon and
        /// serviceRequestRequired are set, both to empty strings, and productLine and
        /// policySequenceNumber stay unset.
        /// </summary>
        private static ws.serviceSignatureType MapSignature(SearchInput searchInput)
        {
            ws.serviceSignatureType signature = new ws.serviceSignatureType();

            signature.serviceContext = new ws.serviceContextType();
            signature.serviceHeader = new ws.serviceHeaderType();
            signature.serviceResponse = new ws.serviceResponseType();

            signature.serviceHeader.compressRequestIndicator = ws.serviceHeaderTypeCompressRequestIndicator.@false;
            signature.serviceHeader.encryptRequestIndicator = ws.serviceHeaderTypeEncryptRequestIndicator.@false;
            signature.serviceHeader.transactionRequiredIndicator = ws.serviceHeaderTypeTransactionRequiredIndicator.@false;
            signature.serviceHeader.commitTransactionIndicator = ws.serviceHeaderTypeCommitTransactionIndicator.@false;
            signature.serviceHeader.transactionReferenceNumber = string.Empty;

            signature.serviceResponse.resultCode = ws.serviceResponseTypeResultCode.success;
            signature.serviceResponse.errorCount = 0;
            if (searchInput != null)
            {
                // The numbers passed here and below (50, 20, 1, 17) are the field widths given to
                // DataItemToString for each header and context value.
                signature.serviceHeader.serviceRequestRequired = DataUtil.DataItemToString(searchInput.ServiceRequest, 50, true);
                signature.serviceHeader.userSignon = DataUtil.DataItemToString(searchInput.UserSignOn, 20, true);
                signature.serviceContext.productLine = DataUtil.DataItemToString(searchInput.ProductLine, 1);
                // The sequence number goes into the context only when it is present and non-blank
                // after trimming. For example, a value of "   " trims to length 0, so the field
                // stays unset.
                if (null != searchInput.PolicySeqNb && searchInput.PolicySeqNb.Val.Trim().Length > 0)
                {
                    signature.serviceContext.policySequenceNumber = DataUtil.DataItemToString(searchInput.PolicySeqNb, 17);
                }
            }
            else
            {
                signature.serviceHeader.userSignon = string.Empty;
                signature.serviceHeader.serviceRequestRequired = string.Empty;
            }
            signature.serviceContext.contextReferenceNumber = "";
            // The XSD_Version app setting must exist, because ToString is called directly on the
            // looked-up value.
            signature.serviceContext.versionNumber = System.Configuration.ConfigurationManager.AppSettings["XSD_Version"].ToString();
            return signature;
        }

        /// <summary>
        /// Map properties input of policy search into
        /// REI service object
        /// </summary>
        /// <param name="searchInput"></param>
        /// <param name="searchObject"></param>
        /// <returns>inputResults</returns>
        public static DalroRelResultList Map(
            SearchInput searchInput,
            out ws.clientForPolicyNWLDwlType searchObject)
        {
            // The out request is created before anything else, so the caller always receives a
            // populated object built from the signature, the download section and the placeholder
            // occurrence list.
            searchObject = new ws.clientForPolicyNWLDwlType();

            searchObject.serviceSignature = PolicySearchMapper.MapSignature(searchInput);

            searchObject.clientForPolicyDownload = new ws.clientForPolicyDownloadType();
            if (searchInput != null)
            {
                searchObject.clientForPolicyDownload.policySequenceNumber = DataUtil.DataItemToString(searchInput.PolicySeqNb, 17);
            }
            else
            {
                searchObject.clientForPolicyDownload.policySequenceNumber = string.Empty;
            }
            searchObject.clientForPolicyDownload.clientResultOccuranceData = PolicySearchMapper.MapClientResultOccuranceList();

            // The outbound mapping records no errors, so it always returns a new, empty result
            // list.
            return new DalroRelResultList();
        }

        /// <summary>
        /// Returns a one-element array holding a single blank occurrence, with key 0 and an empty
        /// relationship code.
        /// </summary>
        private static ws.clientResultOccuranceDataType[] MapClientResultOccuranceList()
        {
            ws.clientResultOccuranceDataType[] clientResultArr = new ws.clientResultOccuranceDataType[1];
            ws.clientResultOccuranceDataType clientResult = new ws.clientResultOccuranceDataType();
            clientResult.clientAbsoluteKeyOut = 0;
            clientResult.clientProductRelationshipCode = string.Empty;
            clientResultArr[0] = clientResult;
            return clientResultArr;
        }
        #endregion

        #region Map to Entity

        /// <summary>
        /// Map from REI service object to client search output
        /// </summary>
        /// <param name="searchInput"></param>
        /// <param name="searchObject"></param>
        /// <param name="clientList"></param>
        /// <returns></returns>
        public static DalroRelResultList Map(
            SearchInput searchInput,
            ws.clientForPolicyNWLDwlType searchObject,
            out IList<PolicyDownloadView> clientList)
        {
            // The out list is always a fresh, non-null list, even when the reply is null and
            // nothing gets mapped.
            clientList = new List<PolicyDownloadView>();
            DalroRelResultList policyResults = new DalroRelResultList();

            if (searchObject != null)
            {
                if (null != searchObject.serviceSignature && null != searchObject.serviceSignature.serviceResponse)
                {
                    // The loop is bounded by the reported errorCount rather than by the array
                    // length. Each error adds a WSResponseError entry tagged "search policy", with
                    // text built by MsgAgent from the user and system descriptions.
                    for (int i = 0; i < searchObject.serviceSignature.serviceResponse.errorCount; i++)
                    {
                        var errors = searchObject.serviceSignature.serviceResponse.errorMessage[i];
                        policyResults.Add(
                            @"/WebServices/WSResponseError",
                            new object[] { @"search policy", MsgAgent.Instance.GetMFMessage(errors.errorUserDescription, errors.errorSystemDescription) });
                    }
                }

                // Client mapping still runs after errors have been recorded. ClientType is
                // compared with the chars 'P' and 'I', and any other value leaves the list empty.
                if (searchInput.ClientType.Equals('P'))
                {
                    MapPerson(clientList, searchObject.clientForPolicyDownload, searchObject.clientForPolicyDownload.clientPersonView);
                }
                else if (searchInput.ClientType.Equals('I'))
                {
                    MapInstitution(clientList, searchObject.clientForPolicyDownload, searchObject.clientForPolicyDownload.clientInstitutionView);
                }
            }

            return policyResults;
        }

        /// <summary>
        /// Appends one PersonDownloadView per returned person. It does nothing when either the
        /// target list or the person array is null, and every entry copies the policy number from
        /// the download section.
        /// </summary>
        private static void MapPerson(IList<PolicyDownloadView> clientList,
            ws.clientForPolicyDownloadType clientDownload,
            ws.clientPersonViewType[] clientPersonList)
        {
            if (null == clientList || null == clientPersonList)
            {
                return;
            }
            foreach (var client in clientPersonList)
            {
                PersonDownloadView person = new PersonDownloadView();
                person.ClientAbsKey = client.clientAbsoluteKey;
                person.Surname = client.surname;
                person.FirstName = client.firstName;
                person.IDNumber = client.idNumber;
                // The foreign ID replaces the ID only when idNumber is null. An empty-string
                // idNumber is kept as it is.
                if (null == client.idNumber && null != client.foreignIDNumber)
                {
                    person.IDNumber = client.foreignIDNumber;
                }
                person.PolicyNb = clientDownload.policySequenceNumber;
                DataItem<DateTime> dtVal;
                // DOB is assigned only when the service date converts successfully. Otherwise it
                // keeps the view's default.
                if (DataUtil.ToDataItem(client.dateOfBirth, out dtVal))
                {
                    person.DOB = dtVal.Val;
                }
                clientList.Add(person);
            }
        }

        /// <summary>
        /// Appends one InstitutionDownloadView per returned institution, copying name, contact and
        /// key, and stamping each with the download's policy sequence number. A null list or a null
        /// array adds nothing.
        /// </summary>
        private static void MapInstitution(IList<PolicyDownloadView> clientList,
            ws.clientForPolicyDownloadType clientDownload,
            ws.clientInstitutionViewType[] clientInstitutionList)
        {
            if (null == clientList || null == clientInstitutionList)
            {
                return;
            }
            foreach (var client in clientInstitutionList)
            {
                InstitutionDownloadView institution = new InstitutionDownloadView();
                institution.ClientAbsKey = client.clientAbsoluteKey;
                institution.ContactPerson = client.contactPersonName;
                institution.InstitutionName = client.institutionName;
                institution.PolicyNb = clientDownload.policySequenceNumber;
                clientList.Add(institution);
            }
        }
        #endregion

        #region Utility Methods

        /// <summary>
        /// Serializes the client for policy new life download
        /// request object into an xml string
        /// </summary>
        /// <param name="newLife"></param>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        public static DalroRelResultList Serialize(
            ws.clientForPolicyNWLDwlType newLife,
            out string xmlString)
        {
            // xmlString is preset to empty so that, if serialization throws, the caller gets an
            // empty string plus a WSSerializeError entry carrying the exception.
            DalroRelResultList results = new DalroRelResultList();
            xmlString = string.Empty;
            try
            {
                // A new XmlSerializer is built on each call for the request type, and
                // DataUtil.Serialize produces the string.
                XmlSerializer s = new XmlSerializer(typeof(ws.clientForPolicyNWLDwlType));
                xmlString = DataUtil.Serialize(s, newLife);
            }
            catch (Exception ex)
            {
                results.Add(@"/WebServices/WSSerializeError", ex,
                    new object[] { @"clientForPolicyNWLDownloadService" });
            }
            return results;
        }

        /// <summary>
        /// Deserializes the xml string into a client for policy new
        /// life download request object
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="newLife"></param>
        /// <returns></returns>
        public static DalroRelResultList DeSerialize(
            string xmlString,
            out ws.clientForPolicyNWLDwlType newLife)
        {
            DalroRelResultList results = new DalroRelResultList();
            // newLife is preset to null so that a failed parse leaves it null alongside a
            // WSDeSerializeError entry.
            newLife = null;
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(ws.clientForPolicyNWLDwlType));
                // A null xmlString makes the StringReader constructor throw ArgumentNullException.
                // That exception is caught below and reported the same way as malformed XML.
                StringReader sr = new StringReader(xmlString);
                newLife = (ws.clientForPolicyNWLDwlType)s.Deserialize(sr);
            }
            catch (Exception ex)
            {
                results.Add(@"/WebServices/WSDeSerializeError", ex,
                    new object[] { @"clientForPolicyNWLDownloadService" });
            }
            return results;
        }
        #endregion
    }
}
