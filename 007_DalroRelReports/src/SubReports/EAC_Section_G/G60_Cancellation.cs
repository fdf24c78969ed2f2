/*
 * Builds the cancellation terms for one quote when the report starts, not in the constructor or
 * PopulateData. The ReportStart handler picks the wording from the quote's proposal type, package,
 * package group, company code and capital source. It fills placeholders with a person type and a
 * period, and joins paragraphs with blank lines. The handler reads CurrentQuote, so the
 * constructor must set it before the report runs.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
    /// <summary>
    /// Summary description for G60_Cancellation.
    /// </summary>
    public class G60_Cancellation : AbstractReport
    {
        private GroupHeader ghHeader;
        private Label lblCancelHeader;
        private Line Line10;
        private Detail Detail;
        private TextBox fldCancel;
        private GroupFooter gfFooter;
        public G60_Cancellation(Model.Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
        }

        private void K1_Cancellation_ReportStart(object sender, EventArgs eArgs)
        {
            // Overwrites the designer's "Cancel" text with the resource heading.
            lblCancelHeader.Text = ReportsRes.K1_Header;

            string personType;
            // "30" is kept only when the company code is none of "0", "2" or "4".
            string years = "30";
            if (CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "GURA")
            {
                personType = ReportsRes.K1_Member;
            }
            else
            {
                personType = ReportsRes.K1_PolicyOwner;
            }

            if (CurrentQuote.CompanyCode.Code == "0")
            {
                years = ReportsRes.K1_Period_RSA;
            }
            else if (CurrentQuote.CompanyCode.Code == "2" || CurrentQuote.CompanyCode.Code== "4")
            {
                years = ReportsRes.K1_Period_Int;
            }

            // Flip proposals get a single formatted sentence and return early, so the
            // header-hiding check at the end is skipped; the text is always set on this path.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                fldCancel.Text = string.Format(ReportsRes.K1_CancelFlip, personType, years);
                return;
            }

            if (CurrentQuote.PackageCode.Code == "URO")
            {
                fldCancel.Text = ReportsRes.G60_URO;
            }
            else
            {
                #region Cancelation

                // Capital sources '3' and 'A' to 'G' assign the first paragraph, replacing any
                // earlier text, then append K1_Cancel_3 after a blank line.
                if ((CurrentQuote.CapitalSourceCode == '3')
                        || (CurrentQuote.CapitalSourceCode == 'A')
                        || (CurrentQuote.CapitalSourceCode == 'B')
                        || (CurrentQuote.CapitalSourceCode == 'C')
                        || (CurrentQuote.CapitalSourceCode == 'D')
                        || (CurrentQuote.CapitalSourceCode == 'E')
                        || (CurrentQuote.CapitalSourceCode == 'F')
                        || (CurrentQuote.CapitalSourceCode == 'G')
                        )
                {
                    if (CurrentQuote.PackageGroupCode == "GH1")
                    {
                        fldCancel.Text = string.Format(ReportsRes.G60_Ln2_1, personType);
                    }
                    else
                    {
                        fldCancel.Text = string.Format(ReportsRes.G60_Ln2, personType);
                    }
                    fldCancel.Text = fldCancel.Text + Environment.NewLine + Environment.NewLine + ReportsRes.K1_Cancel_3;
                }
                #endregion

                #region Family
                // Both Family blocks test the same capital sources and package groups. Their
                // company conditions ("2"/"4" here, "0" below) cannot both hold, so a quote adds
                // at most one of the two paragraphs.
                if (CurrentQuote.CapitalSourceCode == '1' | CurrentQuote.CapitalSourceCode == '2')

                {

                    if (CurrentQuote.PackageGroupCode == "GJ1" || CurrentQuote.PackageGroupCode == "GL1")

                    {

                        if (CurrentQuote.CompanyCode.Code == "4" || CurrentQuote.CompanyCode.Code == "2")

                        {
                            fldCancel.Text = fldCancel.Text + Environment.NewLine + Environment.NewLine +
                                ReportsRes.K1_2_4;
                        }

                    }



                }



                #endregion



                #region Family

                if (CurrentQuote.CapitalSourceCode == '1' | CurrentQuote.CapitalSourceCode == '2')

                {

                    if (CurrentQuote.PackageGroupCode == "GJ1" || CurrentQuote.PackageGroupCode == "GL1")
                    {
                        // Applies only to company "0", and only when the package is not CPP, CPC
                        // or CPV.
                        if (CurrentQuote.PackageCode.Code != "CPP" && CurrentQuote.CompanyCode.Code =="0" && CurrentQuote.PackageCode.Code != "CPC" && CurrentQuote.PackageCode.Code != "CPV")
                        {
                            fldCancel.Text = fldCancel.Text + Environment.NewLine + Environment.NewLine +
                                ReportsRes.K1_Par5;
                        }
                    }
                }
                #endregion

            }

            // Text is still null only if no branch above assigned or appended anything. For
            // example, capital source '1' with package group "GH1" matches no branch, so the
            // heading is hidden as well.
            if (fldCancel.Text == null)
            {
                lblCancelHeader.Visible = false;
            }

        }

        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G60_Cancellation));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.lblCancelHeader = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.fldCancel = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblCancelHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCancel)).BeginInit();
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
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblCancelHeader,
            this.Line10});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.21875F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.1145833F;
            this.gfFooter.Name = "gfFooter";
            // 
            // lblCancelHeader
            // 
            this.lblCancelHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblCancelHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCancelHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblCancelHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCancelHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblCancelHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCancelHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblCancelHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblCancelHeader.Height = 0.1875F;
            this.lblCancelHeader.HyperLink = null;
            this.lblCancelHeader.Left = 0F;
            this.lblCancelHeader.Name = "lblCancelHeader";
            this.lblCancelHeader.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblCancelHeader.Text = "Cancel";
            this.lblCancelHeader.Top = 0.03125F;
            this.lblCancelHeader.Width = 7.0625F;
            // 
            // Line10
            // 
            this.Line10.Border.BottomColor = System.Drawing.Color.Black;
            this.Line10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.LeftColor = System.Drawing.Color.Black;
            this.Line10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.RightColor = System.Drawing.Color.Black;
            this.Line10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.TopColor = System.Drawing.Color.Black;
            this.Line10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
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
            // fldCancel
            // 
            this.fldCancel.Border.BottomColor = System.Drawing.Color.Black;
            this.fldCancel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCancel.Border.LeftColor = System.Drawing.Color.Black;
            this.fldCancel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCancel.Border.RightColor = System.Drawing.Color.Black;
            this.fldCancel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCancel.Border.TopColor = System.Drawing.Color.Black;
            this.fldCancel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldCancel.CanShrink = true;
            this.fldCancel.Height = 0.2090278F;
            this.fldCancel.Left = 0.5F;
            this.fldCancel.Name = "fldCancel";
            this.fldCancel.Style = "";
            this.fldCancel.Text = null;
            this.fldCancel.Top = 0.0625F;
            this.fldCancel.Width = 7F;
            // 
            // G60_Cancellation
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblCancelHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.K1_Cancellation_ReportStart);

        }
        #endregion
        /// <summary>
        /// Left empty because all content is set in the ReportStart handler.
        /// </summary>
        public override void PopulateData()
        {

        }
    }
}
