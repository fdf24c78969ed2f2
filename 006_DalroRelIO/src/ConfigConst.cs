/*
 * Holds fixed upper-case text names as public string constants, so other code can share one
 * spelling of each name instead of repeating the literal text.
 */
namespace DalroRel.IO
{
	public class ConfigConst
	{
		public const string	ANNUITY_INTEREREST_LINK		 = "ANNUITY INTEREST LINK";
		public const string	APPLICATION_VERSION			 = "APPLICATION VERSION";
		public const string	DATABASE_VERSION             = "DATABASE VERSION";
		public const string	VERSION_STATE				 = "VERSION STATE";
		public const string	VERSION_CHECK_URL			 = "VERSION CHECK URL";
		public const string	OLD_QUOTE_IN_DAYS			 = "OLD QUOTE DAYS";
		public const string	HOUR_FOR_CLEANUP			 = "HOUR FOR CLEANUP";
        public const string LATEST_VERSION               = "LATEST VERSION";
	}
}
