/*
 * Builds a report table of projected fund and cash values, under a lower and a higher scenario,
 * for each cash value duration that falls within the policy term. The constructor stores the quote
 * and annexure number, builds the report layout, then fills the header label texts from resources.
 * When the report runs, DataInitialize turns the quote's maturity image into a list of rows.
 * FetchData then hands one row per call to the detail band until the list runs out. Amounts of
 * zero or less print as a dash.
 */
namespace DalroRel.Reports.SubReports.Section_P
{
    using System;
    using System.Collections.Generic;
    using DalroRel.Reports.Model;

    public class P5_1_IllustrativePolicyValues : AbstractReport
    {
        /// <summary>
        /// Inserted into the annexure heading text by PopulateData.
        /// </summary>
        private int m_annexureNb = 0;
        private IList<IllustrativeValues> m_values;
        /// <summary>
        /// Row cursor for FetchData: -1 until DataInitialize has built the rows, then the index of
        /// the next row to emit, and finally equal to the row count, which ends the report.
        /// </summary>
        private int counter = -1;

        public P5_1_IllustrativePolicyValues(Quote quote, int annexureNb)
        {
            CurrentQuote = quote;
            m_annexureNb = annexureNb;
            // InitializeComponent must run first because PopulateData writes to labels that it
            // creates.
            InitializeComponent();
            PopulateData();
        }

        private void P5_1_IllustrativePolicyValues_DataInitialize(object sender, EventArgs eArgs)
        {
            m_values = new List<IllustrativeValues>();
            IllustrativeValues values;
            CashValueDurations cashValueDurations = CurrentQuote.ProductRuleValues.CashValueDurations;
            int term = Util.Data.GetTerm(CurrentQuote.Benefits.BasicBenefit);
            MaturityValueImage maturityValues = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage;
            // These names must match the DataField values of the detail text boxes, or the columns
            // stay empty.
            Fields.Add("Year");
            Fields.Add("FundLow");
            Fields.Add("CashLow");
            Fields.Add("FundHi");
            Fields.Add("CashHi");

            for (int i = 0; i < cashValueDurations.Value.Count; i++)
            {
                // Rows stop at the first duration beyond the term.
                if (cashValueDurations.Value[i] > term)
                {
                    break;
                }
                values = new IllustrativeValues();
                values.Year = cashValueDurations.Value[i].ToString();
                // Durations are 1-based years while the arrays are 0-based, so duration 5 reads
                // index 4 of both the surrender values and the "BB" fund values.
                values.LowCashValue = maturityValues.PolicySurenderValues[cashValueDurations.Value[i] - 1].LowValue;
                values.LowFundValue = maturityValues.Fund["BB"][cashValueDurations.Value[i] - 1].LowValue;
                values.HighCashValue = maturityValues.PolicySurenderValues[cashValueDurations.Value[i] - 1].HighValue;
                values.HighFundValue = maturityValues.Fund["BB"][cashValueDurations.Value[i] - 1].HighValue;
                m_values.Add(values);
            }
            // Starting at 0 makes the first FetchData call emit row 0.
            this.counter = 0;
        }

        private void P5_1_IllustrativePolicyValues_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // With an empty row list the first call lands here, so the report has no detail rows.
            if(counter == m_values.Count)
            {
                eArgs.EOF = true;
                return;
            }

