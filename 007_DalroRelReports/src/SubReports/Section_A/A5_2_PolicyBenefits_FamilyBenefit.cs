/*
 * An ActiveReports sub-report that prints one row for each benefit on the current quote whose
 * benefit code is "EF". The constructor stores the quote, builds the layout and then swaps the
 * designer text for resource strings. When the report runs, DataInitialize registers the fields,
 * collects the matching benefits and sets the cursor to zero. FetchData is then called once per
 * row: it copies the benefit at the cursor into the fields and advances the cursor. Detail_Format
 * prints "-" where a value is null.
 */
namespace DalroRel.Reports.SubReports.Section_A
{
    using System;
    using System.Collections.Generic;
    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;
    using DalroRel.Reports.Model;

    /// <summary>
    /// Sub-report listing the family funeral benefits of a quote.
    /// </summary>
    public class A5_2_PolicyBenefits_FamilyBenefit : AbstractReport
    {
        private TextBox fldDateOfBirth;
        private TextBox lblDOB;
        private TextBox fldPremium;
        private TextBox lblPremium;
        private Line Line36;
        private Label lblChildrenSumInsured;
        private GroupHeader ghBenefits;
        private TextBox fldHeading;
        private GroupHeader ghFamilyBenefit;
        private TextBox lblSumAssuredHeader;
        private TextBox lblTermHeader;
        private TextBox lblInsured;
        private Detail Detail;
        private TextBox fldBenTerm;
        private TextBox fldBenSum;
        private TextBox fldBenLife;
        private GroupFooter gfFamilyBenefit;
        private GroupFooter gfBenefits;
        /// <summary>
        /// Row cursor into policyBenefits, shared by DataInitialize and FetchData; -1 means the
        /// data has not been initialised.
        /// </summary>
        private int counter = -1;
        private BenefitList policyBenefits = new BenefitList();

        #region Constructors
        /// <summary>
        /// InitializeComponent must run before PopulateData, because PopulateData writes into
        /// controls that InitializeComponent creates.
        /// </summary>
        public A5_2_PolicyBenefits_FamilyBenefit(Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            this.PopulateData();
        }
        #endregion

        #region Implicit Event Handlers
        /// <summary>
        /// Runs for each detail row after FetchData has filled the fields, so a null BenTerm from a
        /// zero term shows as "-".
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            //Currency format check
            if (fldBenSum.Value == null)
                fldBenSum.Text = "-";
            else
                fldBenSum.Text = string.Format(fldBenSum.Text, "n");

            //Benefit Term Check
            if (fldBenTerm.Value == null)
                fldBenTerm.Text = "-";

            //Premium Format Check
            if (fldPremium.Value == null)
                fldPremium.Text = "-";
            else
                fldPremium.Text = string.Format(fldPremium.Text, "n");

            //DOB Format Check
            if (lblDOB.Value == null)
                lblDOB.Text = "-";
        }

        private void A5_2_PolicyBenefits_FamilyBenefit_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // A fresh list means a second run of the report does not add the same benefits twice.
            this.policyBenefits = new BenefitList();

            //Create Report Design Structure
            this.Fields.Add("BenLife");
            this.Fields.Add("BenTerm");
            this.Fields.Add("BenSum");
            this.Fields.Add("BenDOB");
            this.Fields.Add("BenPremium");

            // Benefits keep their order on the quote, so rows print in that order.
            for (int b = 0; b < this.CurrentQuote.Benefits.Count; b++)
            {
                //Filter on benefit code
                if (this.CurrentQuote.Benefits[b].BenefitCode.Code == "EF")
                    this.policyBenefits.Add(this.CurrentQuote.Benefits[b]);
            }

