/*
 * Builds a report section that prints a table of projected fund and cash values by policy year,
 * with low and high columns, plus an optional table of the assumptions behind them. The
 * constructor creates the controls, then PopulateData sets labels, visibility and layout from the
 * quote before any rendering. When the report runs, DataInitialize turns the quote's duration list
 * and value images into an in-memory row list and sets the shared counter. FetchData then hands
 * those rows to the engine one at a time, driven by that counter. ghHeader_Format sets header
 * label texts each time the header section is formatted.
 */
using System;
using System.Collections.Generic;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P4_1_IllustrativePolicyValues : AbstractReport
    {
        /// <summary>
        /// Used both as a fund key inside the value image and as the benefit code that switches on
        /// the footer notes.
        /// </summary>
        private const string BENEFIT_RC = "RC";
        /// <summary>
        /// Top positions for lblAfter1 and lblLow, used only by the URA layout in PopulateData.
        /// </summary>
        private const string LABEL_AFTER_POSITION = "0.854";
        private const string LABEL_LOW_POSITION = "0.695";
        private int m_annexureNb;
        /// <summary>
        /// Rows built by DataInitialize and read by FetchData, indexed by counter.
        /// </summary>
        private IList<IllustrativeValues> m_illustrativeValues;

        /// <summary>
        /// PopulateData must run after InitializeComponent, because it sets properties on controls
        /// that method creates.
        /// </summary>
        public P4_1_IllustrativePolicyValues(Quote quote, int annexureNb)
        {
            CurrentQuote = quote;
            m_annexureNb = annexureNb; 
            InitializeComponent();
            PopulateData();
        }

        private void P4_1_IllustrativePolicyValues_DataInitialize(object sender, System.EventArgs eArgs)
        {
            // The list is created before the data check, so FetchData always finds a list, even
            // when it is empty.
            m_illustrativeValues = new List<IllustrativeValues>();
            IllustrativeValues illustrativeValues;
            MaturityValueImage illustrativeMaturityValueImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            CashValueDurations cashValueDurations = CurrentQuote.ProductRuleValues.CashValueDurations;
            //First check the data
            if (illustrativeMaturityValueImage.Fund.Count == 0 || illustrativeMaturityValueImage.PolicySurenderValues.Count == 0)
            {
                // Leaves the list empty, adds no fields and leaves counter at -1.
                return;
            }
            // These names must match the DataField values bound in InitializeComponent and the
            // names FetchData writes.
            Fields.Add("Year");
            Fields.Add("FundLow");
            Fields.Add("CashLow");
            Fields.Add("FundHi");
            Fields.Add("CashHi");
            int term = GetTerm();
            for (int i = 0; i < cashValueDurations.Value.Count; i++)
            {
                // Rows stop at the first duration beyond the term in years.
                if (cashValueDurations.Value[i] > term)
                {
                    break;
                }
                illustrativeValues = new IllustrativeValues();
                illustrativeValues.Year = cashValueDurations.Value[i].ToString();
                // A duration of d years reads element d - 1, so year 5 reads element 4. Each
                // column sums the five fund components at that element.
                illustrativeValues.LowFundValue = illustrativeMaturityValueImage.Fund["BB"][cashValueDurations.Value[i] - 1].LowValue 
                    + illustrativeMaturityValueImage.Fund["DT"][cashValueDurations.Value[i] - 1].LowValue
                    + illustrativeMaturityValueImage.Fund["FBL1"][cashValueDurations.Value[i] - 1].LowValue
                    + illustrativeMaturityValueImage.Fund["FBL2"][cashValueDurations.Value[i] - 1].LowValue
                    + illustrativeMaturityValueImage.Fund[BENEFIT_RC][cashValueDurations.Value[i] - 1].LowValue;
                illustrativeValues.HighFundValue = illustrativeMaturityValueImage.Fund["BB"][cashValueDurations.Value[i] - 1].HighValue
                    + illustrativeMaturityValueImage.Fund["DT"][cashValueDurations.Value[i] - 1].HighValue
                    + illustrativeMaturityValueImage.Fund["FBL1"][cashValueDurations.Value[i] - 1].HighValue
                    + illustrativeMaturityValueImage.Fund["FBL2"][cashValueDurations.Value[i] - 1].HighValue
                    + illustrativeMaturityValueImage.Fund[BENEFIT_RC][cashValueDurations.Value[i] - 1].HighValue;
                if (illustrativeMaturityValueImage.PolicySurenderValues.Count > 0)
                {
                    // Cash values come from the surrender value list at the same d - 1 element,
                    // and the row is added only inside this branch.
                    illustrativeValues.LowCashValue = illustrativeMaturityValueImage.PolicySurenderValues[cashValueDurations.Value[i] - 1].LowValue;
                    illustrativeValues.HighCashValue = illustrativeMaturityValueImage.PolicySurenderValues[cashValueDurations.Value[i] - 1].HighValue;
                    m_illustrativeValues.Add(illustrativeValues);
                }
                // This is set on every pass, so counter is 0 whenever the loop body runs at least
                // once. If the first duration already exceeds the term, it stays -1.
                counter = 0;
            }
        }

        /// <summary>
        /// Converts the basic benefit term from months to whole years by integer division, so 240
        /// and 245 both give 20. A stored term of 1199 returns 90 instead.
        /// </summary>
        private int GetTerm()
        {
            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
            {
                return 90;
            }
            return CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
        }

        /// <summary>
        /// Row cursor shared by DataInitialize and FetchData. It starts at -1 and DataInitialize
        /// sets it to 0 once rows exist.
        /// </summary>
        int counter = -1;

        /// <summary>
        /// Trace with two rows and counter 0: the first call fills row 0 and moves to 1, the second
        /// fills row 1 and moves to 2, and the third sees 2 == Count and ends. With counter at -1,
        /// the first call only advances it and fills nothing.
        /// </summary>
        private void P4_1_IllustrativePolicyValues_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            if (counter == m_illustrativeValues.Count)
            {
                eArgs.EOF = true;
                return;
            }
            if (counter > -1)
            {
                Fields["Year"].Value = m_illustrativeValues[counter].Year;
                // Zero or negative amounts print as "-" instead of a number. The same rule applies
                // to all four value columns.
                if (m_illustrativeValues[counter].LowFundValue > decimal.Zero)
                {
                    Fields["FundLow"].Value = m_illustrativeValues[counter].LowFundValue;
                }
                else
                {
                    Fields["FundLow"].Value = "-";
                }
                if (m_illustrativeValues[counter].LowCashValue > decimal.Zero)
                {
                    Fields["CashLow"].Value = m_illustrativeValues[counter].LowCashValue;
                }
                else
                {
                    Fields["CashLow"].Value = "-";
                }
                if (m_illustrativeValues[counter].HighFundValue > decimal.Zero)
                {
                    Fields["FundHi"].Value = m_illustrativeValues[counter].HighFundValue;
                }
                else
                {
                    Fields["FundHi"].Value = "-";
                }
                if (m_illustrativeValues[counter].HighCashValue > decimal.Zero)
                {
                    Fields["CashHi"].Value = m_illustrativeValues[counter].HighCashValue;
                }
                else
                {
                    Fields["CashHi"].Value = "-";
                }

                eArgs.EOF = false;
            }
            // Increments after filling, so the next call reads the following row or reaches the
            // end test.
            counter++;
        }
        #region ActiveReports Designer generated code








