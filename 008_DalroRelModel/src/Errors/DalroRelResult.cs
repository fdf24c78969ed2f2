/*
 * Carries one coded message with its severity and the work item it belongs to. Format turns a
 * result into a one-line "level :: message" string. The MsgInfo constructor copies code, message
 * and level. No constructor sets WorkItemId; it can be filled later, as DalroRelResultList does.
 */
using System;
using DalroRel.Model.Interfaces;
using DalroRel.Util;
using DalroRel.Util.Message;

namespace DalroRel.Model.Errors
{
    [Serializable]
    public class DalroRelResult
    {
        string m_code;
        string m_message;
        Severity m_errorLevel;
        string m_workItemId;

        #region public methods
        public DalroRelResult()
        {
        }

        public DalroRelResult(string code, string message, Severity level)
        {
            m_code = code;
            m_message = message;
            m_errorLevel = level;
        }

        public DalroRelResult(MsgInfo msgInfo) : this(msgInfo.Code, msgInfo.Message, msgInfo.ErrorLevel)
        {

        }

        #endregion //public methods

        #region public properties

        public string WorkItemId
        {
            get { return m_workItemId; }
            set { m_workItemId = value; }
        }

        public string Code
        {
            get { return m_code; }
            set { m_code = value; }
        }

        public string Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public Severity ErrorLevel
        {
            get { return m_errorLevel; }
            set { m_errorLevel = value; }
        }
        #endregion //public properties

        public static string Format(DalroRelResult result)
        {
            // A null result formats as an empty string; otherwise a warning with message "Value
            // too high" gives "Warning :: Value too high".
            if (result == null)
                return "";

            // Warning and Error are spelled out explicitly, as their values carry several names;
            // every other level uses the enum name as it stands.
            string errorlevel = (result.ErrorLevel == Severity.Warning) ? "Warning" : (result.ErrorLevel == Severity.Error) ? "Error" : result.ErrorLevel.ToString();
            return errorlevel + " :: " + result.Message;
        }
    }
}
