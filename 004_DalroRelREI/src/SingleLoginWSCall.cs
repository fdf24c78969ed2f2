using System;
using System.Text;
using DalroRel.Model.Container;
using DalroRel.Model.Errors;
using DalroRel.Util;
using DalroRel.WebReferences.REIWebService;
using DalroRel.WebReferences.DalroRelWebService;

using System.Net;
using System.Xml;

namespace DalroRel.REI
{
   /// <summary>
   /// For sub web service Type, results in calling a single single login Web service.
   /// </summary>
   public class SingleLoginWSCall : AbstractWSCall
   {
      /// <summary>
      /// AppKey for the defined Web service for Policy
      /// </summary>
      public const string APPKEY_POLICY_CALL = "PolicyDetailsCall";

      /// <summary>
      /// AppKey for the defined Web service for Contact
      /// </summary>
      public const string APPKEY_CLIENT_CALL = "ClientDetailsCall";

      /// <summary>
      /// AppKey for the Conversion Web call URL
      /// </summary>
      public const string APPKEY_CONVERSION_CALL = "ConversionDetailsCall";

      /// <summary>
      /// AppKey for the Download Web call URL
      /// </summary>
      public const string APPKEY_DOWNLOAD_CALL = "DownloadDetailsCall";

      /// <summary>
      /// AppKey for the Transfer Web Service URL
      /// </summary>
      public const string APPKEY_TRANSFER_CALL = "TransferQuoteCall";

      private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

      string serviceURL = "";

      /// <summary>
      /// Constructor. WSRunMode (debug or not) is set to null.
      /// </summary>
      public SingleLoginWSCall()
          : base()
      {
      }

      /// <summary>
      /// Constructor. Constructor for defined WSRunMode.
      /// </summary>
      /// <param name="wsRunMode">indicated wsRunMode (debug...)</param>
      public SingleLoginWSCall(string wsRunMode) : 
          base(wsRunMode)
      {
      }

      /// <summary>
      /// This method invokes the conversion web service to convert an REI Quote into
      /// an RWP Quote.
      /// </summary>
      /// <param name="xmlRequest">xml request for conversion (REI search character output include CreateQuoteModelRequest)</param>
      /// <param name="userLogOn">user for logon</param>
      /// <param name="password">password</param>
      /// <param name="xmlResponse">conversion xml</param>
      /// <returns>the return code and an errors. If the return code was sucessfull, which will be returned in the QuoteModel.</returns>
      protected override DalroRelResultList CallConversionWS(
          string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse)
      {
         // Posts xmlRequest unchanged with WebClient to the URL in the APPKEY_CONVERSION_CALL
         // setting. REIServer_URL only decides whether the call is made, and the request never
         // goes to it. Only this call reports an empty REIServer_URL, with WSAppKeyServerError and
         // a warning.
         DalroRelResultList retDalroRelErrors = new DalroRelResultList();
          xmlResponse = "";

          if ((this.REIServer_URL != null) && (this.REIServer_URL.Length > 0))
          {
              // Call the WebService
              TransferWebServiceService webRef = new TransferWebServiceService();
              webRef.Url = this.REIServer_URL;

              // if password is not set, uses the default authentication
              if (password.HasValue)
              {
                  webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
              }

              // SetProxyURL configures webRef, and WebClient takes its proxy when one is set.
              SetProxyURL(webRef);

              conversionNewlifeType reiRequest
                  = XmlUtil.DeSerialize<conversionNewlifeType>(xmlRequest, null);

              using (WebClient client = new WebClient())
              {
                  if (webRef.Proxy != null)
                  {
                      client.Proxy = webRef.Proxy;
                  }
                  if (password.HasValue)
                  {
                      client.Credentials = new System.Net.NetworkCredential(userLogOn, password);
                  }

                  client.Headers[HttpRequestHeader.ContentType] = "text/xml";
                  client.Headers[HttpRequestHeader.Accept] = "text/xml";

                  // The body is sent as UTF-8 bytes whatever encoding the XML declaration names.
                  // The response is decoded as UTF-8 regardless of any charset in its headers.
                  byte[] request = System.Text.Encoding.UTF8.GetBytes(xmlRequest);
                  // AppSettings gives null for a missing key, and UploadData then throws
                  // ArgumentNullException.
                  serviceURL = System.Configuration.ConfigurationManager.AppSettings[SingleLoginWSCall.APPKEY_CONVERSION_CALL];

                  // UploadData throws WebException on an error status or a network failure, and
                  // nothing here catches it. Only an empty success body reaches the check below.
                  byte[] response = client.UploadData(serviceURL, "POST", request);
                  string result = System.Text.Encoding.UTF8.GetString(response, 0, response.Length);

                  xmlResponse = result;
              }

              if (xmlResponse == "")
              {
                 retDalroRelErrors.Add("/WebServices/WSConversionResponseInvalid");
              }
          }
          else
          {
             retDalroRelErrors.Add("/WebServices/WSAppKeyServerError");
             if (LOG.IsWarnEnabled)
             {
                LOG.WarnFormat("REI Conversion server value is not set");
             }
          }

         return retDalroRelErrors;
      }

