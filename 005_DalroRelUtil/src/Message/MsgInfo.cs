/*
 * Holds one message's code, template text, severity and optional exception. Format fills in the
 * template only once. Clone returns a copy with the raw template restored, which lets MsgAgent
 * cache one instance and hand out fresh copies.
 */
using System;
using DalroRel.Util.Message;

namespace DalroRel.Util.Message
{
	[Serializable]
	public class MsgInfo : ICloneable
	{
		public const string LVL_INFO = "INFO";
		public const string LVL_WARN ="WARNING";
		public const string LVL_ERROR = "ERROR";
		internal const int MAX_ERROR_NB = 99999;

		public MsgInfo(string code, string msg, string errorLevel, Exception err)
			: this(code, msg, errorLevel)
		{
			m_err = err;
		}

		/// <summary>
		/// Level matching ignores case but needs the exact constant: "warning" becomes Warn, while
		/// "WARN" matches nothing and leaves the level at Severity.None. Only a null level defaults
		/// to Error.
		/// </summary>
		public MsgInfo(string code, string msg, string errorLevel)
		{
			m_code = code;
			m_msg = msg;
			m_rawMsg = msg;
			if (errorLevel != null)
			{
				switch(errorLevel.ToUpper())
				{
					case LVL_INFO :
						m_errorLevel = Severity.Info;
						break;
					case LVL_WARN :
						m_errorLevel = Severity.Warn;
						break;
					case LVL_ERROR :
						m_errorLevel = Severity.Error;
						break;
					default:
						break;
				}
			}
			else // no level given counts as an Error
			{
				m_errorLevel = Severity.Error;
			}
		}

		#region Error Message

		//code with which the msg is represented
		private string m_code;
        private string m_msg;
		private string m_rawMsg;

		// error level like info/ warn,error
		private Severity m_errorLevel;

		public Exception MsgException
		{
			get
			{
				return m_err;
			}
			set
			{
				m_err = value;
			}
		}
		private Exception m_err;

		public string Code
		{
			get
			{
				return m_code;
			}
		}

		public string Message
		{
			get
			{
				return m_msg;
			}
		}
		public Severity ErrorLevel
		{
			get
			{
				return m_errorLevel;
			}
		}

		bool m_formatted = false;

		/// <summary>
		/// Only the first call formats; later calls return the already formatted text and ignore
		/// their arguments. When String.Format throws, as with "{1}" and one argument "x", the text
		/// keeps its placeholders and gets ", (Args: x)" appended.
		/// </summary>
		public string Format(params Object[] msgParams)
		{
			if (!m_formatted)
			{
				string fmtMsg;
				try
				{
					fmtMsg = String.Format(m_msg, msgParams);
				}
				catch (System.Exception )  {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    for (int i = 0; i < msgParams.Length; i++)
                    {
                        sb.Append(msgParams[i] == null ? "" : msgParams[i].ToString());
                        if (i < msgParams.Length - 1)
                        {
                            sb.Append(", ");
                        }
                    }
					fmtMsg = string.Format("{0}, (Args: {1})", m_msg, sb);
				}
				m_msg = fmtMsg;
				m_formatted = true;
			}
			return m_msg;
		}

		override public string ToString()
		{
			return m_msg;
		}
		#endregion
		#region ICloneable
		/// <summary>
		/// MemberwiseClone leaves the copy sharing the same exception object as the original.
		/// </summary>
		public object  Clone()
		{
			MsgInfo ret = (MsgInfo)MemberwiseClone();
			ret.m_formatted = false;
			ret.m_msg = m_rawMsg;
			ret.m_err = m_err;
			return ret;
		}
		#endregion
	}
}
