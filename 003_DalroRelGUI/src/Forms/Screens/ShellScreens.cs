using System.Windows.Forms;
using DalroRel.GUI.Process.About;
using DalroRel.GUI.Process.UserMessage;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// The screen of the startup process ("Default"/"Welcome").
    /// </summary>
    public class WelcomeScreen : BaseScreen
    {
        public WelcomeScreen()
        {
            Label label = new Label();
            label.Text = "Welcome to DalroRel. Choose a task on the left or an item of the menu.";
            label.Dock = DockStyle.Top;
            label.Height = 40;
            Controls.Add(label);
        }
    }

    /// <summary>
    /// Shows the application version its work item reads.
    /// </summary>
    public class AboutScreen : BaseScreen
    {
        private Label m_version = new Label();

        public AboutScreen()
        {
            m_version.Dock = DockStyle.Top;
            m_version.Height = 40;
            Controls.Add(m_version);
        }

        public override void LoadScreenDynamic()
        {
            m_version.Text = "DalroRel version " + ((AboutWorkItem)WorkItem).GetApplicationVersion();
        }
    }

    /// <summary>
    /// Shows the message of a UserMessageProcess; its options are the task pane's actions.
    /// </summary>
    public class UserMessageScreen : BaseScreen
    {
        private TextBox m_message = new TextBox();

        public UserMessageScreen()
        {
            m_message.Multiline = true;
            m_message.ReadOnly = true;
            m_message.ScrollBars = ScrollBars.Vertical;
            m_message.Dock = DockStyle.Fill;
            Controls.Add(m_message);
            m_message.BringToFront();
        }

        public override void LoadScreenStatic()
        {
            m_message.Text = ((UserMessageWorkItem)WorkItem).Message;
        }
    }
}
