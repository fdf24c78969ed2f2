/*
 * Turns numeric help ids into description text for tooltips and hints through a single shared
 * instance. The static field initializer builds that instance once. Its constructor loads every
 * HelpInfo row through LookupService and logs a warning when the returned result list is not
 * empty. Lookups accept a string or an int. The string form parses to an int first. The int form
 * scans the cached list and returns NOT_FOUND whenever no entry matches.
 */
namespace DalroRel.GUI.Help
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	

	using DalroRel.Business.Service;
	using DalroRel.Model.LookupData;
	using DalroRel.Model.Errors;
	
	using log4net;

	/// <summary>
	/// Provides the help descriptions used for tooltips and hints.
	/// </summary>
	public class HelpFactory
	{
        private IList<HelpInfo> m_helpInfoList;        
        

        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Returned for every miss: text that does not parse, negative ids, an empty or null cache,
		/// and numbers with no matching entry.
		/// </summary>
		private const string NOT_FOUND = "";
		
		private HelpFactory()
		{
            // GetHelpInfo fills the cache through its out parameter. ContainsId copes with a null
            // or empty list, so a failed load only makes each later lookup return NOT_FOUND.
            DalroRelResultList list = new LookupService().GetHelpInfo(out m_helpInfoList);
            if (list.Count > 0)
            {
                if (LOG.IsWarnEnabled)
                    LOG.Warn("HelpInfo for tool tips is not working. " + list.ToString());
            }

		}
        /// <summary>
        /// Created during type initialization, so the help list is fetched once and shared by every
        /// caller of Instance.
        /// </summary>
        private static HelpFactory s_instance = new HelpFactory();
        /// <summary>
		/// Get the single instance of the HelpFactory.
		/// </summary>
		public static HelpFactory Instance
		{
			get{ return s_instance;}
		}
        public string GetDescription(string tooltipId)
        {
            int number;
            // "123" is looked up as 123. "abc" returns NOT_FOUND at once and logs nothing, unlike
            // a numeric miss.
            if (int.TryParse(tooltipId, out number))
                return this.GetDescription(number);
            return NOT_FOUND;
        }
        public string GetDescription(int tooltipId)
        {
            HelpInfo info = null;
            if( this.ContainsId(tooltipId, out info) )
            {
                return info.Description;
            }
            else
            {
                if (LOG.IsWarnEnabled)
                    LOG.Warn("Description for [" + tooltipId + "] not found in DB.");
                return NOT_FOUND;
            }            
        }
		
        /// <summary>
        /// Check for existence of the tooltipid in the cache
        /// </summary>
        /// <param name="tooltipId"></param>
        /// <returns>true if contains, false if not.</returns>
        private bool ContainsId(int tooltipId, out HelpInfo info)
        {
            bool bRetVal = false;
            info = null;
            // A negative id or an empty cache fails fast and skips the scan.
            if (tooltipId < 0 || m_helpInfoList == null || m_helpInfoList.Count == 0)
            {
                bRetVal = false;
                return bRetVal;
            }
            // This is a linear scan, and the first entry with a matching Number wins when numbers
            // repeat.
            foreach (HelpInfo helpinfo in m_helpInfoList)
            {
                if (helpinfo.Number == tooltipId)
                {
                    info = helpinfo;
                    return true;
                }
            }
            return bRetVal;
        }

	}
}