      /// <summary>
      /// This method invokes the Quote Download web service.
      /// </summary>
      /// <param name="xmlRequest">the XML request for the quote download</param>
      /// <param name="userLogOn">the login user</param>
      /// <param name="password">the password to use for login</param>
      /// <param name="xmlResponse">xmlResponse
      /// This is empty string if there could not be retrieved an rei xml.
      /// </param>
      /// <returns> 
      /// A DalroRelErrors and retrieved xmlResponse.
      /// The states of the DalroRelErrors indicates if the WS was sucessfull or not.
      /// And if the the WS call was sucessfull xmlResponse contains the REI xml.
      /// </returns>
       protected override DalroRelResultList CallDownloadWS(
          string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse)
      {
         // Same flow as the conversion call, posting to the URL in the APPKEY_DOWNLOAD_CALL
         // setting.
         DalroRelResultList retDalroRelErrors = new DalroRelResultList();
          xmlResponse = "";

          if ((this.REIServer_URL != null) && (this.REIServer_URL.Length > 0))
          {

              // Call the WebService
              TransferWebServiceService webRef = new TransferWebServiceService();
              webRef.Url = this.REIServer_URL;

              // if password is not set, uses the default authentication
              if (password.HasValue)
              {
                  webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
              }

              SetProxyURL(webRef);

              newlifeDownloadType reiRequest
                  = XmlUtil.DeSerialize<newlifeDownloadType>(xmlRequest, null);

              using (WebClient client = new WebClient())
              {
                  if (webRef.Proxy != null)
                  {
                      client.Proxy = webRef.Proxy;
                  }
                  if (password.HasValue)
                  {
                      client.Credentials = new System.Net.NetworkCredential(userLogOn, password);
                  }

                  client.Headers[HttpRequestHeader.ContentType] = "text/xml";
                  client.Headers[HttpRequestHeader.Accept] = "text/xml";

                  byte[] request = System.Text.Encoding.UTF8.GetBytes(xmlRequest);
                  serviceURL = System.Configuration.ConfigurationManager.AppSettings[SingleLoginWSCall.APPKEY_DOWNLOAD_CALL];

                  byte[] response = client.UploadData(serviceURL, "POST", request);
                  string result = System.Text.Encoding.UTF8.GetString(response, 0, response.Length);

                  xmlResponse = result;
              }

              if (xmlResponse == "")
              {
                  retDalroRelErrors.Add("/WebServices/WSDownloadResponseInvalid");
              }
          }

          return retDalroRelErrors;

      }

