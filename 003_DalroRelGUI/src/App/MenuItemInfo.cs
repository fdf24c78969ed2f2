/*
 * Menu item state: a parameterless handler plus enabled and visible flags, both true unless set
 * otherwise.
 */
namespace DalroRel.GUI.App
{
	public class MenuItemInfo
	{


		public delegate void ActionHandler();

		private ActionHandler m_handler;
		private bool m_enabled = true;
		private bool m_visible = true;

		public MenuItemInfo(ActionHandler handler, bool enabled, bool visible)
		{
			m_handler = handler;
			m_enabled = enabled;
			m_visible = visible;
		}
		public MenuItemInfo()
		{
		}

		/// <summary>
		/// Copies both flags and reuses the same handler delegate, so a copy still calls the
		/// original method.
		/// </summary>
		public MenuItemInfo Copy()
		{
			return new MenuItemInfo(m_handler, m_enabled, m_visible);
		}

		public ActionHandler Handler
		{
			get { return m_handler; }
			set
			{
				if (m_handler == value) return;
				m_handler = value;
			}
		}

		public bool Enabled
		{
			get { return m_enabled; }
			set
			{
				if (m_enabled == value) return;
				m_enabled = value;
			}
		}

		private bool Visible
		{
			get { return m_visible; }
			set
			{
				if (m_visible == value) return;
				m_visible = value;
			}
		}
	}
}
