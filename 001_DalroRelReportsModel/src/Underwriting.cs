/*
 * Gathers one client's underwriting result for a report: a name, two lazily created collections
 * and four independent flags. The class is ComVisible(false), so only .NET code reads it.
 */
using System.Runtime.InteropServices;

namespace DalroRel.Reports.Model
{
	/// <summary>
	/// Summary description for Underwriting.
	/// </summary>
    [ComVisible(false)]
    public class Underwriting
    {
        private string m_clientFullName;
        private UnderwritingDocumentCollection m_underwritingDocuments;
        private InsuranceCoverCollection m_underwritingInsurance;
        /// <summary>
        /// The three insurability flags are separate booleans with nothing tying them together, so
        /// any combination, including all true or all false, can be stored.
        /// </summary>
        private bool m_insurabilityAbbreviated;
        private bool m_insurabilityFull;
        private bool m_insurabilityComplete;
        private bool m_undergoMedical;

        #region Construtors

        public Underwriting() { }

        #endregion
        #region Public

        #region  Properties

        public string ClientFullName
        {
            get { return m_clientFullName; }
            set { m_clientFullName = value; }
        }

        public UnderwritingDocumentCollection UnderwritingDocuments
        {
            get
            {
                // Creating the collection on first read lets callers add items without a null
                // check; assigning null through the setter is also undone, since the next read
                // builds a fresh empty collection.
                if (m_underwritingDocuments == null)
                {
                    m_underwritingDocuments = new UnderwritingDocumentCollection();
                }
                return m_underwritingDocuments;
            }
            set
            {
                m_underwritingDocuments = value;
            }
        }

        public InsuranceCoverCollection UnderwritingInsurance
        {
            get
            {
                // Same lazy rule as UnderwritingDocuments: reading this property on a new instance
                // already stores an empty InsuranceCoverCollection in the field.
                if (m_underwritingInsurance == null)
                {
                    m_underwritingInsurance = new InsuranceCoverCollection();
                }
                return m_underwritingInsurance;
            }
            set
            {
                m_underwritingInsurance = value;
            }
        }

        public bool InsurabilityAbbreviated
        {
            get { return m_insurabilityAbbreviated; }
            set { m_insurabilityAbbreviated = value; }
        }

        public bool InsurabilityFull
        {
            get { return m_insurabilityFull; }
            set { m_insurabilityFull = value; }
        }

        public bool InsurabilityComplete
        {
            get { return m_insurabilityComplete; }
            set { m_insurabilityComplete = value; }
        }

        public bool UndergoMedical
        {
            get { return m_undergoMedical; }
            set { m_undergoMedical = value; }
        }
        #endregion

        #endregion

    }
}
