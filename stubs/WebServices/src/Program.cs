// Stands in for the head office's web services: the REI plain-XML POST calls (client search,
// policy search, downloads, quote transfer, conversion details) and the SOAP SystemService
// (version details, interest rate codes, patch GUID, data-sync tables and table data). It serves
// http://127.0.0.1:PORT/ (port from its argument), routes by the last segment of the URL path and
// answers from the files in Data/ and from the request.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using DalroRel.WebReferences.REIWebService;

namespace WebServices
{
    public static class Program
    {
        private static readonly string DataFolder = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Data");
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            Start(int.Parse(args[0]));
            Console.WriteLine("Head-office web services listening on http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts serving on 127.0.0.1:port in the background; Stop the listener to end.</summary>
        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Answer(context));
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string call = context.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
            int status = 200;
            string answer;
            try
            {
                switch (call)
                {
                    case "ClientDetails": answer = Reply<searchClientNWLDwlType>(request, r => r.serviceSignature, SearchClient); break;
                    case "PolicyDetails": answer = Reply<clientForPolicyNWLDwlType>(request, r => r.serviceSignature, SearchPolicy); break;
                    case "DownloadDetails": answer = Reply<newlifeDownloadType>(request, r => r.serviceSignature, Download); break;
                    case "TransferQuote": answer = Reply<transferType>(request, r => r.serviceSignature, Transfer); break;
                    case "ConversionDetails": answer = Reply<conversionNewlifeType>(request, r => r.serviceSignature, Conversion); break;
                    case "SystemService": answer = SystemService(request, out status); break;
                    default: status = 404; answer = "No service at " + context.Request.Url.AbsolutePath; break;
                }
            }
            catch (Exception e)
            {
                status = 400;
                answer = e.Message;
            }
            byte[] body = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        #region REI plain-XML calls

        /// <summary>
        /// Reads the request, lets the handler fill in its answer parts (it returns an error text
        /// for a wrong request, else null) and sends the request back with its service response set.
        /// </summary>
        private static string Reply<T>(string xml, Func<T, serviceSignatureType> signature, Func<T, string> handle)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            T message = (T)serializer.Deserialize(new StringReader(xml));
            serviceSignatureType sig = signature(message) ?? new serviceSignatureType();
            string error = handle(message);
            if (sig.serviceHeader == null)
                sig.serviceHeader = new serviceHeaderType();
            sig.serviceResponse = new serviceResponseType { resultCode = serviceResponseTypeResultCode.Item0000, errorCountSpecified = true };
            if (error != null)
            {
                sig.serviceResponse.errorCount = 1;
                sig.serviceResponse.errorMessage = new[] { new errorMessageType { errorNumber = "1", errorCode = "E001", errorSystemDescription = error, errorUserDescription = error } };
            }
            typeof(T).GetProperty("serviceSignature").SetValue(message, sig);
            MemoryStream answer = new MemoryStream();
            serializer.Serialize(new StreamWriter(answer, new UTF8Encoding(false)), message);
            return Encoding.UTF8.GetString(answer.ToArray());
        }

        /// <summary>The head office's clients, policies, benefits and their links (Data/HeadOffice.xml), read afresh for each call.</summary>
        private static downloadType HeadOffice()
        {
            using (FileStream file = File.OpenRead(Path.Combine(DataFolder, "HeadOffice.xml")))
                return (downloadType)new XmlSerializer(typeof(downloadType)).Deserialize(file);
        }

        private static string Text(string value)
        {
            return (value ?? string.Empty).Trim();
        }

