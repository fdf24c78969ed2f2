/*
 * Builds the cancellation paragraph for a quote's sub-report. The designer code lays out a header
 * band with a title label and rule line, and a detail band with one text box, then wires
 * ReportStart. When the report starts, the handler reads codes from CurrentQuote and picks a term
 * for the policy holder and a cancellation period. It then assigns or appends resource texts to
 * the text box, and hides the title when no rule wrote any text. PopulateData does nothing, so all
 * content comes from that handler.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_K
{
	/// <summary>
	/// Summary description for K1.
	/// </summary>
	public class K1_Cancellation : AbstractReport
	{
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Label lblCancelHeader;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldCancel;
        private DataDynamics.ActiveReports.GroupFooter gfFooter;

        /// <summary>
        /// CurrentQuote is set before InitializeComponent so that it is in place when the
        /// ReportStart handler, wired there, later reads it.
        /// </summary>
        public K1_Cancellation(DalroRel.Reports.Model.Quote quote)
		{
            this.CurrentQuote = quote;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		#region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(K1_Cancellation));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldCancel = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblCancelHeader = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancelHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldCancel});
            this.Detail.Height = 0.34375F;
            this.Detail.Name = "Detail";
            // 
            // fldCancel
            // 
            this.fldCancel.CanShrink = true;
            this.fldCancel.Height = 0.2090278F;
            this.fldCancel.Left = 0.5F;
            this.fldCancel.Name = "fldCancel";
            this.fldCancel.Text = null;
            this.fldCancel.Top = 0.0625F;
            this.fldCancel.Width = 7F;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCancelHeader,
            this.Line10});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader.Height = 0.21875F;
            this.ghHeader.Name = "ghHeader";
            // 
            // lblCancelHeader
            // 
            this.lblCancelHeader.Height = 0.1875F;
            this.lblCancelHeader.HyperLink = null;
            this.lblCancelHeader.Left = 0F;
            this.lblCancelHeader.Name = "lblCancelHeader";
            this.lblCancelHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblCancelHeader.Text = "Cancel";
            this.lblCancelHeader.Top = 0.03125F;
            this.lblCancelHeader.Width = 7.0625F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.015625F;
            this.Line10.Width = 7.5F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.5F;
            this.Line10.Y1 = 0.015625F;
            this.Line10.Y2 = 0.015625F;
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.1145833F;
            this.gfFooter.Name = "gfFooter";
            this.gfFooter.Visible = false;
            // 
            // K1_Cancellation
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.K1_Cancellation_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.fldCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancelHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion


        /// <summary>
        /// Text is built in stages: at most one assignment, then appends that each start with two
        /// line breaks. An append onto a text box still holding null starts the text with those two
        /// breaks. For example, capital source '1', group GJ1, company "0" and a package other than
        /// CPP, CPC or CPV gives only K1_Par5 after two blank lines.
        /// </summary>
        private void K1_Cancellation_ReportStart(object sender, EventArgs eArgs)
        {
            this.lblCancelHeader.Text = ReportsRes.K1_Header;

            string policyowner;

            // This default is kept when the company code is none of "0", "2" or "4". For those
            // companies a resource text replaces it, e.g. company "2" uses K1_Period_Int.
            string cancelWithinPeriod = "30";

            if((this.CurrentQuote.PackageGroupCode == "G7R") || (this.CurrentQuote.PackageGroupCode == "GURA"))
            {
                policyowner = ReportsRes.K1_Member;
            }
            else
            {
                policyowner = ReportsRes.K1_PolicyOwner;
            }

            if (this.CurrentQuote.CompanyCode.Code == "0")
            {
                cancelWithinPeriod = ReportsRes.K1_Period_RSA;
            }
            else if ((this.CurrentQuote.CompanyCode.Code == "2") || (this.CurrentQuote.CompanyCode.Code == "4"))
            {
                cancelWithinPeriod = ReportsRes.K1_Period_Int;
            }
            
            // Proposal type "F" takes its own text and skips every capital-source rule below.
            if (this.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                this.fldCancel.Text = string.Format(ReportsRes.K1_CancelFlip, policyowner, cancelWithinPeriod) + Environment.NewLine + Environment.NewLine + ReportsRes.K1_Cancel_3;
            }
            else
            {
                // The URO text is appended rather than assigned, so it follows two line breaks.
                // URO also skips the Cancel_3 append further down.
                if (this.CurrentQuote.PackageCode.Code == "URO")
                {
                    this.fldCancel.Text += Environment.NewLine + Environment.NewLine + ReportsRes.K1_URO;
                }
                else
                {
                    // Capital sources '3' and 'A' to 'G' share one rule set, and the same test
                    // repeats below to add K1_Cancel_3. For example, source 'B' with group GH1
                    // gives the hospital-care text followed by Cancel_3.
                    if ((this.CurrentQuote.CapitalSourceCode == '3') || (this.CurrentQuote.CapitalSourceCode == 'A') || (this.CurrentQuote.CapitalSourceCode == 'B') || (this.CurrentQuote.CapitalSourceCode == 'C') || (this.CurrentQuote.CapitalSourceCode == 'D') || (this.CurrentQuote.CapitalSourceCode == 'E') || (this.CurrentQuote.CapitalSourceCode == 'F') || (this.CurrentQuote.CapitalSourceCode == 'G'))
                    {

                        if (this.CurrentQuote.PackageGroupCode == "GH1")
                        {
                            this.fldCancel.Text = string.Format(ReportsRes.K1_CancelHospitalCare, policyowner, cancelWithinPeriod);
                        }
                        else
                        {
                            this.fldCancel.Text = string.Format(ReportsRes.K1_Cancel_2, policyowner, cancelWithinPeriod);
                        }
                    }
                }


                // Sources '1' and '2' never get the assigned text above. For groups GJ1 and GL1
                // they gain K1_2_4 here when the company is "2" or "4", and K1_Par5 further down
                // only when it is "0", so at most one of the two is added.
                if ((this.CurrentQuote.CapitalSourceCode == '1') || (this.CurrentQuote.CapitalSourceCode == '2'))
                {
                    if (
                        (this.CurrentQuote.PackageGroupCode == "GJ1" )
                        || (this.CurrentQuote.PackageGroupCode == "GL1")
                        )
                    {
                        if ((this.CurrentQuote.CompanyCode.Code == "4") || (this.CurrentQuote.CompanyCode.Code == "2"))
                        {
                            this.fldCancel.Text += Environment.NewLine + Environment.NewLine + ReportsRes.K1_2_4;
                        }
                    }
                }

                if (this.CurrentQuote.PackageCode.Code != "URO")
                {
                    if ((this.CurrentQuote.CapitalSourceCode == '3') || (this.CurrentQuote.CapitalSourceCode == 'A') || (this.CurrentQuote.CapitalSourceCode == 'B') || (this.CurrentQuote.CapitalSourceCode == 'C') || (this.CurrentQuote.CapitalSourceCode == 'D') || (this.CurrentQuote.CapitalSourceCode == 'E') || (this.CurrentQuote.CapitalSourceCode == 'F') || (this.CurrentQuote.CapitalSourceCode == 'G'))
                    {
                        this.fldCancel.Text += Environment.NewLine + Environment.NewLine + ReportsRes.K1_Cancel_3;
                    }
                }

                if ((this.CurrentQuote.CapitalSourceCode == '1') || (this.CurrentQuote.CapitalSourceCode == '2'))
                {
                    if ((this.CurrentQuote.PackageGroupCode == "GJ1") || (this.CurrentQuote.PackageGroupCode == "GL1"))
                    {
                        if ((this.CurrentQuote.PackageCode.Code != "CPP")
                            && (this.CurrentQuote.CompanyCode.Code == "0")
                            && (this.CurrentQuote.PackageCode.Code != "CPC")
                            && (this.CurrentQuote.PackageCode.Code != "CPV"))
                        {
                            this.fldCancel.Text += Environment.NewLine + Environment.NewLine + ReportsRes.K1_Par5;
                        }
                    }
                }
            }

            // InitializeComponent leaves the text box null. If no branch wrote to it, the title
            // label is hidden so that an empty section shows no heading.
            if (this.fldCancel.Text == null)
            {
                this.lblCancelHeader.Visible = false;
            }
        }

        public override void PopulateData()
        {
        }
    }
}
