using System.Collections.Generic;

namespace DalroRel.GUI.App
{
	/// <summary>
	/// Holds application state such as the menu settings.
	/// </summary>
	public class AppState
	{
		/// <summary>
		/// Null until it is set; readers must allow for that.
		/// </summary>
		private IDictionary<string,MenuItemInfo> m_menuSettings;
		public IDictionary<string, MenuItemInfo> MenuSettings
		{
            get { return m_menuSettings;}
            set
            {
                if (m_menuSettings == value)
                    return;
                m_menuSettings = value;
            }
		}
	}
}
