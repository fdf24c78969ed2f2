/*
 * Renders a portfolio's benefits as a grid: one detail row per distinct benefit code and one
 * checkbox column per distinct policy number, ticked when that policy's quote has the benefit. The
 * report is unbound. DataInitialize scans the portfolio, builds the policy and benefit lists, and
 * adds a policy label, a status label and a bound checkbox for each policy at run time. FetchData
 * then walks the benefit list with a counter and fills the "Benefit" and "CheckN" fields for each
 * row. A policy's index in the list links its column to its "Check" field, so both methods rely on
 * the same list order.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

using DataDynamics.ActiveReports;  
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Sections print in the order set in InitializeComponent: portfolio heading, column headers,
    /// benefit rows, status row.
    /// </summary>
    public class AG2_FutureChoicePortfolioView : AbstractReport
    {
        #region Internal Variables
        /// <summary>
        /// Left edge of the next policy column; it starts at the right edge of lblBenefits and
        /// grows by one column width per policy.
        /// </summary>
        private float lastPolicyPos;
        /// <summary>
        /// Set when there are more than three policies; policy labels are then drawn tall and
        /// rotated.
        /// </summary>
        private bool m_vertical;
        private DataDynamics.ActiveReports.GroupHeader ghPortfolio;
        private DataDynamics.ActiveReports.Line Line36;
        private DataDynamics.ActiveReports.TextBox fldHeading;
        private DataDynamics.ActiveReports.Label lblTableOfBenefits;
        private DataDynamics.ActiveReports.TextBox lblPortfolioDownloadDone;
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Label lblBenefits;
        private DataDynamics.ActiveReports.Label lblPolicy;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldBenefit;
        private DataDynamics.ActiveReports.GroupFooter gfHeader;
        private DataDynamics.ActiveReports.Label lblStatus;
        private DataDynamics.ActiveReports.GroupFooter gfPortfolio;
        /// <summary>
        /// Distinct policy numbers in order of first appearance; index i is bound to the field
        /// "Check" + i.
        /// </summary>
        List<string> policies = new List<string>();
        /// <summary>
        /// Distinct benefit codes with their descriptions, one per detail row.
        /// </summary>
        List<CodeItem> benefits = new List<CodeItem>();
        /// <summary>
        /// Index of the next benefit row to fill; DataInitialize sets it to 0 before the first
        /// fetch.
        /// </summary>
        private int counter = -1;
        #endregion

        public AG2_FutureChoicePortfolioView(Portfolio portfolio)
        {
            CurrentPortfolio = portfolio;
            // Reads element 0, so the portfolio needs at least one quote; ghPortfolio_Format uses
            // this quote.
            CurrentQuote = portfolio[0];
            InitializeComponent();
        }

        private void AG2_FutureChoicePortfolioView_DataInitialize(object sender, EventArgs eArgs)
        {
            lastPolicyPos = lblBenefits.Left + lblBenefits.Width;
            this.Fields.Add("Benefit");
            foreach (Quote quote in CurrentPortfolio)
            {
                if (!policies.Contains(quote.PolicyNb))
                {
                    policies.Add(quote.PolicyNb);
                }
                foreach (ReportBenefit rb in quote.ReportBenefits)
                {
                    // Stays true only when no listed benefit has the same code, so the first
                    // description seen for a code is kept.
                    bool found = true;
                    for (int i = 0; i < benefits.Count; i++)
                    {
                        if (benefits[i].Code == rb.OldBenefitCode.Code)
                        {
                            found = false;
                            break;
                        }
                    }
                    if (found)
                    {
                        benefits.Add(new CodeItem(rb.OldBenefitCode.Code, rb.Description));
                    }
                }   
            }
            
            // Over three columns, headers turn vertical, and lblBenefits becomes 1.7 tall to span
            // the "Policy" caption plus the 1.5 rotated labels. Otherwise it is 0.4, two 0.2 rows.
            if (policies.Count > 3)
            {
                this.m_vertical = true;
                lblBenefits.Height = 1.5f + lblPolicy.Height;
            }
            else lblBenefits.Height = 0.4f;
            
            for (int i = 0; i < policies.Count; i++)
            {
                AddPolicyLabel(QuoteForPolicy(policies[i]));
                AddBenefitCheckBoxes(i);
                // Column width is (7.418056 - 0.5 - 1.375) / n = 5.543056 / n; with two policies
                // each column is about 2.77 wide.
                lastPolicyPos += (Line36.Width - 0.5f - lblBenefits.Width) / policies.Count;
            }
            // Widens the "Policy" caption to span every policy column.
            lblPolicy.Width = Line36.Width - 0.5f - lblBenefits.Width;
            counter = 0;
        }

        private Quote QuoteForPolicy(string policyNb)
        {
            foreach (Quote quote in CurrentPortfolio)
                if (quote.PolicyNb == policyNb)
                    return quote;
            // Only reached when no quote has that number; the lookups here always pass numbers
            // taken from the portfolio itself.
            return null;
        }

        private void AddPolicyLabel(Quote quote)
        {
            Label lblpolicy = new Label();
            lblpolicy.Text = quote.PolicyNb;
            lblpolicy.Visible = true;
            lblpolicy.Border.Style = BorderLineStyle.Solid;
            // Placed just under the "Policy" caption in ghHeader.
            lblpolicy.Top = lblPolicy.Height;
            lblpolicy.Width = (Line36.Width - 0.5f - lblBenefits.Width) / policies.Count;
            lblpolicy.Left = lastPolicyPos;
            lblpolicy.Alignment = TextAlignment.Center;
            lblpolicy.VerticalAlignment = VerticalTextAlignment.Middle;
            if (m_vertical)
            {
                lblpolicy.Height = 1.5f;
                lblpolicy.Angle = 900;
            }
            else lblpolicy.Height = 0.2f;

            // This local hides the lblStatus field, so the "Status" caption keeps its designed
            // text.
            Label lblStatus = new Label();
            if (quote.ProposalTypeCode.Code != "F")
                lblStatus.Text = ReportsRes.AG2_Status_New;
            else
                lblStatus.Text = ReportsRes.AG2_Status_Altered;
            lblStatus.Visible = true;
            lblStatus.Border.Style = BorderLineStyle.Solid;
            lblStatus.Width = (Line36.Width - 0.5f - lblBenefits.Width) / policies.Count;
            lblStatus.Left = lastPolicyPos;
            lblStatus.Alignment = TextAlignment.Center;
            lblStatus.VerticalAlignment = VerticalTextAlignment.Middle;
                
            this.ghHeader.Controls.Add(lblpolicy);
            this.gfHeader.Controls.Add(lblStatus);
        }

        /// <summary>
        /// The argument is the column index, not a count; it names the checkbox and its "Check"
        /// field.
        /// </summary>
        private void AddBenefitCheckBoxes(int policyCount)
        {
            CheckBox box = new CheckBox();
            box.Name = "fldCheck" + policyCount.ToString();
            box.DataField = "Check" + policyCount.ToString();
            this.Fields.Add("Check" + policyCount.ToString());
            box.Visible = true;
            box.Width = (Line36.Width - 0.5f - lblBenefits.Width) / policies.Count;
            box.Left = lastPolicyPos;
            box.CheckAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            box.Border.Style = BorderLineStyle.Solid;
            box.Height = fldBenefit.Height;
            this.Detail.Controls.Add(box);
        }
        
        /// <summary>
        /// Called once per row. With two benefits, counter 0 and 1 fill rows, and counter 2 signals
        /// EOF. With no benefits, the first call signals EOF and no rows print.
        /// </summary>
        private void AG2_FutureChoicePortfolioView_FetchData(object sender, FetchEventArgs eArgs) 
        {
            
            if (counter >= benefits.Count)
            {
                eArgs.EOF = true;
                return;
            }
            if (counter > -1)
            {
                this.Fields["Benefit"].Value = benefits[counter].Text;

                for (int i = 0; i < policies.Count; i++)
                {
                    string fldCheck = "Check" + i.ToString();
                    // Cleared first so a tick from the previous row does not carry over. Matching
                    // uses the quote's Benefits codes against codes gathered from ReportBenefits.
                    this.Fields[fldCheck].Value = false;
                    foreach(Benefit b in QuoteForPolicy(policies[i]).Benefits)
                    {
                        if (b.BenefitCode.Code == benefits[counter].Code)
                        {
                            this.Fields[fldCheck].Value = true;
                        }
                    }
                }
            }
            eArgs.EOF = false;
            counter++;
        }

        /// <summary>
        /// Keeps every runtime checkbox the same height as the benefit text box when the row
        /// prints.
        /// </summary>
        private void Detail_BeforePrint(object sender, EventArgs eArgs)
        {
            for (int i = 0; i < Detail.Controls.Count; i++)
                if (Detail.Controls[i] is CheckBox)
                    Detail.Controls[i].Height = fldBenefit.Height;
        }

        #region Undesigned code
        private void ghPortfolio_Format(object sender, EventArgs eArgs)
        {
            fldHeading.Text = ReportsRes.AG2_Heading_Field;
            PortfolioPolicyCollection ppc = (CurrentQuote.QuoteOwner).PortfolioPolicy;
            // The download message depends on the first quote's owner having a non-empty portfolio
            // policy collection.
            if (ppc != null && ppc.Count > 0)
                lblPortfolioDownloadDone.Text = ReportsRes.AG2_PortfolioDownloaded_Label;
            else lblPortfolioDownloadDone.Text = ReportsRes.AG2_PortfolioNotDownloaded_Label;
            lblTableOfBenefits.Text = ReportsRes.AG2_TableOfBenefits_Label;
        }

        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
            lblBenefits.Text = ReportsRes.AG2_Benefits_Label;
            lblPolicy.Text = ReportsRes.AG2_Policy_Label;
        }

        private void gfHeader_Format(object sender, EventArgs eArgs)
        {
            lblStatus.Text = ReportsRes.AG2_Status_Label;
        }

        /// <summary>
        /// Builds the designed sections and controls, then wires the event handlers. DataInitialize
        /// reads the sizes of Line36 and lblBenefits set here.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AG2_FutureChoicePortfolioView));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghPortfolio = new DataDynamics.ActiveReports.GroupHeader();
            this.gfPortfolio = new DataDynamics.ActiveReports.GroupFooter();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfHeader = new DataDynamics.ActiveReports.GroupFooter();
            this.Line36 = new DataDynamics.ActiveReports.Line();
            this.fldHeading = new DataDynamics.ActiveReports.TextBox();
            this.lblTableOfBenefits = new DataDynamics.ActiveReports.Label();
            this.lblPortfolioDownloadDone = new DataDynamics.ActiveReports.TextBox();
            this.lblBenefits = new DataDynamics.ActiveReports.Label();
            this.lblPolicy = new DataDynamics.ActiveReports.Label();
            this.fldBenefit = new DataDynamics.ActiveReports.TextBox();
            this.lblStatus = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTableOfBenefits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPortfolioDownloadDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBenefits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.fldBenefit});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // ghPortfolio
            // 
            this.ghPortfolio.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.Line36,
                        this.fldHeading,
                        this.lblTableOfBenefits,
                        this.lblPortfolioDownloadDone});
            this.ghPortfolio.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghPortfolio.Height = 1.0625F;
            this.ghPortfolio.Name = "ghPortfolio";
            // 
            // gfPortfolio
            // 
            this.gfPortfolio.Height = 0.2F;
            this.gfPortfolio.Name = "gfPortfolio";
            // 
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.lblBenefits,
                        this.lblPolicy});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.2F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfHeader
            // 
            this.gfHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                        this.lblStatus});
            this.gfHeader.Height = 0.2F;
            this.gfHeader.Name = "gfHeader";
            // 
            // Line36
            // 
            this.Line36.Border.BottomColor = System.Drawing.Color.Black;
            this.Line36.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Border.LeftColor = System.Drawing.Color.Black;
            this.Line36.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Border.RightColor = System.Drawing.Color.Black;
            this.Line36.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Border.TopColor = System.Drawing.Color.Black;
            this.Line36.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line36.Height = 0F;
            this.Line36.Left = 0F;
            this.Line36.LineWeight = 1F;
            this.Line36.Name = "Line36";
            this.Line36.Top = 0F;
            this.Line36.Width = 7.418056F;
            this.Line36.X1 = 0F;
            this.Line36.X2 = 7.418056F;
            this.Line36.Y1 = 0F;
            this.Line36.Y2 = 0F;
            // 
            // fldHeading
            // 
            this.fldHeading.Border.BottomColor = System.Drawing.Color.Black;
            this.fldHeading.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHeading.Border.LeftColor = System.Drawing.Color.Black;
            this.fldHeading.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHeading.Border.RightColor = System.Drawing.Color.Black;
            this.fldHeading.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHeading.Border.TopColor = System.Drawing.Color.Black;
            this.fldHeading.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldHeading.CanShrink = true;
            this.fldHeading.DataField = "Header";
            this.fldHeading.Height = 0.2083333F;
            this.fldHeading.Left = 0F;
            this.fldHeading.Name = "fldHeading";
            this.fldHeading.Style = "ddo-char-set: 1; font-weight: bold; font-size: 10pt; font-family: \'BaseNine\'; ver" +
                "tical-align: middle; ";
            this.fldHeading.Text = "Portfolio View";
            this.fldHeading.Top = 0.0625F;
            this.fldHeading.Width = 7.395833F;
            // 
            // lblTableOfBenefits
            // 
            this.lblTableOfBenefits.Border.BottomColor = System.Drawing.Color.Black;
            this.lblTableOfBenefits.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTableOfBenefits.Border.LeftColor = System.Drawing.Color.Black;
            this.lblTableOfBenefits.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTableOfBenefits.Border.RightColor = System.Drawing.Color.Black;
            this.lblTableOfBenefits.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTableOfBenefits.Border.TopColor = System.Drawing.Color.Black;
            this.lblTableOfBenefits.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblTableOfBenefits.Height = 0.2F;
            this.lblTableOfBenefits.HyperLink = null;
            this.lblTableOfBenefits.Left = 0.5F;
            this.lblTableOfBenefits.Name = "lblTableOfBenefits";
            this.lblTableOfBenefits.Style = "font-weight: bold; font-size: 9.75pt; ";
            this.lblTableOfBenefits.Text = "Table of Benefits";
            this.lblTableOfBenefits.Top = 0.8125F;
            this.lblTableOfBenefits.Width = 1.375F;
            // 
            // lblPortfolioDownloadDone
            // 
            this.lblPortfolioDownloadDone.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPortfolioDownloadDone.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPortfolioDownloadDone.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPortfolioDownloadDone.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPortfolioDownloadDone.Border.RightColor = System.Drawing.Color.Black;
            this.lblPortfolioDownloadDone.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPortfolioDownloadDone.Border.TopColor = System.Drawing.Color.Black;
            this.lblPortfolioDownloadDone.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPortfolioDownloadDone.Height = 0.2F;
            this.lblPortfolioDownloadDone.Left = 0.5F;
            this.lblPortfolioDownloadDone.Name = "lblPortfolioDownloadDone";
            this.lblPortfolioDownloadDone.Style = "";
            this.lblPortfolioDownloadDone.Text = "TextBox";
            this.lblPortfolioDownloadDone.Top = 0.4375F;
            this.lblPortfolioDownloadDone.Width = 6.875F;
            // 
            // lblBenefits
            // 
            this.lblBenefits.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBenefits.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblBenefits.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBenefits.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblBenefits.Border.RightColor = System.Drawing.Color.Black;
            this.lblBenefits.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblBenefits.Border.TopColor = System.Drawing.Color.Black;
            this.lblBenefits.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblBenefits.Height = 0.2F;
            this.lblBenefits.HyperLink = null;
            this.lblBenefits.Left = 0.5F;
            this.lblBenefits.Name = "lblBenefits";
            this.lblBenefits.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; vertical-align: top; ";
            this.lblBenefits.Text = "Benefits";
            this.lblBenefits.Top = 0F;
            this.lblBenefits.Width = 1.375F;
            // 
            // lblPolicy
            // 
            this.lblPolicy.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPolicy.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPolicy.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Border.RightColor = System.Drawing.Color.Black;
            this.lblPolicy.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Border.TopColor = System.Drawing.Color.Black;
            this.lblPolicy.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPolicy.Height = 0.2F;
            this.lblPolicy.HyperLink = null;
            this.lblPolicy.Left = 1.875F;
            this.lblPolicy.Name = "lblPolicy";
            this.lblPolicy.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; ";
            this.lblPolicy.Text = "Policy";
            this.lblPolicy.Top = 0F;
            this.lblPolicy.Width = 2.25F;
            // 
            // fldBenefit
            // 
            this.fldBenefit.Border.BottomColor = System.Drawing.Color.Black;
            this.fldBenefit.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldBenefit.Border.LeftColor = System.Drawing.Color.Black;
            this.fldBenefit.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldBenefit.Border.RightColor = System.Drawing.Color.Black;
            this.fldBenefit.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldBenefit.Border.TopColor = System.Drawing.Color.Black;
            this.fldBenefit.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldBenefit.DataField = "Benefit";
            this.fldBenefit.Height = 0.25F;
            this.fldBenefit.Left = 0.5F;
            this.fldBenefit.Name = "fldBenefit";
            this.fldBenefit.Style = "text-align: center; ";
            this.fldBenefit.Top = 0F;
            this.fldBenefit.Width = 1.375F;
            // 
            // lblStatus
            // 
            this.lblStatus.Border.BottomColor = System.Drawing.Color.Black;
            this.lblStatus.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblStatus.Border.LeftColor = System.Drawing.Color.Black;
            this.lblStatus.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblStatus.Border.RightColor = System.Drawing.Color.Black;
            this.lblStatus.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblStatus.Border.TopColor = System.Drawing.Color.Black;
            this.lblStatus.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblStatus.Height = 0.2F;
            this.lblStatus.HyperLink = null;
            this.lblStatus.Left = 0.5F;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Style = "text-align: center; font-weight: bold; font-size: 9.75pt; ";
            this.lblStatus.Text = "Status";
            this.lblStatus.Top = 0F;
            this.lblStatus.Width = 1.375F;
            // 
            // AG2_FutureChoicePortfolioView
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghPortfolio);
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfHeader);
            this.Sections.Add(this.gfPortfolio);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldHeading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTableOfBenefits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPortfolioDownloadDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBenefits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBenefit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new EventHandler(AG2_FutureChoicePortfolioView_DataInitialize);
            this.FetchData += new FetchEventHandler(this.AG2_FutureChoicePortfolioView_FetchData);
            this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
            this.ghPortfolio.Format += new System.EventHandler(this.ghPortfolio_Format);
            this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
            this.gfHeader.Format += new System.EventHandler(this.gfHeader_Format);
        }
        
        /// <summary>
        /// Does nothing; rows come from FetchData.
        /// </summary>
        public override void PopulateData() { }

        #endregion
    }
    #region Internal Data Structures
    /// <summary>
    /// Holds a policy number with a list of benefit strings through plain get/set properties.
    /// </summary>
    internal class PortFolioData
    {
        private string m_policyNumber;
        private List<string> m_benefits;

        public string PolicyNumber
        {
            get { return this.m_policyNumber; }
            set { this.m_policyNumber = value; }
        }

        public List<string> Benefits
        {
            get { return this.m_benefits; }
            set { this.m_benefits = value; }
        }
    }
    #endregion
}
