namespace  DalroRel.GUI.Process
{
	/// <summary>
	/// This class holds details about an action
	/// </summary>
	public class ActionItemDetail
	{
        /// <summary>
		/// action id
		/// </summary>
		private ProcessItemInfo m_itemDisplayInfo;
		/// <summary>
		/// action handler - this is the method that will be called on
		/// click.
		/// </summary>
		private ItemClickHandler m_actionHandler;

		/// <summary>
		/// Both values are stored as given, with no null checks.
		/// </summary>
		public ActionItemDetail( ProcessItemInfo displayInfo, ItemClickHandler handler )
		{
			m_itemDisplayInfo = displayInfo;
			m_actionHandler = handler;
		}

		/// <summary>
		/// get the action display information
		/// This information contains various items that are display
		/// related, such as the menu text and hint text
		/// </summary>
		public ProcessItemInfo DisplayInfo
		{
			get { return m_itemDisplayInfo; }
		}
		
		/// <summary>
		/// get the action handler
		/// This is the method that will be called when the action has been
		/// triggered.
		/// </summary>
		public ItemClickHandler ActionHandler
		{
			get { return m_actionHandler; }
		}
	}
}
