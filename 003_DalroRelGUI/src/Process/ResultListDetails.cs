/*
 * Pairs a result list with the id of the list that owns it. GetProcessErrors creates one for each
 * non-empty list, using a work item's id, or an empty id for the process's own errors.
 */
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process
{
	/// <summary>
	/// Summary description for ResultListDetails.
	/// </summary>
	public class ResultListDetails
	{
		private DalroRelResultList m_resultList;
		private string m_listId;

		/// <summary>
		/// Neither argument is checked, so a null is stored as given.
		/// </summary>
		public ResultListDetails( string listId, DalroRelResultList resultList )
		{
			m_resultList = resultList;
			m_listId = listId;
		}

		public DalroRelResultList ResultList
		{
			get { return m_resultList; }
			set 
			{ 
				if ( m_resultList == value )
				{
					return;
				}
				else
				{
					m_resultList = value; 
				}
			}
		}
  
		public string ListId
		{
			get { return m_listId; }
			set 
			{ 
				if ( m_listId == value )
				{
					return;
				}
				else
				{
					m_listId = value; 
				}
			}
		}
	}
}
