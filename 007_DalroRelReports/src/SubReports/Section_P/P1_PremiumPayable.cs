/*
 * Builds a report section that lists a quote's term premiums, one row per term, beneath a header
 * worded by the quote's proposal type. The constructor creates the controls, then fills the header
 * text from resource strings. When the report runs, DataInitialize copies the quote's TermPremiums
 * into a list and resets the counter. FetchData then hands out one row per call until the list
 * runs out.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// Summary description for P1_PremiumPayable.
    /// </summary>
    public class P1_PremiumPayable : AbstractReport
    {
        int m_annexureNb;
        /// <summary>
        /// Index of the next term premium to emit; it stays at -1 until DataInitialize sets it to
        /// 0.
        /// </summary>
        private int counter = -1;
        IList<TermPremiums> termPremiums;
        public P1_PremiumPayable(Quote quote, int annexureNb)
        {
            this.CurrentQuote = quote;
            this.m_annexureNb = annexureNb;
            // InitializeComponent must run first, because PopulateData writes to labels that it
            // creates.
            InitializeComponent();
            PopulateData();
        }

        private void P1_PremiumPayable_ReportStart(object sender, EventArgs eArgs)
        {

        }

        private void P1_PremiumPayable_DataInitialize(object sender, EventArgs eArgs)
        {
            termPremiums = new List<TermPremiums>();
            this.Fields.Add("Year");
            this.Fields.Add("Premium");
            for (int i = 0; i < this.CurrentQuote.TermPremiums.Count; i++)
            {
                termPremiums.Add(this.CurrentQuote.TermPremiums[i]);
            }

            // Resetting here means each run of the report starts again from the first premium.
            counter = 0;
            
        }

        private void P1_PremiumPayable_FetchData(object sender, FetchEventArgs eArgs)
        {
            // With 3 premiums, calls at counter 0, 1 and 2 fill rows, and the fourth call (counter
            // 3) ends the data. An empty list ends it on the first call.
            if (counter == termPremiums.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                Fields["Year"].Value = termPremiums[counter].Year;
                Fields["Premium"].Value = termPremiums[counter].Premium;
                eArgs.EOF = false;
            }
            counter ++;
        }


        public override void PopulateData()
        {
            this.fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            // Code "F" selects the FLIP wording. Any other code puts the frequency text into the
            // main header instead.
            if (this.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                this.lblMainHeader.Text = ReportsRes.P1_PremiumPayableMainHeaderFLIP;
                this.lblAssume.Text = string.Format(ReportsRes.P1_PremiumHeaderFLIP, this.CurrentQuote.AIMIncreasePercentage);
                this.lblYear.Text = ReportsRes.P1_YearFLIP;
            }
            else
            {
                this.lblMainHeader.Text = string.Format(ReportsRes.P1_PremiumPayableMainHeader, this.CurrentQuote.FrequencyCode.Text);
                this.lblAssume.Text = string.Format(ReportsRes.P1_PremiumIncreaseRate, this.CurrentQuote.AIMIncreasePercentage);
                this.lblYear.Text = ReportsRes.P1_Year;
            }
            this.lblPremium.Text = ReportsRes.P1_Premium;





        }


        /// <summary>
        /// Binds the detail text boxes to the Year and Premium fields that FetchData sets, and
        /// hooks up the report's event handlers.
        /// </summary>
        public new void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P1_PremiumPayable));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblPremium = new DataDynamics.ActiveReports.Label();
            this.lblAssume = new DataDynamics.ActiveReports.Label();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldPremium = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).BeginInit();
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
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 1.333333F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.1354167F;
            this.gfFooter.KeepTogether = true;
            this.gfFooter.Name = "gfFooter";
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.Border.RightColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.Border.TopColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.010417F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "text-align: right; font-weight: bold; vertical-align: middle; ";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.04166667F;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Height = 0.40625F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "text-align: center; font-weight: bold; font-size: 16pt; font-family: \'BaseNine\'; v" +
                "ertical-align: middle; ";
            this.lblMainHeader.Text = "Maandelikse premies betaalbaar";
            this.lblMainHeader.Top = 0.25F;
            this.lblMainHeader.Width = 7.583333F;
            // 
            // Line1
            // 
            this.Line1.Border.BottomColor = System.Drawing.Color.Black;
            this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.LeftColor = System.Drawing.Color.Black;
            this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.RightColor = System.Drawing.Color.Black;
            this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.TopColor = System.Drawing.Color.Black;
            this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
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
            this.lblYear.Border.BottomColor = System.Drawing.Color.Black;
            this.lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Border.LeftColor = System.Drawing.Color.Black;
            this.lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Border.RightColor = System.Drawing.Color.Black;
            this.lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Border.TopColor = System.Drawing.Color.Black;
            this.lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYear.Height = 0.1972222F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 2.427778F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
                " bottom; ";
            this.lblYear.Text = "Year";
            this.lblYear.Top = 1.108333F;
            this.lblYear.Width = 1.205556F;
            // 
            // lblPremium
            // 
            this.lblPremium.Border.BottomColor = System.Drawing.Color.Black;
            this.lblPremium.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremium.Border.LeftColor = System.Drawing.Color.Black;
            this.lblPremium.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremium.Border.RightColor = System.Drawing.Color.Black;
            this.lblPremium.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremium.Border.TopColor = System.Drawing.Color.Black;
            this.lblPremium.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblPremium.Height = 0.1972222F;
            this.lblPremium.HyperLink = null;
            this.lblPremium.Left = 3.682639F;
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Style = "text-decoration: underline; text-align: right; font-weight: bold; vertical-align:" +
                " bottom; ";
            this.lblPremium.Text = "Premium";
            this.lblPremium.Top = 1.108333F;
            this.lblPremium.Width = 1.238889F;
            // 
            // lblAssume
            // 
            this.lblAssume.Border.BottomColor = System.Drawing.Color.Black;
            this.lblAssume.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssume.Border.LeftColor = System.Drawing.Color.Black;
            this.lblAssume.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssume.Border.RightColor = System.Drawing.Color.Black;
            this.lblAssume.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssume.Border.TopColor = System.Drawing.Color.Black;
            this.lblAssume.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblAssume.Height = 0.2395833F;
            this.lblAssume.HyperLink = null;
            this.lblAssume.Left = 0F;
            this.lblAssume.Name = "lblAssume";
            this.lblAssume.Style = "text-align: center; vertical-align: middle; ";
            this.lblAssume.Text = "Met die veronderstelling dat die  salaris  verhoog teen \'n koers van";
            this.lblAssume.Top = 0.65625F;
            this.lblAssume.Width = 7.583333F;
            // 
            // fldYear
            // 
            this.fldYear.Border.BottomColor = System.Drawing.Color.Black;
            this.fldYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.LeftColor = System.Drawing.Color.Black;
            this.fldYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.RightColor = System.Drawing.Color.Black;
            this.fldYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.TopColor = System.Drawing.Color.Black;
            this.fldYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.CanGrow = false;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.1965278F;
            this.fldYear.Left = 2.427778F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: right; vertical-align: middle; ";
            this.fldYear.Text = "<Unknown>";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 1.205556F;
            // 
            // fldPremium
            // 
            this.fldPremium.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPremium.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremium.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPremium.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremium.Border.RightColor = System.Drawing.Color.Black;
            this.fldPremium.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremium.Border.TopColor = System.Drawing.Color.Black;
            this.fldPremium.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremium.CanGrow = false;
            this.fldPremium.DataField = "Premium";
            this.fldPremium.Height = 0.1965278F;
            this.fldPremium.Left = 3.625F;
            this.fldPremium.Name = "fldPremium";
            this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
            this.fldPremium.Style = "text-align: right; vertical-align: middle; ";
            this.fldPremium.Text = "<Unknown>";
            this.fldPremium.Top = 0F;
            this.fldPremium.Width = 1.263194F;
            // 
            // P1_PremiumPayable
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.P1_PremiumPayable_ReportStart);
            this.DataInitialize += new System.EventHandler(this.P1_PremiumPayable_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P1_PremiumPayable_FetchData);
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }



        private GroupHeader ghHeader;
        private TextBox fldAnnexure;
        private Label lblMainHeader;
        private Line Line1;
        private Label lblYear;
        private Label lblPremium;
        private Label lblAssume;
        private Detail Detail;
        private TextBox fldYear;
        private TextBox fldPremium;
        private GroupFooter gfFooter;
    }



}
