/*
 * Builds a table of year and premium rows for a quote as an ActiveReports subreport. The
 * constructor stores the quote, lays out the bands and then overwrites the header labels, so the
 * quote must be set first. At run time, DataInitialize copies the quote's TermPremiums and resets
 * the row counter. FetchData then hands out one row per call until the list runs out.
 */
#region Using directives

using System;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System.Collections.Generic;

using DalroRel.Reports.Util;
using DalroRel.Reports.Model;
#endregion

namespace DalroRel.Reports.SubReports.EAC_Section_H
{
    public class H30_PremiumPayable : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label lblYear;
        private DataDynamics.ActiveReports.Label lblPremium;
        private DataDynamics.ActiveReports.Label lblAssume;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear;
        private DataDynamics.ActiveReports.TextBox fldPremium;
        private DataDynamics.ActiveReports.GroupFooter gfFooter;

        /// <summary>
        /// Read cursor into termPremiums. It holds -1 until DataInitialize sets it to 0, and it
        /// equals the list count once EOF has been raised.
        /// </summary>
        private int counter = -1;
        private IList<TermPremiums> termPremiums;

        public H30_PremiumPayable(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        private void P1_PremiumPayable_ReportStart(object sender, System.EventArgs eArgs)
        {
        }

        private void P1_PremiumPayable_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // Copies CurrentQuote.TermPremiums, which Section_H.CreateTermPremiums fills before
            // building this report. The Year and Premium fields are what the fldYear and
            // fldPremium DataField bindings read.
            termPremiums = new List<TermPremiums>();
            this.Fields.Add("Year");
            this.Fields.Add("Premium");
            for(int i = 0; i < CurrentQuote.TermPremiums.Count; i++)
            {
                termPremiums.Add(CurrentQuote.TermPremiums[i]);
            }
            counter = 0;
        }

        /// <summary>
        /// With three rows, the calls at counter 0, 1 and 2 fill the fields and advance the
        /// counter, and the fourth call sees 3 == Count and sets EOF. An empty list ends on the
        /// first call, so only the header and footer print.
        /// </summary>
        private void P1_PremiumPayable_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            if (counter == termPremiums.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                if (counter > -1)
                {
                    this.Fields["Year"].Value = termPremiums[counter].Year;
                    this.Fields["Premium"].Value = termPremiums[counter].Premium;
                    eArgs.EOF = false;
                }
                counter++;
            }
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(H30_PremiumPayable));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldPremium = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblPremium = new DataDynamics.ActiveReports.Label();
            this.lblAssume = new DataDynamics.ActiveReports.Label();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                          this.fldYear,
                                                                                          this.fldPremium});
            this.Detail.Height = 0.21875F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // fldYear
            // 
            this.fldYear.CanGrow = false;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.1965278F;
            this.fldYear.Left = 2.427778F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: right; vertical-align: middle";
            this.fldYear.Text = "<Unknown>";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 1.205556F;
            // 
            // fldPremium
            // 
            this.fldPremium.CanGrow = false;
            this.fldPremium.DataField = "Premium";
            this.fldPremium.Height = 0.1965278F;
            this.fldPremium.Left = 3.625F;
            this.fldPremium.Name = "fldPremium";
            this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
            this.fldPremium.Style = "text-align: right; vertical-align: middle";
            this.fldPremium.Text = "<Unknown>";
            this.fldPremium.Top = 0F;
            this.fldPremium.Width = 1.263194F;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
                                                                                            this.fldAnnexure,
                                                                                            this.lblMainHeader,
                                                                                            this.Line1,
                                                                                            this.lblYear,
                                                                                            this.lblPremium,
                                                                                            this.lblAssume});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader.Height = 1.333333F;
            this.ghHeader.Name = "ghHeader";
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.010417F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = "Annexure 1";
            this.fldAnnexure.Top = 0.04166667F;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.40625F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; v" +
                "ertical-align: middle";
            this.lblMainHeader.Text = "Maandelikse premies betaalbaar";
            this.lblMainHeader.Top = 0.25F;
            this.lblMainHeader.Width = 7.583333F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.031F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 0.031F;
            this.Line1.Y2 = 0.031F;
            // 
            // lblYear
            // 
            this.lblYear.Height = 0.1972222F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 2.427778F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": bottom";
            this.lblYear.Text = "Year";
            this.lblYear.Top = 1.108333F;
            this.lblYear.Width = 1.205556F;
            // 
            // lblPremium
            // 
            this.lblPremium.Height = 0.1972222F;
            this.lblPremium.HyperLink = null;
            this.lblPremium.Left = 3.682639F;
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
                ": bottom";
            this.lblPremium.Text = "Premium";
            this.lblPremium.Top = 1.108333F;
            this.lblPremium.Width = 1.238889F;
            // 
            // lblAssume
            // 
            this.lblAssume.Height = 0.2395833F;
            this.lblAssume.HyperLink = null;
            this.lblAssume.Left = 0F;
            this.lblAssume.Name = "lblAssume";
            this.lblAssume.Style = "text-align: center; vertical-align: middle";
            this.lblAssume.Text = "Met die veronderstelling dat die  salaris  verhoog teen \'n koers van";
            this.lblAssume.Top = 0.65625F;
            this.lblAssume.Width = 7.583333F;
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.1354167F;
            this.gfFooter.KeepTogether = true;
            this.gfFooter.Name = "gfFooter";
            // 
            // H30_PremiumPayable
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P1_PremiumPayable_FetchData);
            this.ReportStart += new System.EventHandler(this.P1_PremiumPayable_ReportStart);
            this.DataInitialize += new System.EventHandler(this.P1_PremiumPayable_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Replaces the designer's label texts, so it must run after InitializeComponent. Proposal
        /// type "F" takes the FLIP strings. Otherwise, frequency code "0" is described through
        /// Data.GetFrequencyDescription and any other code uses its own Text.
        /// </summary>
        public override void PopulateData()
        {
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                lblMainHeader.Text = ReportsRes.P1_PremiumPayableMainHeaderFLIP;
                lblAssume.Text = String.Format(ReportsRes.P1_PremiumHeaderFLIP, CurrentQuote.AIMIncreasePercentage);
                lblYear.Text = ReportsRes.P1_YearFLIP;
            }
            else
            {
                if (CurrentQuote.FrequencyCode.Code == "0")
                {
                    string frequencyCode = Data.GetFrequencyDescription(CurrentQuote.FrequencyCode.Code);
                    lblMainHeader.Text = String.Format(ReportsRes.P1_PremiumPayableMainHeader, frequencyCode);
                }
                else
                {
                    lblMainHeader.Text = String.Format(ReportsRes.P1_PremiumPayableMainHeader, CurrentQuote.FrequencyCode.Text);
                }
                lblAssume.Text = String.Format(ReportsRes.P1_PremiumIncreaseRate, CurrentQuote.AIMIncreasePercentage);
                lblYear.Text = ReportsRes.P1_Year;
            }
            lblPremium.Text = ReportsRes.P1_Premium;
        }
    }
}
