using System;
using DalroRel.Model.Container;

namespace DalroRel.Model
{
    /// <summary>
    /// Client Contact Info BO
    /// </summary>
    [Serializable]
    public class ContactInfo : AbstractBO, Interfaces.IIsLoadable
    {
        // Width of the electronic communication code on a transfer (Constants.CONTACTINFO_*).
        public const int CodeLength = 2;


        #region Private Variables

        /// <summary>
        /// Client Contact Info Code
        /// </summary>
        private DataItem<string> m_code;

        /// <summary>
        /// Contact Info Value.
        /// </summary>
        private DataItem<string> m_val;

        /// <summary>
        /// A new-record flag that starts false, as in ClientTaxIdentification.
        /// </summary>
        private bool m_isNew;

        #endregion

        #region Constructors

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public ContactInfo() : base()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Client Contact Info Code
        /// </summary>
        public DataItem<string> Code
        {
            // The first read creates an empty DataItem, so Code is never null when read.
            get 
            {
                if (m_code == null)
                {
                    m_code = new DataItem<string>();
                }
                return m_code; 
            }
            set { m_code = value; }
        }

        /// <summary>
        /// Contact Info Value.
        /// </summary>
        public DataItem<string> Val
        {
            // Val follows the same lazy rule, so a null set is replaced on the next read.
            get
            {
                if (m_val == null)
                {
                    m_val = new DataItem<string>();
                }
                return m_val; 
            }
            set { m_val = value; }
        }

        /// <summary>
        /// Callers set this flag to mark a record as new.
        /// </summary>
        public bool IsNew
        {
            get { return m_isNew; }
            set { m_isNew = value; }
        }
        
        #endregion

    }

}
