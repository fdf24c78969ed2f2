/*
 * Maintenance screens: searches for persons, institutions and intermediaries, entry of annuity
 * interest codes, a link that updates interest rates, read-only user details, a password change
 * and a link to the application forms. Each search screen keeps the criteria object passed to its
 * UpdateScreen. Pressing Find saves the fields into that same object and hands it to the work
 * item's search method. The other screens are built from plain WinForms controls or a small holder
 * class, and the work item reads them back through their Get methods.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DalroRel.GUI.Process.CaptureAnnuityInterestCodes;
using DalroRel.GUI.Process.ClientMaintenance;
using DalroRel.GUI.Process.IntermediaryMaintenance;
using DalroRel.Interfaces.Screen;
using DalroRel.Model;
using DalroRel.Model.Container;
using DalroRel.Model.SearchCriteria;

namespace DalroRel.GUI.Forms.Screens
{
    /// <summary>
    /// Client Maintenance: the person search fields, Find, and the persons found.
    /// </summary>
    public class PersonSearchScreen : BaseScreen, IPersonSearchScreen
    {
        /// <summary>
        /// Holds the caller's criteria object, not a copy, so the fields Find saves land in the
        /// object the caller passed to UpdateScreen. UpdateScreen must run before Find is used.
        /// </summary>
        private PersonSearchCriteria m_criteria;

        public PersonSearchScreen()
        {
            Button("Find", delegate
            {
                // The fields are saved into the criteria first, so GetPersonList receives the
                // values entered on screen.
                Save(m_criteria);
                ((PersonSearchWorkItem)WorkItem).GetPersonList(m_criteria);
            });
        }

        public Person GetSelectedPerson()
        {
            return Selected<Person>();
        }

        public void UpdateScreen(PersonSearchCriteria criteria, IList<Person> persons)
        {
            m_criteria = criteria;
            Show(criteria);
            ShowList(persons);
        }
    }

    /// <summary>
    /// Same pattern as PersonSearchScreen: UpdateScreen keeps the criteria, and Find saves into
    /// them and calls GetInstitutionList.
    /// </summary>
    public class InstitutionSearchScreen : BaseScreen, IInstitutionSearchScreen
    {
        private InstitutionSearchCriteria m_criteria;

        public InstitutionSearchScreen()
        {
            Button("Find", delegate
            {
                Save(m_criteria);
                ((InstitutionSearchWorkItem)WorkItem).GetInstitutionList(m_criteria);
            });
        }

        public Institution GetSelectedInstitution()
        {
            return Selected<Institution>();
        }

        public void UpdateScreen(InstitutionSearchCriteria criteria, IList<Institution> institutions)
        {
            m_criteria = criteria;
            Show(criteria);
            ShowList(institutions);
        }
    }

    /// <summary>
    /// Same pattern again for intermediaries, searching through GetIntermediaryList.
    /// </summary>
    public class IntermediarySearchScreen : BaseScreen, IIntermediarySearchScreen
    {
        private IntermediarySearchCriteria m_criteria;

        public IntermediarySearchScreen()
        {
            Button("Find", delegate
            {
                Save(m_criteria);
                ((IntermediarySearchWorkItem)WorkItem).GetIntermediaryList(m_criteria);
            });
        }

        public Intermediary GetSelectedIntermediary()
        {
            return Selected<Intermediary>();
        }

        public void UpdateScreen(IntermediarySearchCriteria criteria, IList<Intermediary> intermediaries)
        {
            m_criteria = criteria;
            Show(criteria);
            ShowList(intermediaries);
        }
    }

    /// <summary>
    /// The three lines of annuity interest codes and the company they are for.
    /// </summary>
    public class AnnuityInterestCodesScreen : BaseScreen, IAnnuityInterestCodesScreen
    {
        /// <summary>
        /// Holder that Show and Save bind to. The three lines start null, and CompanyCode starts as
        /// '\0' until a company is saved into it.
        /// </summary>
        public class Codes
        {
            private string m_line1, m_line2, m_line3;
            private char m_companyCode;

            public char CompanyCode { get { return m_companyCode; } set { m_companyCode = value; } }
            public string CodesLine1 { get { return m_line1; } set { m_line1 = value; } }
            public string CodesLine2 { get { return m_line2; } set { m_line2 = value; } }
            public string CodesLine3 { get { return m_line3; } set { m_line3 = value; } }
        }

        private Codes m_codes = new Codes();

        public override void LoadScreenStatic()
        {
            Lookup("CompanyCode", ((AnnuityInterestCodesWorkItem)WorkItem).GetCompanies());
            // The holder is shown after the company list is bound, still with its initial empty
            // values.
            Show(m_codes);
        }

        public void GetAnnuityInterestCodes(ref string codesLine1, ref string codesLine2, ref string codesLine3)
        {
            // Saved on every call, so the lines returned match the screen at that moment; whatever
            // the ref parameters held is overwritten.
            Save(m_codes);
            codesLine1 = m_codes.CodesLine1;
            codesLine2 = m_codes.CodesLine2;
            codesLine3 = m_codes.CodesLine3;
        }

        public char GetSelectedCompany()
        {
            // Saved again here, so the company returned is the one currently chosen on screen.
            Save(m_codes);
            return m_codes.CompanyCode;
        }
    }

    /// <summary>
    /// Fetches the annuity interest rate codes from head office.
    /// </summary>
    public class AnnuityInterestCodesLinkScreen : BaseScreen, IAnnuityInterestCodesLinkScreen
    {
        public AnnuityInterestCodesLinkScreen()
        {
            Button("Update interest rates", delegate { ((AnnuityInterestCodesLinkWorkItem)WorkItem).UpdateInterestRates(); });
        }

        public void UpdateScreen()
        {
        }
    }

    /// <summary>
    /// The signed-on user and the intermediary chosen for them, shown read-only.
    /// </summary>
    public class UserDetailScreen : BaseScreen, IUserDetailScreen
    {
        public void UpdateScreen(UserDetail user)
        {
            Editable = false;
            // Editable is turned off before Show, so both the user and the current intermediary
            // appear read-only.
            Show(user, user.CurrentIntermediary);
        }
    }

    /// <summary>
    /// The active user's id and the new password.
    /// </summary>
    public class ChangeUserPasswordScreen : BaseScreen, IChangeUserPasswordScreen
    {
        private Label m_userId = new Label();
        private TextBox m_password = new TextBox();

        public ChangeUserPasswordScreen()
        {
            // WinForms docks controls from the last added, so m_userId, added after m_password,
            // sits at the top with the password box beneath it.
            m_password.PasswordChar = '*';
            m_password.Dock = DockStyle.Top;
            m_userId.Dock = DockStyle.Top;
            Controls.Add(m_password);
            Controls.Add(m_userId);
        }

        public void UpdateData(DataItem<string> password)
        {
            // The typed text goes into the given DataItem unchanged; nothing is checked here.
            password.Val = m_password.Text;
        }

        public void UpdateScreen(DataItem<string> userId)
        {
            m_userId.Text = "User id: " + userId + "   New password:";
        }
    }

    /// <summary>
    /// The address of the application forms, opened on a click.
    /// </summary>
    public class ApplicationFormsLinkScreen : BaseScreen, IApplicationFormsLinkScreen
    {
        private LinkLabel m_link = new LinkLabel();

        public ApplicationFormsLinkScreen()
        {
            m_link.Dock = DockStyle.Top;
            // Process.Start on the link text opens it with the shell's default handler, for
            // example the browser for a web address.
            m_link.LinkClicked += delegate { System.Diagnostics.Process.Start(m_link.Text); };
            Controls.Add(m_link);
        }

        public void UpdateScreen(string link)
        {
            m_link.Text = link;
        }
    }
}
