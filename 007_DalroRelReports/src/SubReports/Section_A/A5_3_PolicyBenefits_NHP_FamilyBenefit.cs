/*
 * Lays out and fills a subreport with one row per benefit on the quote whose code is "EF", showing
 * insured life, date of birth, term, premium term, sum insured and premium. The constructor builds
 * the layout and sets localized texts. The report engine then raises DataInitialize once to
 * register fields and collect the benefits. It raises FetchData once per row, reading
 * policyBenefits at counter, and raises Format on each detail row to replace empty values. counter
 * and policyBenefits are the state shared across these events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Funeral Benefit Report
    /// </summary>
    public class A5_3_PolicyBenefits_NHP_FamilyBenefit : AbstractReport
    {
        #region ***Component Designer generated code
        private TextBox fldDateOfBirthNHP;
        private TextBox lblDOBNHP;
        private TextBox fldPremiumNHP;
        private TextBox lblPremiumNHP;
        private Line Line36;
        private Label lblChildrenSumInsuredNHP;
        private TextBox lblPremTermHeaderNHP;
        private TextBox fldPremBenTermNHP;
        private GroupHeader ghBenefitsNHP;
        private TextBox fldHeadingNHP;
        private GroupHeader ghFamilyBenefitNHP;
        private TextBox lblSumAssuredHeaderNHP;
        private TextBox lblTermHeaderNHP;
        private TextBox lblInsuredNHP;
        private Detail DetailNHP;
        private TextBox fldBenTermNHP;
        private TextBox fldBenSumNHP;
        private TextBox fldBenLifeNHP;
        private GroupFooter gfFamilyBenefitNHP;
        private GroupFooter gfBenefitsNHP;
        #endregion

        /// <summary>
        /// Position in policyBenefits of the next row to fetch; -1 until DataInitialize sets it to
        /// 0, and while it is -1 FetchData only advances it.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Holds only the quote's benefits with code "EF", in quote order.
        /// </summary>
        private BenefitList policyBenefits = new BenefitList();
        public A5_3_PolicyBenefits_NHP_FamilyBenefit(Quote quote)
        {
            CurrentQuote = quote;
            // InitializeComponent has to run before PopulateData, because the controls that
            // PopulateData writes to are created here.
            InitializeComponent();
            this.PopulateData();
            return;
        }
        private void Detail_NHP_Format(object sender, EventArgs eArgs)
        {
            // An empty sum is shown as "-".
            if (fldBenSumNHP.Value == null)
                fldBenSumNHP.Text = "-";
            else
                fldBenSumNHP.Text = string.Format(fldBenSumNHP.Text, "n");

            // A term of 99 years is printed as words; for example, BenefitTerm 1188 months becomes
            // 99 in FetchData and then shows "Whole life".
            if (fldBenTermNHP.Value == null)
                fldBenTermNHP.Text = "-";

            else if (fldBenTermNHP.Text == "99")
                fldBenTermNHP.Text = "Whole life";

            if (fldPremiumNHP.Value == null)
                fldPremiumNHP.Text = "-";
            else
                fldPremiumNHP.Text = string.Format(fldPremiumNHP.Text, "n");

            if (lblDOBNHP.Value == null)
                lblDOBNHP.Text = "-";
        }
        private void A5_3_PolicyBenefits_NHP_FamilyBenefit_DataInitialize(object sender, EventArgs eArgs)
        {
            // Rebuilding the list means a second run of the report does not add the same benefits
            // again.
            policyBenefits = new BenefitList();
            // These names must match the DataField values of the detail text boxes for the values
            // to bind.
            Fields.Add("BenLifeNHP");
            Fields.Add("BenTermNHP");
            Fields.Add("PremBenTermNHP");
            Fields.Add("BenSumNHP");
            Fields.Add("BenDOBNHP");
            Fields.Add("BenPremiumNHP");
            for (var i = 0; i < CurrentQuote.Benefits.Count; i++)
            {
                if (CurrentQuote.Benefits[i].BenefitCode.Code == "EF")
                {
                    policyBenefits.Add(CurrentQuote.Benefits[i]);
                }
            }
            counter = 0;
            return;
        }

        private void A5_3_PolicyBenefits_NHP_FamilyBenefit_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Setting EOF ends the rows; with no "EF" benefits the first fetch, at counter 0, ends
            // at once and no detail rows print.
            if (counter == policyBenefits.Count)
            {
                eArgs.EOF = true;
                return;
            }
            if (counter > -1)
            {
                // Only the first ClientBenefitDetails entry of each benefit is used.
                Fields["BenLifeNHP"].Value = policyBenefits[counter].
                    ClientBenefitDetails[0].InsuredLife.Client.DisplayName;
                Fields["BenSumNHP"].Value = 
                    policyBenefits[counter].SumInsured;
                // The cast requires the insured client to be a Person.
                var dob = ((Person)policyBenefits[counter].
                    ClientBenefitDetails[0].InsuredLife.Client).DOB;
                // For example, 5 March 1985 gives "05 March 1985", with the month name taken from
                // the current culture.
                Fields["BenDOBNHP"].Value = dob.ToString("dd MMMM yyy");
                // Terms are held in months and shown in years, so 240 becomes 20; a zero term
                // becomes null and is shown as "-" in the Format handler.
                if (policyBenefits[counter].BenefitTerm != 0)
                {
                    Fields["BenTermNHP"].Value =
                        policyBenefits[counter].BenefitTerm / 12;
                }
                else
                {
                    Fields["BenTermNHP"].Value = null;
                }
                // The premium term field is written only when PremiumTerm is positive.
                if (policyBenefits[counter].PremiumTerm > 0)
                {
                    Fields["PremBenTermNHP"].Value =
                        policyBenefits[counter].PremiumTerm / 12;
                }
                Fields["BenPremiumNHP"].Value = policyBenefits[counter].
                    ClientBenefitDetails[0].Premium.ToString();
                eArgs.EOF = false;
            }
            // The counter advances on every call, including the first call made while it is -1.
            counter++;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_3_PolicyBenefits_NHP_FamilyBenefit));
            this.DetailNHP = new DataDynamics.ActiveReports.Detail();
            this.fldBenTermNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldBenSumNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldBenLifeNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldDateOfBirthNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumNHP = new DataDynamics.ActiveReports.TextBox();
            this.fldPremBenTermNHP = new DataDynamics.ActiveReports.TextBox();
            this.ghBenefitsNHP = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeadingNHP = new DataDynamics.ActiveReports.TextBox();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.gfBenefitsNHP = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFamilyBenefitNHP = new DataDynamics.ActiveReports.GroupHeader();
            this.lblSumAssuredHeaderNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblTermHeaderNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblInsuredNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblDOBNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblPremiumNHP = new DataDynamics.ActiveReports.TextBox();
            this.lblPremTermHeaderNHP = new DataDynamics.ActiveReports.TextBox();
            this.gfFamilyBenefitNHP = new DataDynamics.ActiveReports.GroupFooter();
            this.lblChildrenSumInsuredNHP = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremBenTermNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeaderNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermHeaderNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremTermHeaderNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChildrenSumInsuredNHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail_NHP
            // 
            this.DetailNHP.CanShrink = true;
            this.DetailNHP.ColumnSpacing = 0F;
            this.DetailNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBenTermNHP,
            this.fldBenSumNHP,
            this.fldBenLifeNHP,
            this.fldDateOfBirthNHP,
            this.fldPremiumNHP,
            this.fldPremBenTermNHP});
            this.DetailNHP.Height = 0.213F;
            this.DetailNHP.Name = "DetailNHP";
            this.DetailNHP.Format += new System.EventHandler(this.Detail_NHP_Format);
            // 
            // fldBenTermNHP
            // 
            this.fldBenTermNHP.CanShrink = true;
            this.fldBenTermNHP.DataField = "BenTermNHP";
            this.fldBenTermNHP.Height = 0.208F;
            this.fldBenTermNHP.Left = 3.783F;
            this.fldBenTermNHP.Name = "fldBenTermNHP";
            this.fldBenTermNHP.Style = "text-align: right; vertical-align: middle";
            this.fldBenTermNHP.Text = null;
            this.fldBenTermNHP.Top = 0F;
            this.fldBenTermNHP.Width = 0.753F;
            // 
            // fldBenSumNHP
            // 
            this.fldBenSumNHP.DataField = "BenSumNHP";
            this.fldBenSumNHP.Height = 0.208F;
            this.fldBenSumNHP.Left = 5.64F;
            this.fldBenSumNHP.Name = "fldBenSumNHP";
            this.fldBenSumNHP.OutputFormat = resources.GetString("fldBenSumNHP.OutputFormat");
            this.fldBenSumNHP.Style = "text-align: right; vertical-align: middle";
            this.fldBenSumNHP.Text = null;
            this.fldBenSumNHP.Top = 0F;
            this.fldBenSumNHP.Width = 0.875F;
            // 
            // fldBenLifeNHP
            // 
            this.fldBenLifeNHP.CanShrink = true;
            this.fldBenLifeNHP.DataField = "BenLifeNHP";
            this.fldBenLifeNHP.Height = 0.208333F;
            this.fldBenLifeNHP.Left = 0.4F;
            this.fldBenLifeNHP.Name = "fldBenLifeNHP";
            this.fldBenLifeNHP.Style = "vertical-align: middle";
            this.fldBenLifeNHP.Text = null;
            this.fldBenLifeNHP.Top = 0F;
            this.fldBenLifeNHP.Width = 1.749F;
            // 
            // fldDateOfBirthNHP
            // 
            this.fldDateOfBirthNHP.CanShrink = true;
            this.fldDateOfBirthNHP.DataField = "benDOBNHP";
            this.fldDateOfBirthNHP.Height = 0.208F;
            this.fldDateOfBirthNHP.Left = 2.301F;
            this.fldDateOfBirthNHP.Name = "fldDateOfBirthNHP";
            this.fldDateOfBirthNHP.Style = "text-align: left; vertical-align: middle";
            this.fldDateOfBirthNHP.Text = null;
            this.fldDateOfBirthNHP.Top = 0F;
            this.fldDateOfBirthNHP.Width = 1.4F;
            // 
            // fldPremiumNHP
            // 
            this.fldPremiumNHP.CanShrink = true;
            this.fldPremiumNHP.DataField = "BenPremiumNHP";
            this.fldPremiumNHP.Height = 0.208F;
            this.fldPremiumNHP.Left = 6.588F;
            this.fldPremiumNHP.Name = "fldPremiumNHP";
            this.fldPremiumNHP.OutputFormat = resources.GetString("fldPremiumNHP.OutputFormat");
            this.fldPremiumNHP.Style = "text-align: right; vertical-align: middle";
            this.fldPremiumNHP.Text = null;
            this.fldPremiumNHP.Top = 0F;
            this.fldPremiumNHP.Width = 0.722F;
            // 
            // fldPremBenTermNHP
            // 
            this.fldPremBenTermNHP.DataField = "PremBenTermNHP";
            this.fldPremBenTermNHP.Height = 0.208F;
            this.fldPremBenTermNHP.Left = 4.646F;
            this.fldPremBenTermNHP.Name = "fldPremBenTermNHP";
            this.fldPremBenTermNHP.Style = "text-align: right; vertical-align: middle";
            this.fldPremBenTermNHP.Text = null;
            this.fldPremBenTermNHP.Top = 0F;
            this.fldPremBenTermNHP.Width = 0.65F;
            // 
            // ghBenefitsNHP
            // 
            this.ghBenefitsNHP.CanShrink = true;
            this.ghBenefitsNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeadingNHP,
            this.Line36});
            this.ghBenefitsNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghBenefitsNHP.Height = 0.216F;
            this.ghBenefitsNHP.Name = "ghBenefitsNHP";
            // 
            // fldHeadingNHP
            // 
            this.fldHeadingNHP.CanShrink = true;
            this.fldHeadingNHP.Height = 0.2083333F;
            this.fldHeadingNHP.Left = 0F;
            this.fldHeadingNHP.Name = "fldHeadingNHP";
            this.fldHeadingNHP.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.fldHeadingNHP.Text = "Family funeral benefit";
            this.fldHeadingNHP.Top = 0.03F;
            this.fldHeadingNHP.Width = 7.395833F;
            // 
            // Line36
            // 
            this.Line36.Height = 0F;
            this.Line36.Left = 0F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0F;
            this.Line36.Visible = false;
            this.Line36.Width = 7.480556F;
            this.Line36.X1 = 0F;
            this.Line36.X2 = 7.480556F;
            this.Line36.Y1 = 0F;
            this.Line36.Y2 = 0F;
            // 
            // gfBenefitsNHP
            // 
            this.gfBenefitsNHP.Height = 0.1F;
            this.gfBenefitsNHP.Name = "gfBenefitsNHP";
            // 
            // ghFamilyBenefitNHP
            // 
            this.ghFamilyBenefitNHP.CanShrink = true;
            this.ghFamilyBenefitNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSumAssuredHeaderNHP,
            this.lblTermHeaderNHP,
            this.lblInsuredNHP,
            this.lblDOBNHP,
            this.lblPremiumNHP,
            this.lblPremTermHeaderNHP});
            this.ghFamilyBenefitNHP.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghFamilyBenefitNHP.Height = 0.3796667F;
            this.ghFamilyBenefitNHP.Name = "ghFamilyBenefitNHP";
            // 
            // lblSumAssuredHeaderNHP
            // 
            this.lblSumAssuredHeaderNHP.Height = 0.208F;
            this.lblSumAssuredHeaderNHP.Left = 5.64F;
            this.lblSumAssuredHeaderNHP.Name = "lblSumAssuredHeaderNHP";
            this.lblSumAssuredHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
            this.lblSumAssuredHeaderNHP.Text = "Sum Insured";
            this.lblSumAssuredHeaderNHP.Top = 0.145F;
            this.lblSumAssuredHeaderNHP.Width = 0.875F;
            // 
            // lblTermHeaderNHP
            // 
            this.lblTermHeaderNHP.Height = 0.208F;
            this.lblTermHeaderNHP.Left = 3.783F;
            this.lblTermHeaderNHP.Name = "lblTermHeaderNHP";
            this.lblTermHeaderNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
            this.lblTermHeaderNHP.Text = "Term";
            this.lblTermHeaderNHP.Top = 0.145F;
            this.lblTermHeaderNHP.Width = 0.753F;
            // 
            // lblInsuredNHP
            // 
            this.lblInsuredNHP.Height = 0.2083333F;
            this.lblInsuredNHP.Left = 0.4F;
            this.lblInsuredNHP.Name = "lblInsuredNHP";
            this.lblInsuredNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblInsuredNHP.Text = "Insured life";
            this.lblInsuredNHP.Top = 0.145F;
            this.lblInsuredNHP.Width = 1.749F;
            // 
            // lblDOBNHP
            // 
            this.lblDOBNHP.Height = 0.208F;
            this.lblDOBNHP.Left = 2.301F;
            this.lblDOBNHP.Name = "lblDOBNHP";
            this.lblDOBNHP.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblDOBNHP.Text = "DOB";
            this.lblDOBNHP.Top = 0.145F;
            this.lblDOBNHP.Width = 1.4F;
            // 
            // lblPremiumNHP
            // 
            this.lblPremiumNHP.Height = 0.208F;
            this.lblPremiumNHP.Left = 6.588F;
            this.lblPremiumNHP.Name = "lblPremiumNHP";
            this.lblPremiumNHP.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
    ": middle";
            this.lblPremiumNHP.Text = "Premium";
            this.lblPremiumNHP.Top = 0.145F;
            this.lblPremiumNHP.Width = 0.722F;
            // 
            // lblPremTermHeaderNHP
            // 
            this.lblPremTermHeaderNHP.Height = 0.353F;
            this.lblPremTermHeaderNHP.Left = 4.646F;
            this.lblPremTermHeaderNHP.Name = "lblPremTermHeaderNHP";
            this.lblPremTermHeaderNHP.Style = "font-size: 10pt; font-weight: bold; text-align: right; text-decoration: underlin" +
    "e; ddo-char-set: 1";
            this.lblPremTermHeaderNHP.Text = "Premium Term";
            this.lblPremTermHeaderNHP.Top = 0F;
            this.lblPremTermHeaderNHP.Width = 0.65F;
            // 
            // gfFamilyBenefitNHP
            // 
            this.gfFamilyBenefitNHP.CanShrink = true;
            this.gfFamilyBenefitNHP.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblChildrenSumInsuredNHP});
            this.gfFamilyBenefitNHP.Height = 0.3F;
            this.gfFamilyBenefitNHP.Name = "gfFamilyBenefitNHP";
            // 
            // lblChildrenSumInsuredNHP
            // 
            this.lblChildrenSumInsuredNHP.Height = 0.2F;
            this.lblChildrenSumInsuredNHP.HyperLink = null;
            this.lblChildrenSumInsuredNHP.Left = 0.4F;
            this.lblChildrenSumInsuredNHP.Name = "lblChildrenSumInsuredNHP";
            this.lblChildrenSumInsuredNHP.Style = "font-family: Times New Roman; ddo-char-set: 1";
            this.lblChildrenSumInsuredNHP.Text = "Note that only 50% of the sum insured is payable for children while they are unde" +
    "r the age of 6.";
            this.lblChildrenSumInsuredNHP.Top = 0.1F;
            this.lblChildrenSumInsuredNHP.Width = 6.896F;
            // 
            // A5_3_PolicyBenefits_NHP_FamilyBenefit
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghBenefitsNHP);
            this.Sections.Add(this.ghFamilyBenefitNHP);
            this.Sections.Add(this.DetailNHP);
            this.Sections.Add(this.gfFamilyBenefitNHP);
            this.Sections.Add(this.gfBenefitsNHP);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
            "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_3_PolicyBenefits_NHP_FamilyBenefit_FetchData);
            this.DataInitialize += new System.EventHandler(this.A5_3_PolicyBenefits_NHP_FamilyBenefit_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTermNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSumNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenLifeNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirthNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremBenTermNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeadingNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeaderNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermHeaderNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInsuredNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOBNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremTermHeaderNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChildrenSumInsuredNHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Localization
        /// <summary>
        /// Replaces the designer's fixed header, label and note texts with resource strings.
        /// </summary>
        public override void PopulateData()
        {
            fldHeadingNHP.Text = ReportsRes.A5_2_FamilyFuneralBenefit;
            lblTermHeaderNHP.Text = ReportsRes.A5_Term;
            lblSumAssuredHeaderNHP.Text = ReportsRes.A1_SumInsuredHeader;
            lblInsuredNHP.Text = ReportsRes.A5_Insured;
            lblDOBNHP.Text = ReportsRes.A5_2_DOB;
            lblPremiumNHP.Text = ReportsRes.A5_2_Premium;

            lblChildrenSumInsuredNHP.Text = ReportsRes.A5_2_ChildrenSumInsured;
        }
        #endregion
    }
}
