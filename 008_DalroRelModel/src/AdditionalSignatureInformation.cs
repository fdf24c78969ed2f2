/*
 * Holds sixteen DataItem values for one signature record, each exposed through a property that
 * creates an empty item on first read. The class derives straight from object rather than
 * AbstractBO, so it has no ObjectId, does not implement IDalroRelBO and uses reference equality.
 * AdditionalSignatureInformationList collects these records under the AbstractBOList comparison
 * rules.
 */
using System;
using DalroRel.Model.Container;
using DalroRel.Model;

namespace DalroRel.Model
{
    /// <summary>
    /// The fields are serialized as they stand, so any that were never read or set go out as null.
    /// </summary>
    [Serializable]
    public class AdditionalSignatureInformation
    {
        /// <summary>
        /// Every field stays null until its property is first read or set; no constructor fills
        /// them.
        /// </summary>
        private DataItem<string>      m_policySequenceNumber;
        private DataItem<string>      m_quoteNumber;
        private DataItem<string>      m_clientProductRelationCode;
        /// <summary>
        /// This is the only numeric field: ClientAbsoluteKey wraps an int, and the rest wrap
        /// strings.
        /// </summary>
        private DataItem<int>         m_clientAbsoluteKey;
        private DataItem<string>      m_clientTypeCode;
        private DataItem<string>      m_institutionName;
        private DataItem<string>      m_titleCode;
        private DataItem<string>      m_surname;
        private DataItem<string>      m_firstName;
        private DataItem<string>      m_idNumber;
        /// <summary>
        /// Date of birth is kept as a string, so no date parsing or checking happens in this class.
        /// </summary>
        private DataItem<string>      m_dateOfBirth;
        private DataItem<string>      m_electronicCommunicationHomeValue;
        private DataItem<string>      m_electronicCommunicationWorkValue;
        private DataItem<string>      m_electronicCommunicationCellValue;
        private DataItem<string>      m_cessionaryTypeCode;
        private DataItem<string>      m_previousPolicySequenceNumber;
        
        #region Attribute Accessors

        /// <summary>
        /// Each getter follows the same rule: if the field is null it stores a new DataItem and
        /// returns it, so callers can write PolicySequenceNumber.Val without a null check.
        /// </summary>
        public DataItem<string> PolicySequenceNumber
        {
            get
            {
                if (m_policySequenceNumber == null)
                {
                    m_policySequenceNumber = new DataItem<string>();
                }
                return m_policySequenceNumber;
            }
            // Setting null is accepted; the next get then replaces it with a fresh empty item, so
            // the getter never returns null.
            set{ m_policySequenceNumber = value;}
        } 

        public DataItem<string> QuoteNumber
        {
            get
            {
                if (m_quoteNumber == null)
                {
                    m_quoteNumber = new DataItem<string>();
                }
                return m_quoteNumber;
            }
            set{ m_quoteNumber = value;}
        } 

        public DataItem<string> ClientProductRelationCode
        {
            get
            {
                if (m_clientProductRelationCode == null)
                {
                    m_clientProductRelationCode = new DataItem<string>();
                }
                return m_clientProductRelationCode;
            }
            set{ m_clientProductRelationCode = value;}
        } 

        /// <summary>
        /// Uses the same lazy creation as the string properties, here with DataItem&lt;int&gt;.
        /// </summary>
        public DataItem<int> ClientAbsoluteKey
        {
            get
            {
                if (m_clientAbsoluteKey == null)
                {
                    m_clientAbsoluteKey = new DataItem<int>();
                }
                return m_clientAbsoluteKey;
            }
            set{ m_clientAbsoluteKey = value;}
        } 

        public DataItem<string> ClientTypeCode
        {
            get
            {
                if (m_clientTypeCode == null)
                {
                    m_clientTypeCode = new DataItem<string>();
                }
                return m_clientTypeCode;
            }
            set{ m_clientTypeCode = value;}
        } 

