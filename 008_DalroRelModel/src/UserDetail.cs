/*
 * Holds one user's login and permission details: user id, password string, a back-dating flag, an
 * intermediary number and an optional linked Intermediary object. The four values use DataItem
 * wrappers created lazily on first read, so reading them never returns null. CurrentIntermediary
 * is a plain reference that stays null until assigned.
 */
using System;
using DalroRel.Model.Container;
using DalroRel.Util;

namespace DalroRel.Model
{
	/// <summary>
    /// Summary description for UserDetail.
	/// </summary>
	[Serializable]
	public class UserDetail : AbstractBO
	{
        #region Constructor
        
        /// <summary>
        /// No field is set here; the items are created on first read and CurrentIntermediary stays
        /// null.
        /// </summary>
        public UserDetail() : base() {}
        #endregion
       
        #region Properties    
        public DataItem<string> UserId 
        {
            get 
            {
                if (m_userId == null)
                {
                    m_userId = new DataItem<string>();
                }

                return m_userId;
            }
            set
            {
                m_userId = value;
            }
        }
        
            
       
        /// <summary>
        /// Holds whatever string is assigned; this class does no hashing, masking or checking of
        /// it.
        /// </summary>
        public DataItem<string> Password 
        {
            get 
            {
                if (m_password == null)
                {
                    m_password = new DataItem<string>();
                }

                return m_password;
            }
            set
            {
                m_password = value;
            }
        }
            
       
        /// <summary>
        /// The first read creates an empty bool item; nothing here grants or denies back-dating by
        /// itself.
        /// </summary>
        public DataItem<bool> BackDateAllowed 
        {
            get 
            {
                if (m_backDateAllowed == null )
                {
                    m_backDateAllowed = new DataItem<bool>();
                }

                return m_backDateAllowed;
            }
            set
            {
                m_backDateAllowed = value;
            }
        }
            
       
        /// <summary>
        /// Stored apart from CurrentIntermediary; changing one does not update the other.
        /// </summary>
        public DataItem<int> IntermediaryNb 
        {
            get 
            {
                if (m_intermediaryNb == null )
                {
                    m_intermediaryNb = new DataItem<int>();
                }

                return m_intermediaryNb;
            }
            set
            {
                m_intermediaryNb = value;
            }
        }

        /// <summary>
        /// A plain property with no lazy creation, so it can return null. No code here keeps it in
        /// step with IntermediaryNb.
        /// </summary>
        public Intermediary CurrentIntermediary
        { 
            get{ return m_intermediary; }
            set{ m_intermediary = value; }
        }
        #endregion   
        
        #region Object Fields
        private DataItem<string> m_userId;
        private DataItem<string> m_password;
        private DataItem<bool> m_backDateAllowed;
        private DataItem<int> m_intermediaryNb;
        private Intermediary m_intermediary;
        #endregion
	}
}
