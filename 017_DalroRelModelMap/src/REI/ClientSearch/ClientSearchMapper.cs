/*
 * Converts a client search between the application's search input, the REI web-service request and
 * response types, and XML text. The first Map builds a request whose header comes from
 * MapSignature. Serialize turns such a request into XML, and DeSerialize reads XML back into the
 * same type. The second Map takes that object and fills a client list through MapPerson or
 * MapInstitution, depending on the input's client type. Every public method reports problems by
 * adding entries to a DalroRelResultList that it returns, not by throwing.
 */
namespace DalroRel.Model.Map.REI.ClientSearch
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Xml.Serialization;

    using DalroRel.Model.Errors;
    using DalroRel.Model.View;
    using DalroRel.WebReferences.REIWebService;
    using DalroRel.Util.Message;

    /// <summary>
    /// Stateless static mapper: every method works only on its arguments and out parameters, so
    /// calls can run in any order and on any thread.
    /// </summary>
    public class ClientSearchMapper
    {
        #region Private Methods
        /// <summary>
        /// Builds a header that will match all web services input for header information
        /// </summary>
        /// <param name="searchInput">Person to search</param>
        /// <returns>Service signature</returns>
        private static serviceSignatureType MapSignature(Model.External.SearchInput searchInput)
        {
            // The context, header and response parts are created up front so that later steps and
            // callers can set their members without null checks.
            serviceSignatureType serviceSignature = new serviceSignatureType();
            serviceSignature.serviceContext = new serviceContextType();
            serviceSignature.serviceHeader = new serviceHeaderType();
            serviceSignature.serviceResponse = new serviceResponseType();

            // All four header indicators are fixed to false and the transaction reference number
            // is empty, whatever the input.
            serviceSignature.serviceHeader.compressRequestIndicator = serviceHeaderTypeCompressRequestIndicator.@false;
            serviceSignature.serviceHeader.encryptRequestIndicator = serviceHeaderTypeEncryptRequestIndicator.@false;
            serviceSignature.serviceHeader.transactionRequiredIndicator = serviceHeaderTypeTransactionRequiredIndicator.@false;
            serviceSignature.serviceHeader.commitTransactionIndicator = serviceHeaderTypeCommitTransactionIndicator.@false;
            serviceSignature.serviceHeader.transactionReferenceNumber = string.Empty;

            // An outgoing signature starts with result code Item0000 and an error count of zero.
            // The second Map reads errorCount from the response to decide how many error messages
            // to report.
            serviceSignature.serviceResponse.resultCode = serviceResponseTypeResultCode.Item0000;
            serviceSignature.serviceResponse.errorCount = 0;

            if (searchInput != null)
            {
                serviceSignature.serviceHeader.serviceRequestRequired = DataUtil.DataItemToString(searchInput.ServiceRequest, 50, true);
                serviceSignature.serviceHeader.userSignon = DataUtil.DataItemToString(searchInput.UserSignOn, 20, true);

                serviceSignature.serviceContext.productLine = DataUtil.DataItemToString(searchInput.ProductLine, 1);
                // The policy sequence number is set only when it is present and not blank. For a
                // value of "   ", Trim gives length 0, so policySequenceNumber keeps its default.
                if (searchInput.PolicySeqNb != null && searchInput.PolicySeqNb.Val.Trim().Length > 0)
                {
                    serviceSignature.serviceContext.policySequenceNumber = DataUtil.DataItemToString(searchInput.PolicySeqNb, 17);
                }
            }
            else
            {
                // Without input, the user sign-on and service request are empty strings instead of
                // being left unset. Product line and policy sequence number keep their defaults.
                serviceSignature.serviceHeader.userSignon = string.Empty;
                serviceSignature.serviceHeader.serviceRequestRequired = string.Empty;
            }

            serviceSignature.serviceContext.contextReferenceNumber = "";
            // The version number comes from the XSD_Version app setting, read again on every call.
            serviceSignature.serviceContext.versionNumber = ConfigurationManager.AppSettings["XSD_Version"].ToString();

            return serviceSignature;
        }
        #endregion Private Methods

        #region Mapping
        /// <summary>
        /// Maps client search input to the web service structure.
        /// </summary>
        /// <param name="searchInput">Search parameters</param>
        /// <param name="searchObject">Web reference search</param>
        public static DalroRelResultList Map(Model.External.SearchInput searchInput, out searchClientNWLDwlType searchObject)
        {
            // The out request is always created, with its signature and download part, even when
            // searchInput is null.
            searchObject = new searchClientNWLDwlType();
            searchObject.serviceSignature = MapSignature(searchInput);
            searchObject.searchClientDownload = new searchClientDownloadType();

            // Date of birth is formatted as day.month.year. For example, 5 March 1980 becomes
            // "05.03.1980".
            if (searchInput != null)
            {
                searchObject.searchClientDownload.dateOfBirth = DataUtil.DataItemToString(searchInput.DOB
                    , "dd.MM.yyyy", 26);
                searchObject.searchClientDownload.idNumber = DataUtil.DataItemToString(searchInput.IDNb, 17);
                searchObject.searchClientDownload.surname = DataUtil.DataItemToString(searchInput.Name, 50);
            }
            else
            {
                // A null input gives a request whose three search fields are empty strings.
                searchObject.searchClientDownload.dateOfBirth = string.Empty;
                searchObject.searchClientDownload.idNumber = string.Empty;
                searchObject.searchClientDownload.surname = string.Empty;
            }

            // Nothing is added to the returned list here, so a caller checking it for errors finds
            // none from this step.
            return new DalroRelResultList();
        }

        /// <summary>
        /// Maps the web service structure to the client list.
        /// </summary>
        /// <param name="searchInput">Search parameters</param>
        /// <param name="searchObject">Web reference search</param>
        /// <param name="clientList">List of clients</param>
        public static DalroRelResultList Map(Model.External.SearchInput searchInput, searchClientNWLDwlType searchObject
            , out IList<PolicyDownloadView> clientList)
        {
            // The out list is created before any checks, so callers get an empty list rather than
            // null when searchObject is null.
            clientList = new List<PolicyDownloadView>();
            DalroRelResultList results = new DalroRelResultList();

            if (searchObject != null)
            {
                // Each message counted in errorCount becomes one WSResponseError entry. With
                // errorCount 2, entries 0 and 1 of errorMessage are read and two results are
                // added. Client mapping still runs after errors are recorded.
                if (searchObject.serviceSignature != null && searchObject.serviceSignature.serviceResponse != null)
                {
                    for (int loop = 0; loop < searchObject.serviceSignature.serviceResponse.errorCount; loop++)
                    {
                        errorMessageType errorMessage = searchObject.serviceSignature.serviceResponse.errorMessage[loop];
                        results.Add("/WebServices/WSResponseError"
                            , new object[] { "search client", MsgAgent.Instance.GetMFMessage(errorMessage.errorUserDescription, errorMessage.errorSystemDescription) });
                    }
                }

                // The client type picks the part of the download to read. 'P' maps person views,
                // 'I' maps institution views, and any other value leaves clientList empty.
                if (searchInput.ClientType.Equals('P'))
                {
                    MapPerson(clientList, searchObject.searchClientDownload.clientPersonView);
                }
                else if (searchInput.ClientType.Equals('I'))
                {
                    MapInstitution(clientList, searchObject.searchClientDownload.clientInstitutionView);
                }
            }

            // Only the service error entries gathered above are returned. The mapped clients reach
            // the caller through clientList.
            return results;
        }
        #endregion Mapping

        #region Private Mapping
        /// <summary>
        /// Maps the person structure to the list
        /// </summary>
        /// <param name="clientList">Client list to add to</param>
        /// <param name="clientPersonList">Client person structures</param>
        private static void MapPerson(IList<PolicyDownloadView> clientList, clientPersonViewType[] clientPersonList)
        {
            // A null list or a null source array adds nothing. This covers a response with no
            // person views.
            if (clientList == null || clientPersonList == null)
            {
                return;
            }

            foreach (clientPersonViewType clientPerson in clientPersonList)
            {
                PersonDownloadView newClient = new PersonDownloadView();
                // Search results have no policy number, so it is set to an empty string.
                newClient.PolicyNb = string.Empty;

                newClient.ClientAbsKey = clientPerson.clientAbsoluteKey;
                newClient.Surname = clientPerson.surname;
                newClient.FirstName = clientPerson.firstName;
                newClient.IDNumber = clientPerson.idNumber;

                // The foreign ID is used only when the local ID is null. If idNumber is null and
                // foreignIDNumber is "X", IDNumber becomes "X". If both are null, IDNumber stays
                // null.
                if (clientPerson.idNumber == null && clientPerson.foreignIDNumber != null)
                {
                    newClient.IDNumber = clientPerson.foreignIDNumber;
                }

                Model.Container.DataItem<DateTime> dataItem;
                // DOB is assigned only when DataUtil can convert the service's date of birth.
                // Otherwise the view keeps its default DOB.
                if (DataUtil.ToDataItem(clientPerson.dateOfBirth, out dataItem))
                {
                    newClient.DOB = dataItem.Val;
                }

                clientList.Add(newClient);
            }
        }

        /// <summary>
        /// Maps the institution structure to the list
        /// </summary>
        /// <param name="clientList">Client list to add to</param>
        /// <param name="clientInstitutionList">Client institution structures</param>
        private static void MapInstitution(IList<PolicyDownloadView> clientList, clientInstitutionViewType[] clientInstitutionList)
        {
            // Same guard as MapPerson: a null list or array ends the method without adding
            // anything.
            if (clientList == null || clientInstitutionList == null)
            {
                return;
            }

            foreach (clientInstitutionViewType clientInstitution in clientInstitutionList)
            {
                InstitutionDownloadView newClient = new InstitutionDownloadView();
                // As with persons, the policy number is set to an empty string and only the key,
                // contact person and institution name are copied.
                newClient.PolicyNb = string.Empty;

                newClient.ClientAbsKey = clientInstitution.clientAbsoluteKey;
                newClient.ContactPerson = clientInstitution.contactPersonName;
                newClient.InstitutionName = clientInstitution.institutionName;

                clientList.Add(newClient);
            }
        }
        #endregion Private Mapping

        #region Serialization
        /// <summary>
        /// Serializes the client search class
        /// </summary>
        /// <param name="newLife">Client search class</param>
        /// <param name="xmlString">Serialized string</param>
        public static DalroRelResultList Serialize(searchClientNWLDwlType newLife, out string xmlString)
        {
            DalroRelResultList results = new DalroRelResultList();
            xmlString = string.Empty;

            // Any exception from building the serializer or writing the XML is caught. xmlString
            // then stays empty and one WSSerializeError entry holding the exception is returned.
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(searchClientNWLDwlType));
                xmlString = DataUtil.Serialize(xmlSerializer, newLife);
            }
            catch (Exception ex)
            {
                results.Add("/WebServices/WSSerializeError", ex
                    , new object[] { "searchClientNWLDwlType" });
            }

            return results;
        }

        /// <summary>
        /// DeSerializes the client search class
        /// </summary>
        /// <param name="xmlString">Serialized string</param>
        /// <param name="newLife">Client search class</param>
        public static DalroRelResultList DeSerialize(string xmlString, out searchClientNWLDwlType newLife)
        {
            DalroRelResultList results = new DalroRelResultList();
            newLife = null;

            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(searchClientNWLDwlType));
                StringReader stringReader = new StringReader(xmlString);
                // On success newLife holds the parsed request or response. If parsing fails it
                // stays null, so callers must check the returned results before using it.
                newLife = (searchClientNWLDwlType)xmlSerializer.Deserialize(stringReader);
            }
            catch (Exception ex)
            {
                // The failure is recorded with the exception and the type name, in the same way as
                // in Serialize.
                results.Add("/WebServices/WSDeSerializeError", ex
                    , new object[] { "searchClientNWLDwlType" });
            }

            return results;
        }
        #endregion Serialization
    }
}
