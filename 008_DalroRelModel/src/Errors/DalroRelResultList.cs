/*
 * Collects results for one work item, keeping counts of errors and warnings, the highest severity
 * seen and the set of codes already present. The string-based Add overloads build a result and
 * pass it to Add(DalroRelResult), as AddAll does for each result it copies in. Add(DalroRelResult)
 * drops a result whose code is already present, stamps an unset WorkItemId with the list's own,
 * updates the counters and stores the result. OnClear and OnRemoveComplete, which CollectionBase
 * calls on clearing and removal, undo that bookkeeping. HasError and HasWarning read only the
 * counters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DalroRel.Model.Interfaces;
using DalroRel.Util;
using DalroRel.Util.Message;

namespace DalroRel.Model.Errors
{
    [Serializable]
    public class DalroRelResultList : System.Collections.CollectionBase
    {
        Severity m_errorLevel;
        string m_workItemId;
        int m_numErrors = 0;
        int m_numWarnings = 0;
        /// <summary>
        /// Codes already in the list, used both by HasErrorCode and to reject duplicates in Add.
        /// </summary>
        readonly IDictionary<string, bool> m_errorCodes = new Dictionary<string, bool>();

        #region public methods
        public DalroRelResultList()
        {
        }

        public DalroRelResultList(string workItemId)
        {
            m_workItemId = workItemId;
        }

        public bool HasErrorCode(string msgCode)
        {
            return m_errorCodes.ContainsKey(msgCode);
        }

        protected override void OnClear()
        {
            base.OnClear();

            m_errorLevel = 0;
            m_numErrors = 0;
            m_numWarnings = 0;
            m_errorCodes.Clear();
        }

        /// <summary>
        /// Keeps the counters and seen codes in step when a single result is removed.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);

            DalroRelResult result = value as DalroRelResult;
            if (result == null)
                return;

            // Removing a result frees its code, so a result with the same code can be added again;
            // ErrorLevel is not lowered here.
            m_errorCodes.Remove(result.Code);

            if (result.ErrorLevel == Severity.Error)
                m_numErrors--;
            else if (result.ErrorLevel == Severity.Warning)
                m_numWarnings--;
        }
        #endregion //public methods

        #region public properties

        public Severity ErrorLevel
        {
            get { return m_errorLevel; }
            set { m_errorLevel = value; }
        }

        public void Add(DalroRelResult result)
        {
            // A repeated code is silently ignored even when its level or message differs, so the
            // first result with a given code wins. A null Code makes the dictionary throw
            // ArgumentNullException.
            if (m_errorCodes.ContainsKey(result.Code))
                return;

            m_errorCodes.Add(result.Code, true);

            if (result.ErrorLevel == Severity.Error)
                m_numErrors++;
            else if (result.ErrorLevel == Severity.Warning)
                m_numWarnings++;

            // ErrorLevel keeps the highest level by the enum's numeric order.
            if (result.ErrorLevel > m_errorLevel)
                m_errorLevel = result.ErrorLevel;

            if (!DataCheck.IsSet(result.WorkItemId))
            {
                result.WorkItemId = m_workItemId;
            }

            List.Add(result);
        }

        public void Add(string msgXPath, params object[] msgParams)
        {
            // The message built by MsgAgent from the path and parameters goes through the same
            // duplicate check as any other result.
            DalroRelResult result = new DalroRelResult(MsgAgent.Instance.GetErrorMsg(msgXPath, msgParams));
            Add(result);
        }

        /// <summary>
        /// Builds the same result as Add but returns it without adding it to any list.
        /// </summary>
        public static DalroRelResult CreateResult(string msgXPath, params object[] msgParams)
        {
            return new DalroRelResult(MsgAgent.Instance.GetErrorMsg(msgXPath, msgParams));
        }

        //Added a new method for logging with exceptions: for the method invokation.
        public void Add(string msgXPath, Exception err, params object[] msgParams)

        {
            DalroRelResult result = new DalroRelResult(MsgAgent.Instance.GetErrorMsg(msgXPath, err,msgParams));
            Add(result);
        }

        public static DalroRelResult CreateResult(string msgXPath,Exception err,  params object[] msgParams)

        {
            return new DalroRelResult(MsgAgent.Instance.GetErrorMsg(msgXPath, err, msgParams));
        }


        public DalroRelResultList AddAll(DalroRelResultList errorList)
        {
            if (errorList == null)
                return this;

            return AddAll(m_workItemId, errorList);
        }

        /// <summary>
        /// The result objects themselves are stamped and added, not copies, so an unset WorkItemId
        /// also changes on the results still held in errorList.
        /// </summary>
        public DalroRelResultList AddAll(string workItemId, DalroRelResultList errorList)
        {
            if (errorList == null)
                return this;

            foreach (DalroRelResult result in errorList)
            {
                if (!DataCheck.IsSet(result.WorkItemId))
                {
                    result.WorkItemId = workItemId;
                }

                Add(result);
            }
            return this;
        }

        /// <summary>
        /// Clear runs first, so the counters, level and codes restart before the new results are
        /// added under this list's work item id.
        /// </summary>
        public void Reset(DalroRelResultList errorList)
        {
            Clear();

            AddAll(errorList);
        }

        public void SetWorkItemId(string workItemId)
        {
            foreach (DalroRelResult result in this)
            {
                if (!DataCheck.IsSet(result.WorkItemId))
                {
                    result.WorkItemId = workItemId;
                }
            }
        }

        public string ToString(Severity errorLevel)
        {
            StringBuilder sb = new StringBuilder();

            foreach (DalroRelResult result in List)
            {
                // Severity is tested as bit flags: a result is listed when all of its level's bits
                // lie within errorLevel. The parameterless ToString passes Severity.All.
                if ((result.ErrorLevel | errorLevel) == errorLevel)
                {
                    sb.Append(String.Format("Code : [{0}].   Error : [{1}]", result.Code, result.Message) + "\n");
                }
            }
            return sb.ToString();
        }

        public override string ToString()
        {
            return ToString(Severity.All);
        }
        public bool HasError
        {
            get { return m_numErrors > 0; }
        }
        public bool HasWarning
        {
            get { return m_numWarnings > 0; }
        }

        #endregion //public properties
    }
}
