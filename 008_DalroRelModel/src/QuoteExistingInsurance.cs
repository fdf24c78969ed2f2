/*
 * Holds the details of one insurance policy that already exists alongside a quote, with each value
 * in its own DataItem wrapper instead of a bare field. Every item property works the same way. The
 * getter creates an empty DataItem the first time it finds its field null, then keeps returning
 * that same instance, so callers can read or set the wrapped value without a null check. The
 * setter replaces the instance outright. An item that is never read or assigned stays null in its
 * field, so a serialized copy carries only the items that were touched.
 */
using System;
using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
    /// <summary>
    /// Summary description for QuoteExistingInsurance.
    /// </summary>
    [Serializable]
    public class QuoteExistingInsurance : AbstractBO
    {
        // Widths of the other-insurance fields on a transfer.
        public const int CoverTypeLength = 2;
        public const int ReferenceNbLength = 17;


        #region Constructor

        /// <summary>
        /// Leaves every item field null; each item is created lazily on its first read.
        /// </summary>
        public QuoteExistingInsurance()
            : base()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// The first read creates an empty decimal item and caches it. Assigning null is allowed:
        /// the next read then creates a fresh empty item, and whatever the old instance held is no
        /// longer reachable from here.
        /// </summary>
        public DalroRel.Model.Container.DataItem<decimal> BenefitCover 
        {
            get 
            {
                if( m_benefitCover == null )
                {
                    m_benefitCover = new DalroRel.Model.Container.DataItem<decimal>();
                }

                return m_benefitCover;
            }
            set
            {
                m_benefitCover = value;
            }
        }
            
       
        /// <summary>
        /// Because the getter returns the shared cached instance, a value changed through it is
        /// seen by every later reader of this object.
        /// </summary>
        public DalroRel.Model.Container.DataItem<string> CompanyCode 
        {
            get 
            {
                if( m_companyCode == null )
                {
                    m_companyCode = new DataItem<string>();
                }

                return m_companyCode;
            }
            set
            {
                m_companyCode = value;
            }
        }
        
            
       
        public DataItem<string> OtherInsuranceCoverType 
        {
            get 
            {
                if (m_otherInsuranceCoverType == null)
                {
                    m_otherInsuranceCoverType = new DataItem<string>();
                }

                return m_otherInsuranceCoverType;
            }
            set
            {
                m_otherInsuranceCoverType = value;
            }
        }
            
       
        /// <summary>
        /// Plain string item; its length is not checked against ReferenceNbLength here.
        /// </summary>
        public DalroRel.Model.Container.DataItem<string> ReferenceNumber 
        {
            get 
            {
                if( m_referenceNumber == null )
                {
                    m_referenceNumber = new DalroRel.Model.Container.DataItem<string>();
                }

                return m_referenceNumber;
            }
            set
            {
                m_referenceNumber = value;
            }
        }
            
       
        /// <summary>
        /// TimeStamp and PolicyEntryDate are separate DataItem&lt;DateTime&gt; instances. No code
        /// here fills either from the clock, so each holds only what a caller assigns.
        /// </summary>
        public DalroRel.Model.Container.DataItem<System.DateTime> TimeStamp 
        {
            get 
            {
                if( m_timeStamp == null )
                {
                    m_timeStamp = new DalroRel.Model.Container.DataItem<System.DateTime>();
                }

                return m_timeStamp;
            }
            set
            {
                m_timeStamp = value;
            }
        }
            
       
        public DalroRel.Model.Container.DataItem<System.DateTime> PolicyEntryDate 
        {
            get 
            {
                if( m_policyEntryDate == null )
                {
                    m_policyEntryDate = new DalroRel.Model.Container.DataItem<System.DateTime>();
                }

                return m_policyEntryDate;
            }
            set
            {
                m_policyEntryDate = value;
            }
        }
        
            
       
        /// <summary>
        /// IsPolicyIssued and IsReplacement are independent flags; this class does not tie one to
        /// the other.
        /// </summary>
        public DalroRel.Model.Container.DataItem<bool> IsPolicyIssued 
        {
            get 
            {
                if( m_isPolicyIssued == null )
                {
                    m_isPolicyIssued = new DalroRel.Model.Container.DataItem<bool>();
                }

                return m_isPolicyIssued;
            }
            set
            {
                m_isPolicyIssued = value;
            }
        }
        
        
        public DalroRel.Model.Container.DataItem<bool> IsReplacement 
        {
            get 
            {
                if (m_isReplacement == null)
                {
                    m_isReplacement = new DalroRel.Model.Container.DataItem<bool>();
                }

                return m_isReplacement;
            }
            set
            {
                m_isReplacement = value;
            }
        }
        #endregion

        #region Object Fields
        /// <summary>
        /// This field is public and is not lazily created, so it stays null until a caller assigns
        /// it. Unlike the item properties, reading it can return null.
        /// </summary>
        public Client m_Client;
        /// <summary>
        /// With default access these fields are private, so other code reaches them only through
        /// the lazy properties above.
        /// </summary>
        DalroRel.Model.Container.DataItem<decimal> m_benefitCover;
        DalroRel.Model.Container.DataItem<string> m_companyCode;
        DalroRel.Model.Container.DataItem<string> m_otherInsuranceCoverType;
        DalroRel.Model.Container.DataItem<string> m_referenceNumber;
        DalroRel.Model.Container.DataItem<System.DateTime> m_timeStamp;
        DalroRel.Model.Container.DataItem<System.DateTime> m_policyEntryDate;
        DalroRel.Model.Container.DataItem<bool> m_isPolicyIssued;
        DalroRel.Model.Container.DataItem<bool> m_isReplacement;
        #endregion
    }
}
