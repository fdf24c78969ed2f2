/*
 * Shared constants for Y/N flags, day-first date formats, the run-mode setting key and a default
 * quote origin.
 */
namespace DalroRel.REI
{
    public class REIConstants
    {
        public const string STR_NO = "N";
        public const string STR_YES = "Y";
        public const string DATE_MF_TRANSFER_FORMAT = "ddMMyyyy";
        public const string DATE_MF_FORMAT = "dd.MM.yyyy";
        public const string DATE_MF_TIMESTAMP = "dd/MM/yyyy HH:mm:ss";
        /// <summary>
        /// Equals DateTime.MinValue written with DATE_MF_FORMAT, the text that a default date
        /// gives.
        /// </summary>
        public const string DATE_MF_NULL = "01.01.0001";

        public const string APPKEY_WS_RUNMODE = "WSRunMode";
        public const string WS_RUNMODE_DEBUG = "DEBUG";

        public const string DEFAULT_QUOTE_ORIGIN_CODE = "Q";
    }
}