/// <summary>
/// Builds the sections in the order GroupHeader1, ghHeader, ghRSA, Detail, gfRSA, gfFooter,
/// GroupFooter1. It binds the detail text boxes to Year, FundLow, CashLow, FundHi and CashHi, and
/// wires the FetchData, DataInitialize and header Format handlers. gfRSA, lblRc1, lblRc2 and
/// lblAfter3 start hidden, on an A4-sized page.
/// </summary>
public void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P4_1_IllustrativePolicyValues));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldYear1 = new DataDynamics.ActiveReports.TextBox();
			this.fldvalue1 = new DataDynamics.ActiveReports.TextBox();
			this.fldvalue3 = new DataDynamics.ActiveReports.TextBox();
			this.fldValue2 = new DataDynamics.ActiveReports.TextBox();
			this.Line46 = new DataDynamics.ActiveReports.Line();
			this.Line47 = new DataDynamics.ActiveReports.Line();
			this.Line48 = new DataDynamics.ActiveReports.Line();
			this.Line49 = new DataDynamics.ActiveReports.Line();
			this.Line50 = new DataDynamics.ActiveReports.Line();
			this.Line57 = new DataDynamics.ActiveReports.Line();
			this.Line63 = new DataDynamics.ActiveReports.Line();
			this.fldvalue4 = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			this.Line39 = new DataDynamics.ActiveReports.Line();
			this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
			this.lblMainHeader = new DataDynamics.ActiveReports.Label();
			this.lblAfter3 = new DataDynamics.ActiveReports.Label();
			this.lblLow = new DataDynamics.ActiveReports.Label();
			this.lblHigh = new DataDynamics.ActiveReports.Label();
			this.lblAfter1 = new DataDynamics.ActiveReports.Label();
			this.lblFund1 = new DataDynamics.ActiveReports.Label();
			this.lblcash1 = new DataDynamics.ActiveReports.Label();
			this.Line51 = new DataDynamics.ActiveReports.Line();
			this.Line52 = new DataDynamics.ActiveReports.Line();
			this.Line53 = new DataDynamics.ActiveReports.Line();
			this.Line54 = new DataDynamics.ActiveReports.Line();
			this.Line56 = new DataDynamics.ActiveReports.Line();
			this.Line58 = new DataDynamics.ActiveReports.Line();
			this.Line59 = new DataDynamics.ActiveReports.Line();
			this.Line61 = new DataDynamics.ActiveReports.Line();
			this.Line62 = new DataDynamics.ActiveReports.Line();
			this.lblFund2 = new DataDynamics.ActiveReports.Label();
			this.lblcash2 = new DataDynamics.ActiveReports.Label();
			this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
			this.lblRc1 = new DataDynamics.ActiveReports.Label();
			this.lblRc2 = new DataDynamics.ActiveReports.Label();
			this.ghRSA = new DataDynamics.ActiveReports.GroupHeader();
			this.gfRSA = new DataDynamics.ActiveReports.GroupFooter();
			this.Line = new DataDynamics.ActiveReports.Line();
			this.Line42 = new DataDynamics.ActiveReports.Line();
			this.Line43 = new DataDynamics.ActiveReports.Line();
			this.Line5 = new DataDynamics.ActiveReports.Line();
			this.Line6 = new DataDynamics.ActiveReports.Line();
			this.lblLow2 = new DataDynamics.ActiveReports.Label();
			this.lblHi2 = new DataDynamics.ActiveReports.Label();
			this.lblRange = new DataDynamics.ActiveReports.Label();
			this.lblNet = new DataDynamics.ActiveReports.Label();
			this.lblRir = new DataDynamics.ActiveReports.Label();
			this.fldRangeLow = new DataDynamics.ActiveReports.TextBox();
			this.fldNetLow = new DataDynamics.ActiveReports.TextBox();
			this.fldRiRLow = new DataDynamics.ActiveReports.TextBox();
			this.fldRangeHi = new DataDynamics.ActiveReports.TextBox();
			this.fldNetHi = new DataDynamics.ActiveReports.TextBox();
			this.fldRiRHi = new DataDynamics.ActiveReports.TextBox();
			this.Line1 = new DataDynamics.ActiveReports.Line();
			this.Line2 = new DataDynamics.ActiveReports.Line();
			this.Line3 = new DataDynamics.ActiveReports.Line();
			this.lblYield = new DataDynamics.ActiveReports.Label();
			this.fldYieldLow = new DataDynamics.ActiveReports.TextBox();
			this.fldYieldHi = new DataDynamics.ActiveReports.TextBox();
			this.Line7 = new DataDynamics.ActiveReports.Line();
			this.Line4 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(this.fldYear1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldvalue1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldvalue3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValue2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldvalue4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAfter3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHigh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFund1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcash1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFund2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcash2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRc1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRc2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLow2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHi2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRir)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYield)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear1,
            this.fldvalue1,
            this.fldvalue3,
            this.fldValue2,
            this.Line46,
            this.Line47,
            this.Line48,
            this.Line49,
            this.Line50,
            this.Line57,
            this.Line63,
            this.fldvalue4});
			this.Detail.Height = 0.2597222F;
			this.Detail.Name = "Detail";
			// 
			// fldYear1
			// 
			this.fldYear1.CanGrow = false;
			this.fldYear1.DataField = "Year";
			this.fldYear1.Height = 0.1888889F;
			this.fldYear1.Left = 0.8881944F;
			this.fldYear1.Name = "fldYear1";
			this.fldYear1.Style = "text-align: right; vertical-align: middle";
			this.fldYear1.Text = "<Unknown>";
			this.fldYear1.Top = 0F;
			this.fldYear1.Width = 1.238889F;
			// 
			// fldvalue1
			// 
			this.fldvalue1.CanGrow = false;
			this.fldvalue1.DataField = "FundLow";
			this.fldvalue1.Height = 0.1875F;
			this.fldvalue1.Left = 2.448611F;
			this.fldvalue1.Name = "fldvalue1";
			this.fldvalue1.OutputFormat = resources.GetString("fldvalue1.OutputFormat");
			this.fldvalue1.Style = "text-align: right; vertical-align: middle";
			this.fldvalue1.Text = "<Unknown>";
			this.fldvalue1.Top = 0F;
			this.fldvalue1.Width = 1.145833F;
			// 
			// fldvalue3
			// 
			this.fldvalue3.CanGrow = false;
			this.fldvalue3.DataField = "FundHi";
			this.fldvalue3.Height = 0.1875F;
			this.fldvalue3.Left = 5.146528F;
			this.fldvalue3.Name = "fldvalue3";
			this.fldvalue3.OutputFormat = resources.GetString("fldvalue3.OutputFormat");
			this.fldvalue3.Style = "text-align: right; vertical-align: middle";
			this.fldvalue3.Text = "<Unknown>";
			this.fldvalue3.Top = 0.01041667F;
			this.fldvalue3.Width = 1.145833F;
			// 
			// fldValue2
			// 
			this.fldValue2.CanGrow = false;
			this.fldValue2.DataField = "CashLow";
			this.fldValue2.Height = 0.1875F;
			this.fldValue2.Left = 3.792361F;
			this.fldValue2.Name = "fldValue2";
			this.fldValue2.OutputFormat = resources.GetString("fldValue2.OutputFormat");
			this.fldValue2.Style = "text-align: right; vertical-align: middle";
			this.fldValue2.Text = "<Unknown>";
			this.fldValue2.Top = 0F;
			this.fldValue2.Width = 1.145833F;
			// 
			// Line46
			// 
			this.Line46.Height = 0.25F;
			this.Line46.Left = 0.4447917F;
			this.Line46.LineWeight = 1F;
			this.Line46.Name = "Line46";
			this.Line46.Top = 0F;
			this.Line46.Width = 0F;
			this.Line46.X1 = 0.4447917F;
			this.Line46.X2 = 0.4447917F;
			this.Line46.Y1 = 0F;
			this.Line46.Y2 = 0.25F;
			// 
			// Line47
			// 
			this.Line47.Height = 0.25F;
			this.Line47.Left = 7.740278F;
			this.Line47.LineWeight = 1F;
			this.Line47.Name = "Line47";
			this.Line47.Top = 0F;
			this.Line47.Width = 0F;
			this.Line47.X1 = 7.740278F;
			this.Line47.X2 = 7.740278F;
			this.Line47.Y1 = 0F;
			this.Line47.Y2 = 0.25F;
			// 
			// Line48
			// 
			this.Line48.Height = 0.25F;
			this.Line48.Left = 5.042361F;
			this.Line48.LineWeight = 1F;
			this.Line48.Name = "Line48";
			this.Line48.Top = 0F;
			this.Line48.Width = 0F;
			this.Line48.X1 = 5.042361F;
			this.Line48.X2 = 5.042361F;
			this.Line48.Y1 = 0F;
			this.Line48.Y2 = 0.25F;
			// 
			// Line49
			// 
			this.Line49.Height = 0.25F;
			this.Line49.Left = 3.709375F;
			this.Line49.LineWeight = 1F;
			this.Line49.Name = "Line49";
			this.Line49.Top = 0F;
			this.Line49.Width = 0F;
			this.Line49.X1 = 3.709375F;
			this.Line49.X2 = 3.709375F;
			this.Line49.Y1 = 0F;
			this.Line49.Y2 = 0.25F;
			// 
			// Line50
			// 
			this.Line50.Height = 0.25F;
			this.Line50.Left = 2.364236F;
			this.Line50.LineWeight = 1F;
			this.Line50.Name = "Line50";
			this.Line50.Top = 0F;
			this.Line50.Width = 0F;
			this.Line50.X1 = 2.364236F;
			this.Line50.X2 = 2.364236F;
			this.Line50.Y1 = 0F;
			this.Line50.Y2 = 0.25F;
			// 
			// Line57
			// 
			this.Line57.Height = 0F;
			this.Line57.Left = 0.4458334F;
			this.Line57.LineWeight = 1F;
			this.Line57.Name = "Line57";
			this.Line57.Top = 0.2458333F;
			this.Line57.Width = 7.299306F;
			this.Line57.X1 = 0.4458334F;
			this.Line57.X2 = 7.745139F;
			this.Line57.Y1 = 0.2458333F;
			this.Line57.Y2 = 0.2458333F;
			// 
			// Line63
			// 
			this.Line63.Height = 0.25F;
			this.Line63.Left = 6.407292F;
			this.Line63.LineWeight = 1F;
			this.Line63.Name = "Line63";
			this.Line63.Top = 0F;
			this.Line63.Width = 0F;
			this.Line63.X1 = 6.407292F;
			this.Line63.X2 = 6.407292F;
			this.Line63.Y1 = 0F;
			this.Line63.Y2 = 0.25F;
			// 
			// fldvalue4
			// 
			this.fldvalue4.CanGrow = false;
			this.fldvalue4.DataField = "CashHi";
			this.fldvalue4.Height = 0.1875F;
			this.fldvalue4.Left = 6.469444F;
			this.fldvalue4.Name = "fldvalue4";
			this.fldvalue4.OutputFormat = resources.GetString("fldvalue4.OutputFormat");
			this.fldvalue4.Style = "text-align: right; vertical-align: middle";
			this.fldvalue4.Text = "<Unknown>";
			this.fldvalue4.Top = 0F;
			this.fldvalue4.Width = 1.145833F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanGrow = false;
			this.GroupHeader1.Height = 0F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0.1354167F;
			this.GroupFooter1.KeepTogether = true;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// ghHeader
			// 
			this.ghHeader.CanShrink = true;
			this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblAfter3,
            this.lblLow,
            this.lblHigh,
            this.lblAfter1,
            this.lblFund1,
            this.lblcash1,
            this.Line51,
            this.Line52,
            this.Line53,
            this.Line54,
            this.Line56,
            this.Line58,
            this.Line59,
            this.Line61,
            this.Line62,
            this.lblFund2,
            this.lblcash2});
			this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
			this.ghHeader.Height = 1.463194F;
			this.ghHeader.Name = "ghHeader";
			this.ghHeader.Format += new System.EventHandler(this.ghHeader_Format);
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
			this.fldAnnexure.Left = 6.002778F;
			this.fldAnnexure.Name = "fldAnnexure";
			this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
			this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
			this.fldAnnexure.Text = null;
			this.fldAnnexure.Top = 0.109375F;
			this.fldAnnexure.Width = 1.520833F;
			// 
			// lblMainHeader
			// 
			this.lblMainHeader.Height = 0.3854167F;
			this.lblMainHeader.HyperLink = null;
			this.lblMainHeader.Left = 0.296875F;
			this.lblMainHeader.Name = "lblMainHeader";
			this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; v" +
    "ertical-align: middle";
			this.lblMainHeader.Text = "Projected cash values of the Basic Investment benefit";
			this.lblMainHeader.Top = 0.3131945F;
			this.lblMainHeader.Width = 7.545833F;
			// 
			// lblAfter3
			// 
			this.lblAfter3.Height = 0.2048611F;
			this.lblAfter3.HyperLink = null;
			this.lblAfter3.Left = 3.561458F;
			this.lblAfter3.Name = "lblAfter3";
			this.lblAfter3.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
    " bottom";
			this.lblAfter3.Text = "After year";
			this.lblAfter3.Top = 1.002083F;
			this.lblAfter3.Visible = false;
			this.lblAfter3.Width = 1.238194F;
			// 
			// lblLow
			// 
			this.lblLow.Height = 0.1965278F;
			this.lblLow.HyperLink = null;
			this.lblLow.Left = 2.896875F;
			this.lblLow.Name = "lblLow";
			this.lblLow.Style = "text-align: center; vertical-align: bottom";
			this.lblLow.Text = "Low";
			this.lblLow.Top = 0.8708333F;
			this.lblLow.Width = 1.870139F;
			// 
			// lblHigh
			// 
			this.lblHigh.Height = 0.1965278F;
			this.lblHigh.HyperLink = null;
			this.lblHigh.Left = 5.521875F;
			this.lblHigh.Name = "lblHigh";
			this.lblHigh.Style = "text-align: center; vertical-align: bottom";
			this.lblHigh.Text = "High";
			this.lblHigh.Top = 0.8791667F;
			this.lblHigh.Width = 1.870139F;
			// 
			// lblAfter1
			// 
			this.lblAfter1.Height = 0.1965278F;
			this.lblAfter1.HyperLink = null;
			this.lblAfter1.Left = 0.6989583F;
			this.lblAfter1.Name = "lblAfter1";
			this.lblAfter1.Style = "text-align: center; vertical-align: bottom";
			this.lblAfter1.Text = "Term/Date";
			this.lblAfter1.Top = 0.8708333F;
			this.lblAfter1.Width = 1.624306F;
			// 
			// lblFund1
			// 
			this.lblFund1.Height = 0.3201389F;
			this.lblFund1.HyperLink = null;
			this.lblFund1.Left = 2.454514F;
			this.lblFund1.Name = "lblFund1";
			this.lblFund1.Style = "text-align: center; vertical-align: middle";
			this.lblFund1.Text = "Illustratiewe fondswaardes";
			this.lblFund1.Top = 1.116667F;
			this.lblFund1.Width = 1.147917F;
			// 
			// lblcash1
			// 
			this.lblcash1.Height = 0.3118055F;
			this.lblcash1.HyperLink = null;
			this.lblcash1.Left = 3.799653F;
			this.lblcash1.Name = "lblcash1";
			this.lblcash1.Style = "text-align: center; vertical-align: middle";
			this.lblcash1.Text = "Illustratiewe kontantwaardes";
			this.lblcash1.Top = 1.125F;
			this.lblcash1.Width = 1.15625F;
			// 
			// Line51
			// 
			this.Line51.Height = 0.6069443F;
			this.Line51.Left = 0.4447917F;
			this.Line51.LineWeight = 1F;
			this.Line51.Name = "Line51";
			this.Line51.Top = 0.8541667F;
			this.Line51.Width = 0F;
			this.Line51.X1 = 0.4447917F;
			this.Line51.X2 = 0.4447917F;
			this.Line51.Y1 = 0.8541667F;
			this.Line51.Y2 = 1.461111F;
			// 
			// Line52
			// 
			this.Line52.Height = 0F;
			this.Line52.Left = 0.453125F;
			this.Line52.LineWeight = 1F;
			this.Line52.Name = "Line52";
			this.Line52.Top = 0.8541667F;
			this.Line52.Width = 7.307639F;
			this.Line52.X1 = 0.453125F;
			this.Line52.X2 = 7.760764F;
			this.Line52.Y1 = 0.8541667F;
			this.Line52.Y2 = 0.8541667F;
			// 
			// Line53
			// 
			this.Line53.Height = 0.6069443F;
			this.Line53.Left = 7.744792F;
			this.Line53.LineWeight = 1F;
			this.Line53.Name = "Line53";
			this.Line53.Top = 0.8541667F;
			this.Line53.Width = 0F;
			this.Line53.X1 = 7.744792F;
			this.Line53.X2 = 7.744792F;
			this.Line53.Y1 = 0.8541667F;
			this.Line53.Y2 = 1.461111F;
			// 
			// Line54
			// 
			this.Line54.Height = 0.6069443F;
			this.Line54.Left = 2.364236F;
			this.Line54.LineWeight = 1F;
			this.Line54.Name = "Line54";
			this.Line54.Top = 0.8541667F;
			this.Line54.Width = 0F;
			this.Line54.X1 = 2.364236F;
			this.Line54.X2 = 2.364236F;
			this.Line54.Y1 = 0.8541667F;
			this.Line54.Y2 = 1.461111F;
			// 
			// Line56
			// 
			this.Line56.Height = 0F;
			this.Line56.Left = 0.453125F;
			this.Line56.LineWeight = 1F;
			this.Line56.Name = "Line56";
			this.Line56.Top = 1.075694F;
			this.Line56.Width = 7.299305F;
			this.Line56.X1 = 0.453125F;
			this.Line56.X2 = 7.75243F;
			this.Line56.Y1 = 1.075694F;
			this.Line56.Y2 = 1.075694F;
			// 
			// Line58
			// 
			this.Line58.Height = 0F;
			this.Line58.Left = 0.4447917F;
			this.Line58.LineWeight = 1F;
			this.Line58.Name = "Line58";
			this.Line58.Top = 1.461111F;
			this.Line58.Width = 7.3F;
			this.Line58.X1 = 0.4447917F;
			this.Line58.X2 = 7.744792F;
			this.Line58.Y1 = 1.461111F;
			this.Line58.Y2 = 1.461111F;
			// 
			// Line59
			// 
			this.Line59.Height = 0.6069443F;
			this.Line59.Left = 5.046181F;
			this.Line59.LineWeight = 1F;
			this.Line59.Name = "Line59";
			this.Line59.Top = 0.8541667F;
			this.Line59.Width = 0F;
			this.Line59.X1 = 5.046181F;
			this.Line59.X2 = 5.046181F;
			this.Line59.Y1 = 0.8541667F;
			this.Line59.Y2 = 1.461111F;
			// 
			// Line61
			// 
			this.Line61.Height = 0.385417F;
			this.Line61.Left = 3.709375F;
			this.Line61.LineWeight = 1F;
			this.Line61.Name = "Line61";
			this.Line61.Top = 1.075694F;
			this.Line61.Width = 0F;
			this.Line61.X1 = 3.709375F;
			this.Line61.X2 = 3.709375F;
			this.Line61.Y1 = 1.075694F;
			this.Line61.Y2 = 1.461111F;
			// 
			// Line62
			// 
			this.Line62.Height = 0.385417F;
			this.Line62.Left = 6.407292F;
			this.Line62.LineWeight = 1F;
			this.Line62.Name = "Line62";
			this.Line62.Top = 1.075694F;
			this.Line62.Width = 0F;
			this.Line62.X1 = 6.407292F;
			this.Line62.X2 = 6.407292F;
			this.Line62.Y1 = 1.075694F;
			this.Line62.Y2 = 1.461111F;
			// 
			// lblFund2
			// 
			this.lblFund2.Height = 0.3118055F;
			this.lblFund2.HyperLink = null;
			this.lblFund2.Left = 5.152431F;
			this.lblFund2.Name = "lblFund2";
			this.lblFund2.Style = "text-align: center; vertical-align: middle";
			this.lblFund2.Text = "Illustratiewe fondswaardes";
			this.lblFund2.Top = 1.125F;
			this.lblFund2.Width = 1.148611F;
			// 
			// lblcash2
			// 
			this.lblcash2.Height = 0.3118055F;
			this.lblcash2.HyperLink = null;
			this.lblcash2.Left = 6.473264F;
			this.lblcash2.Name = "lblcash2";
			this.lblcash2.Style = "text-align: center; vertical-align: middle";
			this.lblcash2.Text = "Illustratiewe kontantwaardes";
			this.lblcash2.Top = 1.125F;
			this.lblcash2.Width = 1.147917F;
			// 
			// gfFooter
			// 
			this.gfFooter.CanShrink = true;
			this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblRc1,
            this.lblRc2});
			this.gfFooter.Height = 0.3958333F;
			this.gfFooter.Name = "gfFooter";
			// 
			// lblRc1
			// 
			this.lblRc1.Height = 0.1236111F;
			this.lblRc1.HyperLink = null;
			this.lblRc1.Left = 1.0625F;
			this.lblRc1.Name = "lblRc1";
			this.lblRc1.Style = "font-size: 8.5pt; text-decoration: underline";
			this.lblRc1.Text = "NB";
			this.lblRc1.Top = 0F;
			this.lblRc1.Visible = false;
			this.lblRc1.Width = 2.009722F;
			// 
			// lblRc2
			// 
			this.lblRc2.Height = 0.1777778F;
			this.lblRc2.HyperLink = null;
			this.lblRc2.Left = 1.0625F;
			this.lblRc2.Name = "lblRc2";
			this.lblRc2.Style = "font-size: 8pt; ddo-char-set: 1";
			this.lblRc2.Text = "The above values include the Cash Withdrawal benefit (RC) values";
			this.lblRc2.Top = 0.1722222F;
			this.lblRc2.Visible = false;
			this.lblRc2.Width = 4.33125F;
			// 
			// ghRSA
			// 
			this.ghRSA.Height = 0F;
			this.ghRSA.Name = "ghRSA";
			// 
			// gfRSA
			// 
			this.gfRSA.CanShrink = true;
			this.gfRSA.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.Line42,
            this.Line43,
            this.Line5,
            this.Line6,
            this.lblLow2,
            this.lblHi2,
            this.lblRange,
            this.lblNet,
            this.lblRir,
            this.fldRangeLow,
            this.fldNetLow,
            this.fldRiRLow,
            this.fldRangeHi,
            this.fldNetHi,
            this.fldRiRHi,
            this.Line1,
            this.Line2,
            this.Line3,
            this.lblYield,
            this.fldYieldLow,
            this.fldYieldHi,
            this.Line7,
            this.Line4});
			this.gfRSA.Height = 1.614583F;
			this.gfRSA.Name = "gfRSA";
			this.gfRSA.Visible = false;
			// 
			// Line
			// 
			this.Line.Height = 0F;
			this.Line.Left = 0.421875F;
			this.Line.LineWeight = 1F;
			this.Line.Name = "Line";
			this.Line.Top = 0.2923611F;
			this.Line.Width = 7.332639F;
			this.Line.X1 = 0.421875F;
			this.Line.X2 = 7.754514F;
			this.Line.Y1 = 0.2923611F;
			this.Line.Y2 = 0.2923611F;
			// 
			// Line42
			// 
			this.Line42.Height = 0F;
			this.Line42.Left = 0.421875F;
			this.Line42.LineWeight = 1F;
			this.Line42.Name = "Line42";
			this.Line42.Top = 0.6208333F;
			this.Line42.Width = 7.332639F;
			this.Line42.X1 = 0.421875F;
			this.Line42.X2 = 7.754514F;
			this.Line42.Y1 = 0.6208333F;
			this.Line42.Y2 = 0.6208333F;
			// 
			// Line43
			// 
			this.Line43.Height = 0F;
			this.Line43.Left = 0.421875F;
			this.Line43.LineWeight = 1F;
			this.Line43.Name = "Line43";
			this.Line43.Top = 0.9159722F;
			this.Line43.Width = 7.332639F;
			this.Line43.X1 = 0.421875F;
			this.Line43.X2 = 7.754514F;
			this.Line43.Y1 = 0.9159722F;
			this.Line43.Y2 = 0.9159722F;
			// 
			// Line5
			// 
			this.Line5.Height = 1.48F;
			this.Line5.Left = 4.506597F;
			this.Line5.LineWeight = 1F;
			this.Line5.Name = "Line5";
			this.Line5.Top = 0.0625F;
			this.Line5.Width = 0F;
			this.Line5.X1 = 4.506597F;
			this.Line5.X2 = 4.506597F;
			this.Line5.Y1 = 0.0625F;
			this.Line5.Y2 = 1.5425F;
			// 
			// Line6
			// 
			this.Line6.Height = 1.48F;
			this.Line6.Left = 6.089236F;
			this.Line6.LineWeight = 1F;
			this.Line6.Name = "Line6";
			this.Line6.Top = 0.0625F;
			this.Line6.Width = 0F;
			this.Line6.X1 = 6.089236F;
			this.Line6.X2 = 6.089236F;
			this.Line6.Y1 = 0.0625F;
			this.Line6.Y2 = 1.5425F;
			// 
			// lblLow2
			// 
			this.lblLow2.Height = 0.1722222F;
			this.lblLow2.HyperLink = null;
			this.lblLow2.Left = 4.481597F;
			this.lblLow2.Name = "lblLow2";
			this.lblLow2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
			this.lblLow2.Text = "Lower inflation scenario";
			this.lblLow2.Top = 0.1034722F;
			this.lblLow2.Width = 1.591667F;
			// 
			// lblHi2
			// 
			this.lblHi2.Height = 0.1805556F;
			this.lblHi2.HyperLink = null;
			this.lblHi2.Left = 6.138542F;
			this.lblHi2.Name = "lblHi2";
			this.lblHi2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
			this.lblHi2.Text = "Higher inflation scenario";
			this.lblHi2.Top = 0.1034722F;
			this.lblHi2.Width = 1.558333F;
			// 
			// lblRange
			// 
			this.lblRange.Height = 0.1972222F;
			this.lblRange.HyperLink = null;
			this.lblRange.Left = 0.4628472F;
			this.lblRange.Name = "lblRange";
			this.lblRange.Style = "font-size: 8pt; ddo-char-set: 1";
			this.lblRange.Text = "Range of Inflation";
			this.lblRange.Top = 0.3826389F;
			this.lblRange.Width = 3.305556F;
			// 
			// lblNet
			// 
			this.lblNet.Height = 0.1888889F;
			this.lblNet.HyperLink = null;
			this.lblNet.Left = 0.4628472F;
			this.lblNet.Name = "lblNet";
			this.lblNet.Style = "font-size: 8pt; ddo-char-set: 1";
			this.lblNet.Text = "Net Projection rate assumed";
			this.lblNet.Top = 0.6861111F;
			this.lblNet.Width = 3.305556F;
			// 
			// lblRir
			// 
			this.lblRir.Height = 0.2131944F;
			this.lblRir.HyperLink = null;
			this.lblRir.Left = 0.4628472F;
			this.lblRir.Name = "lblRir";
			this.lblRir.Style = "font-size: 8pt; ddo-char-set: 1";
			this.lblRir.Text = "Verlangde beleggingsopbrengs (na belasting) om netto projeksiekoers te behaal";
			this.lblRir.Top = 0.9895833F;
			this.lblRir.Width = 3.994444F;
			// 
			// fldRangeLow
			// 
			this.fldRangeLow.Height = 0.1798611F;
			this.fldRangeLow.Left = 4.801736F;
			this.fldRangeLow.Name = "fldRangeLow";
			this.fldRangeLow.Style = "text-align: center";
			this.fldRangeLow.Text = "4% to 6%";
			this.fldRangeLow.Top = 0.3583333F;
			this.fldRangeLow.Width = 1.05F;
			// 
			// fldNetLow
			// 
			this.fldNetLow.Height = 0.1881944F;
			this.fldNetLow.Left = 4.801736F;
			this.fldNetLow.Name = "fldNetLow";
			this.fldNetLow.Style = "text-align: center";
			this.fldNetLow.Text = "4%";
			this.fldNetLow.Top = 0.6534723F;
			this.fldNetLow.Width = 1.05F;
			// 
			// fldRiRLow
			// 
			this.fldRiRLow.Height = 0.1805556F;
			this.fldRiRLow.Left = 4.801736F;
			this.fldRiRLow.Name = "fldRiRLow";
			this.fldRiRLow.Style = "text-align: center";
			this.fldRiRLow.Text = "8.1%";
			this.fldRiRLow.Top = 0.9729167F;
			this.fldRiRLow.Width = 1.05F;
			// 
			// fldRangeHi
			// 
			this.fldRangeHi.Height = 0.1888889F;
			this.fldRangeHi.Left = 6.409375F;
			this.fldRangeHi.Name = "fldRangeHi";
			this.fldRangeHi.Style = "text-align: center";
			this.fldRangeHi.Text = "8% to 10%";
			this.fldRangeHi.Top = 0.3416667F;
			this.fldRangeHi.Width = 1.05F;
			// 
			// fldNetHi
			// 
			this.fldNetHi.Height = 0.1881944F;
			this.fldNetHi.Left = 6.409375F;
			this.fldNetHi.Name = "fldNetHi";
			this.fldNetHi.Style = "text-align: center";
			this.fldNetHi.Text = "10%";
			this.fldNetHi.Top = 0.6534723F;
			this.fldNetHi.Width = 1.05F;
			// 
			// fldRiRHi
			// 
			this.fldRiRHi.Height = 0.1805556F;
			this.fldRiRHi.Left = 6.409375F;
			this.fldRiRHi.Name = "fldRiRHi";
			this.fldRiRHi.Style = "text-align: center";
			this.fldRiRHi.Text = "14.2%";
			this.fldRiRHi.Top = 0.9729167F;
			this.fldRiRHi.Width = 1.05F;
			// 
			// Line1
			// 
			this.Line1.Height = 0F;
			this.Line1.Left = 0.421875F;
			this.Line1.LineWeight = 1F;
			this.Line1.Name = "Line1";
			this.Line1.Top = 0.0625F;
			this.Line1.Width = 7.332639F;
			this.Line1.X1 = 0.421875F;
			this.Line1.X2 = 7.754514F;
			this.Line1.Y1 = 0.0625F;
			this.Line1.Y2 = 0.0625F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 0.421875F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 1.235417F;
			this.Line2.Width = 7.332639F;
			this.Line2.X1 = 0.421875F;
			this.Line2.X2 = 7.754514F;
			this.Line2.Y1 = 1.235417F;
			this.Line2.Y2 = 1.235417F;
			// 
			// Line3
			// 
			this.Line3.Height = 1.48F;
			this.Line3.Left = 0.421875F;
			this.Line3.LineWeight = 1F;
			this.Line3.Name = "Line3";
			this.Line3.Top = 0.0625F;
			this.Line3.Width = 0F;
			this.Line3.X1 = 0.421875F;
			this.Line3.X2 = 0.421875F;
			this.Line3.Y1 = 0.0625F;
			this.Line3.Y2 = 1.5425F;
			// 
			// lblYield
			// 
			this.lblYield.Height = 0.2131944F;
			this.lblYield.HyperLink = null;
			this.lblYield.Left = 0.4628472F;
			this.lblYield.Name = "lblYield";
			this.lblYield.Style = "font-size: 8pt; ddo-char-set: 1";
			this.lblYield.Text = "Reduction in Yield";
			this.lblYield.Top = 1.297917F;
			this.lblYield.Width = 3.994444F;
			// 
			// fldYieldLow
			// 
			this.fldYieldLow.Height = 0.1805556F;
			this.fldYieldLow.Left = 4.801736F;
			this.fldYieldLow.Name = "fldYieldLow";
			this.fldYieldLow.Style = "text-align: center";
			this.fldYieldLow.Text = "<0>%";
			this.fldYieldLow.Top = 1.314236F;
			this.fldYieldLow.Width = 1.05F;
			// 
			// fldYieldHi
			// 
			this.fldYieldHi.Height = 0.1805556F;
			this.fldYieldHi.Left = 6.409375F;
			this.fldYieldHi.Name = "fldYieldHi";
			this.fldYieldHi.Style = "text-align: center";
			this.fldYieldHi.Text = "<0>%";
			this.fldYieldHi.Top = 1.314236F;
			this.fldYieldHi.Width = 1.05F;
			// 
			// Line7
			// 
			this.Line7.Height = 0F;
			this.Line7.Left = 0.421875F;
			this.Line7.LineWeight = 1F;
			this.Line7.Name = "Line7";
			this.Line7.Top = 1.555556F;
			this.Line7.Width = 7.332639F;
			this.Line7.X1 = 0.421875F;
			this.Line7.X2 = 7.754514F;
			this.Line7.Y1 = 1.555556F;
			this.Line7.Y2 = 1.555556F;
			// 
			// Line4
			// 
			this.Line4.Height = 1.48F;
			this.Line4.Left = 7.754514F;
			this.Line4.LineWeight = 1F;
			this.Line4.Name = "Line4";
			this.Line4.Top = 0.0625F;
			this.Line4.Width = 0F;
			this.Line4.X1 = 7.754514F;
			this.Line4.X2 = 7.754514F;
			this.Line4.Y1 = 0.0625F;
			this.Line4.Y2 = 1.5425F;
			// 
			// P4_1_IllustrativePolicyValues
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.ghHeader);
			this.Sections.Add(this.ghRSA);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.gfRSA);
			this.Sections.Add(this.gfFooter);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
                        "size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold;" +
                        " font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
                        "size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P4_1_IllustrativePolicyValues_FetchData);
			this.DataInitialize += new System.EventHandler(this.P4_1_IllustrativePolicyValues_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldYear1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldvalue1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldvalue3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldValue2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldvalue4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAfter3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHigh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFund1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcash1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFund2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblcash2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRc1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRc2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblLow2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblHi2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblRir)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYield)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

}
        #endregion

        #region ActiveReports Designer generated field definitions.

		private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
		/// <summary>
		/// Column header band. Its Format event drives ghHeader_Format.
		/// </summary>
		private DataDynamics.ActiveReports.GroupHeader ghHeader;
		private DataDynamics.ActiveReports.Line Line39;
		private DataDynamics.ActiveReports.TextBox fldAnnexure;
		private DataDynamics.ActiveReports.Label lblMainHeader;
		private DataDynamics.ActiveReports.Label lblAfter3;
		private DataDynamics.ActiveReports.Label lblLow;
		private DataDynamics.ActiveReports.Label lblHigh;
		private DataDynamics.ActiveReports.Label lblAfter1;
		private DataDynamics.ActiveReports.Label lblFund1;
		private DataDynamics.ActiveReports.Label lblcash1;
		private DataDynamics.ActiveReports.Line Line51;
		private DataDynamics.ActiveReports.Line Line52;
		private DataDynamics.ActiveReports.Line Line53;
		private DataDynamics.ActiveReports.Line Line54;
		private DataDynamics.ActiveReports.Line Line56;
		private DataDynamics.ActiveReports.Line Line58;
		private DataDynamics.ActiveReports.Line Line59;
		private DataDynamics.ActiveReports.Line Line61;
		private DataDynamics.ActiveReports.Line Line62;
		private DataDynamics.ActiveReports.Label lblFund2;
		private DataDynamics.ActiveReports.Label lblcash2;
		private DataDynamics.ActiveReports.GroupHeader ghRSA;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox fldYear1;
		private DataDynamics.ActiveReports.TextBox fldvalue1;
		private DataDynamics.ActiveReports.TextBox fldvalue3;
		/// <summary>
		/// Detail box for the CashLow column, hidden for the GURA and GURO package groups.
		/// </summary>
		private DataDynamics.ActiveReports.TextBox fldValue2;
		private DataDynamics.ActiveReports.Line Line46;
		private DataDynamics.ActiveReports.Line Line47;
		private DataDynamics.ActiveReports.Line Line48;
		private DataDynamics.ActiveReports.Line Line49;
		private DataDynamics.ActiveReports.Line Line50;
		private DataDynamics.ActiveReports.Line Line57;
		private DataDynamics.ActiveReports.Line Line63;
		private DataDynamics.ActiveReports.TextBox fldvalue4;
		/// <summary>
		/// Assumptions table footer. It starts hidden, and PopulateData sets its final visibility
		/// in the RSA block.
		/// </summary>
		private DataDynamics.ActiveReports.GroupFooter gfRSA;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line42;
		private DataDynamics.ActiveReports.Line Line43;
		private DataDynamics.ActiveReports.Line Line5;
		private DataDynamics.ActiveReports.Line Line6;
		private DataDynamics.ActiveReports.Label lblLow2;
		private DataDynamics.ActiveReports.Label lblHi2;
		private DataDynamics.ActiveReports.Label lblRange;
		private DataDynamics.ActiveReports.Label lblNet;
		private DataDynamics.ActiveReports.Label lblRir;
		private DataDynamics.ActiveReports.TextBox fldRangeLow;
		private DataDynamics.ActiveReports.TextBox fldNetLow;
		private DataDynamics.ActiveReports.TextBox fldRiRLow;
		private DataDynamics.ActiveReports.TextBox fldRangeHi;
		private DataDynamics.ActiveReports.TextBox fldNetHi;
		private DataDynamics.ActiveReports.TextBox fldRiRHi;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Label lblYield;
		private DataDynamics.ActiveReports.TextBox fldYieldLow;
		private DataDynamics.ActiveReports.TextBox fldYieldHi;
		private DataDynamics.ActiveReports.Line Line7;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.GroupFooter gfFooter;
		/// <summary>
		/// Note lines under the table, shown only when the quote carries an RC benefit.
		/// </summary>
		private DataDynamics.ActiveReports.Label lblRc1;
		private DataDynamics.ActiveReports.Label lblRc2;
		private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		#endregion
        public override void PopulateData()
        {
            // For G7R everything below is skipped, so the controls keep the texts and hidden
            // states they were given in InitializeComponent.
            if (CurrentQuote.PackageGroupCode == "G7R")
            {
                return;
            }
            fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            // The same rates feed the lblLow text for companies other than "0" and the net
            // projection cells further down.
            GrossProjectionRates grossRates = CurrentQuote.ProductRuleValues.GrossProjectionRates;
            // This loop can make the footer visible, but the RSA block below assigns gfRSA.Visible
            // on every path, so that block decides the final state.
            foreach (Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == BENEFIT_RC)
                {
                    gfRSA.Visible = true;
                    break;
                }
            }
            lblRc1.Text = ReportsRes.P4_1_NoteHeader;
            lblRc2.Text = ReportsRes.P4_1_Note;
            if (CurrentQuote.PackageCode.Code != "URA")
            {
                lblMainHeader.Text = ReportsRes.P4_1_MainHeaderPolicy;
            }
            else
            {
                lblMainHeader.Text = ReportsRes.P4_1_MainHeaderFund;
                lblFund1.Visible = false;
                // The positions are parsed with the invariant culture so the "." decimal point
                // parses the same on any machine.
                lblAfter1.Top = float.Parse(LABEL_AFTER_POSITION, System.Globalization.CultureInfo.InvariantCulture);
                lblLow.Top = float.Parse(LABEL_LOW_POSITION, System.Globalization.CultureInfo.InvariantCulture);
                // The header shrinks to 1 to match the raised labels and the hidden lblFund1.
                ghHeader.Height = 1f;
            }
            lblFund1.Text = ReportsRes.P4_1_MainHeaderFund;
            
            if (CurrentQuote.ProposalTypeCode.Code == "F")
            {
                lblAfter1.Text = ReportsRes.P4_1_YearEnding;
            }
            else
            {
                lblAfter1.Text = ReportsRes.P4_1_AfterYear;
            }
            
            // Company "0" gets scenario wording, and other companies get the formatted rate.
            // ghHeader_Format later assigns lblLow, lblHigh, lblFund1 and lblcash1 again when the
            // header formats.
            if (CurrentQuote.CompanyCode.Code == "0")
            {
                lblLow.Text = ReportsRes.P4_1_HighScenario;
            }
            else
            {
                lblLow.Text = string.Format(ReportsRes.P4_1_Rate, grossRates.GrossHihProjectionRate);
            }
            // These package groups drop the low cash column together with its header labels.
            if (CurrentQuote.PackageGroupCode == "GURA" || CurrentQuote.PackageGroupCode == "GURO")
            {
                lblcash1.Visible = false;
                lblHigh.Visible = false;
                fldValue2.Visible = false;
            }
            else
            {
                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    lblcash1.Text = ReportsRes.P4_1_CashValues;
                    lblHigh.Text = ReportsRes.P4_1_HighScenario;
                }
                else
                {
                    lblcash1.Text = ReportsRes.P4_1_SurrenderValues;
                    lblHigh.Text = string.Format(ReportsRes.P4_1_Rate, CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.RirBas.HighValue);
                }
            }

            #region RSA TAB

            if (CurrentQuote.PackageGroupCode == "GH1")
            {
                gfRSA.Visible = false;
            }
            else
            {
                // With a nonzero sum insured, the required return and reduction in yield rows are
                // hidden. The vertical borders are cut from 1.48 to 0.86, so they end at 0.0625 +
                // 0.86 = 0.9225, just below Line43 at 0.916.
                if (CurrentQuote.Benefits.BasicBenefit.SumInsured == decimal.Zero)
                {
                    gfRSA.Visible = true;
                }
                else
                {
                    float positionRSAGroupFooter = 0.86f;
                    gfRSA.Visible = true;
                    fldRiRLow.Visible = false;
                    fldRiRHi.Visible = false;
                    lblRir.Visible = false;
                    fldYieldLow.Visible = false;
                    fldYieldHi.Visible = false;
                    lblYield.Visible = false;
                    Line2.Visible = false;
                    Line7.Visible = false;
                    Line3.Height = positionRSAGroupFooter;
                    Line4.Height = positionRSAGroupFooter;
                    Line5.Height = positionRSAGroupFooter;
                    Line6.Height = positionRSAGroupFooter;
                }
            }

            BIAInfaltionRange rates = CurrentQuote.ProductRuleValues.BIAInfaltionRange;
            GrossProjectionRates rirRates = CurrentQuote.ProductRuleValues.GrossProjectionRates;
            HighLowRange yieldRates = CurrentQuote.ProductRuleValues.ReductionInYieldPercentages;
            // Rates are written with one decimal through the "0.0" format, so 4 prints as "4.0"
            // inside the resource pattern.
            fldRangeLow.Text = string.Format(ReportsRes.P4_1_Range, rates.LowerLowRate.ToString("0.0"), rates.HigherLowRate.ToString("0.0"));
            fldRangeHi.Text = string.Format(ReportsRes.P4_1_Range, rates.LowerHighRate.ToString("0.0"), rates.HigherHighRate.ToString("0.0"));
            fldNetLow.Text = string.Format(ReportsRes.P4_1_Percentage, grossRates.GrossLowProjectionRate.ToString("0.0"));
            fldNetHi.Text = string.Format(ReportsRes.P4_1_Percentage, grossRates.GrossHihProjectionRate.ToString("0.0"));
            fldRiRLow.Text = string.Format(ReportsRes.P4_1_Percentage, rirRates.GrossLowProjectionRate.ToString("0.0"));
            fldRiRHi.Text = string.Format(ReportsRes.P4_1_Percentage, rirRates.GrossHihProjectionRate.ToString("0.0"));
            // "##0.0" also keeps one decimal, so 12.34 prints as "12.3".
            fldYieldLow.Text = string.Format(ReportsRes.P4_1_Percentage, yieldRates.LowValue.ToString("##0.0"));
            fldYieldHi.Text = string.Format(ReportsRes.P4_1_Percentage, yieldRates.HighValue.ToString("##0.0"));
            
            #endregion

            // There is no break here, but repeated matches only set the same two flags again.
            foreach (Benefit benefit in CurrentQuote.Benefits)
            {
                if (benefit.BenefitCode.Code == BENEFIT_RC)
                {
                    lblRc1.Visible = true;
                    lblRc2.Visible = true;
                }
            }

        }

        /// <summary>
        /// Runs each time the header band is formatted, so these texts replace any that
        /// PopulateData set on the same labels. The cash labels follow the same company "0" rule as
        /// PopulateData.
        /// </summary>
        private void ghHeader_Format(object sender, EventArgs eArgs)
        {
            lblLow.Text = ReportsRes.P4_1_LoScenario;
            lblHigh.Text = ReportsRes.P4_1_HiScenario;
            lblLow2.Text = ReportsRes.P4_1_LoScenario;
            lblHi2.Text = ReportsRes.P4_1_HiScenario;
            lblRange.Text = ReportsRes.P4_1_Infaltion;
            lblNet.Text = ReportsRes.P4_1_AssumedProjection;
            lblRir.Text = ReportsRes.P4_1_Return;
            lblYield.Text = ReportsRes.P4_1_Reduction;
            lblFund1.Text = ReportsRes.P4_1_MainHeaderFund;
            lblFund2.Text = ReportsRes.P4_1_MainHeaderFund;
            if (CurrentQuote.CompanyCode.Code == "0")
            {
                lblcash1.Text = ReportsRes.P4_1_CashValues;
                lblcash2.Text = ReportsRes.P4_1_CashValues;
            }
            else
            {
                lblcash1.Text = ReportsRes.P4_1_SurrenderValues;
                lblcash2.Text = ReportsRes.P4_1_SurrenderValues;
            }

        }

    }

}
