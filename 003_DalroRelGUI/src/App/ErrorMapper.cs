/*
 * Maps error ids to work item ids using the ErrorToScreenMap.xml configuration, which one shared
 * instance loads on first use.
 */
using System.Xml;
using DalroRel.Resources.XmlConfig;

namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for ErrorMapper.
	/// </summary>
	public class ErrorMapper
	{
		private static ErrorMapper s_instance = new ErrorMapper();
		private XmlDocument m_cfgDoc;
		private object m_syncLock = new object();

		public ErrorMapper()
		{
		}

		public static ErrorMapper Instance
		{
			get { return s_instance; }
		}

		private XmlDocument CfgDoc
		{
			get
			{
				// The lock ensures the document is loaded once even when threads race on first
				// access.
				lock (m_syncLock)
				{
					if (m_cfgDoc == null)
					{
						m_cfgDoc = XmlConfigDoc.Instance.GetDocument("ErrorToScreenMap.xml");
					}
				}
				return m_cfgDoc;
			}
		}

		public string GetWorkItemId(string errorId)
		{
			// <error id="Error.UserDetail.fULLNAME.empty" workItemId="UserDetail" />
			XmlNode errorNode = CfgDoc.SelectSingleNode(string.Format("/errorMapping/error[@id='{0}']", errorId));
			// An id with no matching error element, or an element without a workItemId attribute,
			// yields null.
			if (errorNode == null)
			{
				return null;
			}
			XmlAttribute aWorkItemId = errorNode.Attributes["workItemId"];

			if (aWorkItemId == null)
			{
				return null;
			}
			else
			{
				return aWorkItemId.Value;
			}
		}
	}
}
