/*
 * Wraps a set of XML web-service calls behind methods that report problems in a DalroRelResultList
 * instead of throwing. These calls cover conversion, download, transfer, client and policy search,
 * version expiry, interest rate codes, patch GUID and data sync tables. Each model-based call maps
 * an input object to a request type, serializes it, logs it and in debug mode writes it to a file.
 * It then sends it through an abstract CallXxxWS method that a derived class implements, and
 * finally deserializes and maps the response; the service call and later steps are skipped once
 * the result list holds an error. Parallel overloads take request and response file paths and send
 * the raw file text unchanged. Timeout and proxy settings live on the instance and reach a
 * generated client only when a derived class passes it to SetProxyURL.
 */
using log4net;
using DalroRel.Model;
using DalroRel.Model.Comms;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Model.External;
using DalroRel.Model.Map.REI.ClientSearch;
using DalroRel.Model.Map.REI.Conversion;
using DalroRel.Model.Map.REI.Download;
using DalroRel.Model.Map.REI.PolicySearch;
using DalroRel.Model.Map.REI.Transfer;
using DalroRel.Model.View;
using DalroRel.Util;
using DalroRel.WebReferences.DalroRelWebService;
using DalroRel.WebReferences.REIWebService;
using Serializer = DalroRel.Util.Serializer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Net;

namespace DalroRel.REI
{
    /// <summary>
    /// A derived class supplies the nine abstract calls at the end; everything else here is shared
    /// mapping, logging, debug capture and exception-to-result handling.
    /// </summary>
    public abstract class AbstractWSCall
    {
        /// <summary>
        /// Resolved inside the static initializer, so the declaring type is always AbstractWSCall
        /// and derived classes' calls through these methods log under the base type's name.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Compared against the upper-cased WebException message, so a message such as "(401)
        /// Unauthorized" matches regardless of its casing.
        /// </summary>
        private const string EXCEPT_UNAUTHORIZED = "UNAUTHORIZED";
        /// <summary>
        /// Latin-1 maps each character 0–255 to exactly one byte; characters outside that range do
        /// not round-trip through the two byte helpers below.
        /// </summary>
        private const string ENCODING_ISO_8859_1 = "iso-8859-1";

        public const string APPKEY_REI_SERVER = "REIServer";
        public const string APPKEY_EXPIRY_CHECK_SERVER = "VersionExpiryServer";
        public const string APPKEY_PROXY_SERVER = "ProxyServer";
        public const string APPKEY_TIMEOUT = "WSCallTimeOut";

        public const string APPKEY_POLICY_CALL = "PolicyDetailsCall";
        public const string APPKEY_CLIENT_CALL = "ClientDetailsCall";
        public const string APPKEY_CONVERSION_CALL = "ConversionDetailsCall";
        public const string APPKEY_DOWNLOAD_CALL = "DownloadDetailsCall";
        public const string APPKEY_TRANSFER_CALL = "TransferQuoteCall";

        /// <summary>
        /// Set only by the constructor; it gates WriteXMLString, so debug captures cannot be
        /// switched on after construction.
        /// </summary>
        private bool m_debugMode = false;

        private string m_reiServer_URL = "";
        private string m_checkVersionExpiry_URL = "";
        private string m_policyCall_URL = "";
        private string m_clientCall_URL = "";
        private string m_conversionCall_URL = "";
        private string m_downloadCall_URL = "";
        private string m_transferCall_URL = "";
        private string m_proxy = "";
        /// <summary>
        /// -1 means "not configured"; once set through TimeOut it holds milliseconds, and
        /// SetProxyURL applies it only when it is above zero.
        /// </summary>
        private int m_timeout = -1;
        /// <summary>
        /// While empty, or while it names a directory that does not exist, debug captures are
        /// written under their bare file name, relative to the process working directory.
        /// </summary>
        private string m_xmlWritePath = "";

        /// <summary>
        /// Lets derived classes follow the same debug flag that controls the XML captures here.
        /// </summary>
        protected bool IsDebugMode
        {
            get { return m_debugMode; }
        }