        private static bool StartsWith(string value, string criterion)
        {
            return criterion.Length == 0 || Text(value).StartsWith(criterion, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Clients whose surname (institution name) starts with the surname given, with the same ID number and date of birth where given.</summary>
        private static string SearchClient(searchClientNWLDwlType request)
        {
            searchClientDownloadType search = request.searchClientDownload;
            string surname = Text(search?.surname), idNumber = Text(search?.idNumber), dateOfBirth = Text(search?.dateOfBirth);
            if (surname.Length + idNumber.Length + dateOfBirth.Length == 0)
                return "No search criteria given";

            downloadType data = HeadOffice();
            search.clientPersonView = (data.clientPersonView ?? new clientPersonViewType[0]).Where(p => StartsWith(p.surname, surname)
                && (idNumber.Length == 0 || Text(p.idNumber) == idNumber)
                && (dateOfBirth.Length == 0 || SameDate(p.dateOfBirth, dateOfBirth))).ToArray();
            search.clientInstitutionView = idNumber.Length + dateOfBirth.Length > 0 ? new clientInstitutionViewType[0]
                : (data.clientInstitutionView ?? new clientInstitutionViewType[0]).Where(i => StartsWith(i.institutionName, surname)).ToArray();
            return null;
        }

        private static bool SameDate(string stored, string requested)
        {
            DateTime a, b;
            return DateTime.TryParse(stored, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out a)
                && DateTime.TryParseExact(requested, "dd.MM.yyyy", null, System.Globalization.DateTimeStyles.None, out b) && a == b;
        }

        /// <summary>The clients linked to the policy number given.</summary>
        private static string SearchPolicy(clientForPolicyNWLDwlType request)
        {
            clientForPolicyDownloadType search = request.clientForPolicyDownload;
            string policy = Text(search?.policySequenceNumber);
            if (policy.Length == 0)
                return "No policy number given";

            downloadType data = HeadOffice();
            clientPolicyLinkViewType[] links = (data.clientPolicyLinkView ?? new clientPolicyLinkViewType[0]).Where(l => Text(l.policySequenceNumber) == policy).ToArray();
            HashSet<int> keys = new HashSet<int>(links.Select(l => l.clientAbsoluteKey));
            search.clientPersonView = (data.clientPersonView ?? new clientPersonViewType[0]).Where(p => keys.Contains(p.clientAbsoluteKey)).ToArray();
            search.clientInstitutionView = (data.clientInstitutionView ?? new clientInstitutionViewType[0]).Where(i => keys.Contains(i.clientAbsoluteKey)).ToArray();
            search.clientPersonNumber = search.clientPersonView.Length;
            search.clientInstitutionNumber = search.clientInstitutionView.Length;
            search.clientNumber = keys.Count;
            search.clientResultOccuranceData = links.Select(l => new clientResultOccuranceDataType { clientAbsoluteKeyOut = l.clientAbsoluteKey, clientProductRelationshipCode = l.clientProductRelationCode }).ToArray();
            return null;
        }

        /// <summary>
        /// The rows linked to the requested keys: the policies of the requested client (or the
        /// requested policy), every client linked to those policies, and of each row list of the
        /// download the policy rows of those policies (of the requested quote, where given) and the
        /// client rows of those clients.
        /// </summary>
        private static string Download(newlifeDownloadType request)
        {
            downloadType asked = request.download;
            if (asked == null)
                return "No download details given";
            string policy = Text(asked.policySequenceNumber), quote = Text(asked.quoteNumber);

            downloadType data = HeadOffice();
            clientPolicyLinkViewType[] links = data.clientPolicyLinkView ?? new clientPolicyLinkViewType[0];
            HashSet<string> policies = new HashSet<string>(links.Where(l => (asked.clientAbsoluteKey != 0 && l.clientAbsoluteKey == asked.clientAbsoluteKey) || (policy.Length > 0 && Text(l.policySequenceNumber) == policy)).Select(l => Text(l.policySequenceNumber)));
            HashSet<int> clients = new HashSet<int>(links.Where(l => policies.Contains(Text(l.policySequenceNumber))).Select(l => l.clientAbsoluteKey));
            if (asked.clientAbsoluteKey != 0 && (data.clientView ?? new clientViewType[0]).Any(c => c.clientAbsoluteKey == asked.clientAbsoluteKey))
                clients.Add(asked.clientAbsoluteKey);
            if (clients.Count == 0)
                return "No client or policy found for client " + asked.clientAbsoluteKey + " / policy " + policy;

            foreach (PropertyInfo list in typeof(downloadType).GetProperties().Where(p => p.PropertyType.IsArray))
            {
                Array rows = (Array)list.GetValue(data);
                Type rowType = list.PropertyType.GetElementType();
                PropertyInfo rowPolicy = rowType.GetProperty("policySequenceNumber"), rowQuote = rowType.GetProperty("quoteNumber"), rowClient = rowType.GetProperty("clientAbsoluteKey");
                if (rows == null || (rowQuote == null && rowClient == null))
                    continue;
                object[] kept = rows.Cast<object>().Where(row => rowQuote != null
                    ? policies.Contains(Text((string)rowPolicy.GetValue(row))) && (quote.Length == 0 || Text((string)rowQuote.GetValue(row)) == quote)
                    : clients.Contains((int)rowClient.GetValue(row))).ToArray();
                Array filtered = Array.CreateInstance(rowType, kept.Length);
                Array.Copy(kept, filtered, kept.Length);
                list.SetValue(data, filtered);
            }
            // Each policy's commission as head office keeps it: calculated over the premium paying
            // term (P), paid upfront (basis 01), the investment and annuity groups' as and when (02)
            data.commissionPolicyInformationView = data.policyContractView.Select(p => new commissionPolicyInformationViewType
            {
                policySequenceNumber = p.policySequenceNumber,
                quoteNumber = p.quoteNumber,
                commissionCalculationTermCode = "P",
                commissionPaymentBasisCode = new[] { "G4F", "GL1", "GURO", "GURA" }.Contains(Text(p.packageGroupCode)) ? "02" : "01"
            }).ToArray();
            data.policySequenceNumber = asked.policySequenceNumber;
            data.quoteNumber = asked.quoteNumber;
            data.clientAbsoluteKey = asked.clientAbsoluteKey;
            data.clientProductRelationCode = asked.clientProductRelationCode;
            request.download = data;
            return null;
        }

        /// <summary>
        /// Gives the transfer a transaction reference made from the signon, portfolio (a quote of
        /// no portfolio: its policy) and quote number (an existing one is kept).
        /// </summary>
        private static string Transfer(transferType request)
        {
            transferQuoteType quote = request.transferQuote;
            string portfolio = Text(quote?.quotePortfolioReferenceNumber);
            if (portfolio.Length == 0)
                portfolio = Text(quote?.quotePolicyReferenceNumber);
            if (portfolio.Length == 0)
                return "No quote portfolio or policy to transfer";
            serviceHeaderType header = request.serviceSignature.serviceHeader;
            if (Text(header.transactionReferenceNumber).Length == 0)
            {
                string reference = Text(header.userSignon) + "-" + portfolio + "-" + Text(quote.quoteNumber);
                header.transactionReferenceNumber = reference.Length > 26 ? reference.Substring(0, 26) : reference;
            }
            request.transferQuote = null;
            return null;
        }

        /// <summary>The conversion details of the old policy, from its contract at the head office.</summary>
        private static string Conversion(conversionNewlifeType request)
        {
            conversionViewType view = request.conversionView;
            string policy = Text(view?.oldPolicySequenceNumber);
            policyContractViewType contract = (HeadOffice().policyContractView ?? new policyContractViewType[0]).FirstOrDefault(p => Text(p.policySequenceNumber) == policy);
            if (contract == null)
                return "Policy " + policy + " not found for conversion";
            view.oldCompanyCode = contract.companyCode;
            view.packageCode = contract.packageCode;
            view.policyTypeCode = contract.policyTypeCode;
            view.countryCode = contract.countryCode;
            view.oldPolicyStatusCode = contract.policyStatusCode;
            view.operationRegionCode = contract.operationalRegionCode;
            view.stopOrderAgencyCode = contract.stopOrderAgencyCode;
            view.oldPremiumEntryDate = contract.premiumEntryDate;
            view.premiumAmount = (double)contract.totalPremiumAmount;
            view.premiumDebtAmount = (double)contract.premiumDebtAmount;
            view.frequencyCode = contract.frequencyCode;
            view.methodOfPaymentCode = contract.modeOfPaymentCode;
            // the policy is on record: the conversion goes on
            view.continueIndicator = "Y";
            return null;
        }

        #endregion

        #region SOAP SystemService

        /// <summary>Answers one SOAP 1.1 call; a fault goes back with status 500.</summary>
        private static string SystemService(string request, out int status)
        {
            XElement call = XDocument.Parse(request).Root.Element(Soap + "Body").Elements().First();
            Func<string, string> argument = name => (string)call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            XElement system = XDocument.Load(Path.Combine(DataFolder, "System.xml")).Root;
            object result;
            status = 200;
            try
            {
                switch (call.Name.LocalName)
                {
                    case "GetVersionDetails":
                        // A licence server stand-in refuses: every version has expired.
                        result = new XElement("VersionCheckResponse", new XElement("LatestVersionNb", (string)system.Element("latestVersion")), new XElement("DaysLeft", 0)).ToString();
                        break;
                    case "GetInterestRateCodes":
                        StringWriter codes = new StringWriter();
                        new XmlSerializer(typeof(string[])).Serialize(codes, system.Elements("interestRateCode").Select(c => c.Value).ToArray());
                        result = codes.ToString();
                        break;
                    case "GetPatchUpdateGUID":
                        result = (string)system.Element("patchGuid");
                        break;
                    case "GetDataSyncTables":
                        DataSet tables = SyncData();
                        result = new object[] { new XElement(Tempuri + "GUID", new Guid(MD5.Create().ComputeHash(File.ReadAllBytes(Path.Combine(DataFolder, "DataSync.xml")))).ToString()),
                            new XElement(Tempuri + "Tables", tables.Tables.Cast<DataTable>().Select(t => new XElement(Tempuri + "string", t.TableName))) };
                        break;
                    case "GetDataSyncTableData":
                        DataTable table = SyncData().Tables[argument("tableName") ?? string.Empty];
                        if (table == null)
                            throw new ArgumentException("Table " + argument("tableName") + " is not synchronised by this service");
                        StringWriter rows = new StringWriter();
                        table.WriteXml(rows, XmlWriteMode.WriteSchema);
                        result = rows.ToString();
                        break;
                    default:
                        throw new NotSupportedException("Unknown SystemService operation " + call.Name.LocalName);
                }
            }
            catch (Exception e)
            {
                status = 500;
                return Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail", e.Message)));
            }
            return Envelope(new XElement(Tempuri + (call.Name.LocalName + "Response"), new XElement(Tempuri + (call.Name.LocalName + "Result"), result)));
        }

        /// <summary>The lookup tables the service hands out, with their rows (Data/DataSync.xml, a DataSet with its schema).</summary>
        private static DataSet SyncData()
        {
            DataSet data = new DataSet();
            data.ReadXml(Path.Combine(DataFolder, "DataSync.xml"), XmlReadMode.ReadSchema);
            return data;
        }

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content))).ToString();
        }

        #endregion
    }
}
