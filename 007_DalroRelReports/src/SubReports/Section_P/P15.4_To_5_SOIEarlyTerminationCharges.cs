/*
 * Builds the early termination charges sub-report for one quote. The constructor stores the quote,
 * annexure number and section, creates the layout, then calls PopulateData to fill it.
 * PopulateData shows the third column of fixed percentages only for section 4. It sets the header
 * and column texts from resources and picks the note lines from the quote's package group, package
 * and frequency codes.
 */
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// Summary description for P15.4_To_5_SOIEarlyTerminationCharges.
    /// </summary>
    public partial class P15_4_To_5_SOIEarlyTerminationCharges : AbstractReport
    {
        #region Private Fields

        /// <summary>
        /// Formatted into the annexure box in the header.
        /// </summary>
        private int m_annexureNb;

        #endregion

        /// <summary>
        /// Starts at -1; only the value 4 turns on the third column.
        /// </summary>
        private int m_section = -1;
        #region Public Constructors & Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="P15_4_To_5_SOIEarlyTerminationCharges"/> class.
        /// </summary>
        public P15_4_To_5_SOIEarlyTerminationCharges(Quote quote, int annexureNb, int section)
        {
            CurrentQuote = quote;
            m_annexureNb = annexureNb;
            m_section = section;
            // InitializeComponent creates the controls that PopulateData writes to, so it must run
            // first or those fields are still null.
            InitializeComponent();
            PopulateData();
        }

        #endregion

        #region Public Override Methods

        /// <summary>
        /// Populates the data.
        /// </summary>
        public override void PopulateData()
        {
            // Any other section, including the default -1, hides the header label and all twelve
            // third-column cells.
            if (m_section == 4)//2019 RR
            {
                lblFullSurrenderSOI.Visible = true;
                lblFullSurrenderSOI.Text = ReportsRes.P15_Section14Column;
                fldValueSOI3_20.Visible = true;
                fldValueSOI3_18.Visible = true;
                fldValueSOI3_16.Visible = true;
                fldValueSOI3_4.Visible = true;
                fldValueSOI3_14.Visible = true;
                fldValueSOI3_11.Visible = true;
                fldValueSOI3_10.Visible = true;
                fldValueSOI3_9.Visible = true;
                fldValueSOI3_8.Visible = true;
                fldValueSOI3_7.Visible = true;
                fldValueSOI3_6.Visible = true;
                fldValueSOI3_5.Visible = true;
            }
            else
            {
                lblFullSurrenderSOI.Visible = false;
                fldValueSOI3_20.Visible = false;
                fldValueSOI3_18.Visible = false;
                fldValueSOI3_16.Visible = false;
                fldValueSOI3_4.Visible = false;
                fldValueSOI3_14.Visible = false;
                fldValueSOI3_11.Visible = false;
                fldValueSOI3_10.Visible = false;
                fldValueSOI3_9.Visible = false;
                fldValueSOI3_8.Visible = false;
                fldValueSOI3_7.Visible = false;
                fldValueSOI3_6.Visible = false;
                fldValueSOI3_5.Visible = false;
            }
            int currentAge = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday;

            int lastPolicyYear = CurrentQuote.LastPolicyYear;

            fldAnnexureSOI.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            lblMainHeaderSOI.Text = ReportsRes.P15_MainHeader;
            lblSubHeaderSOI.Text = ReportsRes.P15_SubHeader;
            lblYearSOI.Text = "After";
            lblEarlyMaturitySOI.Text = ReportsRes.P15_EarlyMaturityColumn;

            // The label is swapped only when the group is not G7R and the frequency code is not
            // "9". For example, group G7R with code "1" keeps the early maturity text.
            if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code != "9")
            {
                lblEarlyMaturitySOI.Text = ReportsRes.P15_FullSurrenderColumn;
            }

            lblPremiumZeroSOI.Text = ReportsRes.P15_PremiumToZeroColumn;

            if (CurrentQuote.PackageCode.Code == "TAP")
            {

                // The trailing newline puts the second note on its own line below this one.
                txtNoteSOI.Text = ReportsRes.P15_Note + System.Environment.NewLine;
            }

            // The text starts as null from the designer, and C# joins null as empty, so non-TAP
            // quotes show only the second note.
            txtNoteSOI.Text = txtNoteSOI.Text + ReportsRes.P15_Note2;
            if (CurrentQuote.PackageGroupCode == "G7R")
            {
                // The designer hides both extra note boxes, so they appear only for G7R quotes.
                txtNoteSOI2.Visible = true;
                txtNoteSOI3.Visible = true;

                txtNoteSOI2.Text = ReportsRes.P15_11;
                txtNoteSOI3.Text = ReportsRes.P15_12;
            }




        }

        #endregion
    }
}