        /// <summary>
        /// The URL properties are plain storage with no validation or trimming; each one stays an
        /// empty string until it is assigned.
        /// </summary>
        public string REIServer_URL
        {
            get { return m_reiServer_URL; }
            set { m_reiServer_URL = value; }
        }
        public string CheckVersionExpiry_URL
        {
            get { return m_checkVersionExpiry_URL; }
            set { m_checkVersionExpiry_URL = value; }
        }
        public string PolicyCall_URL
        {
            get { return m_policyCall_URL; }
            set { m_policyCall_URL = value; }
        }
        public string ClientCall_URL
        {
            get { return m_clientCall_URL; }
            set { m_clientCall_URL = value; }
        }
        public string ConversionCall_URL
        {
            get { return m_conversionCall_URL; }
            set { m_conversionCall_URL = value; }
        }
        public string DownloadCall_URL
        {
            get { return m_downloadCall_URL; }
            set { m_downloadCall_URL = value; }
        }
        public string TransferCall_URL
        {
            get { return m_transferCall_URL; }
            set { m_transferCall_URL = value; }
        }
        public string ProxyURL
        {
            get { return m_proxy; }
            set { m_proxy = value; }
        }
        /// <summary>
        /// Write-only and given in seconds, then stored as milliseconds: "30" becomes 30000.
        /// </summary>
        public string TimeOut
        {
            set 
            {
                // Null or empty input keeps whatever timeout was set before, rather than resetting
                // it to -1.
                if (value == null || value.Equals(string.Empty))
                    return;

                int number = -1;
                // Non-numeric text such as "abc" also leaves the previous value untouched, while
                // "0" or a negative number is stored but later ignored by SetProxyURL.
                if(int.TryParse(value, out number))
                {
                    m_timeout = number * 1000;//to miliseconds
                }
            }
        }
        /// <summary>
        /// Write-only; null is accepted because WriteXMLString checks for null before using the
        /// path.
        /// </summary>
        public string XmlWritePath
        {
            set
            {
                m_xmlWritePath = value;
            }
        }

        /// <summary>
        /// Passes an empty run mode, which never equals "DEBUG", so instances built this way never
        /// write XML captures.
        /// </summary>
        public AbstractWSCall()
            : this("")
        {
        }

        public AbstractWSCall(string wsRunMode)
        {
            // The match is exact and case-sensitive: "debug" or " DEBUG" leaves debug mode off.
            if (wsRunMode != null && wsRunMode.Equals("DEBUG"))
            {
                this.m_debugMode = true;
            }
        }

        /// <summary>
        /// Returns the shared unauthorized path in two cases: a WebException whose message contains
        /// UNAUTHORIZED in any case, or a SoapException whose detail XML contains "Authentication
        /// Failed". Every other input ends with an empty string, including anything that throws
        /// during the checks, and callers then fall back to their own default error path.
        /// </summary>
        private string GetExceptionXPath(Exception err)
        {
            string result = string.Empty;
            try
            {
                if (err == null || err.Message == null)
                {
                    result = string.Empty;
                }
                else if (err is WebException && err.Message.ToUpper().Contains(EXCEPT_UNAUTHORIZED))
                {
                    result = "/WebServices/WSUnauthorizedException";
                }
                else if (err is SoapException)
                {
                    if (((SoapException)err).Detail.InnerXml.Contains("Authentication Failed"))
                    {
                        result = "/WebServices/WSUnauthorizedException";
                    }
                }
                else
                {
                    result = ((SoapException)err).Detail.InnerXml;
                }
                return result;
            }
            catch
            {
                // Reached when anything in the checks throws, for example a SoapException with no
                // Detail; result is still empty at that point.
                return result;
            }
        }

        /// <summary>
        /// Runs only in debug mode, and any I/O failure is swallowed, so a capture problem never
        /// turns into an error in the caller's result list.
        /// </summary>
        private void WriteXMLString(string fileName, string xmlString)
        {
            if (!m_debugMode)
                return;

            try
            {
                // Joins with a backslash, Windows style; when the directory does not exist the
                // bare name is used, so the file lands in the working directory instead.
                if (m_xmlWritePath != null && Directory.Exists(m_xmlWritePath))
                    fileName = m_xmlWritePath + @"\" + fileName;

                // Overwrites on each call, so only the most recent request or response for a given
                // file name is kept.
                File.WriteAllText(fileName, xmlString);
            }
            catch
            {
            }
        }

        /// <summary>
        /// For derived classes to call on each generated SOAP client before invoking it. The
        /// timeout is applied only when above zero, so the client's own default stays otherwise,
        /// and a proxy is created only for a non-empty address.
        /// </summary>
        protected void SetProxyURL(System.Web.Services.Protocols.SoapHttpClientProtocol webServiceHandle)
        {
            if (webServiceHandle == null)
                return;
            if(m_timeout > 0)
            {
                webServiceHandle.Timeout = m_timeout;
            }

            if (m_proxy != null && !m_proxy.Equals(string.Empty))
            {
                webServiceHandle.Proxy = new System.Net.WebProxy(m_proxy);
            }
        }
        /// <summary>
        /// Null gives an empty array rather than throwing; otherwise one byte per character, e.g.
        /// "é" becomes the single byte 0xE9.
        /// </summary>
        protected byte[] StrToByteArray(string str)
        {
            if (str != null)
                return System.Text.Encoding.GetEncoding(ENCODING_ISO_8859_1).GetBytes(str);
            else
                return new byte[0];
        }
        /// <summary>
        /// Null or zero-length input gives an empty string; otherwise each byte becomes one Latin-1
        /// character.
        /// </summary>
        protected string ByteArrayToStr(byte[] bArray)
        {
            if (bArray != null && bArray.Length > 0)
                return System.Text.Encoding.GetEncoding(ENCODING_ISO_8859_1).GetString(bArray);
            else
                return string.Empty;
        }

