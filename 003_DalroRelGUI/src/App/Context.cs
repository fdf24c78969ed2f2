/*
 * Holds the session's active client and user, and derives the active intermediary from that user.
 */
using DalroRel.Model;

namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for Context.
	/// </summary>
	public class Context
	{
        private static Context s_instance = new Context();

		private DalroRel.Model.Client m_activeClient;
		private DalroRel.Model.UserDetail m_activeUser;
		public Context()
		{
		}

		public Client ActiveClient
		{
			get { return m_activeClient; }
			set { m_activeClient = value; }
		}

		/// <summary>
		/// Never returns null. With no user or no current intermediary it builds a fresh
		/// Intermediary with empty client and contact lists on each call, so changes made to that
		/// object are not kept.
		/// </summary>
		public DalroRel.Model.Intermediary ActiveIntermediary
		{
			get
			{
				if (m_activeUser == null ||
					m_activeUser.CurrentIntermediary == null)
				{
					Intermediary dummy = new Intermediary();
					dummy.ClientList = new AbstractBOList<Client>();
					dummy.ContactInfoList = new AbstractBOList<ContactInfo>();
					return dummy;
				}
				else
				{
					return m_activeUser.CurrentIntermediary;
				}

			}
			set
			{
				// This checks the field rather than ActiveUser, so a value set before any user
				// exists is dropped. A non-null value also copies its number into the user's
				// IntermediaryNb.
				if (m_activeUser != null)
				{
					m_activeUser.CurrentIntermediary = value;
					if (m_activeUser.CurrentIntermediary != null)
					{
						m_activeUser.IntermediaryNb.Val = m_activeUser.CurrentIntermediary.IntermediaryNb;
					}
				}
			}
		}

		public UserDetail ActiveUser
		{
			get
			{
				// Lazily creates an empty UserDetail, so the getter never returns null, even after
				// null has been assigned.
				if (m_activeUser == null)
				{
					m_activeUser = new UserDetail();
				}
				return m_activeUser;
			}
			set { m_activeUser = value; }
		}
	}
}
