/*
 * Holds benefit loadings, each with a loading premium, a term, a type code and a report string,
 * and lists them in a COM-visible collection. ReportBenefitLoadingStructure is a separate shape,
 * hidden from COM, with an id and three strings. Nothing in this file converts a BenefitLoading
 * into it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
    #region Benefit Loadings


    [Guid("69FF79E2-CE27-4739-8A17-AABFB45BF773")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BenefitLoading
    {
        /// <summary>
        /// The fields have no access modifier, so they are private to the class.
        /// </summary>
        Decimal m_loadingOfficePremium;
        int m_term;
        CodeItem m_typeCode;

        //ICR2131799 - 
        string m_reportString;

        public BenefitLoading()
        { }

        /// <summary>
        /// A free-form string stored as given; nothing here builds it from the other fields.
        /// </summary>
        public string ReportString
        {
            get { return m_reportString; }
            set { m_reportString = value; }
        }

        //ICR2131799 -End

        [ComVisible(false)]
        public Decimal LoadingOfficePremium
        {
            get { return m_loadingOfficePremium; }
            set { m_loadingOfficePremium = value; }
        }
        /// <summary>
        /// The double twin of the COM-hidden decimal premium; both properties read and write
        /// m_loadingOfficePremium. The cast from double throws OverflowException for NaN, infinity
        /// or out-of-range values.
        /// </summary>
        public double LoadingOfficePremium_Dbl
        {
            get { return ((double)m_loadingOfficePremium); }
            set { m_loadingOfficePremium = ((decimal)value); }
        }


        public int Term
        {
            get { return m_term; }
            set { m_term = value; }
        }

        /// <summary>
        /// Creates an empty CodeItem on first read, so callers never get null from this getter.
        /// </summary>
        public CodeItem TypeCode
        {
            get
            {
                if (m_typeCode == null) { m_typeCode = new CodeItem(); }
                return m_typeCode;
            }
            set { m_typeCode = value; }
        }
    }

    /// <summary>
    /// ICR2131799 - Structure to pass the appropriate data to the report
    /// </summary>
    [ComVisible(false)]
    public class ReportBenefitLoadingStructure
    {
        /// <summary>
        /// Only the id is numeric. Term and sum are held as strings, so any formatting is up to
        /// whoever fills them.
        /// </summary>
        int m_loadBenID;
        string m_loadDescr;
        string m_loadTerm;
        string m_loadSum;

        public ReportBenefitLoadingStructure()
        { }

        public int LoadBenID
        {
            get { return m_loadBenID; }
            set { m_loadBenID = value; }
        }

        public string LoadDescr
        {
            get { return m_loadDescr; }
            set { m_loadDescr = value; }
        }

        public string LoadTerm
        {
            get { return m_loadTerm; }
            set { m_loadTerm = value; }
        }

        public string LoadSum
        {
            get { return m_loadSum; }
            set { m_loadSum = value; }
        }
    }


    [Guid("3BA7516C-0147-4827-963F-98FD0EE3CD8D")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class BenefitLoadingCollection : System.Collections.CollectionBase
    {
        #region Public Properties

        public BenefitLoading this[int index]
        {
            get { return ((BenefitLoading)List[index]); }
            set { List[index] = value; }
        }

        #endregion

        #region Class Functions

        public int Add(BenefitLoading itemValue)
        {
            return List.Add(itemValue);
        }

        public void Remove(BenefitLoading itemValue)
        {
            List.Remove(itemValue);
        }

        /// <summary>
        /// Appends in array order. A null element makes CollectionBase throw ArgumentNullException
        /// after the earlier elements are already in the list.
        /// </summary>
        public void AddArray(BenefitLoading[] newlist)
        {
            foreach (BenefitLoading loading in newlist)
            {
                List.Add(loading);
            }
        }

        #endregion
    }


    #endregion
}
