/*
 * Lists the quote's "PV" benefits as sub-report rows with insured life, date of birth, term, sum
 * insured and premium, under a heading and column labels. The constructor stores the quote and
 * builds the layout, then PopulateData replaces heading and label text with resource strings. When
 * the report runs, DataInitialize declares five unbound fields and gathers the matching benefits.
 * FetchData then fills one row per call from the benefit at counter and ends the data when counter
 * equals the list size. Detail_Format prints a dash for empty values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{

    /// <summary>
    /// Summary description for A5_2_PolicyBenefits_PremiumWaiverBenefit.
    /// </summary>
    public class A5_2_PolicyBenefits_PremiumWaiverBenefit : AbstractReport
    {

        /// <summary>
        /// Next row index; it stays -1 until DataInitialize sets it to 0.
        /// </summary>
        int counter = -1;
        /// <summary>
        /// DataInitialize rebuilds this list, so repeated runs do not duplicate rows.
        /// </summary>
        BenefitList policyBenefits = new BenefitList();

        public A5_2_PolicyBenefits_PremiumWaiverBenefit(Quote quote)
        {
            this.CurrentQuote = quote;
            this.InitializeComponent();
            // Must follow InitializeComponent, because PopulateData sets text on controls created
            // there.
            this.PopulateData();
        }

        #region Detail
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            // Formatting for Sum Assured
            if (fldBenSum.Value == null)
                fldBenSum.Text = "-";
            else
                fldBenSum.Text = String.Format(fldBenSum.Text, "n");

            // Formatting for Term
            if (fldBenTerm.Value == null)
                fldBenTerm.Text = "-";

            // Formatting for Premium
            if (fldPremium.Value == null)
                fldPremium.Text = "-";
            else
                fldPremium.Text = String.Format(fldPremium.Text, "n");

            if (lblDOB.Value == null)
                lblDOB.Text = "-";
        }
        #endregion Detail

        #region Data events

        private void A5_2_PolicyBenefits_DataInitialize(object sender, EventArgs eArgs)
        {
            this.policyBenefits = new BenefitList();
            this.Fields.Add("BenLife");
            this.Fields.Add("BenTerm");
            this.Fields.Add("BenSum");
            this.Fields.Add("BenDOB");
            this.Fields.Add("BenPremium");

            for (int i = 0; i < this.CurrentQuote.Benefits.Count; i++)
            {
                // Only exact "PV" codes are kept, in quote order; if none match, the first
                // FetchData call ends the data and no detail rows print.
                if (this.CurrentQuote.Benefits[i].BenefitCode.Code == "PV")
                {
                    this.policyBenefits.Add(this.CurrentQuote.Benefits[i]);
                }
            }
            this.counter = 0;
        }

        private void A5_2_PolicyBenefits_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            // We want to make sure we are using the data we have
            //       in the 'CurrentQuote' property that holds all
            //       the information about the current quote.
            //

            // EOF = true if we don't have any more benefits.
            //       NOTE: We also need to make sure we're not accessing the collection using 'counter' index, when it's -1
            if (counter == policyBenefits.Count)
            {
                eArgs.EOF = true;
                return;
            }

            // When counter is still -1, nothing is read and counter just moves to 0, so the list
            // is never indexed at -1.
            if (counter > -1)
            {
                // Name, premium and date of birth all come from the first ClientBenefitDetails
                // entry of the benefit, so that entry must exist.
                this.Fields["BenLife"].Value = this.policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client.DisplayName;
                this.Fields["BenSum"].Value = this.policyBenefits[counter].SumInsured;
                
                // A term of 0 leaves the field empty.
                if (this.policyBenefits[counter].BenefitTerm != 0)
                {
                    // The term is divided by 12 for display, so 120 shows as 10.
                    this.Fields["BenTerm"].Value = this.policyBenefits[counter].BenefitTerm / 12;
                }
                else
                {
                    // A null value here makes Detail_Format print "-" in the term column.
                    this.Fields["BenTerm"].Value = null;
                }

                this.Fields["BenPremium"].Value = this.policyBenefits[counter].ClientBenefitDetails[0].Premium.ToString();
                // The insured client is cast to Person to read DOB; any other client type makes
                // the cast throw.
                DateTime dob = ((Person)this.policyBenefits[counter].ClientBenefitDetails[0].InsuredLife.Client).DOB;
                // The format "dd MMMM yyy" turns 5 March 1980 into "05 March 1980", because yyy
                // still prints all four digits of such a year.
                this.Fields["BenDOB"].Value = dob.ToString("dd MMMM yyy");

                eArgs.EOF = false;
            }
            counter++;
        }

        #endregion Data events


        #region ActiveReports Designer generated code




        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_2_PolicyBenefits_PremiumWaiverBenefit));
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
            this.fldBenTerm.Left = 4.17F;
            this.fldBenTerm.Name = "fldBenTerm";
            this.fldBenTerm.Style = "text-align: right; vertical-align: middle";
            this.fldBenTerm.Text = null;
            this.fldBenTerm.Top = 0F;
            this.fldBenTerm.Width = 0.659F;
            // 
            // fldBenSum
            // 
            this.fldBenSum.CanGrow = false;
            this.fldBenSum.DataField = "BenSum";
            this.fldBenSum.Height = 0.2083333F;
            this.fldBenSum.Left = 5.64F;
            this.fldBenSum.Name = "fldBenSum";
            this.fldBenSum.OutputFormat = resources.GetString("fldBenSum.OutputFormat");
            this.fldBenSum.Style = "text-align: right; vertical-align: middle";
            this.fldBenSum.Text = null;
            this.fldBenSum.Top = 0F;
            this.fldBenSum.Width = 0.8960005F;
            // 
            // fldBenLife
            // 
            this.fldBenLife.CanShrink = true;
            this.fldBenLife.DataField = "BenLife";
            this.fldBenLife.Height = 0.2083333F;
            this.fldBenLife.Left = 0.5F;
            this.fldBenLife.Name = "fldBenLife";
            this.fldBenLife.Style = "vertical-align: middle";
            this.fldBenLife.Text = "Miss quote testing";
            this.fldBenLife.Top = 0F;
            this.fldBenLife.Width = 1.749F;
            // 
            // fldDateOfBirth
            // 
            this.fldDateOfBirth.CanShrink = true;
            this.fldDateOfBirth.DataField = "benDOB";
            this.fldDateOfBirth.Height = 0.2083333F;
            this.fldDateOfBirth.Left = 2.421F;
            this.fldDateOfBirth.Name = "fldDateOfBirth";
            this.fldDateOfBirth.Style = "vertical-align: middle";
            this.fldDateOfBirth.Text = null;
            this.fldDateOfBirth.Top = 0F;
            this.fldDateOfBirth.Width = 1.597F;
            // 
            // fldPremium
            // 
            this.fldPremium.CanShrink = true;
            this.fldPremium.DataField = "BenPremium";
            this.fldPremium.Height = 0.2083333F;
            this.fldPremium.Left = 6.695F;
            this.fldPremium.Name = "fldPremium";
            this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
            this.fldPremium.Style = "text-align: right; vertical-align: middle";
            this.fldPremium.Text = null;
            this.fldPremium.Top = 0F;
            this.fldPremium.Width = 0.7010002F;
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
            this.fldHeading.Text = "<Unknown>";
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
            this.lblSumAssuredHeader.Left = 5.64F;
            this.lblSumAssuredHeader.Name = "lblSumAssuredHeader";
            this.lblSumAssuredHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: " +
    "middle";
            this.lblSumAssuredHeader.Text = "Sum Insured";
            this.lblSumAssuredHeader.Top = 0F;
            this.lblSumAssuredHeader.Width = 0.8960003F;
            // 
            // lblTermHeader
            // 
            this.lblTermHeader.Height = 0.2083333F;
            this.lblTermHeader.Left = 4.17F;
            this.lblTermHeader.Name = "lblTermHeader";
            this.lblTermHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
            this.lblTermHeader.Text = "Term";
            this.lblTermHeader.Top = 0F;
            this.lblTermHeader.Width = 0.6589997F;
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
            this.lblDOB.Left = 2.421F;
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.lblDOB.Text = "DOB";
            this.lblDOB.Top = 0F;
            this.lblDOB.Width = 1.597F;
            // 
            // lblPremium
            // 
            this.lblPremium.Height = 0.2083333F;
            this.lblPremium.Left = 6.695F;
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " middle";
            this.lblPremium.Text = "Premium";
            this.lblPremium.Top = 0F;
            this.lblPremium.Width = 0.7010002F;
            // 
            // gfFamilyBenefit
            // 
            this.gfFamilyBenefit.Height = 0F;
            this.gfFamilyBenefit.Name = "gfFamilyBenefit";
            this.gfFamilyBenefit.Visible = false;
            // 
            // A5_2_PolicyBenefits_PremiumWaiverBenefit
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                    "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                    "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                    "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_2_PolicyBenefits_FetchData);
            this.DataInitialize += new System.EventHandler(this.A5_2_PolicyBenefits_DataInitialize);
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DataDynamics.ActiveReports.TextBox fldDateOfBirth;
        private DataDynamics.ActiveReports.TextBox lblDOB;
        private DataDynamics.ActiveReports.TextBox fldPremium;
        private DataDynamics.ActiveReports.TextBox lblPremium;
        private GroupHeader ghBenefits;
        private TextBox fldHeading;
        private Line Line36;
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
        #endregion ActiveReports Designer generated code


        /// <summary>
        /// Runs once from the constructor and replaces the designer texts of the heading and column
        /// labels with resource strings, so label wording is changed in the resources.
        /// </summary>
        public override void PopulateData()
        {
            // Changing labels
            this.fldHeading.Text = ReportsRes.A5_2_PremiumWaiverDeathBenefit;

            this.lblTermHeader.Text = ReportsRes.A5_Term;
            this.lblSumAssuredHeader.Text = ReportsRes.A1_SumInsuredHeader;
            this.lblInsured.Text = ReportsRes.A5_Insured;
            this.lblDOB.Text = ReportsRes.A5_2_DOB;
            this.lblPremium.Text = ReportsRes.A5_2_Premium;
        }
    }
}
