/*
 * Builds the underwriting requirements section of a quote report as three stacked group headers
 * (first life, second life, children), each with a slot for a C1_1_Underwriting subreport. The
 * constructor stores the quote, builds the layout, then calls SetUpUnderwriting, which decides
 * which headers appear and attaches the subreports. The Detail section is hidden and zero high, so
 * all visible output comes from the headers. Every header starts hidden and is shown only by
 * SetUpUnderwriting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DalroRel.Reports.SubReports.Section_C;
namespace DalroRel.Reports.SubReports.Section_C
{
    public class C1_UnderwritingRequirements : AbstractReport
    {
        public C1_UnderwritingRequirements(DalroRel.Reports.Model.Quote quote)
        {
            CurrentQuote = quote;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This must follow InitializeComponent, because SetUpUnderwriting writes to controls
            // that are still null until InitializeComponent creates them.
            SetUpUnderwriting();
        }

        private void C1_UnderwritingRequirements_ReportStart(object sender, System.EventArgs eArgs)
        {
        } //Report_Start

        /// <summary>
        /// Adds headers in the order ghLife1, ghLife2, ghChildren, then Detail, then the footers in
        /// reverse, so each header pairs with its footer around the detail. Paper is A4 (8.27 by
        /// 11.69 inches).
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(C1_UnderwritingRequirements));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghLife1 = new DataDynamics.ActiveReports.GroupHeader();
            this.gfLife1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghLife2 = new DataDynamics.ActiveReports.GroupHeader();
            this.gfLife2 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghChildren = new DataDynamics.ActiveReports.GroupHeader();
            this.gfChildren = new DataDynamics.ActiveReports.GroupFooter();
            this.sarUnderwriting1 = new DataDynamics.ActiveReports.SubReport();
            this.sarUnderwriting2 = new DataDynamics.ActiveReports.SubReport();
            this.sarUnderwritingChildren = new DataDynamics.ActiveReports.SubReport();
            this.fldChildren = new DataDynamics.ActiveReports.TextBox();
            this.fldUnderwritingProposal = new DataDynamics.ActiveReports.TextBox();
            this.fldProposalLabel = new DataDynamics.ActiveReports.TextBox();
            this.Label1 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fldChildren))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldUnderwritingProposal))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProposalLabel))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1))
                .BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this))
                .BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // ghLife1
            // 
            this.ghLife1.CanShrink = true;
            this.ghLife1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarUnderwriting1});
            this.ghLife1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghLife1.Height = 0.2291667F;
            this.ghLife1.KeepTogether = true;
            this.ghLife1.Name = "ghLife1";
            this.ghLife1.Visible = false;
            // 
            // gfLife1
            // 
            this.gfLife1.CanShrink = true;
            this.gfLife1.Height = 0.1354167F;
            this.gfLife1.KeepTogether = true;
            this.gfLife1.Name = "gfLife1";
            // 
            // ghLife2
            // 
            this.ghLife2.CanShrink = true;
            this.ghLife2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarUnderwriting2});
            this.ghLife2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghLife2.Height = 0.2291667F;
            this.ghLife2.KeepTogether = true;
            this.ghLife2.Name = "ghLife2";
            this.ghLife2.Visible = false;
            // 
            // gfLife2
            // 
            this.gfLife2.CanShrink = true;
            this.gfLife2.Height = 0F;
            this.gfLife2.KeepTogether = true;
            this.gfLife2.Name = "gfLife2";
            // 
            // ghChildren
            // 
            this.ghChildren.CanShrink = true;
            this.ghChildren.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.sarUnderwritingChildren,
            this.fldChildren,
            this.fldUnderwritingProposal,
            this.fldProposalLabel,
            this.Label1});
            this.ghChildren.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghChildren.Height = 0.6875F;
            this.ghChildren.KeepTogether = true;
            this.ghChildren.Name = "ghChildren";
            this.ghChildren.Visible = false;
            // 
            // gfChildren
            // 
            this.gfChildren.CanShrink = true;
            this.gfChildren.Height = 0F;
            this.gfChildren.KeepTogether = true;
            this.gfChildren.Name = "gfChildren";
            this.gfChildren.Visible = false;
            // 
            // sarUnderwriting1
            // 
            this.sarUnderwriting1.Border.BottomColor = System.Drawing.Color.Black;
            this.sarUnderwriting1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting1.Border.LeftColor = System.Drawing.Color.Black;
            this.sarUnderwriting1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting1.Border.RightColor = System.Drawing.Color.Black;
            this.sarUnderwriting1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting1.Border.TopColor = System.Drawing.Color.Black;
            this.sarUnderwriting1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting1.CloseBorder = false;
            this.sarUnderwriting1.Height = 0.2090278F;
            this.sarUnderwriting1.Left = 0F;
            this.sarUnderwriting1.Name = "sarUnderwriting1";
            this.sarUnderwriting1.Report = null;
            this.sarUnderwriting1.Top = 0F;
            this.sarUnderwriting1.Width = 7.061806F;
            // 
            // sarUnderwriting2
            // 
            this.sarUnderwriting2.Border.BottomColor = System.Drawing.Color.Black;
            this.sarUnderwriting2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting2.Border.LeftColor = System.Drawing.Color.Black;
            this.sarUnderwriting2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting2.Border.RightColor = System.Drawing.Color.Black;
            this.sarUnderwriting2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting2.Border.TopColor = System.Drawing.Color.Black;
            this.sarUnderwriting2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwriting2.CloseBorder = false;
            this.sarUnderwriting2.Height = 0.2090278F;
            this.sarUnderwriting2.Left = 0F;
            this.sarUnderwriting2.Name = "sarUnderwriting2";
            this.sarUnderwriting2.Report = null;
            this.sarUnderwriting2.Top = 0F;
            this.sarUnderwriting2.Width = 7.061806F;
            // 
            // sarUnderwritingChildren
            // 
            this.sarUnderwritingChildren.Border.BottomColor = System.Drawing.Color.Black;
            this.sarUnderwritingChildren.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwritingChildren.Border.LeftColor = System.Drawing.Color.Black;
            this.sarUnderwritingChildren.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwritingChildren.Border.RightColor = System.Drawing.Color.Black;
            this.sarUnderwritingChildren.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwritingChildren.Border.TopColor = System.Drawing.Color.Black;
            this.sarUnderwritingChildren.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.sarUnderwritingChildren.CloseBorder = false;
            this.sarUnderwritingChildren.Height = 0.2083333F;
            this.sarUnderwritingChildren.Left = 0.2083333F;
            this.sarUnderwritingChildren.Name = "sarUnderwritingChildren";
            this.sarUnderwritingChildren.Report = null;
            this.sarUnderwritingChildren.Top = 0.4583333F;
            this.sarUnderwritingChildren.Width = 6.853472F;
            // 
            // fldChildren
            // 
            this.fldChildren.Border.BottomColor = System.Drawing.Color.Black;
            this.fldChildren.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldChildren.Border.LeftColor = System.Drawing.Color.Black;
            this.fldChildren.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldChildren.Border.RightColor = System.Drawing.Color.Black;
            this.fldChildren.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldChildren.Border.TopColor = System.Drawing.Color.Black;
            this.fldChildren.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldChildren.CanShrink = true;
            this.fldChildren.Height = 0.2083333F;
            this.fldChildren.Left = 0F;
            this.fldChildren.Name = "fldChildren";
            this.fldChildren.Style = "vertical-align: middle; ";
            this.fldChildren.Text = "<Unknown>";
            this.fldChildren.Top = 0F;
            this.fldChildren.Width = 7.0625F;
            // 
            // fldUnderwritingProposal
            // 
            this.fldUnderwritingProposal.Border.BottomColor = System.Drawing.Color.Black;
            this.fldUnderwritingProposal.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldUnderwritingProposal.Border.LeftColor = System.Drawing.Color.Black;
            this.fldUnderwritingProposal.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldUnderwritingProposal.Border.RightColor = System.Drawing.Color.Black;
            this.fldUnderwritingProposal.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldUnderwritingProposal.Border.TopColor = System.Drawing.Color.Black;
            this.fldUnderwritingProposal.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldUnderwritingProposal.Height = 0.2090278F;
            this.fldUnderwritingProposal.Left = 1.365972F;
            this.fldUnderwritingProposal.Name = "fldUnderwritingProposal";
            this.fldUnderwritingProposal.Style = "vertical-align: middle; ";
            this.fldUnderwritingProposal.Text = "<Unknown>";
            this.fldUnderwritingProposal.Top = 0.2340278F;
            this.fldUnderwritingProposal.Width = 5.671528F;
            // 
            // fldProposalLabel
            // 
            this.fldProposalLabel.Border.BottomColor = System.Drawing.Color.Black;
            this.fldProposalLabel.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProposalLabel.Border.LeftColor = System.Drawing.Color.Black;
            this.fldProposalLabel.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProposalLabel.Border.RightColor = System.Drawing.Color.Black;
            this.fldProposalLabel.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProposalLabel.Border.TopColor = System.Drawing.Color.Black;
            this.fldProposalLabel.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldProposalLabel.CanGrow = false;
            this.fldProposalLabel.Height = 0.21875F;
            this.fldProposalLabel.Left = 0.2083333F;
            this.fldProposalLabel.MultiLine = false;
            this.fldProposalLabel.Name = "fldProposalLabel";
            this.fldProposalLabel.Style = "vertical-align: middle; ";
            this.fldProposalLabel.Text = "<?>";
            this.fldProposalLabel.Top = 0.2291667F;
            this.fldProposalLabel.Width = 1.010417F;
            // 
            // Label1
            // 
            this.Label1.Border.BottomColor = System.Drawing.Color.Black;
            this.Label1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.LeftColor = System.Drawing.Color.Black;
            this.Label1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.RightColor = System.Drawing.Color.Black;
            this.Label1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Border.TopColor = System.Drawing.Color.Black;
            this.Label1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Label1.Height = 0.2090278F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 1.230556F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "ddo-char-set: 1; text-align: center; font-size: 8pt; vertical-align: middle; ";
            this.Label1.Text = ":";
            this.Label1.Top = 0.2340278F;
            this.Label1.Width = 0.1104167F;
            // 
            // C1_UnderwritingRequirements
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghLife1);
            this.Sections.Add(this.ghLife2);
            this.Sections.Add(this.ghChildren);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfChildren);
            this.Sections.Add(this.gfLife2);
            this.Sections.Add(this.gfLife1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
                        "bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; " +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
                        "bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldChildren))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldUnderwritingProposal))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldProposalLabel))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label1))
                .EndInit();
            ((System.ComponentModel.ISupportInitialize)(this))
                .EndInit();
            this.ReportStart += new System.EventHandler(this.C1_UnderwritingRequirements_ReportStart);

        }
        /// <summary>
        /// Left empty: all content is set up in the constructor through SetUpUnderwriting.
        /// </summary>
        public override void PopulateData()
        {

        }

        /// <summary>
        /// A life qualifies when it has any underwriting documents or either insurability flag set.
        /// bLife records whether any subreport was attached. bChildren records whether a group
        /// insurability flag chose proposal text.
        /// </summary>
        void SetUpUnderwriting()
        {
            bool bChildren = false;
            bool bLife = false;
            string underwritingProposal = "";
            fldChildren.Text = ReportsRes.C1_Children;
            if ((CurrentQuote.UnderwritingLife1.UnderwritingDocuments.Count > 0) || (CurrentQuote.UnderwritingLife1.InsurabilityFull) || (CurrentQuote.UnderwritingLife1.InsurabilityAbbreviated))
            {
                CurrentQuote.DisplayACEUnderwritingInfoLife1 = true;
                // The number passed selects what the subreport covers: 1 and 2 for the two lives,
                // 3 for the children.
                sarUnderwriting1.Report = new C1_1_Underwriting(CurrentQuote, 1);
                ghLife1.Visible = true;
                bLife = true;
            }
            else
            {
                ghLife1.Visible = false;
            }

            // UnderwritingLife2 is read before SecondLife is checked, so it must be non-null even
            // on single-life quotes.
            if (((CurrentQuote.UnderwritingLife2.UnderwritingDocuments.Count > 0) || (CurrentQuote.UnderwritingLife2.InsurabilityFull) || (CurrentQuote.UnderwritingLife2.InsurabilityAbbreviated)) && CurrentQuote.InsuredLives.SecondLife != null)
            {
                CurrentQuote.DisplayACEUnderwritingInfoLife2 = true;
                sarUnderwriting2.Report = new C1_1_Underwriting(CurrentQuote, 2);
                ghLife2.Visible = true;
                bLife = true;
            }
            else
            {
                ghLife2.Visible = false;
            }

            // Hidden first, so only the branches below can show the children header.
            ghChildren.Visible = false;
            // Full insurability is tested first, so if both group flags are true the full-section
            // text wins.
            if (CurrentQuote.UnderwritingChildrenList.GroupInsurabilityFull == true)
            {
                fldProposalLabel.Text = ReportsRes.C1_ProposalLabel;
                underwritingProposal = ReportsRes.C1_CompleteInsurabilitySection;
                fldUnderwritingProposal.Text = underwritingProposal;
                bChildren = true;
                ghChildren.Visible = true;
            }
            else if (CurrentQuote.UnderwritingChildrenList.GroupInsurabilityAbbreviated == true)
            {
                fldProposalLabel.Text = ReportsRes.C1_ProposalLabel;
                underwritingProposal = ReportsRes.C1_CompleteInsurabilitySection2;
                //Check for Package UL 1.0
                if (CurrentQuote.PackageCode.Code == "1U")
                {
                    underwritingProposal = ReportsRes.C1_CompleteInsurabilitySection;
                }
                fldUnderwritingProposal.Text = underwritingProposal;
                bChildren = true;
                ghChildren.Visible = true;
            }

            if (CurrentQuote.UnderwritingChildrenList.Count > 0)
            {
                // Stops at the first child with documents, because one subreport (selector 3)
                // covers all children. With document counts 0, 2, 5 the loop stops at index 1.
                for (int index = 0; index < CurrentQuote.UnderwritingChildrenList.Count; index++)
                {
                    if (CurrentQuote.UnderwritingChildrenList[index].UnderwritingDocuments.Count > 0)
                    {
                        bLife = true;
                        sarUnderwritingChildren.Report = new C1_1_Underwriting(CurrentQuote, 3);
                        ghChildren.Visible = true;
                        break;
                    }

                }
                // The children header shows only when a group insurability flag is set or a child
                // has documents.
                ghChildren.Visible = bChildren || sarUnderwritingChildren.Report != null;
            }

            // This runs even when bChildren is true. A quote with group insurability text but no
            // subreports keeps ghChildren visible but zero high.
            if (bLife == false)
            {
                ghLife1.Height = 0f;
                ghLife1.Height = 0f;
                ghChildren.Height = 0f;
            }
            //If there is no line content on any section remove the sections
            if ((bChildren == false) && (bLife == false))
            {
                ghLife1.Visible = false;
                ghLife1.Visible = false;
                ghChildren.Visible = false;
            }
        }

        private DataDynamics.ActiveReports.GroupHeader ghLife1;
        private DataDynamics.ActiveReports.SubReport sarUnderwriting1;
        private DataDynamics.ActiveReports.GroupHeader ghLife2;
        private DataDynamics.ActiveReports.SubReport sarUnderwriting2;
        private DataDynamics.ActiveReports.GroupHeader ghChildren;
        private DataDynamics.ActiveReports.SubReport sarUnderwritingChildren;
        private DataDynamics.ActiveReports.TextBox fldChildren;
        private DataDynamics.ActiveReports.TextBox fldUnderwritingProposal;
        private DataDynamics.ActiveReports.TextBox fldProposalLabel;
        private DataDynamics.ActiveReports.Label Label1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter gfChildren;
        private DataDynamics.ActiveReports.GroupFooter gfLife2;
        private DataDynamics.ActiveReports.GroupFooter gfLife1;
    }
}
