/*
 * Shows a small sign-on dialog whose Sign on button passes the typed id and password to SignOn.
 * SignOn builds a UserDetail, runs AuthenticateWorkItem on it and lists every returned message. On
 * success it stores the authenticated user as the application's active user; only then does the
 * button set DialogResult to OK, which ends the dialog when it is shown modally.
 */
using System.Drawing;
using System.Windows.Forms;
using DalroRel.GUI.App;
using DalroRel.GUI.Process.LogOn;
using DalroRel.Model;
using DalroRel.Model.Errors;

namespace DalroRel.GUI.Forms
{
    /// <summary>
    /// Signs the user on through AuthenticateWorkItem; its errors are listed, and the signed-on
    /// user becomes the application's active user.
    /// </summary>
    public class SignOnForm : Form
    {
        private DalroRelApp m_app;
        private TextBox m_userId = new TextBox();
        private TextBox m_password = new TextBox();
        private ListBox m_errors = new ListBox();

        public SignOnForm(DalroRelApp app)
        {
            m_app = app;
            Text = "DalroRel - Sign on";
            ClientSize = new Size(420, 220);
            StartPosition = FormStartPosition.CenterScreen;
            m_password.PasswordChar = '*';
            Button ok = new Button();
            ok.Text = "Sign on";
            // DialogResult is set only on success, so a failed sign-on keeps the dialog open with
            // its messages listed.
            ok.Click += delegate { if (SignOn(m_userId.Text, m_password.Text)) DialogResult = DialogResult.OK; };
            Button cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            AcceptButton = ok;
            CancelButton = cancel;
            AddRow("User id", m_userId, 10);
            AddRow("Password", m_password, 40);
            ok.Location = new Point(110, 70);
            cancel.Location = new Point(200, 70);
            m_errors.SetBounds(10, 105, 400, 105);
            Controls.AddRange(new Control[] { ok, cancel, m_errors });
        }

        public ListBox Errors
        {
            get { return m_errors; }
        }

        /// <summary>
        /// Runs the sign-on for the user id and password; false with the errors listed when it
        /// fails.
        /// </summary>
        public bool SignOn(string userId, string password)
        {
            UserDetail user = new UserDetail();
            user.UserId.Val = userId;
            user.Password.Val = password;
            AuthenticateWorkItem authenticate = new AuthenticateWorkItem(user);
            DalroRelResultList result = authenticate.Authenticate();
            // Cleared first so messages from an earlier attempt don't linger; every result is
            // listed, including when HasError is false.
            m_errors.Items.Clear();
            foreach (DalroRelResult error in result) m_errors.Items.Add(error.Message);
            if (result.HasError) return false;
            m_app.AppContext.ActiveUser = authenticate.CurrentUserDetail;
            return true;
        }

        private void AddRow(string text, TextBox box, int top)
        {
            Label label = new Label();
            label.Text = text;
            // The label sits 3 pixels below its box's top to line up with it: with top 10, the
            // user id label is at y 13 and the box at y 10.
            label.SetBounds(10, top + 3, 95, 20);
            box.SetBounds(110, top, 300, 20);
            Controls.Add(label);
            Controls.Add(box);
        }
    }
}
