/*
 * Lists the quote's "H1" benefits as rows of a sub-report, each row showing a fixed resource name,
 * a term and a sum insured. The constructor stores the quote and builds the layout. When the
 * report runs, DataInitialize declares three unbound fields and collects the matching benefits.
 * FetchData is then called once per row and copies the benefit at counter into those fields until
 * counter reaches the list size. Detail_Format prints a dash where the sum or term is empty, and
 * the group sections carry no controls and have zero height.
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
    /// Summary description for A5_2_1_PolicyBenefits_HospitalCashFutureChildren.
    /// </summary>
    public class A5_2_1_PolicyBenefits_HospitalCashFutureChildren : AbstractReport
    {

        /// <summary>
        /// Index of the next benefit to emit; it stays -1 until DataInitialize sets it to 0 for a
        /// run.
        /// </summary>
        int counter = -1;
        /// <summary>
        /// Benefits that become rows; DataInitialize rebuilds it, so a second run of the report
        /// does not add them twice.
        /// </summary>
        BenefitList policyBenefits = new BenefitList();

        public A5_2_1_PolicyBenefits_HospitalCashFutureChildren(Quote quote)
        {
            // Set before anything else because DataInitialize later reads CurrentQuote.Benefits to
            // build the rows.
            this.CurrentQuote = quote;
            this.InitializeComponent();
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
        }
        #endregion Detail

        #region ActiveReports Designer generated code



        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A5_2_1_PolicyBenefits_HospitalCashFutureChildren));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldBenTerm = new DataDynamics.ActiveReports.TextBox();
            this.fldBenSum = new DataDynamics.ActiveReports.TextBox();
            this.fldBenName = new DataDynamics.ActiveReports.TextBox();
            this.ghBenefits = new DataDynamics.ActiveReports.GroupHeader();
            this.gfBenefits = new DataDynamics.ActiveReports.GroupFooter();
            this.ghInsuredDetails = new DataDynamics.ActiveReports.GroupHeader();
            this.gfInsuredDetails = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldBenTerm,
            this.fldBenSum,
            this.fldBenName});
            this.Detail.Height = 0.203F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldBenTerm
            // 
            this.fldBenTerm.CanShrink = true;
            this.fldBenTerm.DataField = "BenTerm";
            this.fldBenTerm.Height = 0.1972222F;
            this.fldBenTerm.Left = 4.115F;
            this.fldBenTerm.Name = "fldBenTerm";
            this.fldBenTerm.Style = "text-align: right; vertical-align: middle";
            this.fldBenTerm.Text = null;
            this.fldBenTerm.Top = 0F;
            this.fldBenTerm.Width = 0.6809447F;
            // 
            // fldBenSum
            // 
            this.fldBenSum.CanGrow = false;
            this.fldBenSum.DataField = "BenSum";
            this.fldBenSum.Height = 0.1979167F;
            this.fldBenSum.Left = 4.895F;
            this.fldBenSum.Name = "fldBenSum";
            this.fldBenSum.OutputFormat = resources.GetString("fldBenSum.OutputFormat");
            this.fldBenSum.Style = "text-align: right; vertical-align: middle";
            this.fldBenSum.Text = null;
            this.fldBenSum.Top = 0F;
            this.fldBenSum.Width = 1.427F;
            // 
            // fldBenName
            // 
            this.fldBenName.CanShrink = true;
            this.fldBenName.DataField = "BenName";
            this.fldBenName.Height = 0.2083333F;
            this.fldBenName.Left = 0.5F;
            this.fldBenName.Name = "fldBenName";
            this.fldBenName.Style = "vertical-align: middle";
            this.fldBenName.Text = null;
            this.fldBenName.Top = 0F;
            this.fldBenName.Width = 1.979F;
            // 
            // ghBenefits
            // 
            this.ghBenefits.CanShrink = true;
            this.ghBenefits.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghBenefits.Height = 0F;
            this.ghBenefits.Name = "ghBenefits";
            // 
            // gfBenefits
            // 
            this.gfBenefits.CanShrink = true;
            this.gfBenefits.Height = 0F;
            this.gfBenefits.Name = "gfBenefits";
            this.gfBenefits.Visible = false;
            // 
            // ghInsuredDetails
            // 
            this.ghInsuredDetails.CanShrink = true;
            this.ghInsuredDetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghInsuredDetails.Height = 0F;
            this.ghInsuredDetails.Name = "ghInsuredDetails";
            // 
            // gfInsuredDetails
            // 
            this.gfInsuredDetails.CanShrink = true;
            this.gfInsuredDetails.Height = 0F;
            this.gfInsuredDetails.Name = "gfInsuredDetails";
            // 
            // A5_2_1_PolicyBenefits_HospitalCashFutureChildren
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghBenefits);
            this.Sections.Add(this.ghInsuredDetails);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfInsuredDetails);
            this.Sections.Add(this.gfBenefits);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                    "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                    "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                    "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A5_2_1_PolicyBenefits_HospitalCashFutureChildren_FetchData);
            this.DataInitialize += new System.EventHandler(this.A5_2_1_PolicyBenefits_HospitalCashFutureChildren_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldBenTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private GroupHeader ghBenefits;
        private GroupFooter gfBenefits;
        private Detail Detail;
        private TextBox fldBenTerm;
        private TextBox fldBenSum;
        private TextBox fldBenName;
        private GroupHeader ghInsuredDetails;
        private GroupFooter gfInsuredDetails;
        #endregion ActiveReports Designer generated code


        public override void PopulateData()
        {
        }

        #region Data events

        private void A5_2_1_PolicyBenefits_HospitalCashFutureChildren_DataInitialize(object sender, EventArgs e)
        {
            this.policyBenefits = new BenefitList();
            this.Fields.Add("BenName");
            this.Fields.Add("BenTerm");
            this.Fields.Add("BenSum");
            // Keeps only benefits whose code is exactly "H1", in quote order; with none, the first
            // FetchData call ends the data and no detail row prints.
            for (int i = 0; i < this.CurrentQuote.Benefits.Count; i++)
            {
                if (this.CurrentQuote.Benefits[i].BenefitCode.Code == "H1")
                {
                    this.policyBenefits.Add(this.CurrentQuote.Benefits[i]);

                }
            }
            this.counter = 0;

        }

        private void A5_2_1_PolicyBenefits_HospitalCashFutureChildren_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            // We want to make sure we are using the data we have
            //       in the 'CurrentQuote' property that holds all
            //       the information about the current quote.
            //

            // EOF = true if we don't have any more benefits.
            //
            if (counter == policyBenefits.Count)
            {
                // With one H1 benefit, the first call fills row 0 and moves counter to 1, and the
                // second call finds 1 == Count and ends the data here.
                eArgs.EOF = true;
                return;
            }

            if (counter < policyBenefits.Count)
            {
                // Every row gets the same resource text as its name, whatever the benefit itself
                // is called.
                this.Fields["BenName"].Value = ReportsRes.A5_2_FutureChildrensBenefit;
                // BenefitTerm is divided by 12 for display, so 240 prints as 20.
                this.Fields["BenTerm"].Value = this.policyBenefits[counter].BenefitTerm / 12;
                this.Fields["BenSum"].Value = this.policyBenefits[counter].SumInsured;
                eArgs.EOF = false;
            }
            counter++;
        }

        #endregion Data events

    }
}
