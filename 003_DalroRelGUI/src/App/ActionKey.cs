/*
 * Identifies a user action by a source and an id, with a text form "Source/id" that the string
 * constructor parses back.
 */
using System;

namespace DalroRel.GUI.App
{
	/// <summary>
	/// Summary description for ActionKey.
	/// </summary>
	public class ActionKey
	{
		public enum ActionSource
		{
			TaskPane,
			Menu,
			NavButton,
			Global
		};

		private ActionSource m_source;
		private string m_id;
		private string m_strRep;

		public ActionKey(ActionSource source, string id)
		{
			m_source = source;
			m_id = id;
		}

		public ActionKey(string strRep)
		{
			// Splits at the first slash, so "Menu/a/b" gives source Menu and id "a/b". With no
			// slash, pos is -1, the source is Global and the whole string is the id. An unknown
			// source name makes Enum.Parse throw.
			int pos = strRep.IndexOf("/");
			if (pos < 0)
			{
				m_source = ActionSource.Global;
			}
			else
			{
				string strSource = strRep.Substring(0, pos);
				m_source = (ActionSource)Enum.Parse(typeof(ActionSource), strSource);
			}
			m_id = strRep.Substring(pos + 1);
		}

		public ActionSource Source
		{
			get { return m_source; }
		}

		public string Id
		{
			get { return m_id; }
		}

		public override string ToString()
		{
			if (m_strRep == null)
			{
				m_strRep = Enum.GetName(typeof(ActionSource), m_source) + "/" + m_id;
			}
			return m_strRep;
		}
	}
}
