/*
 * Groups the strings that describe a request endpoint, a ping endpoint, HTTP settings and a file
 * location. Each auto-property has no default and stays null until assigned.
 */
namespace DalroRel.Model.External
{
    public class ServerConfigDetails
    {
        public string RequestURL
        {
            get;
            set;
        }

        public string PingURL
        {
            get;
            set;
        }

        public string ContentType
        {
            get;
            set;
        }

        public string Method
        {
            get;
            set;
        }

        /// <summary>
        /// KeepAlive is held as text, not bool, so it is kept exactly as given.
        /// </summary>
        public string KeepAlive
        {
            get;
            set;
        }   
        public string DirectoryName
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }
    }

}