            //Set the counter
            this.counter = 0;
        }

        private void A5_2_PolicyBenefits_FamilyBenefit_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {

            // With no "EF" benefits, Count is 0 and the first call ends the data at once, so no
            // detail rows print.
            if (this.counter == this.policyBenefits.Count)
            {
                eArgs.EOF = true;
                return;
            }
            else if (this.counter > -1)
            {
                // Each benefit needs at least one ClientBenefitDetails entry; only the first entry
                // supplies the name and premium.
                this.Fields["BenLife"].Value = this.policyBenefits[this.counter].ClientBenefitDetails[0].InsuredLife.Client.DisplayName;
                this.Fields["BenSum"].Value = this.policyBenefits[this.counter].SumInsured;
                // The insured client must be a Person for this cast to succeed.
                DateTime dob = ((Person)this.policyBenefits[this.counter].ClientBenefitDetails[0].InsuredLife.Client).DOB;
                this.Fields["BenDOB"].Value = dob.ToString("dd MMMM yyy");
                // A zero term clears BenTerm for this row; the Detail_Format check then
                // prints "-".
                if (this.policyBenefits[this.counter].BenefitTerm != 0)
                    this.Fields["BenTerm"].Value = this.policyBenefits[this.counter].BenefitTerm / 12;
                else
                    this.Fields["BenTerm"].Value = null;

                this.Fields["BenPremium"].Value = this.policyBenefits[this.counter].ClientBenefitDetails[0].Premium.ToString();
                eArgs.EOF = false;
            }
            // The cursor also advances when it is -1, which moves it to 0 without filling a row.
            this.counter++;
        }
        #endregion

        #region ActiveReports Designer generated code






        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_2_PolicyBenefits_FamilyBenefit));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldBenTerm = new DataDynamics.ActiveReports.TextBox();
            this.fldBenSum = new DataDynamics.ActiveReports.TextBox();
            this.fldBenLife = new DataDynamics.ActiveReports.TextBox();
            this.fldDateOfBirth = new DataDynamics.ActiveReports.TextBox();
            this.fldPremium = new DataDynamics.ActiveReports.TextBox();
            this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
            this.fldHeading = new DataDynamics.ActiveReports.TextBox();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
            this.ghFamilyBenefit = new DataDynamics.ActiveReports.GroupHeader();
            this.lblSumAssuredHeader = new DataDynamics.ActiveReports.TextBox();
            this.lblTermHeader = new DataDynamics.ActiveReports.TextBox();
            this.lblInsured = new DataDynamics.ActiveReports.TextBox();
            this.lblDOB = new DataDynamics.ActiveReports.TextBox();
            this.lblPremium = new DataDynamics.ActiveReports.TextBox();
            this.gfFamilyBenefit = new DataDynamics.ActiveReports.GroupFooter();
            this.lblChildrenSumInsured = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenLife)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInsured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChildrenSumInsured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBenTerm,
            this.fldBenSum,
            this.fldBenLife,
            this.fldDateOfBirth,
            this.fldPremium});
            this.Detail.Height = 0.213F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldBenTerm
            // 
            this.fldBenTerm.CanShrink = true;
            this.fldBenTerm.DataField = "BenTerm";
            this.fldBenTerm.Height = 0.2083333F;
            this.fldBenTerm.Left = 4.169F;
            this.fldBenTerm.Name = "fldBenTerm";
            this.fldBenTerm.Style = "text-align: right; vertical-align: middle";
            this.fldBenTerm.Text = null;
            this.fldBenTerm.Top = 0F;
            this.fldBenTerm.Width = 0.6280003F;
            // 
            // fldBenSum
            // 
            this.fldBenSum.CanGrow = false;
            this.fldBenSum.DataField = "BenSum";
            this.fldBenSum.Height = 0.2083333F;
            this.fldBenSum.Left = 5.389F;
            this.fldBenSum.Name = "fldBenSum";
            this.fldBenSum.OutputFormat = resources.GetString("fldBenSum.OutputFormat");
            this.fldBenSum.Style = "text-align: right; vertical-align: middle";
            this.fldBenSum.Text = null;
            this.fldBenSum.Top = 0F;
            this.fldBenSum.Width = 0.9680001F;
            // 
            // fldBenLife
            // 
            this.fldBenLife.CanShrink = true;
            this.fldBenLife.DataField = "BenLife";
            this.fldBenLife.Height = 0.2083333F;
            this.fldBenLife.Left = 0.5F;
            this.fldBenLife.Name = "fldBenLife";
            this.fldBenLife.Style = "vertical-align: middle";
            this.fldBenLife.Text = null;
            this.fldBenLife.Top = 0F;
            this.fldBenLife.Width = 1.749F;
            // 
            // fldDateOfBirth
            // 
            this.fldDateOfBirth.CanShrink = true;
            this.fldDateOfBirth.DataField = "benDOB";
            this.fldDateOfBirth.Height = 0.2083333F;
            this.fldDateOfBirth.Left = 2.418F;
            this.fldDateOfBirth.Name = "fldDateOfBirth";
            this.fldDateOfBirth.Style = "text-align: left; vertical-align: middle";
            this.fldDateOfBirth.Text = null;
            this.fldDateOfBirth.Top = 0F;
            this.fldDateOfBirth.Width = 1.597F;
            // 
            // fldPremium
            // 
            this.fldPremium.CanShrink = true;
            this.fldPremium.DataField = "BenPremium";
            this.fldPremium.Height = 0.2083333F;
            this.fldPremium.Left = 6.736001F;
            this.fldPremium.Name = "fldPremium";
            this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
            this.fldPremium.Style = "text-align: right; vertical-align: middle";
            this.fldPremium.Text = null;
            this.fldPremium.Top = 0F;
            this.fldPremium.Width = 0.6600003F;
            // 
            // ghBenefits
            // 
            this.ghBenefits.CanShrink = true;
            this.ghBenefits.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldHeading,
            this.Line36});
            this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghBenefits.Height = 0.216F;
            this.ghBenefits.Name = "ghBenefits";
            // 
            // fldHeading
            // 
            this.fldHeading.CanShrink = true;
            this.fldHeading.Height = 0.2083333F;
            this.fldHeading.Left = 0F;
            this.fldHeading.Name = "fldHeading";
            this.fldHeading.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.fldHeading.Text = "Family funeral benefit";
            this.fldHeading.Top = 0.03F;
            this.fldHeading.Width = 7.395833F;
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
            // gfBenefits
            // 
            this.gfBenefits.Height = 0.1F;
            this.gfBenefits.Name = "gfBenefits";
            // 
            // ghFamilyBenefit
            // 
            this.ghFamilyBenefit.CanShrink = true;
            this.ghFamilyBenefit.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblSumAssuredHeader,
            this.lblTermHeader,
            this.lblInsured,
            this.lblDOB,
            this.lblPremium});
            this.ghFamilyBenefit.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghFamilyBenefit.Height = 0.213F;
            this.ghFamilyBenefit.Name = "ghFamilyBenefit";
            // 
            // lblSumAssuredHeader
            // 
            this.lblSumAssuredHeader.Height = 0.2083333F;
            this.lblSumAssuredHeader.Left = 5.389F;
            this.lblSumAssuredHeader.Name = "lblSumAssuredHeader";
            this.lblSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " middle";
            this.lblSumAssuredHeader.Text = "Sum Insured";
            this.lblSumAssuredHeader.Top = 0F;
            this.lblSumAssuredHeader.Width = 0.9680001F;
            // 
            // lblTermHeader
            // 
            this.lblTermHeader.Height = 0.2083333F;
            this.lblTermHeader.Left = 4.169F;
            this.lblTermHeader.Name = "lblTermHeader";
            this.lblTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " middle";
            this.lblTermHeader.Text = "Term";
            this.lblTermHeader.Top = 0F;
            this.lblTermHeader.Width = 0.6280003F;
            // 
            // lblInsured
            // 
            this.lblInsured.Height = 0.2083333F;
            this.lblInsured.Left = 0.5F;
            this.lblInsured.Name = "lblInsured";
            this.lblInsured.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblInsured.Text = "Insured life";
            this.lblInsured.Top = 0F;
            this.lblInsured.Width = 1.749F;
            // 
            // lblDOB
            // 
            this.lblDOB.Height = 0.2083333F;
            this.lblDOB.Left = 2.418F;
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblDOB.Text = "DOB";
            this.lblDOB.Top = 0F;
            this.lblDOB.Width = 1.597F;
            // 
            // lblPremium
            // 
            this.lblPremium.Height = 0.2083333F;
            this.lblPremium.Left = 6.736001F;
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " middle";
            this.lblPremium.Text = "Premium";
            this.lblPremium.Top = 0F;
            this.lblPremium.Width = 0.6600003F;
            // 
            // gfFamilyBenefit
            // 
            this.gfFamilyBenefit.CanShrink = true;
            this.gfFamilyBenefit.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblChildrenSumInsured});
            this.gfFamilyBenefit.Height = 0.3F;
            this.gfFamilyBenefit.Name = "gfFamilyBenefit";
            // 
            // lblChildrenSumInsured
            // 
            this.lblChildrenSumInsured.Height = 0.2F;
            this.lblChildrenSumInsured.HyperLink = null;
            this.lblChildrenSumInsured.Left = 0.5F;
            this.lblChildrenSumInsured.Name = "lblChildrenSumInsured";
            this.lblChildrenSumInsured.Style = "font-family: Times New Roman; ddo-char-set: 1";
            this.lblChildrenSumInsured.Text = "Note that only 50% of the sum insured is payable for children while they are unde" +
                "r the age of 6.";
            this.lblChildrenSumInsured.Top = 0.1F;
            this.lblChildrenSumInsured.Width = 6.896F;
            // 
            // A5_2_PolicyBenefits_FamilyBenefit
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghBenefits);
            this.Sections.Add(this.ghFamilyBenefit);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFamilyBenefit);
            this.Sections.Add(this.gfBenefits);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                        "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_2_PolicyBenefits_FamilyBenefit_FetchData);
            this.DataInitialize += new System.EventHandler(this.A5_2_PolicyBenefits_FamilyBenefit_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenLife)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldDateOfBirth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSumAssuredHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTermHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInsured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDOB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChildrenSumInsured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #region Methods
        /// <summary>
        /// Replaces the designer's fixed heading and label text with resource strings; this needs
        /// the controls that InitializeComponent creates.
        /// </summary>
        public override void PopulateData()
        {
            this.fldHeading.Text = ReportsRes.A5_2_FamilyFuneralBenefit;
            this.lblTermHeader.Text = ReportsRes.A5_Term;
            this.lblSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
            this.lblInsured.Text = ReportsRes.A5_Insured;
            this.lblDOB.Text = ReportsRes.A5_2_DOB;
            this.lblPremium.Text = ReportsRes.A5_2_Premium;
            this.lblChildrenSumInsured.Text = ReportsRes.A5_2_ChildrenSumInsured;
        }
        #endregion
    }
}