        public DataItem<string> InstitutionName
        {
            get
            {
                if (m_institutionName == null)
                {
                    m_institutionName = new DataItem<string>();
                }
                return m_institutionName;
            }
            set{ m_institutionName = value;}
        } 

        public DataItem<string> TitleCode
        {
            get
            {
                if (m_titleCode == null)
                {
                    m_titleCode = new DataItem<string>();
                }
                return m_titleCode;
            }
            set{ m_titleCode = value;}
        } 

        public DataItem<string> Surname
        {
            get
            {
                if (m_surname == null)
                {
                    m_surname = new DataItem<string>();
                }
                return m_surname;
            }
            set{ m_surname = value;}
        } 

        public DataItem<string> FirstName
        {
            get
            {
                if (m_firstName == null)
                {
                    m_firstName = new DataItem<string>();
                }
                return m_firstName;
            }
            set{ m_firstName = value;}
        } 

        /// <summary>
        /// The ID number is held as plain text like the codes around it; no format check is made on
        /// get or set.
        /// </summary>
        public DataItem<string> IdNumber
        {
            get
            {
                if (m_idNumber == null)
                {
                    m_idNumber = new DataItem<string>();
                }
                return m_idNumber;
            }
            set{ m_idNumber = value;}
        } 

        /// <summary>
        /// Reading this property only to test for a value still allocates an item, so after any
        /// read the field is non-null.
        /// </summary>
        public DataItem<string> DateOfBirth
        {
            get
            {
                if (m_dateOfBirth == null)
                {
                    m_dateOfBirth = new DataItem<string>();
                }
                return m_dateOfBirth;
            }
            set{ m_dateOfBirth = value;}
        } 

        /// <summary>
        /// The home, work and cell values are three separate items, and setting one does not touch
        /// the others.
        /// </summary>
        public DataItem<string> ElectronicCommunicationHomeValue
        {
            get
            {
                if (m_electronicCommunicationHomeValue == null)
                {
                    m_electronicCommunicationHomeValue = new DataItem<string>();
                }
                return m_electronicCommunicationHomeValue;
            }
            set{ m_electronicCommunicationHomeValue = value;}
        } 

        public DataItem<string> ElectronicCommunicationWorkValue
        {
            get
            {
                if (m_electronicCommunicationWorkValue == null)
                {
                    m_electronicCommunicationWorkValue = new DataItem<string>();
                }
                return m_electronicCommunicationWorkValue;
            }
            set{ m_electronicCommunicationWorkValue = value;}
        } 

        public DataItem<string> ElectronicCommunicationCellValue
        {
            get
            {
                if (m_electronicCommunicationCellValue == null)
                {
                    m_electronicCommunicationCellValue = new DataItem<string>();
                }
                return m_electronicCommunicationCellValue;
            }
            set{ m_electronicCommunicationCellValue = value;}
        } 

        public DataItem<string> CessionaryTypeCode
        {
            get
            {
                if (m_cessionaryTypeCode == null)
                {
                    m_cessionaryTypeCode = new DataItem<string>();
                }
                return m_cessionaryTypeCode;
            }
            set{ m_cessionaryTypeCode = value;}
        } 

        /// <summary>
        /// This is held apart from PolicySequenceNumber, and the class does not link the two.
        /// </summary>
        public DataItem<string> PreviousPolicySequenceNumber
        {
            get
            {
                if (m_previousPolicySequenceNumber == null)
                {
                    m_previousPolicySequenceNumber = new DataItem<string>();
                }
                return m_previousPolicySequenceNumber;
            }
            set{ m_previousPolicySequenceNumber = value;}
        } 

        #endregion

    }

    /// <summary>
    /// The element type is not IDalroRelBO and does not override Equals, so
    /// AbstractBOList.DeepEquals compares these elements by reference. Two records with the same
    /// values count as different unless they are the same instance.
    /// </summary>
    [Serializable] 
    public class AdditionalSignatureInformationList: AbstractBOList<AdditionalSignatureInformation> { };

}
