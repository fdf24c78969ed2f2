/*
 * Carries the previous and next navigation keys, either of which may be null. The constructor
 * takes the previous key first.
 */
namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for NavButtonInfo.
	/// </summary>
	public class NavButtonInfo
	{
		private ActionKey m_nextAction;
		private ActionKey m_prevAction;

		public NavButtonInfo(ActionKey prevId, ActionKey nextId)
		{
			m_nextAction = nextId;
			m_prevAction = prevId;
		}


		public ActionKey NextAction
		{
			get { return m_nextAction; }
		}

		public ActionKey PrevAction
		{
			get { return m_prevAction; }
		}
	}
}
