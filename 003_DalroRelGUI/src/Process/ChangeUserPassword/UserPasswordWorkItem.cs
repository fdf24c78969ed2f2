using System.Windows.Forms;

using DalroRel.Interfaces.Screen;
using DalroRel.Model.Container;

namespace DalroRel.GUI.Process.ChangeUserPassword
{
    /// <summary>
    /// Work item for user password details.
    /// </summary>
    public class UserPasswordWorkItem : AbstractWorkItem
    {
        #region Class level variables

        /// <summary>
        /// ID for the UserPassword work item
        /// </summary>
        public const string ID = "ChangeUserPassword";
        /// <summary>
        /// Screen ID for UserPass screen
        /// </summary>
        public const string SCREEN_ID = "ChangeUserPassword";
        /// <summary>
        /// UserPassword text for display.
        /// </summary>
        public const string TEXT = "User password";
        /// <summary>
        /// UserPassword hint text for display.
        /// </summary>
        public const string HINT = "Change password for the active user";
        /// <summary>
        /// UserPassword image index for image list.
        /// </summary>
        public const int IMAGEINDEX = 6;

        /// <summary>
        /// Starts as an empty DataItem, so the screen always receives an object even when no user
        /// id is set.
        /// </summary>
        private DataItem<string> m_userId = new DataItem<string>();
        private DataItem<string> m_password = new DataItem<string>();
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for userPasswordWorkItem.
        /// </summary>
        /// <param name="process">process in which this workitem lives</param>
        public UserPasswordWorkItem(ChangeUserPasswordProcess process)
            : base(ID, SCREEN_ID, process)
        {
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Sets the user id.
        /// </summary>
        public DataItem<string> UserId
        {
            set { m_userId = value; }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public DataItem<string> Password
        {
            set { m_password = value; }
            // Never returns null. A null assigned through the setter is replaced by an empty item
            // when next read.
            get
            {
                if (m_password == null)
                {
                    m_password = new DataItem<string>();
                }
                return m_password;
            }
        }
        #endregion


        /// <summary>
        /// Gets convenient current screen of correct type.
        /// </summary>
        private IChangeUserPasswordScreen CurrentScreen
        {
            get { return (IChangeUserPasswordScreen)Screen; }
        }

        #region Activation

        /// <summary>
        /// Activates the workitem.
        /// </summary>
        protected override void ActivateInternal()
        {
            CurrentScreen.UpdateScreen(m_userId);
        }

        /// <summary>
        /// Deactivates the workitem.
        /// </summary>
        protected override void DeactivateInternal()
        {
            // Deactivation writes the screen's password into m_password. UpdateDataFromScreen in
            // the process depends on this to read the typed value.
            CurrentScreen.UpdateData(m_password);
        }
        #endregion

    }
}
