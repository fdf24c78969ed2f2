using System;
using System.Windows.Forms;
using DalroRel.GUI.Attributes;
using DalroRel.GUI.Process.Interfaces;

using DalroRel.Model.Errors;

namespace DalroRel.GUI.Process.ChangeUserPassword
{
    /// <summary>
    /// Allows user to change userpassword
    /// </summary>
    [ProcessInd("Change User Password", "Tasks", "Details")]
    public class ChangeUserPasswordProcess : AbstractProcess
    {
        #region Class level variables
        private UserPasswordWorkItem userPasswordWI;
        private bool m_submitRequested;
        #endregion

        #region Constructors
        public ChangeUserPasswordProcess(IProcessController controller)
            : base(controller)
        {
            // The process has a single work item, which is active from construction onward.
            this.userPasswordWI = new UserPasswordWorkItem(this);
            AddWorkItem(this.userPasswordWI);
            this.ActiveItem = this.userPasswordWI;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Flag indicating whether the user wants to commit
        /// </summary>
        public bool SubmitRequested
        {
            // Set only by SubmitRequest. The caller reads this after the process pops, to tell a
            // submit from a cancel.
            get { return m_submitRequested; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Sets errorlist for error feedback.
        /// </summary>
        /// <param name="errorList">DalroRelResultList</param>
        public void SetExternalErrorList(DalroRelResultList errorList)
        {
            if (errorList != null)
            {
                ErrorList.AddAll(errorList);
            }
        }
        #endregion


        #region Private actions
        /// <summary>
        /// Sets the new password on the active user and pops the process.
        /// </summary>
        [ActionItem("SUBMIT", "Submit", "Submit request with new password.", 0)]
        private void SubmitRequest(string actionId)
        {
            // Pulls the typed password from the screen before it is copied to the user.
            this.userPasswordWI.UpdateDataFromScreen();

            if (Controller.App.AppContext.ActiveUser != null)
            {
                // Only the in-memory active user is changed here. Nothing is saved in this method,
                // and the caller acts on SubmitRequested.
                Controller.App.AppContext.ActiveUser.Password = userPasswordWI.Password;
            }
            m_submitRequested = true;
            PopProcess();
        }

        /// <summary>
        /// Cancels the request and pops the process.
        /// </summary>
        /// <param name="actionId"></param>
        [ActionItem("CANCEL", "Cancel", "50056", 5)]
        private void CancelRequest(string actionId)
        {
            // Leaves SubmitRequested false and the user's password unchanged.
            PopProcess();
        }

        /// <summary>
        /// Notify Process that User password workitem is selected
        /// </summary>
        /// <param name="detailId">Unique id for UserPassword workitem</param>
        [WorkItemSelection(UserPasswordWorkItem.ID, UserPasswordWorkItem.TEXT,
                                   UserPasswordWorkItem.HINT, UserPasswordWorkItem.IMAGEINDEX)]
        private void ChangePassword(string detailId)
        {
        }
        #endregion

        /// <summary>
        /// Sets current user information in the usernamne and password fields
        /// </summary>
        protected override void EnterInternal()
        {
            // Each value is copied only when the active user has one, so empty fields keep the
            // work item's defaults.
            if (Controller.App.AppContext.ActiveUser != null)
            {
                if (Controller.App.AppContext.ActiveUser.UserId.HasValue)
                {
                    userPasswordWI.UserId = Controller.App.AppContext.ActiveUser.UserId;
                }
                if (Controller.App.AppContext.ActiveUser.Password.HasValue)
                {
                    userPasswordWI.Password = Controller.App.AppContext.ActiveUser.Password;
                }
            }
        }

    }
}
