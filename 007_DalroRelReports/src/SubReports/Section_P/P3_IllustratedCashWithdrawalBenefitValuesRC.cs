/*
 * Lists the illustrated high and low RC cover values of a quote for each cash-withdrawal benefit
 * year that falls within the policy term. The constructor stores the quote and the annexure
 * number, then builds the controls and wires the data events. PopulateData then sets the heading
 * texts and picks the column layout by country. When the report runs, DataInitialize fills
 * m_rCValues and resets counter, and each FetchData call emits the row at counter until the list
 * runs out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalroRel.Reports.Util;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P3_IllustratedCashWithdrawalBenefitValuesRC : AbstractReport
    {
        int m_annexureNb;
        /// <summary>
        /// Detail rows: BenefitAmount holds the low cover value and Premium the high one.
        /// </summary>
        IList<PremiumsPayable> m_rCValues;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Label lblYearHeader;
        private DataDynamics.ActiveReports.Label LblColHeader1;
        private DataDynamics.ActiveReports.Label LblColHeader2;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear;
        private DataDynamics.ActiveReports.TextBox fldGrssAnn1;
        private DataDynamics.ActiveReports.TextBox fldGrssAnn2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// Index of the next row for FetchData. DataInitialize sets it to 0 before fetching starts.
        /// </summary>
        int counter = -1;

        public P3_IllustratedCashWithdrawalBenefitValuesRC(DalroRel.Reports.Model.Quote quote, int annexureNb)
        {
            this.CurrentQuote = quote;
            m_annexureNb = annexureNb;
            InitializeComponent();
            PopulateData();
        }

        private void P3_IllustratedCashWithdrawalBenefitValuesRC_DataInitialize(object sender, EventArgs eArgs)
        {
            m_rCValues = new List<PremiumsPayable>();

            PremiumsPayable mrValue;

            CashValueDurations cashValueDurations = CurrentQuote.ProductRuleValues.CashValueDurations;
            int term = Data.GetTerm(CurrentQuote.Benefits.BasicBenefit);
            MaturityValueImage illvalues = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;

            this.Fields.Add("Year");
            this.Fields.Add("GrossAnnuityHi");
            this.Fields.Add("GrossAnnuityLow");

            for (int i = 0; i < cashValueDurations.RCBenefitDurations.Count; i++)
            {
                // Stops at the first duration beyond the term. With durations 1, 5, 10, 15 and a
                // term of 10, only years 1, 5 and 10 become rows.
                if (cashValueDurations.RCBenefitDurations[i] > term)
                    break;
                mrValue = new PremiumsPayable();
                mrValue.Year = cashValueDurations.RCBenefitDurations[i];
                // Cover values are indexed from zero by policy year, so year 5 reads element 4.
                mrValue.BenefitAmount = illvalues.Cover["RC"][cashValueDurations.RCBenefitDurations[i]-1].LowValue;
                mrValue.Premium = illvalues.Cover["RC"][cashValueDurations.RCBenefitDurations[i]-1].HighValue;
                m_rCValues.Add(mrValue);
            }
            counter = 0;
        }

        private void P3_IllustratedCashWithdrawalBenefitValuesRC_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // An empty list ends the report on the first call, so no detail rows print.
            if (counter == m_rCValues.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                this.Fields["Year"].Value = m_rCValues[counter].Year.ToString();
                // The format rounds to a whole number and groups digits with literal spaces, so
                // 1234567.4 prints as 1 234 567.
                this.Fields["GrossAnnuityLow"].Value = m_rCValues[counter].BenefitAmount.ToString("# ### ##0");
                this.Fields["GrossAnnuityHi"].Value = m_rCValues[counter].Premium.ToString("# ### ##0");
                eArgs.EOF = false;
            }
            counter++;
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P3_IllustratedCashWithdrawalBenefitValuesRC));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldGrssAnn1 = new DataDynamics.ActiveReports.TextBox();
            this.fldGrssAnn2 = new DataDynamics.ActiveReports.TextBox();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.lblYearHeader = new DataDynamics.ActiveReports.Label();
            this.LblColHeader1 = new DataDynamics.ActiveReports.Label();
            this.LblColHeader2 = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrssAnn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrssAnn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblColHeader1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblColHeader2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear,
            this.fldGrssAnn1,
            this.fldGrssAnn2});
            this.Detail.Height = 0.2708333F;
            this.Detail.Name = "Detail";
            // 
            // fldYear
            // 
            this.fldYear.CanGrow = false;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.2048611F;
            this.fldYear.Left = 0.75F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: right; vertical-align: middle";
            this.fldYear.Text = null;
            this.fldYear.Top = 0F;
            this.fldYear.Width = 1.525694F;
            // 
            // fldGrssAnn1
            // 
            this.fldGrssAnn1.CanGrow = false;
            this.fldGrssAnn1.DataField = "GrossAnnuityHi";
            this.fldGrssAnn1.Height = 0.1979167F;
            this.fldGrssAnn1.Left = 3.178472F;
            this.fldGrssAnn1.Name = "fldGrssAnn1";
            this.fldGrssAnn1.OutputFormat = resources.GetString("fldGrssAnn1.OutputFormat");
            this.fldGrssAnn1.Style = "text-align: right; vertical-align: middle";
            this.fldGrssAnn1.Text = "00.00%";
            this.fldGrssAnn1.Top = 0F;
            this.fldGrssAnn1.Width = 1.520833F;
            // 
            // fldGrssAnn2
            // 
            this.fldGrssAnn2.CanGrow = false;
            this.fldGrssAnn2.DataField = "GrossAnnuityLow";
            this.fldGrssAnn2.Height = 0.1965278F;
            this.fldGrssAnn2.Left = 3.190278F;
            this.fldGrssAnn2.Name = "fldGrssAnn2";
            this.fldGrssAnn2.OutputFormat = resources.GetString("fldGrssAnn2.OutputFormat");
            this.fldGrssAnn2.Style = "text-align: right; vertical-align: middle";
            this.fldGrssAnn2.Text = "00.00%";
            this.fldGrssAnn2.Top = 0F;
            this.fldGrssAnn2.Width = 1.509028F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblYearHeader,
            this.LblColHeader1,
            this.LblColHeader2});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.GroupHeader1.Height = 1.177083F;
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
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.011806F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.078125F;
            this.fldAnnexure.Width = 1.354167F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.39375F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0.109375F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: 'BaseNine'; font-size: 16pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblMainHeader.Text = "Illustratiewe Kontantonttrekkingsvoordeel (RC) waardes";
            this.lblMainHeader.Top = 0.3159722F;
            this.lblMainHeader.Width = 7.816667F;
            // 
            // lblYearHeader
            // 
            this.lblYearHeader.Height = 0.2048611F;
            this.lblYearHeader.HyperLink = null;
            this.lblYearHeader.Left = 0.7715278F;
            this.lblYearHeader.Name = "lblYearHeader";
            this.lblYearHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.lblYearHeader.Text = "Year ";
            this.lblYearHeader.Top = 0.9506944F;
            this.lblYearHeader.Width = 1.525694F;
            // 
            // LblColHeader1
            // 
            this.LblColHeader1.Height = 0.3333333F;
            this.LblColHeader1.HyperLink = null;
            this.LblColHeader1.Left = 3.178472F;
            this.LblColHeader1.Name = "LblColHeader1";
            this.LblColHeader1.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.LblColHeader1.Text = "Assuming a high inflation scenario";
            this.LblColHeader1.Top = 0.8229167F;
            this.LblColHeader1.Width = 1.520833F;
            // 
            // LblColHeader2
            // 
            this.LblColHeader2.Height = 0.3444445F;
            this.LblColHeader2.HyperLink = null;
            this.LblColHeader2.Left = 5.374667F;
            this.LblColHeader2.Name = "LblColHeader2";
            this.LblColHeader2.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: middle";
            this.LblColHeader2.Text = ReportsRes.String1;
            this.LblColHeader2.Top = 0.8194444F;
            this.LblColHeader2.Width = 1.520833F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.1666667F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // P3_IllustratedCashWithdrawalBenefitValuesRC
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
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P3_IllustratedCashWithdrawalBenefitValuesRC_FetchData);
            this.DataInitialize += new System.EventHandler(this.P3_IllustratedCashWithdrawalBenefitValuesRC_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrssAnn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrssAnn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblColHeader1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblColHeader2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        public override void PopulateData()
        {
            this.fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            this.lblMainHeader.Text = ReportsRes.P3_MainHeader;
            this.lblYearHeader.Text = ReportsRes.P3_Year;
            if (CurrentQuote.CountryCode.Code == "NAM"
                                || CurrentQuote.CountryCode.Code == "BWA"
                                    || CurrentQuote.CountryCode.Code == "LSO")
            {
                // Only the high column shows here, headed with the high projection rate to one
                // decimal, e.g. 12.5. Returning early keeps the high field at its first-column
                // position.
                LblColHeader1.Text = string.Format(ReportsRes.P3_ColHeaderOther,
                   CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossHihProjectionRate.ToString("##0.0"));
                LblColHeader2.Visible = fldGrssAnn2.Visible = false;
                return;
            }
            LblColHeader1.Text = ReportsRes.P3_ColHeaderLow;
            LblColHeader2.Text = ReportsRes.P3_ColHeaderHigh;
            // Moves the high-value field under the second header, leaving the low-value field
            // under the first.
            fldGrssAnn1.Left = LblColHeader2.Left;
        }
    }
}