        /// <summary>
        /// The out values start as a new empty ConversionOutput and false, and are replaced only if
        /// the final response mapping runs. On any exception the caller gets those defaults plus an
        /// error entry.
        /// </summary>
        public DalroRelResultList GetConversionDetails(ConversionInput conversionInput, out ConversionOutput conversionOutput, out bool ignoreMinTransferAmount)
        {
            DalroRelResultList finalResults = new DalroRelResultList();
            conversionOutput = new ConversionOutput();

            string reqXML = "";
            string respXML = "";
            ignoreMinTransferAmount = false;
            conversionNewlifeType newlifeConversionObj = null;

            try
            {

                // Mapping problems are collected in the result list rather than thrown, and
                // serialization below runs regardless; only the service call and later steps check
                // HasError.
                finalResults.AddAll(ConversionMapper.Map(conversionInput, out newlifeConversionObj));

                conversionNewlifeType newlifeConversionObjResponse = null;
                finalResults.AddAll(ConversionMapper.Serialize(newlifeConversionObj, out reqXML));

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Conversion WebService Call - Request XML: [{0}]\n", reqXML);
                }

                WriteXMLString("ConversionToMF.xml", reqXML);

                if (!finalResults.HasError)
                {
                    // If this call is skipped, respXML stays empty, so in debug mode the response
                    // capture below writes an empty file.
                    finalResults.AddAll(CallConversionWS(reqXML, conversionInput.UserSignOn, conversionInput.Password, out respXML));
                }

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Conversion WebService Call - Response XML: [{0}]\n", respXML);
                }

                WriteXMLString("ConversionFromMF.xml", respXML);

                if (!finalResults.HasError)
                {
                    finalResults.AddAll(ConversionMapper.DeSerialize(respXML, out newlifeConversionObjResponse));
                }

                // The response is mapped to the output model only when deserialization added no
                // error and actually produced an object.
                if (!finalResults.HasError && newlifeConversionObjResponse != null)
                {
                    finalResults.AddAll(ConversionMapper.Map(newlifeConversionObjResponse, out conversionOutput, out ignoreMinTransferAmount));
                }
            }
            catch (Exception e)
            {
                // Authentication failures get the shared unauthorized path; anything else is
                // recorded under the conversion-specific error path with the exception message.
                string errPath = GetExceptionXPath(e);
                if (errPath.Equals(string.Empty))
                {
                    finalResults.Add("/WebServices/WSConversionCallError",e.Message);
                }
                else
                {
                    finalResults.Add(errPath, e.Message);
                }
                if (LOG.IsErrorEnabled)
                {
                    LOG.Error("Conversion WebService Call Exception", e);
                }
            }

