/*
 * Lays out a sub-report: a header band with a full-width horizontal rule, an empty two-inch detail
 * band and a quarter-inch footer, on A4-sized paper. FundValues pairs a year label with a low and
 * a high fund value.
 */
using System;
using System.Collections.Generic;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_P
{
    internal class FundValues
    {
        private string m_year;
        private decimal m_lowFundValue;
        private decimal m_highFundValue;

        public string Year { get { return m_year; } set { m_year = value; } }
        public decimal LowFundValue { get { return m_lowFundValue; } set { m_lowFundValue = value; } }
        public decimal HighFundValue { get { return m_highFundValue; } set { m_highFundValue = value; } }
    }

    public class P2_IllustrativeFundValues : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        public P2_IllustrativeFundValues(DalroRel.Reports.Model.Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Sizes are in inches: the rule runs from 0 to 7.5, 0.0625 below the header top, and the
        /// style sheet adds three heading styles.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P2_IllustrativeFundValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 2F;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39});
            this.GroupHeader1.Height = 0.25F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // Line39
            // 
            this.Line39.Height = 0F;
            this.Line39.Left = 0F;
            this.Line39.LineWeight = 1F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0.0625F;
            this.Line39.Width = 7.5F;
            this.Line39.X1 = 0F;
            this.Line39.X2 = 7.5F;
            this.Line39.Y1 = 0.0625F;
            this.Line39.Y2 = 0.0625F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // P2_IllustrativeFundValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public override void PopulateData()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }

}