       /// <summary>
       /// Calls the Quote Transfer Web service to get the Confirmation Xml.
       /// </summary>
       /// <param name="xmlRequest">the xml request </param>
       /// <param name="userLogOn">the login user</param>
       /// <param name="password">the password</param>
       /// <param name="xmlResponse">xmlResponse</param>
       /// <returns></returns>
       protected override DalroRelResultList CallTransferWS(
          string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse)
      {
          // Same flow as the conversion call, posting to the URL in the APPKEY_TRANSFER_CALL
          // setting.
          DalroRelResultList retDalroRelErrors = new DalroRelResultList();
          xmlResponse = "";

          // This logs REIServer_URL only, not the settings URL the request is posted to.
          LOG.Debug("CallTransferWS URL: " + this.REIServer_URL);

          if ((this.REIServer_URL != null) && (this.REIServer_URL.Length > 0))
          {
              // Call the WebService
              TransferWebServiceService webRef = new TransferWebServiceService();
              webRef.Url = this.REIServer_URL;

              // if password is not set, uses the default authentication
              if (password.HasValue)
              {
                  webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
              }

              SetProxyURL(webRef);

              transferType reiRequest
                  = XmlUtil.DeSerialize<transferType>(xmlRequest, null);

              using (WebClient client = new WebClient())
              {
                  if (webRef.Proxy != null)
                  {
                      client.Proxy = webRef.Proxy;
                  }
			      if (password.HasValue)
                  {
                      client.Credentials = new System.Net.NetworkCredential(userLogOn, password);
                  }

                  client.Headers[HttpRequestHeader.ContentType] = "text/xml";
                  client.Headers[HttpRequestHeader.Accept] = "text/xml";

                  byte[] request = System.Text.Encoding.UTF8.GetBytes(xmlRequest);
                  serviceURL = System.Configuration.ConfigurationManager.AppSettings[SingleLoginWSCall.APPKEY_TRANSFER_CALL];

                  byte[] response = client.UploadData(serviceURL, "POST", request);
                  xmlResponse = System.Text.Encoding.UTF8.GetString(response, 0, response.Length);
                  // Removes the xsi and xsd namespace declarations only when they appear exactly
                  // as this text: one leading space, xsi first, double quotes. Any other spacing,
                  // order or quoting leaves them in the response.
                  xmlResponse = xmlResponse.Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");
              }

              if (xmlResponse == "")
              {
                  retDalroRelErrors.Add("/WebServices/WSTransferResponseInvalid");
              }
          }

          return retDalroRelErrors;
      }

      /// <summary>
      /// This method invokes searching websvc, and returns the response Xml
      /// in case there hasn't been an error.
      /// </summary>
      /// <param name="xmlRequest">The Xml request for the client search web service.</param>
      /// <param name="userLogOn">The user logon</param>
      /// <param name="password">The password for the logging on</param>
      /// <param name="xmlResponse"> 
      /// This is empty string if there could not be retrieved an rei xml.
      /// </param>
      /// <returns>A DalroRelErrors and retrieved xmlResponse.  The states of the
      /// DalroRelErrors indicates if the WS was sucessfull or not.  And if teh
      /// WS call was sucessfull xmlResponse contains the REI xml.
      /// </returns>
       protected override DalroRelResultList CallClientSearchWS(
           string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse)
        {
           // Same flow as the conversion call, posting to the URL in the APPKEY_CLIENT_CALL
           // setting.
           DalroRelResultList retDalroRelErrors = new DalroRelResultList();
            xmlResponse = "";

            if ((this.REIServer_URL != null) && (this.REIServer_URL.Length > 0))
            {
                // Call the WebService
                TransferWebServiceService webRef = new TransferWebServiceService();
                webRef.Url = this.REIServer_URL;

                // if password is not set, uses the default authentication
                if (password.HasValue)
                {
                    webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
                }

                SetProxyURL(webRef);

                searchClientNWLDwlType reiRequest
                    = XmlUtil.DeSerialize<searchClientNWLDwlType>(xmlRequest, null);

                using (WebClient client = new WebClient())
                {
                    if (webRef.Proxy != null)
                    {
                        client.Proxy = webRef.Proxy;
                    }
                    if (password.HasValue)
                    {
                        client.Credentials = new System.Net.NetworkCredential(userLogOn, password);
                    }

                    client.Headers[HttpRequestHeader.ContentType] = "text/xml";
                    client.Headers[HttpRequestHeader.Accept] = "text/xml";

                    byte[] request = System.Text.Encoding.UTF8.GetBytes(xmlRequest);
                    serviceURL = System.Configuration.ConfigurationManager.AppSettings[SingleLoginWSCall.APPKEY_CLIENT_CALL];

                    byte[] response = client.UploadData(serviceURL, "POST", request);
                    string result = System.Text.Encoding.UTF8.GetString(response, 0, response.Length);

                    xmlResponse = result;
                }


                if (xmlResponse == "")
                {
                    retDalroRelErrors.Add("/WebServices/WSSearchClientResponseInvalid");
                }
            }

            return retDalroRelErrors;
        }


