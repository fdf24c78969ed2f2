namespace DalroRel.Model.Map
{
    /// <summary>
    /// Constants used for mapping elements
    /// </summary>
    /// <remarks>
    /// These are all internal. This class exists so that other mapping classes can 
    /// re-use the constants.
    /// </remarks>
    internal class MapConstants
    {
        public const string STR_NO = "N";
        public const string STR_YES = "Y";
        /// <summary>
        /// Has no separators, e.g. 5 March 2024 becomes "05032024".
        /// </summary>
        public const string DATE_MF_TRANSFER_FORMAT = "ddMMyyyy";
        public const string DATE_MF_FORMAT = "dd.MM.yyyy";
        /// <summary>
        /// "HH" is a 24-hour clock, so 1 PM and 1 AM give different text.
        /// </summary>
        public const string DATE_MF_TIMESTAMP = "dd/MM/yyyy HH:mm:ss";
        /// <summary>
        /// DateTime.MinValue formatted with DATE_MF_FORMAT.
        /// </summary>
        public const string DATE_MF_NULL = "01.01.0001";

        public const string APPKEY_WS_RUNMODE = "WSRunMode";
        public const string WS_RUNMODE_DEBUG = "DEBUG";

        public const string DEFAULT_QUOTE_ORIGIN_CODE = "Q";

        public const string XSD_VERSION = "XSD_Version";
    }
}
