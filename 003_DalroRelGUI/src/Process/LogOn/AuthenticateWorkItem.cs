/*
 * Authenticates a user and prepares that user's session data. The credentials are checked through
 * EntityService, the local user record is inserted or updated, the stored record is reloaded, and
 * the current intermediary is filled in. Each step adds its messages to one DalroRelResultList,
 * and Authenticate returns as soon as any step reports an error. The shared m_userDetail starts as
 * the caller's input and is replaced by the reloaded record, so the later steps and
 * CurrentUserDetail work on stored data that still carries the typed password.
 */
using DalroRel.Util.Message;
using DalroRel.Business.Service;
using DalroRel.Model;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process.LogOn
{
    public class AuthenticateWorkItem
    {
        /// <summary>
        /// Set only by Authenticate, and only when an intermediary is assigned; if no intermediary
        /// is assigned it stays false.
        /// </summary>
        private bool m_validationFailed = false;
        private UserDetail	m_userDetail;

        //Constructor
        public AuthenticateWorkItem(UserDetail userDetail)
        {
            m_userDetail = userDetail;
        }

        /// <summary>
        /// Before Authenticate this returns the caller's input. After a successful reload it
        /// returns the stored record, with the intermediary filled in.
        /// </summary>
        public UserDetail CurrentUserDetail
        {
            get
            {
                return m_userDetail;
            }
        }

        //Business rules

        /// <summary>
        /// Validates the Credentials, Create/Update the user according to available details
        /// Populate intermediary if the user have one assigned, otherwise create 'dummy' intermediary
        /// </summary>
        public DalroRelResultList Authenticate()
        {
            DalroRelResultList result = new DalroRelResultList();

            EntityService entitySrv = new EntityService();

            //Call Web Service to validate the credentials
            result.AddAll(entitySrv.ValidateCredentials(m_userDetail));

            // If the credential check fails, the local user record is neither created nor changed.
            if (result.HasError)
            return result;


            //update / create user
            result.AddAll(CreateUser());
            if (result.HasError)
                return result;


            //Build User Detail
            UserDetail dbUser;

            // The user is loaded a second time, after CreateUser, so the record reflects the
            // insert or update. If the user is not found and there is no error, the method also
            // stops here and returns a result that carries no error.
            result.AddAll(LoadUser(out dbUser));
            if (result.HasError || (dbUser == null))
                return result;


            // From here on, IsIntermediaryAssigned and ResolveIntermediary act on the stored
            // record rather than on the caller's input.
            m_userDetail = dbUser;

            //resolve intermediary
            result.AddAll(ResolveIntermediary());

            //if assigned
            Intermediary dbIntermediary = null;
            if (IsIntermediaryAssigned)
            {
                //validate intermediary
                m_validationFailed = (entitySrv.ValidateIntermediary(m_userDetail.CurrentIntermediary).ErrorLevel == Severity.ERROR);

                if (!m_validationFailed)
                {
                    //get intermediary details
                    result.AddAll(entitySrv.GetIntermediaryByNbr((int)m_userDetail.IntermediaryNb, out dbIntermediary));
                    if (dbIntermediary != null)
                    {
                        m_userDetail.CurrentIntermediary = dbIntermediary;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// True only when m_userDetail exists and its IntermediaryNb holds a value.
        /// </summary>
        public bool	IsIntermediaryAssigned
        {
            get
            {
                if (m_userDetail == null)
                    return false;

                return m_userDetail.IntermediaryNb.HasValue;
            }
        }

        public bool	HasValidationFailed
        {
            get
            {
                return m_validationFailed;
            }
        }

		#region Helper Functions

        /// <summary>
        /// Loads the stored user by UserId. If there is none, the caller's details are inserted.
        /// Otherwise the stored intermediary number, when present, overwrites the caller's before
        /// the update, so an existing assignment is kept.
        /// </summary>
        private DalroRelResultList CreateUser()
        {
            DalroRelResultList result = new DalroRelResultList();

            UserDetail currUser;
            result.AddAll(LoadUser(out currUser));
            
            if (result.HasError)
                return result;


            EntityService entitySrv = new EntityService();

            if (currUser == null)
            {
                result.AddAll(entitySrv.UserInsert(m_userDetail));
            }
            else
            {
                if (currUser.IntermediaryNb.HasValue)
                    m_userDetail.IntermediaryNb.Val = (int)currUser.IntermediaryNb;
                
                result.AddAll(entitySrv.UserUpdate(m_userDetail));
            }
            return result;
        }

        /// <summary>
        /// userDetail stays null when no user with that UserId exists. The caller's password, when
        /// it has one, is copied onto the loaded record, so later steps keep the entered password.
        /// </summary>
        private DalroRelResultList LoadUser(out UserDetail userDetail)
        {
            userDetail = null;
            DalroRelResultList result = new DalroRelResultList();
            EntityService entitySrv = new EntityService();
            result.AddAll(entitySrv.UserSelect(m_userDetail.UserId, out userDetail));


            if ((userDetail != null) && m_userDetail.Password.HasValue)
            {
                userDetail.Password.Val = m_userDetail.Password;
            }

            return result;
        }


        /// <summary>
        /// Creates an empty intermediary, client list and contact list wherever they are missing,
        /// so later code can use them without null checks. It adds no messages, so the returned
        /// list is always empty.
        /// </summary>
        private DalroRelResultList ResolveIntermediary()
        {
            DalroRelResultList result = new DalroRelResultList();
            if (m_userDetail.CurrentIntermediary == null)
            {
                m_userDetail.CurrentIntermediary = new Intermediary();
            }
            if (m_userDetail.CurrentIntermediary.ClientList == null)
            {
                m_userDetail.CurrentIntermediary.ClientList = new AbstractBOList<Client>();
            }
            if (m_userDetail.CurrentIntermediary.ContactInfoList == null)
            {
                m_userDetail.CurrentIntermediary.ContactInfoList = new AbstractBOList<ContactInfo>();
            }
            return result;
        }

        #endregion

    }
}
