/*
 * Holds four DataItem<string> values for an intermediary branch: manager name, surname, initials
 * and branch phone number. Each getter builds an empty DataItem on first read, so callers can
 * reach the wrapped value without first checking for null.
 */
using DalroRel.Model.Container;

namespace DalroRel.Model.LookupData
{
	/// <summary>
	/// Summary description for IntermediaryBranchData.
	/// </summary>
	/// 
	public class IntermediaryBranchData
	{
		private DataItem<string> m_ManagerName;
		public DataItem<string> ManagerName
		{
			get
			{
				if (m_ManagerName == null)
				{
					m_ManagerName = new DataItem<string>();
				}
				return m_ManagerName;
			}
			// Setting null is undone by the next read, which creates a new empty DataItem; a
			// non-null item that is set is kept by reference.
			set { m_ManagerName = value;}
		}

		private DataItem<string> m_ManagerSurname;
		public DataItem<string> ManagerSurname
		{
			get
			{
				if (m_ManagerSurname == null)
				{
					m_ManagerSurname = new DataItem<string>();
				}
				return m_ManagerSurname;
			}
			set { m_ManagerSurname = value;}
		}

		private DataItem<string> m_ManagerInitials;
		public DataItem<string> ManagerInitials
		{
			get
			{
				if (m_ManagerInitials == null)
				{
					m_ManagerInitials = new DataItem<string>();
				}
				return m_ManagerInitials;
			}
			set { m_ManagerInitials = value;}
		}

		private DataItem<string> m_BranchPhoneNb;
		public DataItem<string> BranchPhoneNb
		{
			get
			{
				if (m_BranchPhoneNb == null)
				{
					m_BranchPhoneNb = new DataItem<string>();
				}
				return m_BranchPhoneNb;
			}
			set { m_BranchPhoneNb = value;}
		}

	}
}