            // While counter is still -1, the call sets no fields and only moves counter to 0.
            if(counter > -1)
            {
                Fields["Year"].Value = m_values[counter].Year;
                if (m_values[counter].LowFundValue > 0)
                {
                    // The custom format rounds to a whole number and puts a literal space before
                    // the last three digits, so 12345 prints as "12 345".
                    Fields["FundLow"].Value = m_values[counter].LowFundValue.ToString("# ##0");
                }
                else
                {
                    Fields["FundLow"].Value = "-";
                }
                if (m_values[counter].LowCashValue > 0)
                {
                    Fields["CashLow"].Value = m_values[counter].LowCashValue.ToString("# ##0");
                }
                else
                {
                    Fields["CashLow"].Value = "-";
                }
                if (m_values[counter].HighFundValue > 0)
                {
                    Fields["FundHi"].Value = m_values[counter].HighFundValue.ToString("# ##0");
                }
                else
                {
                    Fields["FundHi"].Value = "-";
                }
                if (m_values[counter].HighCashValue > 0)
                {
                    Fields["CashHi"].Value = m_values[counter].HighCashValue.ToString("# ##0");
                }
                else
                {
                    Fields["CashHi"].Value = "-";
                }
                // Tells the engine that the fields now hold a row to print.
                eArgs.EOF = false;
            }
            // Incremented after the fields are filled, so the next call reads the following row.
            counter++;
        }

