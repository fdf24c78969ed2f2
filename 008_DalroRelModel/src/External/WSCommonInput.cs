/*
 * Serves as the base class for the request inputs. It defines the service-request names and REST
 * settings as constants and holds the fields every request shares: service request, product line,
 * user sign-on and password. The constructor sets ProductLine to PRODUCT_LINE. The derived
 * constructors call it first, and the conversion and transfer inputs then set ServiceRequest. Each
 * field is a DataItem created on first read.
 */
using DalroRel.Model.Container;

namespace DalroRel.Model.External
{
    public class WSCommonInput
    {
        /// <summary>
        /// C# const values are copied into the code that uses them, so changing one means
        /// rebuilding every assembly that reads it.
        /// </summary>
        public const string PRODUCT_LINE = "1";
        public const string SERVICE_REQUEST_TRANSFER = "transfer";

        public const string SERVICE_REQUEST_CONVERSION = "conversionDownload";
        public const string SERVICE_REQUEST_DOWNLOAD_FLIP = "flipDetailsDownload";
        public const string SERVICE_REQUEST_DOWNLOAD_PORTFOLIO = "clientPortfolioDownload";
        public const string SERVICE_REQUEST_DOWNLOAD_PRINTOFFER = "printOffers";
        public const string SERVICE_REQUEST_DOWNLOAD_QUOTEFROMHO = "proposalDetailsDownload";
        public const string SERVICE_REQUEST_SEARCH_CLIENT = "searchClientDownload";
        public const string SERVICE_REQUEST_SEARCH_POLICY = "clientForPolicyDownload";

        /// <summary>
        /// These REST values are plain strings, just like the Method, ContentType and KeepAlive
        /// properties of ServerConfigDetails.
        /// </summary>
        public const string REST_METHOD = "Post";
        public const string REST_CONTENT_TYPE = "text/xml; encoding='utf-8'";
        public const string REST_KEEP_ALIVE = "false";

        private DataItem<string> m_serviceRequest;
        private DataItem<string> m_productLine;
        private DataItem<string> m_userSignOn;
        private DataItem<string> m_password;


        /// <summary>
        /// The write goes through the lazy ProductLine getter, which creates the item first, so
        /// every derived input starts with a product line of "1".
        /// </summary>
        public WSCommonInput()
        {
            ProductLine.Val = PRODUCT_LINE;
        }

        public DataItem<string> ServiceRequest
        {
			get
			{
				if (m_serviceRequest == null)
				{
					m_serviceRequest = new DataItem<string>();
				}

				return m_serviceRequest;
			}
			set
			{
				m_serviceRequest = value;
			}
        }

        public DataItem<string> ProductLine
        {
			get
			{
				if (m_productLine == null)
				{
					m_productLine = new DataItem<string>();
				}

				return m_productLine;
			}
			set
			{
				m_productLine = value;
			}
        }

        public DataItem<string> UserSignOn
        {
			get
			{
				if (m_userSignOn == null)
				{
					m_userSignOn = new DataItem<string>();
				}

				return m_userSignOn;
			}
			set
			{
				m_userSignOn = value;
			}
        }

        /// <summary>
        /// Like the other fields, the password item is created empty on first read and handed out
        /// by reference.
        /// </summary>
        public DataItem<string> Password
        {
			get
			{
				if (m_password == null)
				{
					m_password = new DataItem<string>();
				}

				return m_password;
			}
			set
			{
				m_password = value;
			}
		}
	}
}
