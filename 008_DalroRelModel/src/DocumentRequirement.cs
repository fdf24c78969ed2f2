/*
 * Holds one required document for a client as a serializable business object: a document type
 * code, where the request came from, the request, receipt and re-request dates, a re-request count
 * and free text. Each value lives in a DataItem wrapper that its property creates on first read,
 * so callers can write through Prop.Val without a null check. The linked Client is a plain public
 * field with no such creation and stays null until assigned. No logic runs here beyond that lazy
 * creation.
 */
using System;
using DalroRel.Model;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    [Serializable]
    public class DocumentRequirement : AbstractBO
    {
        // Width of the document type code on a transfer.
        public const int DocumentTypeCodeLength = 4;

        #region properties

        #region relationships
         
        /// <summary>
        /// Unlike the DataItem properties below, this reference is never created on demand, so code
        /// reading it must allow for null.
        /// </summary>
        public Client m_Client;
       
        #endregion relationships


        #region primitive types

        DataItem<string> m_documentTypeCode;
        /// <summary>
        /// The getter creates an empty DataItem on first read. The setter accepts null, and the
        /// next read then replaces it with a new empty item rather than returning null. Every
        /// DataItem property in this class follows the same pattern.
        /// </summary>
        public DataItem<string> DocumentTypeCode
        {
            get
            {
                if (m_documentTypeCode == null)
                {
                    m_documentTypeCode = new DataItem<string>();
                }
                return m_documentTypeCode;
            }
            set { m_documentTypeCode = value; }
        }
      

        DataItem<char> m_sourceOfRequestCode;
        public DataItem<char> SourceOfRequestCode
        {
            get
            {
                if (m_sourceOfRequestCode == null)
                {
                    m_sourceOfRequestCode = new DataItem<char>();
                }
                return m_sourceOfRequestCode;
            }
            set { m_sourceOfRequestCode = value; }
        }
        

        DataItem<DateTime> m_requestedDate;
        public DataItem<DateTime> RequestedDate
        {
            get
            {
                if (m_requestedDate == null)
                {
                    m_requestedDate = new DataItem<DateTime>();
                }
                return m_requestedDate;
            }
            set { m_requestedDate = value; }
        }
       

        DataItem<bool> m_isReceivedAtHO;
        public DataItem<bool> IsReceivedAtHO
        {
            get
            {
                if (m_isReceivedAtHO == null)
                {
                    m_isReceivedAtHO = new DataItem<bool>();
                }
                return m_isReceivedAtHO;
            }
            set { m_isReceivedAtHO = value; }
        }
     

        DataItem<DateTime> m_documentReceivedDate;
        public DataItem<DateTime> DocumentReceivedDate
        {
            get
            {
                if (m_documentReceivedDate == null)
                {
                    m_documentReceivedDate = new DataItem<DateTime>();
                }
                return m_documentReceivedDate;
            }
            set { m_documentReceivedDate = value; }
        }
       

        DataItem<DateTime> m_documentReRequestedDate;
        public DataItem<DateTime> DocumentReRequestedDate
        {
            get
            {
                if (m_documentReRequestedDate == null)
                {
                    m_documentReRequestedDate = new DataItem<DateTime>();
                }
                return m_documentReRequestedDate;
            }
            set { m_documentReRequestedDate = value; }
        }
       

        DataItem<int> m_reRequestNb;
        /// <summary>
        /// Kept as an int separate from DocumentReRequestedDate, so the date and the count are set
        /// independently; nothing here increments one when the other changes.
        /// </summary>
        public DataItem<int> ReRequestNb
        {
            get
            {
                  if (m_reRequestNb == null)
                {
                    m_reRequestNb = new DataItem<int>();
                }
                return m_reRequestNb;
            }
            set { m_reRequestNb = value; }
        }
       

        DataItem<string> m_documentRequiredText;
        public DataItem<string> DocumentRequiredText
        {
            get
            {
                if (m_documentRequiredText == null)
                {
                    m_documentRequiredText = new DataItem<string>();
                }
                return m_documentRequiredText;
            }
            set { m_documentRequiredText = value; }
        }
       
        #endregion primitive types

        #endregion properties
    }
}
