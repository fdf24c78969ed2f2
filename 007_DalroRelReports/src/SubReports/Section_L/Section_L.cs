/*
 * Decides whether a quote's section L shows a surrender sub-report. The constructor stores the
 * quote, builds a layout whose only visible band is a group header holding one sub-report control,
 * and calls PopulateData. PopulateData filters by country, company, package group, form type,
 * capital source and package code, and passes matching quotes to DoSurrender. DoSurrender applies
 * its own rules and, on a match, makes the group header visible and attaches a new L1_Surrender
 * built from the same quote. When nothing matches, the control keeps the null Report set at design
 * time.
 */
using System;
using System.Linq;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_L
{
    /// <summary>
    /// Summary description for Section_L.
    /// </summary>
    public class Section_L  : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader grpL1;
        private DataDynamics.ActiveReports.SubReport SubReport_L1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        public Section_L(DalroRel.Reports.Model.Quote quote)
        {
            this.CurrentQuote = quote;

            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // PopulateData must follow InitializeComponent because it writes to grpL1 and
            // SubReport_L1, which are created there.
            this.PopulateData();
        }
        
        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Section_L));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.grpL1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.SubReport_L1 = new DataDynamics.ActiveReports.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // grpL1
            // 
            this.grpL1.CanShrink = true;
            this.grpL1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.SubReport_L1});
            this.grpL1.Height = 0.25F;
            this.grpL1.Name = "grpL1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // SubReport_L1
            // 
            this.SubReport_L1.Border.BottomColor = System.Drawing.Color.Black;
            this.SubReport_L1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_L1.Border.LeftColor = System.Drawing.Color.Black;
            this.SubReport_L1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_L1.Border.RightColor = System.Drawing.Color.Black;
            this.SubReport_L1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_L1.Border.TopColor = System.Drawing.Color.Black;
            this.SubReport_L1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.SubReport_L1.CloseBorder = false;
            this.SubReport_L1.Height = 0.25F;
            this.SubReport_L1.Left = 0F;
            this.SubReport_L1.Name = "SubReport_L1";
            this.SubReport_L1.Report = null;
            this.SubReport_L1.ReportName = "A1_Benefits";
            this.SubReport_L1.Top = 0F;
            this.SubReport_L1.Width = 8.4375F;
            // 
            // Section_L
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpL1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.Section_L_ReportStart);
        }

        #endregion



        /// <summary>
        /// This handler is wired in InitializeComponent but adds nothing; the sub-report is chosen
        /// in the constructor before the report runs.
        /// </summary>
        private void Section_L_ReportStart(object sender, EventArgs eArgs)
        {
            
        }

        /// <summary>
        /// Second rule set, called only from PopulateData. Normal form type splits on proposal
        /// type: "F" needs group G7E, G7D or G7H, while other proposal types need company "0", a
        /// group outside the listed exclusions and a package class other than "O". Both paths let
        /// package TAP through only with a guaranteed term below 5, so TAP with term 4 attaches the
        /// sub-report and term 5 does not. The three other listed form types attach it with no
        /// further checks.
        /// </summary>
        private void DoSurrender()
        {
            var package = this.CurrentQuote;

            if (package.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.Normal)
            {
                if (package.ProposalTypeCode.Code == "F")
                {
                    if ((
                        (package.PackageGroupCode == "G7E") 
                        || (package.PackageGroupCode == "G7D") 
                        || (package.PackageGroupCode == "G7H")
                        )
                        && ((package.PackageCode.Code != "TAP") 
                        || (package.GuaranteedTerm < 5))
                        )
                    {
                        grpL1.Visible = true;

                        SubReport_L1.Report = new L1_Surrender(this.CurrentQuote);
                    }
                }
                else if (
                    (package.PackageGroupCode != "G7R") 
                    && (package.PackageGroupCode != "GURA") 
                    && (package.PackageGroupCode != "GURO") 
                    && (package.PackageGroupCode != "G4F")
                    && (package.PackageGroupCode != "GL1")
                    && (package.PackageGroupCode != "GJ1")
                    && package.CompanyCode.Code == "0"
                    && package.PackageGroupCode != "GH1"
                    && ((package.PackageCode.Code != "TAP") || (package.GuaranteedTerm < 5))
                    && package.PackageClass.Code != "O" 
                    )
                {
                    grpL1.Visible = true;
                    SubReport_L1.Report = new L1_Surrender(this.CurrentQuote);
                }
            }
            else if ((package.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.BenefitIllustrationWithPolicyStatus) || (package.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.BenefitIllustrationNoRegulation) || (package.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.ReplacementApplicationForm))
            {
                grpL1.Visible = true;
                SubReport_L1.Report = new L1_Surrender(this.CurrentQuote);
            }
        }


        public override void PopulateData()
        {
            var country = this.CurrentQuote.CountryCode.Code;

            if ((country == "ZAF") || (country == "LSO"))
            {
                // Every ZAF quote passes; an LSO quote passes only when the company code is not
                // "4".
                if (
                    (country != "LSO")
                    || (this.CurrentQuote.CompanyCode.Code != "4")
                    )
                {
                    if (
                        (this.CurrentQuote.PackageGroupCode != "G7R")
                        && (this.CurrentQuote.PackageGroupCode != "GURA")
                        && (this.CurrentQuote.PackageGroupCode != "GURO")
                        )
                    {

                        // GL1 and GJ1 go through extra form-type rules, while any other group not
                        // excluded above goes straight to DoSurrender. The form-type checks below
                        // test distinct values, so DoSurrender runs at most once per quote.
                        if ((this.CurrentQuote.PackageGroupCode == "GL1") || (this.CurrentQuote.PackageGroupCode == "GJ1"))
                        {
                            if ((this.CurrentQuote.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.Normal) || (this.CurrentQuote.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.ReplacementApplicationForm))
                            {
                                if ((this.CurrentQuote.CapitalSourceCode == '3') || (this.CurrentQuote.CapitalSourceCode == 'A') || (this.CurrentQuote.CapitalSourceCode == 'B') || (this.CurrentQuote.CapitalSourceCode == 'C') || (this.CurrentQuote.CapitalSourceCode == 'D') || (this.CurrentQuote.CapitalSourceCode == 'E') || (this.CurrentQuote.CapitalSourceCode == 'F') || (this.CurrentQuote.CapitalSourceCode == 'G'))
                                {
                                    this.DoSurrender();
                                }
                            }

                            if (this.CurrentQuote.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.BenefitIllustrationWithPolicyStatus)
                            {
                                // Package ILA is excluded for this form type only.
                                if (this.CurrentQuote.PackageCode.Code != "ILA")
                                {
                                    if ((this.CurrentQuote.CapitalSourceCode == '3') || (this.CurrentQuote.CapitalSourceCode == 'A') || (this.CurrentQuote.CapitalSourceCode == 'B') || (this.CurrentQuote.CapitalSourceCode == 'C') || (this.CurrentQuote.CapitalSourceCode == 'D') || (this.CurrentQuote.CapitalSourceCode == 'E') || (this.CurrentQuote.CapitalSourceCode == 'F') || (this.CurrentQuote.CapitalSourceCode == 'G'))
                                    {
									    this.DoSurrender();
                                    }
								}
                            }

                            if (this.CurrentQuote.QuoteFormType == DalroRel.Reports.Model.QuoteFormType.BenefitIllustrationNoRegulation)
                            {
                                if (
                                    (this.CurrentQuote.PackageCode.Code != "CPP")
                                    && (this.CurrentQuote.PackageCode.Code != "CPC")
                                    && (this.CurrentQuote.PackageCode.Code != "CPV")
                                    )
                                {
                                    // A brand name containing the L1_Compulsory resource text
                                    // leaves the sub-report off; otherwise DoSurrender decides.
                                    if (this.CurrentQuote.PersonalBrandName.Contains(ReportsRes.L1_Compulsory))
                                    {
                                    }
                                    else
                                    {
                                        this.DoSurrender();
                                    }
                                }
                            }
                        }
                        else
                        {
                            this.DoSurrender();
                        }
                    }
                }
            }
        }


    }
}
