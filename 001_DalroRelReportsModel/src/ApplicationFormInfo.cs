/*
 * Describes an application form by type, version and date, all kept as strings. A COM-visible list
 * type holds several forms.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    [Guid("415E7B2E-545F-40ba-A445-8E25E6DC52F2")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ApplicationFormInfo
    {
        #region Private Fields

        string m_type;
        string m_version;
        string m_date;

        #endregion

        #region Constructor

        public ApplicationFormInfo()
        { }

        /// <summary>
        /// The parameters share the field names, so the this. prefix is what sends each value to
        /// the field rather than back to the parameter.
        /// </summary>
        public ApplicationFormInfo(string m_type, string m_version, string m_date)
        {
            this.m_type = m_type;
            this.m_version = m_version;
            this.m_date = m_date;
        }

        /// <summary>
        /// Sets only the type; Version and Date stay null until assigned.
        /// </summary>
        public ApplicationFormInfo(string m_type)
        {
            this.m_type = m_type;
        }


        #endregion

        #region Public Properties

        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public string Version
        {
            get { return m_version; }
            set { m_version = value; }
        }

        /// <summary>
        /// Date is a plain string, so no format or parsing is applied here.
        /// </summary>
        public string Date
        {
            get { return m_date; }
            set { m_date = value; }
        }

        #endregion
    }

    [Guid("5C3CB82A-9F6C-471c-A1C0-F3B3F945EF85")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ApplicationFormInfoCollection : System.Collections.CollectionBase
    {
        #region Public Properties

        public ApplicationFormInfo this[int index]
        {
            get { return ((ApplicationFormInfo)List[index]); }
            set { List[index] = value; }
        }

        #endregion

        #region Class Functions

        /// <summary>
        /// Returns the zero-based index at which the form was stored. CollectionBase rejects a null
        /// argument with ArgumentNullException.
        /// </summary>
        public int Add(ApplicationFormInfo itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(ApplicationFormInfo itemValue)
        {
            List.Remove(itemValue);
        }

        #endregion
    }
}
