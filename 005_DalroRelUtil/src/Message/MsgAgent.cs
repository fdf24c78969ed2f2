/*
 * Resolves message codes to MsgInfo objects from two XML configuration documents, each loaded on
 * first use through XmlConfigDoc. GetErrorMsg selects a node under /configuration/MessageCfg by
 * the caller's XPath and builds a MsgInfo from the node's errorLevel and text attributes. It
 * caches the result when no exception is attached, then formats it with the given arguments.
 * GetMFMessage maps a table number and an error number to a SeqNbr node in the second document.
 * Both methods return fallback text instead of throwing when the lookup fails.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using DalroRel.Resources.XmlConfig;

namespace DalroRel.Util.Message
{
	public class MsgAgent
	{
		private static MsgAgent s_instance = new MsgAgent();
        
		public static MsgAgent Instance
		{
			get
			{
				return s_instance;
			}
		}

		MsgAgent()
		{}

		public MsgInfo GetErrorMsg(string xpath, params Object[] msgParams)
		{
			return GetErrorMsg(xpath, null, msgParams);
		}

		/// <summary>
		/// Cached messages come back as clones, and cloning resets the text to its raw template so
		/// each caller formats it afresh. A message built with an exception is never cached,
		/// because that exception belongs to one call. Any failure, including a malformed XPath,
		/// yields an UNDEFINED_ERROR message at error level.
		/// </summary>
		public MsgInfo GetErrorMsg(string xpath, Exception err, params Object[] msgParams)
		{
			MsgInfo msg = null;
			try
			{
				string lookupKey = baseXPath + xpath;
				if (err == null && m_resolvedMsg.ContainsKey(lookupKey))
				{
					msg = (MsgInfo)m_resolvedMsg[lookupKey].Clone();
				}
				else
				{
					XmlNode msgNode = ErrorCfgDoc.SelectSingleNode(lookupKey);
					if (msgNode == null)
					{
						string undefinedmsg = String.Format("No message defined for [{0}] in message configuration file.", xpath);
						return new MsgInfo(STR_UNDEFINED_ERROR, undefinedmsg, MsgInfo.LVL_ERROR);
					}

					// The message code is the caller's relative path, not the full lookup key.
					string code = xpath;
					XmlAttribute level = msgNode.Attributes[ERRORLVL_ATTR];
					string errorLevel = null;
					if (level != null)
					{
						errorLevel = level.Value;
					}

					XmlAttribute oText = msgNode.Attributes[MSG_ATTR];
					string text = "NO MESSAGE DEFINED";
					if (oText != null)
					{
						text = oText.Value;
					}

					if (err == null)
						msg = new MsgInfo(code, text, errorLevel);
					else
						msg = new MsgInfo(code, text, errorLevel, err);
					if (err == null)
						m_resolvedMsg[lookupKey] = msg;
				}
				if (msgParams != null && msgParams.Length > 0)
					msg.Format(msgParams);
				return msg;
			}
			catch (Exception ex)
			{
				string undefinedmsg = string.Format("Could not construct MsgInfo for path [{0}] from message configuration file. [{1}]", xpath, ex.ToString());
				return new MsgInfo(STR_UNDEFINED_ERROR, undefinedmsg, MsgInfo.LVL_ERROR);
			}
		}

		const string STR_UNDEFINED_ERROR = "UNDEFINED_ERROR";
		XmlNode m_errCfgDoc = null;
		XmlNode m_mFMsgCfgDoc = null;
		const string MSG_CFG_SECTION_NAME = "MessageCfg";
		const string CODE_ATTR = "code";
		const string ERRORLVL_ATTR = "errorLevel";
		const string MSG_ATTR = "text";

		IDictionary<string, MsgInfo> m_resolvedMsg = new Dictionary<string, MsgInfo>();

		private XmlNode ErrorCfgDoc 
		{
			get 
			{
				if (m_errCfgDoc == null)
				{
					m_errCfgDoc = XmlConfigDoc.Instance.GetDocument("ErrorConfig.xml");
				}
				return m_errCfgDoc;
			}
		}


		private XmlNode MFMsgCfgDoc
		{
			get 
			{
				if (m_mFMsgCfgDoc == null)
				{
					m_mFMsgCfgDoc = XmlConfigDoc.Instance.GetDocument("MainFrameMessages.xml");
				}
				return m_mFMsgCfgDoc;
			}
		}

		private const string baseXPath = "/configuration/" + MSG_CFG_SECTION_NAME; 

		/// <summary>
		/// A value longer than six characters that starts with LNB holds both parts: "LNB123045"
		/// splits into table "LNB123" and error "045". The error number is checked second, so when
		/// both values qualify, its split wins.
		/// </summary>
		private void FindTableErrorNo(string tableNumber, string errorNumber, 
			out string tblNo, out string errNo)
		{
			tblNo = tableNumber;
			errNo = errorNumber;
			if (tableNumber != null && tableNumber.Length > 6 
                && tableNumber.StartsWith("LNB"))
			{
				tblNo = tableNumber.Substring(0, 6);
				errNo = tableNumber.Substring(6, tableNumber.Length - 6);
			}
			if (errorNumber != null && errorNumber.Length > 6 
                    && errorNumber.StartsWith("LNB"))
			{
				tblNo = errorNumber.Substring(0, 6);
				errNo = errorNumber.Substring(6, errorNumber.Length - 6);
			}
		}

		/// <summary>
		/// Both arguments must be non-null, because Trim runs before the try. The method returns
		/// "table - error" unless a matching node has a text attribute, and any lookup failure
		/// keeps that fallback.
		/// </summary>
		public string GetMFMessage(string tableNumber, string errorNumber)
		{
			string ret = string.Format("{0} - {1}", tableNumber.Trim(), errorNumber.Trim());
			try
			{
				string tblNo, errNo;
				FindTableErrorNo(tableNumber.Trim(), errorNumber.Trim(), out tblNo, out errNo);
				string errorNode = string.Format(@"/{0}/SeqNbr[@id='{1}']", 
					tblNo, errNo);
				string lookupKey = baseXPath + errorNode;
				XmlNode msgNode = MFMsgCfgDoc.SelectSingleNode(lookupKey);
				if (msgNode != null)
				{
					XmlAttribute oText = msgNode.Attributes[MSG_ATTR];
					if (oText != null)
					{
						ret = oText.Value;
					}
				}
			}
			catch // swallow all
			{}
			return ret;
		}
	}
}
