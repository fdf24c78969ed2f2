using System;
using DalroRel.Model.Interfaces;
using DalroRel.Util;

namespace DalroRel.Model.Container
{
    /// <summary>
    /// Shared state for a wrapped value: whether it is set, read-only or invalid, plus an attached
    /// result and a UI hint.
    /// </summary>
    [Serializable]
    public class AbstractDataItem : IDataItem
    {
        bool m_hasValue;
        bool m_readOnly;
        bool m_hasError;
        Errors.DalroRelResult m_result;
        /// <summary>
        /// Starts empty rather than null so the hint can be shown without a null check.
        /// </summary>
        string m_hint = "";

        protected AbstractDataItem()
        {}


        #region public properties

        /// <summary>
        /// Used to indicate any error that may be associated with the data item.
        /// E.g. If the investor risk profile (i.e. data item) is of the wrong
        /// format and cannot be parsed.
        /// </summary>
        public Errors.DalroRelResult Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        /// <summary>
        /// Indicates whether a data item is read-only.
        /// </summary>
        public bool ReadOnly
        {
            get { return m_readOnly; }

            set { m_readOnly = value; }
        }

        /// <summary>
        /// Indicates whether a data item is set.  This is useful for serialisation 
        /// purposes, e.g. we may not want to serialise a data item that is not set.
        /// </summary>
        public bool HasValue
        {
            get { return m_hasValue; }

            set { m_hasValue = value; }
        }

        /// <summary>
        /// Indicates whether the current value of a data item is valid.
        /// 
        /// E.g. A date of 2009 may not be valid if a user on the 
        /// User Interface is meant to enter a date after 2009.
        /// </summary>
        public bool HasError
        {
            get
            {
                return m_hasError;
            }

            set
            {
                // Returns early when the value is unchanged, which leaves room to react only to
                // real changes.
                if (m_hasError == value)
                {
                    return;
                }

                m_hasError = value;
            }
        }

        public string Hint
        {
            get { return m_hint; }
            set { m_hint = value; }
        }


        #endregion //public properties

        // Declared here rather than beside DataItem<T>'s implicit cast to T, so that for a
        // DataItem<string> the cast to string is not ambiguous and takes the implicit one.
        public static explicit operator string(AbstractDataItem item)
        {
            return item.ToString();
        }
    }
}