       /// <summary>
       /// This method invokes policy searching websvc, and returns the response Xml
       /// in case there hasn't been an error.
       /// </summary>
       /// <param name="xmlRequest">The Xml request for the policy search web service.</param>
       /// <param name="userLogOn">The user logon</param>
       /// <param name="password">The password for the logging on</param>
       /// <param name="xmlResponse"> 
       /// This is empty string if there could not be retrieved an rei xml.
       /// </param>
       /// <returns>A DalroRelErrors and retrieved xmlResponse.  The states of the
       /// DalroRelErrors indicates if the WS was sucessfull or not.  And if teh
       /// WS call was sucessfull xmlResponse contains the REI xml.
       /// </returns>
       protected override DalroRelResultList CallPolicySearchWS(
          string xmlRequest, DataItem<string> userLogOn, DataItem<string> password, out string xmlResponse)
       {
         // Same flow as the conversion call, posting to the URL in the APPKEY_POLICY_CALL setting.
         DalroRelResultList retDalroRelErrors = new DalroRelResultList();
           xmlResponse = "";

           if ((this.REIServer_URL != null) && (this.REIServer_URL.Length > 0))
           {

               // Call the WebService
               TransferWebServiceService webRef = new TransferWebServiceService();
               webRef.Url = this.REIServer_URL;

               // if password is not set, uses the default authentication
               if (password.HasValue)
               {
                   webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
               }

               SetProxyURL(webRef);

               clientForPolicyNWLDwlType reiRequest
                   = XmlUtil.DeSerialize<clientForPolicyNWLDwlType>(xmlRequest, null);

               using (WebClient client = new WebClient())
               {
                   if (webRef.Proxy != null)
                   {
                       client.Proxy = webRef.Proxy;
                   }
                   if (password.HasValue)
                   {
                       client.Credentials = new System.Net.NetworkCredential(userLogOn, password);
                   }

                   client.Headers[HttpRequestHeader.ContentType] = "text/xml";
                   client.Headers[HttpRequestHeader.Accept] = "text/xml";

                   byte[] request = System.Text.Encoding.UTF8.GetBytes(xmlRequest);
                   serviceURL = System.Configuration.ConfigurationManager.AppSettings[SingleLoginWSCall.APPKEY_POLICY_CALL];

                   byte[] response = client.UploadData(serviceURL, "POST", request);
                   string result = System.Text.Encoding.UTF8.GetString(response, 0, response.Length);

                   xmlResponse = result;
               }

               if (xmlResponse == "")
               {
                   retDalroRelErrors.Add("/WebServices/WSSearchPolicyResponseInvalid");
               }
           }

           return retDalroRelErrors;
        }

       /// <summary>
       /// This method allows to check if an application version is expiried.
       /// </summary>
       /// <param name="xmlRequest">xmlRequest a CheckVersionDetails xml request</param>
       /// <param name="userLogOn">A valid usercode</param>
       /// <param name="password">A valid user password</param>
       /// <param name="xmlResponse">xmlResponse - CheckVersionDetails xml response</param>
       /// <returns>A DalroRelErrors and retrieved xmlResponse. The states of the
       /// DalroRelErrors indicates if the WS was sucessfull or not. If the the 
       /// WS call was sucessfull xmlResponse contains the CheckVersionDetails xml response.
       /// </returns>
       protected override DalroRelResultList CallExpiryWS(
          string xmlRequest, string userLogOn, string password, out string xmlResponse)
       {
          DataItem<string> diUserLogOn = new DataItem<string>(userLogOn);
          DataItem<string> diPassword = new DataItem<string>(password);

          // Unlike the calls above, this one is sent through the SystemService proxy at
          // CheckVersionExpiry_URL. The credentials and SetProxyURL therefore apply to the actual
          // request.
          DalroRelResultList retDalroRelErrors = new DalroRelResultList();
          xmlResponse = "";

          if ((this.CheckVersionExpiry_URL != null) && (this.CheckVersionExpiry_URL.Length > 0))
          {

              // Call the WebService
              DalroRel.WebReferences.DalroRelWebService.SystemService webRef = new DalroRel.WebReferences.DalroRelWebService.SystemService();
              webRef.Url = this.CheckVersionExpiry_URL;

              // if password is not set, uses the default authentication
              if (password != null)
              {
                  // Only a null password skips credentials. An empty string still sets them.
                  webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
              }

              SetProxyURL(webRef);
              xmlResponse = webRef.GetVersionDetails(xmlRequest);
          }

          // This check runs even when CheckVersionExpiry_URL is not set. In that case the response
          // stays empty and an entry is added.
          if (xmlResponse == "")
          {
              retDalroRelErrors.Add("/WebServices/WSSearchPolicyResponseInvalid");
          }

          return retDalroRelErrors;
       }