        /// <summary>
        /// Builds a header band with column headings and grid lines, a detail band with five text
        /// boxes bound to the fields named in DataInitialize, and an empty footer band. It also
        /// wires the DataInitialize and FetchData handlers. The label texts set here are
        /// placeholders that PopulateData overwrites.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5_1_IllustrativePolicyValues));
            Detail = new DataDynamics.ActiveReports.Detail();
            ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            gfHeader = new DataDynamics.ActiveReports.GroupFooter();
            fldYear1 = new DataDynamics.ActiveReports.TextBox();
            fldvalue2 = new DataDynamics.ActiveReports.TextBox();
            fldvalue4 = new DataDynamics.ActiveReports.TextBox();
            Line20 = new DataDynamics.ActiveReports.Line();
            Line21 = new DataDynamics.ActiveReports.Line();
            Line22 = new DataDynamics.ActiveReports.Line();
            Line24 = new DataDynamics.ActiveReports.Line();
            Line25 = new DataDynamics.ActiveReports.Line();
            Line26 = new DataDynamics.ActiveReports.Line();
            fldValue1 = new DataDynamics.ActiveReports.TextBox();
            fldValue3 = new DataDynamics.ActiveReports.TextBox();
            Line19 = new DataDynamics.ActiveReports.Line();
            fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            lblMainHeader = new DataDynamics.ActiveReports.Label();
            Line1 = new DataDynamics.ActiveReports.Line();
            lblCol2 = new DataDynamics.ActiveReports.Label();
            lblFund1 = new DataDynamics.ActiveReports.Label();
            lblcash1 = new DataDynamics.ActiveReports.Label();
            Line2 = new DataDynamics.ActiveReports.Line();
            Line3 = new DataDynamics.ActiveReports.Line();
            Line5 = new DataDynamics.ActiveReports.Line();
            Line6 = new DataDynamics.ActiveReports.Line();
            Line9 = new DataDynamics.ActiveReports.Line();
            Line27 = new DataDynamics.ActiveReports.Line();
            lblAfter1 = new DataDynamics.ActiveReports.Label();
            Line17 = new DataDynamics.ActiveReports.Line();
            lblAmt1 = new DataDynamics.ActiveReports.Label();
            lblAmt3 = new DataDynamics.ActiveReports.Label();
            Line28 = new DataDynamics.ActiveReports.Line();
            Line29 = new DataDynamics.ActiveReports.Line();
            lblFund2 = new DataDynamics.ActiveReports.Label();
            lblcash2 = new DataDynamics.ActiveReports.Label();
            Line7 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear1,
            this.fldvalue2,
            this.fldvalue4,
            this.Line20,
            this.Line21,
            this.Line22,
            this.Line24,
            this.Line25,
            this.Line26,
            this.fldValue1,
            this.fldValue3,
            this.Line19});
            this.Detail.Height = 0.2291667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.lblMainHeader,
            this.Line1,
            this.lblCol2,
            this.lblFund1,
            this.lblcash1,
            this.Line2,
            this.Line3,
            this.Line5,
            this.Line6,
            this.Line9,
            this.Line27,
            this.lblAfter1,
            this.Line17,
            this.lblAmt1,
            this.lblAmt3,
            this.Line28,
            this.Line29,
            this.lblFund2,
            this.lblcash2,
            this.Line7});
            this.ghHeader.Height = 1.625F;
            this.ghHeader.KeepTogether = true;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfHeader
            // 
            this.gfHeader.CanGrow = false;
            this.gfHeader.Height = 0.125F;
            this.gfHeader.KeepTogether = true;
            this.gfHeader.Name = "gfHeader";
            // 
            // fldYear1
            // 
            this.fldYear1.CanGrow = false;
            this.fldYear1.DataField = "Year";
            this.fldYear1.Height = 0.1805556F;
            this.fldYear1.Left = 0.1965278F;
            this.fldYear1.Name = "fldYear1";
            this.fldYear1.Style = "text-align: center; vertical-align: middle";
            this.fldYear1.Text = "<Unknown>";
            this.fldYear1.Top = 0.02430556F;
            this.fldYear1.Width = 0.8041667F;
            // 
            // fldvalue2
            // 
            this.fldvalue2.CanGrow = false;
            this.fldvalue2.DataField = "CashLow";
            this.fldvalue2.Height = 0.1805556F;
            this.fldvalue2.Left = 2.854167F;
            this.fldvalue2.Name = "fldvalue2";
            this.fldvalue2.OutputFormat = resources.GetString("fldvalue2.OutputFormat");
            this.fldvalue2.Style = "text-align: center; vertical-align: middle";
            this.fldvalue2.Text = "<Unknown>";
            this.fldvalue2.Top = 0.02430556F;
            this.fldvalue2.Width = 1.361806F;
            // 
            // fldvalue4
            // 
            this.fldvalue4.CanGrow = false;
            this.fldvalue4.DataField = "CashHi";
            this.fldvalue4.Height = 0.1805556F;
            this.fldvalue4.Left = 6.192361F;
            this.fldvalue4.Name = "fldvalue4";
            this.fldvalue4.OutputFormat = resources.GetString("fldvalue4.OutputFormat");
            this.fldvalue4.Style = "text-align: center; vertical-align: middle";
            this.fldvalue4.Text = "<Unknown>";
            this.fldvalue4.Top = 0.02430556F;
            this.fldvalue4.Width = 1.345139F;
            // 
            // Line20
            // 
            this.Line20.Height = 0.2298611F;
            this.Line20.Left = 0.1458333F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0F;
            this.Line20.Width = 0F;
            this.Line20.X1 = 0.1458333F;
            this.Line20.X2 = 0.1458333F;
            this.Line20.Y1 = 0F;
            this.Line20.Y2 = 0.2298611F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.2298611F;
            this.Line21.Left = 1.0625F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 1.0625F;
            this.Line21.X2 = 1.0625F;
            this.Line21.Y1 = 0F;
            this.Line21.Y2 = 0.2298611F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.2298611F;
            this.Line22.Left = 2.71875F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 2.71875F;
            this.Line22.X2 = 2.71875F;
            this.Line22.Y1 = 0F;
            this.Line22.Y2 = 0.2298611F;
            // 
            // Line24
            // 
            this.Line24.Height = 0.2298611F;
            this.Line24.Left = 4.375F;
            this.Line24.LineWeight = 1F;
            this.Line24.Name = "Line24";
            this.Line24.Top = 0F;
            this.Line24.Width = 0F;
            this.Line24.X1 = 4.375F;
            this.Line24.X2 = 4.375F;
            this.Line24.Y1 = 0F;
            this.Line24.Y2 = 0.2298611F;
            // 
            // Line25
            // 
            this.Line25.Height = 0.2298611F;
            this.Line25.Left = 6.03125F;
            this.Line25.LineWeight = 1F;
            this.Line25.Name = "Line25";
            this.Line25.Top = 0F;
            this.Line25.Width = 0F;
            this.Line25.X1 = 6.03125F;
            this.Line25.X2 = 6.03125F;
            this.Line25.Y1 = 0F;
            this.Line25.Y2 = 0.2298611F;
            // 
            // Line26
            // 
            this.Line26.Height = 0.2298611F;
            this.Line26.Left = 7.677083F;
            this.Line26.LineWeight = 1F;
            this.Line26.Name = "Line26";
            this.Line26.Top = 0F;
            this.Line26.Width = 0F;
            this.Line26.X1 = 7.677083F;
            this.Line26.X2 = 7.677083F;
            this.Line26.Y1 = 0F;
            this.Line26.Y2 = 0.2298611F;
            // 
            // fldValue1
            // 
            this.fldValue1.CanGrow = false;
            this.fldValue1.DataField = "FundLow";
            this.fldValue1.Height = 0.1805556F;
            this.fldValue1.Left = 1.238194F;
            this.fldValue1.Name = "fldValue1";
            this.fldValue1.OutputFormat = resources.GetString("fldValue1.OutputFormat");
            this.fldValue1.Style = "text-align: center; vertical-align: middle";
            this.fldValue1.Text = "<Unknown>";
            this.fldValue1.Top = 0.02430556F;
            this.fldValue1.Width = 1.304167F;
            // 
            // fldValue3
            // 
            this.fldValue3.CanGrow = false;
            this.fldValue3.DataField = "FundHi";
            this.fldValue3.Height = 0.1805556F;
            this.fldValue3.Left = 4.511111F;
            this.fldValue3.Name = "fldValue3";
            this.fldValue3.OutputFormat = resources.GetString("fldValue3.OutputFormat");
            this.fldValue3.Style = "text-align: center; vertical-align: middle";
            this.fldValue3.Text = "<Unknown>";
            this.fldValue3.Top = 0.02430556F;
            this.fldValue3.Width = 1.394444F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0.1479167F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.2215278F;
            this.Line19.Width = 7.529166F;
            this.Line19.X1 = 0.1479167F;
            this.Line19.X2 = 7.677083F;
            this.Line19.Y1 = 0.2215278F;
            this.Line19.Y2 = 0.2215278F;
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.166667F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.04166667F;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.3854167F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0.1638889F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; ve" +
    "rtical-align: middle";
            this.lblMainHeader.Text = "Projected policy values";
            this.lblMainHeader.Top = 0.2951389F;
            this.lblMainHeader.Width = 7.545833F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.1666667F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.520833F;
            this.Line1.X1 = 0.1666667F;
            this.Line1.X2 = 7.6875F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
            // 
            // lblCol2
            // 
            this.lblCol2.Height = 0.2131944F;
            this.lblCol2.HyperLink = null;
            this.lblCol2.Left = 2.813195F;
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblCol2.Text = "If no withdrawals are made";
            this.lblCol2.Top = 0.7791666F;
            this.lblCol2.Width = 3.445139F;
            // 
            // lblFund1
            // 
            this.lblFund1.Height = 0.3125F;
            this.lblFund1.HyperLink = null;
            this.lblFund1.Left = 1.09375F;
            this.lblFund1.Name = "lblFund1";
            this.lblFund1.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFund1.Text = "Illustratiewe fondswaarde";
            this.lblFund1.Top = 1.3125F;
            this.lblFund1.Width = 1.59375F;
            // 
            // lblcash1
            // 
            this.lblcash1.Height = 0.3125F;
            this.lblcash1.HyperLink = null;
            this.lblcash1.Left = 2.760417F;
            this.lblcash1.Name = "lblcash1";
            this.lblcash1.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblcash1.Text = "Projected cash value";
            this.lblcash1.Top = 1.3125F;
            this.lblcash1.Width = 1.59375F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.1555556F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.7548611F;
            this.Line2.Width = 7.529861F;
            this.Line2.X1 = 0.1555556F;
            this.Line2.X2 = 7.685417F;
            this.Line2.Y1 = 0.7548611F;
            this.Line2.Y2 = 0.7548611F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0.1555556F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 1.017361F;
            this.Line3.Width = 7.529861F;
            this.Line3.X1 = 0.1555556F;
            this.Line3.X2 = 7.685417F;
            this.Line3.Y1 = 1.017361F;
            this.Line3.Y2 = 1.017361F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0.1555556F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 1.2875F;
            this.Line5.Width = 7.529861F;
            this.Line5.X1 = 0.1555556F;
            this.Line5.X2 = 7.685417F;
            this.Line5.Y1 = 1.2875F;
            this.Line5.Y2 = 1.2875F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.875F;
            this.Line6.Left = 0.1458333F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.75F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 0.1458333F;
            this.Line6.X2 = 0.1458333F;
            this.Line6.Y1 = 0.75F;
            this.Line6.Y2 = 1.625F;
            // 
            // Line9
            // 
            this.Line9.Height = 0.608F;
            this.Line9.Left = 1.0625F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 1.017F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 1.0625F;
            this.Line9.X2 = 1.0625F;
            this.Line9.Y1 = 1.017F;
            this.Line9.Y2 = 1.625F;
            // 
            // Line27
            // 
            this.Line27.Height = 0F;
            this.Line27.Left = 0.1479167F;
            this.Line27.LineWeight = 1F;
            this.Line27.Name = "Line27";
            this.Line27.Top = 1.615972F;
            this.Line27.Width = 7.529166F;
            this.Line27.X1 = 0.1479167F;
            this.Line27.X2 = 7.677083F;
            this.Line27.Y1 = 1.615972F;
            this.Line27.Y2 = 1.615972F;
            // 
            // lblAfter1
            // 
            this.lblAfter1.Height = 0.2215278F;
            this.lblAfter1.HyperLink = null;
            this.lblAfter1.Left = 0.1555556F;
            this.lblAfter1.Name = "lblAfter1";
            this.lblAfter1.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblAfter1.Text = "After year";
            this.lblAfter1.Top = 1.041667F;
            this.lblAfter1.Width = 0.9104167F;
            // 
            // Line17
            // 
            this.Line17.Height = 0.333333F;
            this.Line17.Left = 2.71875F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 1.291667F;
            this.Line17.Width = 0F;
            this.Line17.X1 = 2.71875F;
            this.Line17.X2 = 2.71875F;
            this.Line17.Y1 = 1.291667F;
            this.Line17.Y2 = 1.625F;
            // 
            // lblAmt1
            // 
            this.lblAmt1.Height = 0.2215278F;
            this.lblAmt1.HyperLink = null;
            this.lblAmt1.Left = 1.099306F;
            this.lblAmt1.Name = "lblAmt1";
            this.lblAmt1.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblAmt1.Text = "Lower inflation scenario";
            this.lblAmt1.Top = 1.041667F;
            this.lblAmt1.Width = 3.190278F;
            // 
            // lblAmt3
            // 
            this.lblAmt3.Height = 0.2215278F;
            this.lblAmt3.HyperLink = null;
            this.lblAmt3.Left = 4.404861F;
            this.lblAmt3.Name = "lblAmt3";
            this.lblAmt3.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblAmt3.Text = "Higher inflation scenario";
            this.lblAmt3.Top = 1.041667F;
            this.lblAmt3.Width = 3.190278F;
            // 
            // Line28
            // 
            this.Line28.Height = 0.608F;
            this.Line28.Left = 4.375F;
            this.Line28.LineWeight = 1F;
            this.Line28.Name = "Line28";
            this.Line28.Top = 1.017F;
            this.Line28.Width = 0F;
            this.Line28.X1 = 4.375F;
            this.Line28.X2 = 4.375F;
            this.Line28.Y1 = 1.017F;
            this.Line28.Y2 = 1.625F;
            // 
            // Line29
            // 
            this.Line29.Height = 0.333333F;
            this.Line29.Left = 6.03125F;
            this.Line29.LineWeight = 1F;
            this.Line29.Name = "Line29";
            this.Line29.Top = 1.291667F;
            this.Line29.Width = 0F;
            this.Line29.X1 = 6.03125F;
            this.Line29.X2 = 6.03125F;
            this.Line29.Y1 = 1.291667F;
            this.Line29.Y2 = 1.625F;
            // 
            // lblFund2
            // 
            this.lblFund2.Height = 0.3125F;
            this.lblFund2.HyperLink = null;
            this.lblFund2.Left = 4.416667F;
            this.lblFund2.Name = "lblFund2";
            this.lblFund2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFund2.Text = "Projected fund value";
            this.lblFund2.Top = 1.3125F;
            this.lblFund2.Width = 1.59375F;
            // 
            // lblcash2
            // 
            this.lblcash2.Height = 0.3125F;
            this.lblcash2.HyperLink = null;
            this.lblcash2.Left = 6.072917F;
            this.lblcash2.Name = "lblcash2";
            this.lblcash2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblcash2.Text = "Projected cash value";
            this.lblcash2.Top = 1.3125F;
            this.lblcash2.Width = 1.59375F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.875F;
            this.Line7.Left = 7.677083F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.75F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 7.677083F;
            this.Line7.X2 = 7.677083F;
            this.Line7.Y1 = 0.75F;
            this.Line7.Y2 = 1.625F;
            // 
            // page settings
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfHeader);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
                        "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P5_1_IllustrativePolicyValues_FetchData);
            this.DataInitialize += new System.EventHandler(this.P5_1_IllustrativePolicyValues_DataInitialize); 
            ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        public override void PopulateData()
        {
            // The annexure number is formatted into the resource heading pattern.
            fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            lblMainHeader.Text = ReportsRes.P5_1_MainHeader;
            lblFund1.Text = ReportsRes.P5_1_Fund;
            lblFund2.Text = ReportsRes.P5_1_Fund;
            
            // Company code "0" labels both cash columns with the cash-value text, and any other
            // code uses the surrender text.
            if (CurrentQuote.CompanyCode.Code == "0")
            {
                lblcash1.Text = ReportsRes.P5_1_Cash;
                lblcash2.Text = ReportsRes.P5_1_Cash;
            } 
            else
            {
                lblcash1.Text = ReportsRes.P5_1_Surrender;
                lblcash2.Text = ReportsRes.P5_1_Surrender;
            }
            lblAmt1.Text = ReportsRes.P5_1_LowerScenario;
            lblAmt3.Text = ReportsRes.P5_1_HigherScenario;
            lblCol2.Text = ReportsRes.P5_1_MaxWithdrawals;

            // Proposal type "F" heads the year column with the year-ending text; every other type
            // uses the after-year text.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                lblAfter1.Text = ReportsRes.P5_1_YearEnding;
            }
            else
            {
                lblAfter1.Text = ReportsRes.P5_1_AfterYear;
            }
        }

        /// <summary>
        /// The layout controls are created and positioned in InitializeComponent, and only some of
        /// the labels are retitled in PopulateData.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label lblCol2;
        private DataDynamics.ActiveReports.Label lblFund1;
        private DataDynamics.ActiveReports.Label lblcash1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Line Line27;
        private DataDynamics.ActiveReports.Label lblAfter1;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Label lblAmt1;
        private DataDynamics.ActiveReports.Label lblAmt3;
        private DataDynamics.ActiveReports.Line Line28;
        private DataDynamics.ActiveReports.Line Line29;
        private DataDynamics.ActiveReports.Label lblFund2;
        private DataDynamics.ActiveReports.Label lblcash2;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear1;
        private DataDynamics.ActiveReports.TextBox fldvalue2;
        private DataDynamics.ActiveReports.TextBox fldvalue4;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.TextBox fldValue1;
        private DataDynamics.ActiveReports.TextBox fldValue3;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.GroupFooter gfHeader;
    }
}