            return finalResults;

        }

        /// <summary>
        /// Pass-through variant: no mapping or deserialization, the input file text is sent as-is
        /// and the raw response written to xmlOutputPath. A missing input file returns an error
        /// without calling the service. Exceptions, including a failure to write the output, are
        /// recorded as a conversion call error without the unauthorized mapping.
        /// </summary>
        public DalroRelResultList GetConversionDetails(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            if (!File.Exists(xmlInputPath))
            {
                finalResults.Add("/WebServices/WSXMLIOPathInvalid", "conversion", xmlInputPath);
                return finalResults;
            }
            try
            {
                string resp = "";
                string req = File.ReadAllText(xmlInputPath);

                finalResults.AddAll(this.CallConversionWS(req, userId, password, out resp));
                File.WriteAllText(xmlOutputPath, resp);
            }
            catch (Exception e)
            {
                finalResults.Add("/WebServices/WSConversionCallError", e.Message);
            }
            return finalResults;
        }

        /// <summary>
        /// Shared by the portfolio and policy-style downloads. The caller must set
        /// downloadInput.ServiceRequest first, because it is sent in the request and also picks the
        /// debug capture file names. The out object starts as a new empty instance and is replaced
        /// only by the deserializer.
        /// </summary>
        private DalroRelResultList GetDownloadDetails(DownloadInput downloadInput, out newlifeDownloadType downloadedNewLifeObj)
        {
            DalroRelResultList finalResults = new DalroRelResultList();
            
            string reqXML = "";
            string respXML = "";
            downloadedNewLifeObj = new newlifeDownloadType();

            try
            {
                newlifeDownloadType newLifeQuoteObj = null;
                finalResults.AddAll(DownloadMapper.Map(downloadInput, out newLifeQuoteObj));

                finalResults.AddAll(DownloadMapper.Serialize(newLifeQuoteObj, out reqXML));

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Download WebService Call - Request XML: [{0}]\n", reqXML);
                }

                // Portfolio and policy downloads use different capture names, so one kind of
                // download does not overwrite the other's files.
                if (downloadInput.ServiceRequest == "clientPortfolioDownload")
                {
                    WriteXMLString("DownloadClientPortfolioToMF.xml", reqXML);
                }
                else
                {
                    WriteXMLString("DownloadPolicyToMF.xml", reqXML);
                }
                if (!finalResults.HasError)
                {
                    finalResults.AddAll(CallDownloadWS(reqXML, downloadInput.UserSignOn, downloadInput.Password, out respXML));
                }

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Download WebService Call - Response XML: [{0}]\n", respXML);
                }

                if (downloadInput.ServiceRequest == "clientPortfolioDownload")
                {
                    WriteXMLString("DownloadClientPortfolioFromMF.xml", respXML);
                }
                else
                {
                    WriteXMLString("DownloadPolicyFromMF.xml", respXML);
                }
                if (!finalResults.HasError)
                {
                    finalResults.AddAll(DownloadMapper.DeSerialize(respXML, out downloadedNewLifeObj));
                }
            }
            catch (Exception e)
            {
                string errPath = GetExceptionXPath(e);
                if (errPath.Equals(string.Empty))
                {
                    finalResults.Add("/WebServices/WSDownloadCallError", e.Message);
                }
                else
                {
                    finalResults.Add(errPath, e.Message);
                }
                if (LOG.IsErrorEnabled)
                {
                    LOG.Error("Download WebService Call Exception",e);
                }
                
            }

            return finalResults;

        }
        
        /// <summary>
        /// Overwrites the caller's ServiceRequest value on the input object itself. clientList
        /// stays an empty list unless download and mapping both succeed.
        /// </summary>
        public DalroRelResultList GetPortfolioDownload(DownloadInput downloadInput, out IList<Client> clientList)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            newlifeDownloadType portDownloadedNewLifeObj = null;

            clientList = new List<Client>();

            // A null input is not rejected here; it reaches GetDownloadDetails, where the
            // resulting exception is recorded as an error entry instead of an early return.
            if (downloadInput != null)
            {
                downloadInput.ServiceRequest.Val = "clientPortfolioDownload";
            }

            finalResults.AddAll(this.GetDownloadDetails(downloadInput, out portDownloadedNewLifeObj));

            if (!finalResults.HasError && portDownloadedNewLifeObj != null)
            {
                finalResults.AddAll(DownloadMapper.Map(portDownloadedNewLifeObj, out clientList));
            }

            return finalResults;
        }

        /// <summary>
        /// Raw file pass-through to the download service; the service request comes only from the
        /// input file's own content.
        /// </summary>
        public DalroRelResultList GetPortfolioDownload(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            if (!File.Exists(xmlInputPath))
            {
                finalResults.Add("/WebServices/WSXMLIOPathInvalid", "client portfolio download", xmlInputPath);
                return finalResults;
            }

            try
            {
                string resp = "";
                string req = File.ReadAllText(xmlInputPath);

                finalResults.AddAll(this.CallDownloadWS(req, userId, password, out resp));
                File.WriteAllText(xmlOutputPath, resp);
            }
            catch (Exception e)
            {
                finalResults.Add("/WebServices/WSDownloadCallError", e.Message);
            }
            return finalResults;
        }

        /// <summary>
        /// One path for flip, print-offer and proposal downloads. The serviceRequest string is
        /// written into the input and also passed to the response mapper. Unlike
        /// GetPortfolioDownload, all three outs are null on failure, so callers need null checks.
        /// </summary>
        private DalroRelResultList GetPolicyDownload(DownloadInput downloadInput, string serviceRequest, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
        {
            DalroRelResultList finalResults = new DalroRelResultList();
            newlifeDownloadType policyDownloadedNewLifeObj = null;

            portfolio = null;
            clientList = null;
            intermediary = null;

            if (downloadInput != null)
            {
                downloadInput.ServiceRequest.Val = serviceRequest;
            }

            finalResults.AddAll(this.GetDownloadDetails(downloadInput, out policyDownloadedNewLifeObj));

            if (!finalResults.HasError && policyDownloadedNewLifeObj != null)
            {
                finalResults.AddAll(DownloadMapper.Map(policyDownloadedNewLifeObj, serviceRequest, out intermediary, out clientList, out portfolio));
            }

            return finalResults;
        }

        /// <summary>
        /// Nothing here sets a service request, so which kind of download runs depends entirely on
        /// the request XML in the input file.
        /// </summary>
        private DalroRelResultList GetPolicyDownload(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            if (!File.Exists(xmlInputPath))
            {
                finalResults.Add("/WebServices/WSXMLIOPathInvalid", "policy download", xmlInputPath);
                return finalResults;
            }

            try
            {
                string resp = "";
                string req = File.ReadAllText(xmlInputPath);

                finalResults.AddAll(this.CallDownloadWS(req, userId, password, out resp));
                File.WriteAllText(xmlOutputPath, resp);
            }
            catch (Exception e)
            {
                finalResults.Add("/WebServices/WSDownloadCallError", e.Message);
            }
            return finalResults;
        }

        public DalroRelResultList GetFlipDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
        {
            // "flipDetailsDownload" is both the request sent to the service and the mode handed to
            // the response mapper.
            return GetPolicyDownload(downloadInput, "flipDetailsDownload", out intermediary, out clientList, out portfolio);
        }

        /// <summary>
        /// The flip, print-offer and proposal file overloads all end in this same raw call, so they
        /// behave identically for a given input file.
        /// </summary>
        public DalroRelResultList GetFlipDownload(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            return GetPolicyDownload(xmlInputPath, xmlOutputPath, userId, password);
        }

        public DalroRelResultList GetPrintOfferDownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
        {
            // Same path as the flip download, distinguished only by the "printOffers" service
            // request.
            return GetPolicyDownload(downloadInput, "printOffers", out intermediary, out clientList, out portfolio);
        }

        public DalroRelResultList GetPrintOfferDownload(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            return GetPolicyDownload(xmlInputPath, xmlOutputPath, userId, password);
        }

        public DalroRelResultList GetQuoteHODownload(DownloadInput downloadInput, out Intermediary intermediary, out IList<Client> clientList, out Portfolio portfolio)
        {
            // Same path again, using the "proposalDetailsDownload" service request.
            return GetPolicyDownload(downloadInput, "proposalDetailsDownload", out intermediary, out clientList, out portfolio);
        }

        public DalroRelResultList GetQuoteHODownload(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            return GetPolicyDownload(xmlInputPath, xmlOutputPath, userId, password);
        }

        /// <summary>
        /// Has no out parameter; the final mapping receives the deserialized response together with
        /// the caller's transferInput, and the result list is the only other output.
        /// </summary>
        public DalroRelResultList CallTransfer(TransferInput transferInput)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            string reqXML = "";
            string respXML = "";
            transferType newLifeTransferObj = null;

            try
            {

                finalResults.AddAll(TransferMapper.Map(transferInput, out newLifeTransferObj));

                finalResults.AddAll(TransferMapper.Serialize(newLifeTransferObj, out reqXML));

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Transfer WebService Call - Request XML: [{0}]\n", reqXML);
                }

                WriteXMLString("TransferToMF.xml", reqXML);

                if (!finalResults.HasError)
                {
                    finalResults.AddAll(CallTransferWS(reqXML,transferInput.UserSignOn,transferInput.Password, out respXML));
                }

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Transfer WebService Call - Response XML: [{0}]\n", respXML);
                }

                WriteXMLString("TransferFromMF.xml", respXML);

                if (!finalResults.HasError)
                {
                    // Reuses newLifeTransferObj, so after this line it holds the response rather
                    // than the request that was sent.
                    finalResults.AddAll(TransferMapper.DeSerialize(respXML, out newLifeTransferObj));
                }

                if (!finalResults.HasError && newLifeTransferObj != null)
                {
                    finalResults.AddAll(TransferMapper.Map(newLifeTransferObj,transferInput));
                }
            }
            catch (Exception e)
            {
                string errPath = GetExceptionXPath(e);
                if (errPath.Equals(string.Empty))
                {
                    finalResults.Add("/WebServices/WSTransferCallError",e.Message);
                }
                else
                {
                    finalResults.Add(errPath,e.Message);
                }
                if (LOG.IsErrorEnabled)
                {
                    LOG.Error("Transfer WebService Call Exception",e);
                }
            }

            return finalResults;

        }

        /// <summary>
        /// Raw file pass-through to the transfer service; exceptions become a transfer call error
        /// without the unauthorized mapping.
        /// </summary>
        public DalroRelResultList CallTransfer(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            if (!File.Exists(xmlInputPath))
            {
                finalResults.Add("/WebServices/WSXMLIOPathInvalid", "transfer", xmlInputPath);
                return finalResults;
            }
            try
            {
                string resp = "";
                string req = File.ReadAllText(xmlInputPath);

                finalResults.AddAll(this.CallTransferWS(req, userId, password, out resp));
                File.WriteAllText(xmlOutputPath, resp);
            }
            catch (Exception e)
            {
                finalResults.Add("/WebServices/WSTransferCallError", e.Message);
            }
            return finalResults;
        }

        /// <summary>
        /// Sets the "searchClientDownload" service request on the caller's input before mapping.
        /// clientList stays an empty list unless every step succeeds.
        /// </summary>
        public DalroRelResultList SearchClientOnClientDetails(SearchInput searchInput, out IList<PolicyDownloadView> clientList)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            string reqXML = "";
            string respXML = "";
            searchClientNWLDwlType searchClientObj = null;
            clientList = new List<PolicyDownloadView>();
            try
            {
                if (searchInput != null)
                {
                    searchInput.ServiceRequest.Val = "searchClientDownload";
                }
                // A null searchInput still reaches the mapper, and the dereference at the service
                // call then throws into the catch below.
                finalResults.AddAll(ClientSearchMapper.Map(searchInput, out searchClientObj));

                finalResults.AddAll(ClientSearchMapper.Serialize(searchClientObj, out reqXML));

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Search Client WebService Call - Request XML: [{0}]\n", reqXML);
                }

                WriteXMLString("SearchClientToMF.xml", reqXML);

                if (!finalResults.HasError)
                {
                    finalResults.AddAll(CallClientSearchWS(reqXML,searchInput.UserSignOn,searchInput.Password, out respXML));
                }

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Search Client WebService Call - Response XML: [{0}]\n", respXML);
                }

                WriteXMLString("SearchClientFromMF.xml", respXML);

                if (!finalResults.HasError)
                {
                    // searchClientObj is reused, so from here it holds the service response, which
                    // is mapped together with the original searchInput.
                    finalResults.AddAll(ClientSearchMapper.DeSerialize(respXML, out searchClientObj));
                }

                if (!finalResults.HasError && (searchClientObj != null))
                {
                    finalResults.AddAll(ClientSearchMapper.Map(searchInput,searchClientObj, out clientList));
                }
            }
            catch (Exception e)
            {
                string errPath = GetExceptionXPath(e);
                if (errPath.Equals(string.Empty))
                {
                    finalResults.Add("/WebServices/WSSearchClientCallError", e.Message);
                }
                else
                {
                    finalResults.Add(errPath, e.Message);
                }
                if (LOG.IsErrorEnabled)
                {
                    LOG.Error("Search Client WebService Call Exception", e);
                }
            }

            return finalResults;

        }

        /// <summary>
        /// Raw file pass-through to the client search service; a missing input file is reported
        /// with "search client" as its argument.
        /// </summary>
        public DalroRelResultList SearchClientOnClientDetails(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            if (!File.Exists(xmlInputPath))
            {
                finalResults.Add("/WebServices/WSXMLIOPathInvalid", "search client", xmlInputPath);
                return finalResults;
            }
            try
            {
                string resp = "";
                string req = File.ReadAllText(xmlInputPath);

                finalResults.AddAll(this.CallClientSearchWS(req, userId, password, out resp));
                File.WriteAllText(xmlOutputPath, resp);
            }
            catch (Exception e)
            {
                finalResults.Add("/WebServices/WSSearchPolicyCallError", e.Message);
            }
            return finalResults;
        }

        /// <summary>
        /// Same pipeline as SearchClientOnClientDetails, but with the "clientForPolicyDownload"
        /// request and the policy search mapper; the output list has the same PolicyDownloadView
        /// type.
        /// </summary>
        public DalroRelResultList SearchClientOnPolicyNb(SearchInput searchInput, out IList<PolicyDownloadView> clientList)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            string reqXML = "";
            string respXML = "";
            clientForPolicyNWLDwlType searchClientObj = null;
            clientList = new List<PolicyDownloadView>();
            try
            {
                if (searchInput != null)
                {
                    searchInput.ServiceRequest.Val = "clientForPolicyDownload";
                }
                finalResults.AddAll(PolicySearchMapper.Map(searchInput, out searchClientObj));

                finalResults.AddAll(PolicySearchMapper.Serialize(searchClientObj, out reqXML));

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Search Policy WebService Call - Request XML: [{0}]\n", reqXML);
                }

                WriteXMLString("SearchPolicyToMF.xml", reqXML);

                if (!finalResults.HasError)
                {
                    finalResults.AddAll(CallPolicySearchWS(reqXML,searchInput.UserSignOn,searchInput.Password, out respXML));
                }

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Search Policy WebService Call - Response XML: [{0}]\n", respXML);
                }

                WriteXMLString("SearchPolicyFromMF.xml", respXML);

                if (!finalResults.HasError)
                {
                    finalResults.AddAll(PolicySearchMapper.DeSerialize(respXML, out searchClientObj));
                }

                if (!finalResults.HasError && (searchClientObj != null))
                {
                    finalResults.AddAll(PolicySearchMapper.Map(searchInput,searchClientObj, out clientList));
                }
            }
            catch (Exception e)
            {
                string errPath = GetExceptionXPath(e);
                if (errPath.Equals(string.Empty))
                {
                    finalResults.Add("/WebServices/WSSearchPolicyCallError", e.Message);
                }
                else
                {
                    finalResults.Add(errPath, e.Message);
                }
                if (LOG.IsErrorEnabled)
                {
                    LOG.Error("Search Policy WebService Call Exception", e);
                }
            }

            return finalResults;

        }

        /// <summary>
        /// Raw file pass-through to the policy search service; a missing input file is reported
        /// with "search policy" as its argument.
        /// </summary>
        public DalroRelResultList SearchClientOnPolicyNb(string xmlInputPath, string xmlOutputPath, DataItem<string> userId, DataItem<string> password)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            if (!File.Exists(xmlInputPath))
            {
                finalResults.Add("/WebServices/WSXMLIOPathInvalid", "search policy", xmlInputPath);
                return finalResults;
            }
            try
            {
                string resp = "";
                string req = File.ReadAllText(xmlInputPath);

                finalResults.AddAll(this.CallPolicySearchWS(req, userId, password, out resp));
                File.WriteAllText(xmlOutputPath, resp);
            }
            catch (Exception e)
            {
                finalResults.Add("/WebServices/WSSearchClientCallError", e.Message);
            }
            return finalResults;
        }

        /// <summary>
        /// Takes plain string credentials, unlike the DataItem-based calls. daysLeft ends at 0 when
        /// the service call reports an error or anything throws, -1 when the service answers with
        /// an empty response, and otherwise takes the DaysLeft value of the deserialized response.
        /// </summary>
        public DalroRelResultList CheckVersionExpiry(string version, string userLogOn, string password, out int daysLeft)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            daysLeft = 0;
            string resp = "";
            try
            {
                VersionCheckRequest request = new VersionCheckRequest();
                request.VersionNb = version;

                string reqXML = XmlUtil.Serialize(request);

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Check Version Expiry WebService Call - Request XML: [{0}]\n", reqXML);
                }

                WriteXMLString("CheckExpiryToMF.xml", reqXML);

                if (!finalResults.HasError)
                {
                    finalResults.AddAll(CallExpiryWS(reqXML, userLogOn, password, out resp));
                }

                if (LOG.IsDebugEnabled)
                {
                    LOG.DebugFormat("Check Version Expiry WebService Call - Response XML: [{0}]\n", resp);
                }

                WriteXMLString("CheckExpiryFromMF.xml", resp);

                if (!finalResults.HasError)
                {
                    // An empty response is treated as "no expiry information" and signalled with
                    // -1, which keeps it distinct from the 0 left by a failure.
                    if (resp.Length > 0)
                    {
                       // A response that fails to deserialize throws into the catch, leaving
                       // daysLeft at 0.
                       VersionCheckResponse response = Serializer.XmlDeSerialize<VersionCheckResponse>(resp);
                       daysLeft = response.DaysLeft;
                    }
                    else
                    {
                        daysLeft = -1;
                    }
                }

            }
            catch (Exception e)
            {
                string errPath = GetExceptionXPath(e);
                if (errPath.Equals(string.Empty))
                {
                    // Unlike the other calls, the fallback entry carries the call name
                    // "CallExpiryWS" as an extra argument before the message.
                    finalResults.Add("/WebServices/WSResponseError", "CallExpiryWS", e.Message);
                }
                else
                {
                    finalResults.Add(errPath, e.Message);
                }
                if (LOG.IsErrorEnabled)
                {
                    LOG.Error("Check Version Expiry WebService Call Exception", e);
                }
            }

            return finalResults;

        }

        /// <summary>
        /// Has its own error mapping instead of GetExceptionXPath. A SoapException without the
        /// authentication text is reported as a response error, and the codes stay an empty array.
        /// </summary>
        public DalroRelResultList GetNewInterestRateCodes(string userSignon, string password, out string[] newInterestRateCodes)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            newInterestRateCodes = new string[0];
            string resp = "";
            try
            {
                if (!finalResults.HasError)
                {
                    finalResults.AddAll(CallInterestRatesWS(userSignon, password, out resp));
                }

                // Deserialization is not gated on HasError; only an empty response skips it,
                // leaving the empty array set above.
                if (resp.Length > 0)
                {
                    newInterestRateCodes = Serializer.XmlDeSerialize<string[]>(resp);
                }
                // Written after deserialization, so a response that fails to deserialize jumps to
                // the catch and is not captured.
                WriteXMLString("GetInterestRateCodes.xml", resp);
            }
            catch (Exception e)
            {
                if(e is WebException && e.Message.ToUpper().Contains(EXCEPT_UNAUTHORIZED)) 
                {
                    // Unauthorized entries are added with only the path and no message, matching
                    // the SOAP authentication case below.
                    finalResults.Add("/WebServices/WSUnauthorizedException");
                }
                else if(e is SoapException)
                {
                    if(((SoapException)e).Detail.InnerXml.Contains("Authentication Failed"))
                    {
                        finalResults.Add("/WebServices/WSUnauthorizedException");
                    }                    
                    else
                    {
                        finalResults.Add("/WebServices/WSResponseError", "Interest Codes", e.Message);
                    }
                }
                else
                {
                    finalResults.Add("/WebServices/WSResponseError", "Interest Codes", e.Message);
                }
            }

            return finalResults;
        }

        /// <summary>
        /// Returns the GUID string directly; exceptions are not caught here but propagate to
        /// GetPatchUpdateGUID.
        /// </summary>
        protected abstract string CallGetPatchUpdateGUIDWS(string userLogOn, string password, string version);

        /// <summary>
        /// result is null whenever the call throws. For a SoapException the raw detail XML replaces
        /// the path from GetExceptionXPath, so even an authentication failure is recorded as the
        /// detail text.
        /// </summary>
        public DalroRelResultList GetPatchUpdateGUID(string userLogOn, string password, string version, out string result)
        {
            DalroRelResultList finalResults = new DalroRelResultList();

            result = null;

            try
            {
                result = this.CallGetPatchUpdateGUIDWS(userLogOn, password, version);
            }
            catch (Exception e)
            {

                string xmlPath = GetExceptionXPath(e);

                if (e is SoapException)
                    xmlPath = ((SoapException)e).Detail.InnerXml;

                finalResults.Add(xmlPath);
            }
            return finalResults;
        }

        /// <summary>
        /// Returns the tables directly; any exception propagates to GetDataSyncTables.
        /// </summary>
        protected abstract DataSyncTables CallGetDataSyncTablesWS(string userLogOn, string password, string version);

        /// <summary>
        /// Has no result list: every exception is swallowed and null is returned, so null is the
        /// only failure signal a caller gets.
        /// </summary>
        public DataSyncTables GetDataSyncTables(string userLogOn, string password, string version)
        {
            DataSyncTables finalResults = null;

            try
            {
                finalResults = this.CallGetDataSyncTablesWS(userLogOn, password, version);
            }
            catch
            {
            }
            return finalResults;
        }

        /// <summary>
        /// Transport contract for the derived class: send the serialized request XML with the given
        /// credentials, set xmlResponse, and report problems in the returned list. The pipelines
        /// above deserialize xmlResponse only when that list has no error, though they may throw
        /// exceptions instead.
        /// </summary>
        protected abstract DalroRelResultList CallConversionWS(string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse);
        protected abstract DalroRelResultList CallDownloadWS(string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse);
        protected abstract DalroRelResultList CallTransferWS(string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse);
        protected abstract DalroRelResultList CallClientSearchWS(string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse);
        protected abstract DalroRelResultList CallPolicySearchWS(string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse);
        /// <summary>
        /// Takes plain string credentials, matching CheckVersionExpiry's signature.
        /// </summary>
        protected abstract DalroRelResultList CallExpiryWS(string xmlRequest, string userLogOn, string password, out string xmlResponse);
        /// <summary>
        /// Sends no request body; the response is expected to deserialize as a string array of
        /// interest rate codes.
        /// </summary>
        protected abstract DalroRelResultList CallInterestRatesWS(string userLogOn, string password, out string xmlResponse);

    }
}