       protected override DalroRelResultList CallInterestRatesWS(
          string userLogOn, string password, out string xmlResponse)
       {
          DataItem<string> diUserLogOn = new DataItem<string>(userLogOn);
          DataItem<string> diPassword = new DataItem<string>(password);

          // Also served from CheckVersionExpiry_URL. No request XML is sent, only the optional
          // credentials.
          DalroRelResultList retDalroRelErrors = new DalroRelResultList();
          xmlResponse = "";

          if ((this.CheckVersionExpiry_URL != null) && (this.CheckVersionExpiry_URL.Length > 0))
          {
              DalroRel.WebReferences.DalroRelWebService.SystemService webRef = new DalroRel.WebReferences.DalroRelWebService.SystemService();
              webRef.Url = this.CheckVersionExpiry_URL;

              // if password is not set, uses the default authentication
              if (password != null)
              {
                  webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
              }

              SetProxyURL(webRef);
              xmlResponse = webRef.GetInterestRateCodes();
          }

          // As with the expiry call, an unset URL leaves the response empty, so this entry is
          // added.
          if (xmlResponse == "")
          {
              retDalroRelErrors.Add("/WebServices/WSInterestRatesSearchResponseInvalid");
          }

          return retDalroRelErrors;
       }

       protected override string CallGetPatchUpdateGUIDWS(
          string userLogOn, string password, string version)
       {
          // Returns null when CheckVersionExpiry_URL is not set, so callers must expect null. The
          // application type sent is always ePolicyLookup.
          string patchUpdateGUID;

          if ((this.CheckVersionExpiry_URL != null) && (this.CheckVersionExpiry_URL.Length > 0))
          {
              DalroRel.WebReferences.DalroRelWebService.SystemService webRef = new DalroRel.WebReferences.DalroRelWebService.SystemService();
              webRef.Url = this.CheckVersionExpiry_URL;

              // if password is not set, uses the default authentication
              if (password != null)
              {
                  webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
              }

              SetProxyURL(webRef);
              patchUpdateGUID = webRef.GetPatchUpdateGUID(DalroRel.WebReferences.DalroRelWebService.enmApplicationType.ePolicyLookup, version);
          }
          else
          {
              patchUpdateGUID = null;
          }
          return patchUpdateGUID;
       }

       protected override DalroRel.WebReferences.DalroRelWebService.DataSyncTables CallGetDataSyncTablesWS(
          string userLogOn, string password, string version)
       {
          // Returns null when CheckVersionExpiry_URL is not set. The application type sent is
          // always ePolicyLookup, with the caller's version.
          DalroRel.WebReferences.DalroRelWebService.DataSyncTables dataSyncTables;

          if ((this.CheckVersionExpiry_URL != null) && (this.CheckVersionExpiry_URL.Length > 0))
          {
              DalroRel.WebReferences.DalroRelWebService.SystemService webRef = new DalroRel.WebReferences.DalroRelWebService.SystemService();
              webRef.Url = this.CheckVersionExpiry_URL;

              // if password is not set, uses the default authentication
              if (password != null)
              {
                  webRef.Credentials = new System.Net.NetworkCredential(userLogOn, password);
              }

              SetProxyURL(webRef);

              dataSyncTables = webRef.GetDataSyncTables(DalroRel.WebReferences.DalroRelWebService.enmApplicationType.ePolicyLookup, version);
          }
          else
          {
              dataSyncTables = null;
          }
          return dataSyncTables;
       }
    }


}
