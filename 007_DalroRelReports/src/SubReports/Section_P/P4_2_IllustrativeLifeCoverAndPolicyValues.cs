/*
 * Builds a report section that tabulates projected cover, fund and cash values under a low and a
 * high scenario, one row per listed duration up to the policy term. The constructor stores the
 * quote, builds the layout and runs PopulateData, which fills the footer and note texts. When the
 * report runs, DataInitialize turns the quote's rule values into an in-memory list of TapValues.
 * FetchData then walks that list through the shared counter field, handing one row per call to the
 * engine. Detail_Format and ghHeader_Format adjust text as each section is laid out.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using System.Collections.Generic;

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P4_2_IllustrativeLifeCoverAndPolicyValues : AbstractReport
    {
        /// <summary>
        /// Cursor into m_tapValues. It stays -1 until DataInitialize sets it to 0, and FetchData
        /// moves it forward by one on every call.
        /// </summary>
        private int counter = -1;
        private int m_annexureNb;
        /// <summary>
        /// Rows for the detail band. It is rebuilt on each DataInitialize, so FetchData must not
        /// run before that event.
        /// </summary>
        private IList<TapValues> m_tapValues;

        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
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
        private DataDynamics.ActiveReports.Label lblLife1;
        private DataDynamics.ActiveReports.Line Line64;
        private DataDynamics.ActiveReports.Label lblLife2;
        private DataDynamics.ActiveReports.Line Line65;
        private DataDynamics.ActiveReports.GroupHeader ghRSA;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear1;
        private DataDynamics.ActiveReports.TextBox fldvalue1;
        private DataDynamics.ActiveReports.TextBox fldvalue3;
        private DataDynamics.ActiveReports.TextBox fldValue2;
        private DataDynamics.ActiveReports.Line Line46;
        private DataDynamics.ActiveReports.Line Line47;
        private DataDynamics.ActiveReports.Line Line48;
        private DataDynamics.ActiveReports.Line Line49;
        private DataDynamics.ActiveReports.Line Line50;
        private DataDynamics.ActiveReports.Line Line63;
        private DataDynamics.ActiveReports.TextBox fldvalue4;
        private DataDynamics.ActiveReports.TextBox fldLCoverLow;
        private DataDynamics.ActiveReports.Line Line66;
        private DataDynamics.ActiveReports.TextBox fldLCoverHi;
        private DataDynamics.ActiveReports.Line Line67;
        private DataDynamics.ActiveReports.Line Line57;
        private DataDynamics.ActiveReports.GroupFooter gfRSA;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line42;
        private DataDynamics.ActiveReports.Line ln1;
        private DataDynamics.ActiveReports.Line LineD2;
        private DataDynamics.ActiveReports.Label lblLow2;
        private DataDynamics.ActiveReports.Label lblHi2;
        private DataDynamics.ActiveReports.Label lblRange;
        private DataDynamics.ActiveReports.Label lblNet;
        private DataDynamics.ActiveReports.Label lblRir;
        private DataDynamics.ActiveReports.TextBox fldRangeLow;
        private DataDynamics.ActiveReports.TextBox fldLow;
        private DataDynamics.ActiveReports.TextBox fldRiRLow;
        private DataDynamics.ActiveReports.TextBox fldRangeHi;
        private DataDynamics.ActiveReports.TextBox fldHi;
        private DataDynamics.ActiveReports.TextBox fldRiRHi;
        private DataDynamics.ActiveReports.Line ln2;
        private DataDynamics.ActiveReports.Label lblYield;
        private DataDynamics.ActiveReports.TextBox fldYieldLow;
        private DataDynamics.ActiveReports.TextBox fldYieldHi;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line LineD3;
        private DataDynamics.ActiveReports.Line LineD4;
        private DataDynamics.ActiveReports.Line LineD1;
        private DataDynamics.ActiveReports.GroupFooter gfFooter;
        private DataDynamics.ActiveReports.Label lblRC1;
        private DataDynamics.ActiveReports.Label lblRC2;

        /// <summary>
        /// InitializeComponent must run before PopulateData, because PopulateData writes to
        /// controls that InitializeComponent creates.
        /// </summary>
        public P4_2_IllustrativeLifeCoverAndPolicyValues(DalroRel.Reports.Model.Quote quote, int annexureNb)
        {
            this.CurrentQuote = quote;
            this.m_annexureNb = annexureNb;
            InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Registers the field names that FetchData later fills by name, then precomputes every row
        /// before the first fetch.
        /// </summary>
        private void P4_2_IllustrativeLifeCoverAndPolicyValues_DataInitialize(object sender, System.EventArgs eArgs)
        {
            m_tapValues = new List<TapValues>();
            TapValues tapValues;
            MaturityValueImage maturityValueImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            CashValueDurations cashValueDurations = CurrentQuote.ProductRuleValues.CashValueDurations;

            Fields.Add("Year");
            Fields.Add("FundLow");
            Fields.Add("CashLow");
            Fields.Add("LCoverLow");

            Fields.Add("FundHi");
            Fields.Add("CashHi");
            Fields.Add("LCoverHi");

            int term = GetTerm();

            // Rows stop at the first duration beyond the term.
            for (int i = 0; i < cashValueDurations.Value.Count; i++)
            {
                if (cashValueDurations.Value[i] > term)
                    break;

                // Each duration d is a year number used as a 1-based index into the image arrays,
                // so d = 5 reads element 4 of each array. A duration of 0 or one past an array's
                // length would fail here.
                tapValues = new TapValues();

                tapValues.Year = cashValueDurations.Value[i];
                tapValues.LowCoverValue = maturityValueImage.Cover[BenefitCode.BB.ToString()][cashValueDurations.Value[i] - 1].LowValue;
                // The fund value is the sum of the same-year entries of five fund codes. For
                // example, 100 + 0 + 50 + 25 + 25 gives 200 in the low column. The high column
                // below repeats this with HighValue.
                tapValues.LowFundValue =
                    maturityValueImage.Fund[FundCode.BB.ToString()][cashValueDurations.Value[i] - 1].LowValue +
                    maturityValueImage.Fund[FundCode.DT.ToString()][cashValueDurations.Value[i] - 1].LowValue +
                    maturityValueImage.Fund[FundCode.FBL1.ToString()][cashValueDurations.Value[i] - 1].LowValue +
                    maturityValueImage.Fund[FundCode.FBL2.ToString()][cashValueDurations.Value[i] - 1].LowValue +
                    maturityValueImage.Fund[FundCode.RC.ToString()][cashValueDurations.Value[i] - 1].LowValue;
                tapValues.LowCashValue = maturityValueImage.PolicySurenderValues[cashValueDurations.Value[i] - 1].LowValue;

                tapValues.HighCoverValue = maturityValueImage.Cover[BenefitCode.BB.ToString()][cashValueDurations.Value[i] - 1].HighValue;
                tapValues.HighFundValue =
                    maturityValueImage.Fund[FundCode.BB.ToString()][cashValueDurations.Value[i] - 1].HighValue +
                    maturityValueImage.Fund[FundCode.DT.ToString()][cashValueDurations.Value[i] - 1].HighValue +
                    maturityValueImage.Fund[FundCode.FBL1.ToString()][cashValueDurations.Value[i] - 1].HighValue +
                    maturityValueImage.Fund[FundCode.FBL2.ToString()][cashValueDurations.Value[i] - 1].HighValue +
                    maturityValueImage.Fund[FundCode.RC.ToString()][cashValueDurations.Value[i] - 1].HighValue;
                tapValues.HighCashValue = maturityValueImage.PolicySurenderValues[cashValueDurations.Value[i] - 1].HighValue;

                m_tapValues.Add(tapValues);
            }

            // Resetting the cursor here lets FetchData start at the first row on every run.
            counter = 0;
        }

        private int GetTerm()
        {
            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
                return 90; // 90 years

            // Integer division truncates, so 240 gives 20 and 245 also gives 20. The result is the
            // cut-off compared against each duration in DataInitialize.
            return CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
        }

        /// <summary>
        /// Each call either emits one row or ends the data. With three rows, calls at counter 0, 1
        /// and 2 fill the fields and the fourth call, at 3, sets EOF. With an empty list, the first
        /// call ends the report with no detail rows.
        /// </summary>
        private void P4_2_IllustrativeLifeCoverAndPolicyValues_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            if (counter == m_tapValues.Count)
            {
                eArgs.EOF = true;
                return;
            }

            // While counter is still -1, which is only before DataInitialize has run, no fields
            // are filled and EOF is left as it is.
            if (counter > -1)
            {
                Fields["Year"].Value = m_tapValues[counter].Year;
                Fields["LCoverLow"].Value = m_tapValues[counter].LowCoverValue;
                Fields["FundLow"].Value = m_tapValues[counter].LowFundValue;
                Fields["CashLow"].Value = m_tapValues[counter].LowCashValue;

                Fields["LCoverHi"].Value = m_tapValues[counter].HighCoverValue;
                Fields["FundHi"].Value = m_tapValues[counter].HighFundValue;
                Fields["CashHi"].Value = m_tapValues[counter].HighCashValue;

                eArgs.EOF = false;
            }

            counter = counter + 1; // Prepare for next record
        }

        /// <summary>
        /// Fund and cash values of zero or below are shown as a dash instead of a formatted number.
        /// Convert.ToDecimal turns a null value into 0, so empty fields also show a dash. The two
        /// cover columns are not replaced.
        /// </summary>
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {
            if (Convert.ToDecimal(fldvalue1.Value) <= decimal.Zero)
                fldvalue1.Text = "-";
            if (Convert.ToDecimal(fldValue2.Value) <= decimal.Zero)
                fldValue2.Text = "-";
            if (Convert.ToDecimal(fldvalue3.Value) <= decimal.Zero)
                fldvalue3.Text = "-";
            if (Convert.ToDecimal(fldvalue4.Value) <= decimal.Zero)
                fldvalue4.Text = "-";
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// Layout is built in code. Sections print in the order they are added at the end of this
        /// method, which is header, empty group header, detail, scenario footer, then note footer.
        /// The FetchData and DataInitialize handlers are also wired here.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P4_2_IllustrativeLifeCoverAndPolicyValues));
            Detail = new DataDynamics.ActiveReports.Detail();
            fldYear1 = new DataDynamics.ActiveReports.TextBox();
            fldvalue1 = new DataDynamics.ActiveReports.TextBox();
            fldvalue3 = new DataDynamics.ActiveReports.TextBox();
            fldValue2 = new DataDynamics.ActiveReports.TextBox();
            Line46 = new DataDynamics.ActiveReports.Line();
            Line47 = new DataDynamics.ActiveReports.Line();
            Line48 = new DataDynamics.ActiveReports.Line();
            Line49 = new DataDynamics.ActiveReports.Line();
            Line50 = new DataDynamics.ActiveReports.Line();
            Line63 = new DataDynamics.ActiveReports.Line();
            fldvalue4 = new DataDynamics.ActiveReports.TextBox();
            fldLCoverLow = new DataDynamics.ActiveReports.TextBox();
            Line66 = new DataDynamics.ActiveReports.Line();
            fldLCoverHi = new DataDynamics.ActiveReports.TextBox();
            Line67 = new DataDynamics.ActiveReports.Line();
            Line57 = new DataDynamics.ActiveReports.Line();
            ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            Line39 = new DataDynamics.ActiveReports.Line();
            fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            lblMainHeader = new DataDynamics.ActiveReports.Label();
            lblLow = new DataDynamics.ActiveReports.Label();
            lblHigh = new DataDynamics.ActiveReports.Label();
            lblAfter1 = new DataDynamics.ActiveReports.Label();
            lblFund1 = new DataDynamics.ActiveReports.Label();
            lblcash1 = new DataDynamics.ActiveReports.Label();
            Line51 = new DataDynamics.ActiveReports.Line();
            Line52 = new DataDynamics.ActiveReports.Line();
            Line53 = new DataDynamics.ActiveReports.Line();
            Line54 = new DataDynamics.ActiveReports.Line();
            Line56 = new DataDynamics.ActiveReports.Line();
            Line58 = new DataDynamics.ActiveReports.Line();
            Line59 = new DataDynamics.ActiveReports.Line();
            Line61 = new DataDynamics.ActiveReports.Line();
            Line62 = new DataDynamics.ActiveReports.Line();
            lblFund2 = new DataDynamics.ActiveReports.Label();
            lblcash2 = new DataDynamics.ActiveReports.Label();
            lblLife1 = new DataDynamics.ActiveReports.Label();
            Line64 = new DataDynamics.ActiveReports.Line();
            lblLife2 = new DataDynamics.ActiveReports.Label();
            Line65 = new DataDynamics.ActiveReports.Line();
            gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            lblRC1 = new DataDynamics.ActiveReports.Label();
            lblRC2 = new DataDynamics.ActiveReports.Label();
            ghRSA = new DataDynamics.ActiveReports.GroupHeader();
            gfRSA = new DataDynamics.ActiveReports.GroupFooter();
            Line = new DataDynamics.ActiveReports.Line();
            Line42 = new DataDynamics.ActiveReports.Line();
            ln1 = new DataDynamics.ActiveReports.Line();
            LineD2 = new DataDynamics.ActiveReports.Line();
            lblLow2 = new DataDynamics.ActiveReports.Label();
            lblHi2 = new DataDynamics.ActiveReports.Label();
            lblRange = new DataDynamics.ActiveReports.Label();
            lblNet = new DataDynamics.ActiveReports.Label();
            lblRir = new DataDynamics.ActiveReports.Label();
            fldRangeLow = new DataDynamics.ActiveReports.TextBox();
            fldLow = new DataDynamics.ActiveReports.TextBox();
            fldRiRLow = new DataDynamics.ActiveReports.TextBox();
            fldRangeHi = new DataDynamics.ActiveReports.TextBox();
            fldHi = new DataDynamics.ActiveReports.TextBox();
            fldRiRHi = new DataDynamics.ActiveReports.TextBox();
            ln2 = new DataDynamics.ActiveReports.Line();
            lblYield = new DataDynamics.ActiveReports.Label();
            fldYieldLow = new DataDynamics.ActiveReports.TextBox();
            fldYieldHi = new DataDynamics.ActiveReports.TextBox();
            Line1 = new DataDynamics.ActiveReports.Line();
            Line2 = new DataDynamics.ActiveReports.Line();
            LineD3 = new DataDynamics.ActiveReports.Line();
            LineD4 = new DataDynamics.ActiveReports.Line();
            LineD1 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(fldYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldvalue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldvalue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldvalue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldLCoverLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldLCoverHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblAfter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblFund1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblcash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblFund2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblcash2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLife1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLife2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblHi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldRangeLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldRiRLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldRangeHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldRiRHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblYield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldYieldLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fldYieldHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((DataDynamics.ActiveReports.Section)(Detail)).CanShrink = true;
            Detail.ColumnSpacing = 0F;
            ((DataDynamics.ActiveReports.Section)(Detail)).Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear1,
            this.fldvalue1,
            this.fldvalue3,
            this.fldValue2,
            this.Line46,
            this.Line47,
            this.Line48,
            this.Line49,
            this.Line50,
            this.Line63,
            this.fldvalue4,
            this.fldLCoverLow,
            this.Line66,
            this.fldLCoverHi,
            this.Line67,
            this.Line57});
            ((DataDynamics.ActiveReports.Section)(Detail)).Height = 0.2597222F;
            ((DataDynamics.ActiveReports.Section)(Detail)).Name = "Detail";
            ((DataDynamics.ActiveReports.Section)(Detail)).Format += new System.EventHandler(Detail_Format);
            // 
            // fldYear1
            // 
            fldYear1.CanGrow = false;
            fldYear1.DataField = "Year";
            fldYear1.Height = 0.1875F;
            fldYear1.Left = 0.6777778F;
            fldYear1.Name = "fldYear1";
            fldYear1.Style = "text-align: right; vertical-align: middle";
            fldYear1.Text = "0";
            fldYear1.Top = 0F;
            fldYear1.Width = 0.5F;
            // 
            // fldvalue1
            // 
            fldvalue1.CanGrow = false;
            fldvalue1.DataField = "FundLow";
            fldvalue1.Height = 0.1875F;
            fldvalue1.Left = 2.490278F;
            fldvalue1.Name = "fldvalue1";
            fldvalue1.OutputFormat = resources.GetString("fldvalue1.OutputFormat");
            fldvalue1.Style = "text-align: right; vertical-align: middle";
            fldvalue1.Text = "<Unknown>";
            fldvalue1.Top = 0F;
            fldvalue1.Width = 1.006944F;
            // 
            // fldvalue3
            // 
            fldvalue3.CanGrow = false;
            fldvalue3.DataField = "FundHi";
            fldvalue3.Height = 0.1875F;
            fldvalue3.Left = 5.761111F;
            fldvalue3.Name = "fldvalue3";
            fldvalue3.OutputFormat = resources.GetString("fldvalue3.OutputFormat");
            fldvalue3.Style = "text-align: right; vertical-align: middle";
            fldvalue3.Text = "<Unknown>";
            fldvalue3.Top = 0.01041667F;
            fldvalue3.Width = 1.010417F;
            // 
            // fldValue2
            // 
            fldValue2.CanGrow = false;
            fldValue2.DataField = "CashLow";
            fldValue2.Height = 0.1888889F;
            fldValue2.Left = 3.564583F;
            fldValue2.Name = "fldValue2";
            fldValue2.OutputFormat = resources.GetString("fldValue2.OutputFormat");
            fldValue2.Style = "text-align: right; vertical-align: middle";
            fldValue2.Text = "<Unknown>";
            fldValue2.Top = 0F;
            fldValue2.Width = 1.008333F;
            // 
            // Line46
            // 
            Line46.Height = 0.2541667F;
            Line46.Left = 0.59375F;
            Line46.LineWeight = 1F;
            Line46.Name = "Line46";
            Line46.Top = 0F;
            Line46.Width = 0F;
            Line46.X1 = 0.59375F;
            Line46.X2 = 0.59375F;
            Line46.Y1 = 0F;
            Line46.Y2 = 0.2541667F;
            // 
            // Line47
            // 
            Line47.Height = 0.25F;
            Line47.Left = 7.901389F;
            Line47.LineWeight = 1F;
            Line47.Name = "Line47";
            Line47.Top = 0F;
            Line47.Width = 0F;
            Line47.X1 = 7.901389F;
            Line47.X2 = 7.901389F;
            Line47.Y1 = 0F;
            Line47.Y2 = 0.25F;
            // 
            // Line48
            // 
            Line48.Height = 0.25F;
            Line48.Left = 4.617361F;
            Line48.LineWeight = 1F;
            Line48.Name = "Line48";
            Line48.Top = 0F;
            Line48.Width = 0F;
            Line48.X1 = 4.617361F;
            Line48.X2 = 4.617361F;
            Line48.Y1 = 0F;
            Line48.Y2 = 0.25F;
            // 
            // Line49
            // 
            Line49.Height = 0.25F;
            Line49.Left = 3.554861F;
            Line49.LineWeight = 1F;
            Line49.Name = "Line49";
            Line49.Top = 0F;
            Line49.Width = 0F;
            Line49.X1 = 3.554861F;
            Line49.X2 = 3.554861F;
            Line49.Y1 = 0F;
            Line49.Y2 = 0.25F;
            // 
            // Line50
            // 
            Line50.Height = 0.2458333F;
            Line50.Left = 1.409028F;
            Line50.LineWeight = 1F;
            Line50.Name = "Line50";
            Line50.Top = 0F;
            Line50.Width = 0F;
            Line50.X1 = 1.409028F;
            Line50.X2 = 1.409028F;
            Line50.Y1 = 0F;
            Line50.Y2 = 0.2458333F;
            // 
            // Line63
            // 
            Line63.Height = 0.25F;
            Line63.Left = 6.815278F;
            Line63.LineWeight = 1F;
            Line63.Name = "Line63";
            Line63.Top = 0F;
            Line63.Width = 0F;
            Line63.X1 = 6.815278F;
            Line63.X2 = 6.815278F;
            Line63.Y1 = 0F;
            Line63.Y2 = 0.25F;
            // 
            // fldvalue4
            // 
            fldvalue4.CanGrow = false;
            fldvalue4.DataField = "CashHi";
            fldvalue4.Height = 0.1875F;
            fldvalue4.Left = 6.834028F;
            fldvalue4.Name = "fldvalue4";
            fldvalue4.OutputFormat = resources.GetString("fldvalue4.OutputFormat");
            fldvalue4.Style = "text-align: right; vertical-align: middle";
            fldvalue4.Text = "<Unknown>";
            fldvalue4.Top = 0F;
            fldvalue4.Width = 1.010417F;
            // 
            // fldLCoverLow
            // 
            fldLCoverLow.CanGrow = false;
            fldLCoverLow.DataField = "LCoverLow";
            fldLCoverLow.Height = 0.1875F;
            fldLCoverLow.Left = 1.427778F;
            fldLCoverLow.Name = "fldLCoverLow";
            fldLCoverLow.OutputFormat = resources.GetString("fldLCoverLow.OutputFormat");
            fldLCoverLow.Style = "text-align: right; vertical-align: middle";
            fldLCoverLow.Text = "<Unknown>";
            fldLCoverLow.Top = 0F;
            fldLCoverLow.Width = 1.006944F;
            // 
            // Line66
            // 
            Line66.Height = 0.25F;
            Line66.Left = 2.492361F;
            Line66.LineWeight = 1F;
            Line66.Name = "Line66";
            Line66.Top = 0F;
            Line66.Width = 0F;
            Line66.X1 = 2.492361F;
            Line66.X2 = 2.492361F;
            Line66.Y1 = 0F;
            Line66.Y2 = 0.25F;
            // 
            // fldLCoverHi
            // 
            fldLCoverHi.CanGrow = false;
            fldLCoverHi.DataField = "LCoverHi";
            fldLCoverHi.Height = 0.1875F;
            fldLCoverHi.Left = 4.636111F;
            fldLCoverHi.Name = "fldLCoverHi";
            fldLCoverHi.OutputFormat = resources.GetString("fldLCoverHi.OutputFormat");
            fldLCoverHi.Style = "text-align: right; vertical-align: middle";
            fldLCoverHi.Text = "<Unknown>";
            fldLCoverHi.Top = 0F;
            fldLCoverHi.Width = 1.010417F;
            // 
            // Line67
            // 
            Line67.Height = 0.25F;
            Line67.Left = 5.731945F;
            Line67.LineWeight = 1F;
            Line67.Name = "Line67";
            Line67.Top = 0F;
            Line67.Width = 0F;
            Line67.X1 = 5.731945F;
            Line67.X2 = 5.731945F;
            Line67.Y1 = 0F;
            Line67.Y2 = 0.25F;
            // 
            // Line57
            // 
            Line57.Height = 0F;
            Line57.Left = 0.6020837F;
            Line57.LineWeight = 1F;
            Line57.Name = "Line57";
            Line57.Top = 0.25F;
            Line57.Width = 7.299305F;
            Line57.X1 = 0.6020837F;
            Line57.X2 = 7.901389F;
            Line57.Y1 = 0.25F;
            Line57.Y2 = 0.25F;
            // 
            // ghHeader
            // 
            ((DataDynamics.ActiveReports.Section)(ghHeader)).CanShrink = true;
            ((DataDynamics.ActiveReports.Section)(ghHeader)).Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.fldAnnexure,
            this.lblMainHeader,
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
            this.lblcash2,
            this.lblLife1,
            this.Line64,
            this.lblLife2,
            this.Line65});
            ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            ((DataDynamics.ActiveReports.Section)(ghHeader)).Height = 1.588194F;
            ((DataDynamics.ActiveReports.Section)(ghHeader)).Name = "ghHeader";
            ((DataDynamics.ActiveReports.Section)(ghHeader)).Format += new System.EventHandler(ghHeader_Format);
            // 
            // Line39
            // 
            Line39.Height = 0F;
            Line39.Left = 0F;
            Line39.LineWeight = 1F;
            Line39.Name = "Line39";
            Line39.Top = 0.0625F;
            Line39.Width = 7.5F;
            Line39.X1 = 0F;
            Line39.X2 = 7.5F;
            Line39.Y1 = 0.0625F;
            Line39.Y2 = 0.0625F;
            // 
            // fldAnnexure
            // 
            fldAnnexure.CanGrow = false;
            fldAnnexure.DataField = "Number";
            fldAnnexure.Height = 0.2083333F;
            fldAnnexure.Left = 6.002778F;
            fldAnnexure.Name = "fldAnnexure";
            fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            fldAnnexure.Text = null;
            fldAnnexure.Top = 0.078125F;
            fldAnnexure.Width = 1.520833F;
            // 
            // lblMainHeader
            // 
            lblMainHeader.Height = 0.3854167F;
            lblMainHeader.HyperLink = null;
            lblMainHeader.Left = 0.4375F;
            lblMainHeader.Name = "lblMainHeader";
            lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; ver" +
    "tical-align: middle";
            lblMainHeader.Text = "Projected cash values of the Basic Investment benefit";
            lblMainHeader.Top = 0.3131945F;
            lblMainHeader.Width = 7.545833F;
            // 
            // lblLow
            // 
            lblLow.Height = 0.1965278F;
            lblLow.HyperLink = null;
            lblLow.Left = 2.209028F;
            lblLow.Name = "lblLow";
            lblLow.Style = "text-align: center; vertical-align: bottom";
            lblLow.Text = "Low";
            lblLow.Top = 0.8395833F;
            lblLow.Width = 1.8625F;
            // 
            // lblHigh
            // 
            lblHigh.Height = 0.1965278F;
            lblHigh.HyperLink = null;
            lblHigh.Left = 5.4125F;
            lblHigh.Name = "lblHigh";
            lblHigh.Style = "text-align: center; vertical-align: bottom";
            lblHigh.Text = "High";
            lblHigh.Top = 0.8479167F;
            lblHigh.Width = 1.870139F;
            // 
            // lblAfter1
            // 
            lblAfter1.Height = 0.1979167F;
            lblAfter1.HyperLink = null;
            lblAfter1.Left = 0.6486111F;
            lblAfter1.Name = "lblAfter1";
            lblAfter1.Style = "text-align: center; vertical-align: bottom";
            lblAfter1.Text = "After year";
            lblAfter1.Top = 0.84375F;
            lblAfter1.Width = 0.71875F;
            // 
            // lblFund1
            // 
            lblFund1.Height = 0.4791667F;
            lblFund1.HyperLink = null;
            lblFund1.Left = 2.5125F;
            lblFund1.Name = "lblFund1";
            lblFund1.Style = "text-align: center; vertical-align: middle";
            lblFund1.Text = "Illustratiewe fondswaardes";
            lblFund1.Top = 1.083333F;
            lblFund1.Width = 1.000694F;
            // 
            // lblcash1
            // 
            lblcash1.Height = 0.4791667F;
            lblcash1.HyperLink = null;
            lblcash1.Left = 3.554861F;
            lblcash1.Name = "lblcash1";
            lblcash1.Style = "font-style: normal; text-align: center; vertical-align: middle; ddo-char-set: 1";
            lblcash1.Text = "Illustratiewe kontantwaardes";
            lblcash1.Top = 1.083333F;
            lblcash1.Width = 1.0625F;
            // 
            // Line51
            // 
            Line51.Height = 0.7500003F;
            Line51.Left = 0.59375F;
            Line51.LineWeight = 1F;
            Line51.Name = "Line51";
            Line51.Top = 0.8229167F;
            Line51.Width = 0F;
            Line51.X1 = 0.59375F;
            Line51.X2 = 0.59375F;
            Line51.Y1 = 0.8229167F;
            Line51.Y2 = 1.572917F;
            // 
            // Line52
            // 
            Line52.Height = 0F;
            Line52.Left = 0.59375F;
            Line52.LineWeight = 1F;
            Line52.Name = "Line52";
            Line52.Top = 0.8229167F;
            Line52.Width = 7.307639F;
            Line52.X1 = 0.59375F;
            Line52.X2 = 7.901389F;
            Line52.Y1 = 0.8229167F;
            Line52.Y2 = 0.8229167F;
            // 
            // Line53
            // 
            Line53.Height = 0.7500003F;
            Line53.Left = 7.901389F;
            Line53.LineWeight = 1F;
            Line53.Name = "Line53";
            Line53.Top = 0.8229167F;
            Line53.Width = 0F;
            Line53.X1 = 7.901389F;
            Line53.X2 = 7.901389F;
            Line53.Y1 = 0.8229167F;
            Line53.Y2 = 1.572917F;
            // 
            // Line54
            // 
            Line54.Height = 0.7500003F;
            Line54.Left = 1.409028F;
            Line54.LineWeight = 1F;
            Line54.Name = "Line54";
            Line54.Top = 0.8229167F;
            Line54.Width = 0F;
            Line54.X1 = 1.409028F;
            Line54.X2 = 1.409028F;
            Line54.Y1 = 0.8229167F;
            Line54.Y2 = 1.572917F;
            // 
            // Line56
            // 
            Line56.Height = 0F;
            Line56.Left = 0.6020837F;
            Line56.LineWeight = 1F;
            Line56.Name = "Line56";
            Line56.Top = 1.044444F;
            Line56.Width = 7.299305F;
            Line56.X1 = 0.6020837F;
            Line56.X2 = 7.901389F;
            Line56.Y1 = 1.044444F;
            Line56.Y2 = 1.044444F;
            // 
            // Line58
            // 
            Line58.Height = 0F;
            Line58.Left = 0.6013893F;
            Line58.LineWeight = 1F;
            Line58.Name = "Line58";
            Line58.Top = 1.577778F;
            Line58.Width = 7.3F;
            Line58.X1 = 0.6013893F;
            Line58.X2 = 7.901389F;
            Line58.Y1 = 1.577778F;
            Line58.Y2 = 1.577778F;
            // 
            // Line59
            // 
            Line59.Height = 0.7500003F;
            Line59.Left = 4.617361F;
            Line59.LineWeight = 1F;
            Line59.Name = "Line59";
            Line59.Top = 0.8229167F;
            Line59.Width = 0F;
            Line59.X1 = 4.617361F;
            Line59.X2 = 4.617361F;
            Line59.Y1 = 0.8229167F;
            Line59.Y2 = 1.572917F;
            // 
            // Line61
            // 
            Line61.Height = 0.541666F;
            Line61.Left = 3.554861F;
            Line61.LineWeight = 1F;
            Line61.Name = "Line61";
            Line61.Top = 1.041667F;
            Line61.Width = 0F;
            Line61.X1 = 3.554861F;
            Line61.X2 = 3.554861F;
            Line61.Y1 = 1.041667F;
            Line61.Y2 = 1.583333F;
            // 
            // Line62
            // 
            Line62.Height = 0.541666F;
            Line62.Left = 6.815278F;
            Line62.LineWeight = 1F;
            Line62.Name = "Line62";
            Line62.Top = 1.041667F;
            Line62.Width = 0F;
            Line62.X1 = 6.815278F;
            Line62.X2 = 6.815278F;
            Line62.Y1 = 1.041667F;
            Line62.Y2 = 1.583333F;
            // 
            // lblFund2
            // 
            lblFund2.Height = 0.4791667F;
            lblFund2.HyperLink = null;
            lblFund2.Left = 5.785417F;
            lblFund2.Name = "lblFund2";
            lblFund2.Style = "text-align: center; vertical-align: middle";
            lblFund2.Text = "Illustratiewe fondswaardes";
            lblFund2.Top = 1.083333F;
            lblFund2.Width = 1.006944F;
            // 
            // lblcash2
            // 
            lblcash2.Height = 0.4791667F;
            lblcash2.HyperLink = null;
            lblcash2.Left = 6.844097F;
            lblcash2.Name = "lblcash2";
            lblcash2.Style = "text-align: center; vertical-align: middle";
            lblcash2.Text = "Illustratiewe kontantwaardes";
            lblcash2.Top = 1.083333F;
            lblcash2.Width = 1.069444F;
            // 
            // lblLife1
            // 
            lblLife1.Height = 0.4791667F;
            lblLife1.HyperLink = null;
            lblLife1.Left = 1.450694F;
            lblLife1.Name = "lblLife1";
            lblLife1.Style = "text-align: center; vertical-align: middle";
            lblLife1.Text = "Illustratiewe lewensdekking waardes";
            lblLife1.Top = 1.083333F;
            lblLife1.Width = 1.010417F;
            // 
            // Line64
            // 
            Line64.Height = 0.541666F;
            Line64.Left = 2.492361F;
            Line64.LineWeight = 1F;
            Line64.Name = "Line64";
            Line64.Top = 1.041667F;
            Line64.Width = 0F;
            Line64.X1 = 2.492361F;
            Line64.X2 = 2.492361F;
            Line64.Y1 = 1.041667F;
            Line64.Y2 = 1.583333F;
            // 
            // lblLife2
            // 
            lblLife2.Height = 0.4791667F;
            lblLife2.HyperLink = null;
            lblLife2.Left = 4.661806F;
            lblLife2.Name = "lblLife2";
            lblLife2.Style = "text-align: center; vertical-align: middle";
            lblLife2.Text = "Illustratiewe lewensdekking waardes";
            lblLife2.Top = 1.083333F;
            lblLife2.Width = 1.009028F;
            // 
            // Line65
            // 
            Line65.Height = 0.541666F;
            Line65.Left = 5.731945F;
            Line65.LineWeight = 1F;
            Line65.Name = "Line65";
            Line65.Top = 1.041667F;
            Line65.Width = 0F;
            Line65.X1 = 5.731945F;
            Line65.X2 = 5.731945F;
            Line65.Y1 = 1.041667F;
            Line65.Y2 = 1.583333F;
            // 
            // gfFooter
            // 
            ((DataDynamics.ActiveReports.Section)(gfFooter)).CanShrink = true;
            ((DataDynamics.ActiveReports.Section)(gfFooter)).Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblRC1,
            this.lblRC2});
            ((DataDynamics.ActiveReports.Section)(gfFooter)).Height = 0.5104167F;
            ((DataDynamics.ActiveReports.Section)(gfFooter)).Name = "gfFooter";
            // 
            // lblRC1
            // 
            lblRC1.Height = 0.1395833F;
            lblRC1.HyperLink = null;
            lblRC1.Left = 0.625F;
            lblRC1.Name = "lblRC1";
            lblRC1.Style = "font-size: 8.5pt; font-weight: bold";
            lblRC1.Text = "Note:";
            lblRC1.Top = 0F;
            lblRC1.Width = 2.009028F;
            // 
            // lblRC2
            // 
            lblRC2.Height = 0.2708333F;
            lblRC2.HyperLink = null;
            lblRC2.Left = 0.625F;
            lblRC2.Name = "lblRC2";
            lblRC2.Style = "font-size: 8.5pt; font-weight: bold";
            lblRC2.Text = "This policy cannot be surrendered during the Basic life cover guaranteed term and t" +
    "herefore there are no cash values available during this period.";
            lblRC2.Top = 0.1965278F;
            lblRC2.Width = 6.405556F;
            // 
            // ghRSA
            // 
            ((DataDynamics.ActiveReports.Section)(ghRSA)).Height = 0F;
            ((DataDynamics.ActiveReports.Section)(ghRSA)).Name = "ghRSA";
            // 
            // gfRSA
            // 
            ((DataDynamics.ActiveReports.Section)(gfRSA)).CanShrink = true;
            ((DataDynamics.ActiveReports.Section)(gfRSA)).Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.Line42,
            this.ln1,
            this.LineD2,
            this.lblLow2,
            this.lblHi2,
            this.lblRange,
            this.lblNet,
            this.lblRir,
            this.fldRangeLow,
            this.fldLow,
            this.fldRiRLow,
            this.fldRangeHi,
            this.fldHi,
            this.fldRiRHi,
            this.ln2,
            this.lblYield,
            this.fldYieldLow,
            this.fldYieldHi,
            this.Line1,
            this.Line2,
            this.LineD3,
            this.LineD4,
            this.LineD1});
            ((DataDynamics.ActiveReports.Section)(gfRSA)).Height = 1.739583F;
            ((DataDynamics.ActiveReports.Section)(gfRSA)).Name = "gfRSA";
            // 
            // Line
            // 
            Line.Height = 0F;
            Line.Left = 0.59375F;
            Line.LineWeight = 1F;
            Line.Name = "Line";
            Line.Top = 0.2923611F;
            Line.Width = 7.307639F;
            Line.X1 = 0.59375F;
            Line.X2 = 7.901389F;
            Line.Y1 = 0.2923611F;
            Line.Y2 = 0.2923611F;
            // 
            // Line42
            // 
            Line42.Height = 0F;
            Line42.Left = 0.59375F;
            Line42.LineWeight = 1F;
            Line42.Name = "Line42";
            Line42.Top = 0.6208333F;
            Line42.Width = 7.307639F;
            Line42.X1 = 0.59375F;
            Line42.X2 = 7.901389F;
            Line42.Y1 = 0.6208333F;
            Line42.Y2 = 0.6208333F;
            // 
            // ln1
            // 
            ln1.Height = 0F;
            ln1.Left = 0.59375F;
            ln1.LineWeight = 1F;
            ln1.Name = "ln1";
            ln1.Top = 0.9159722F;
            ln1.Width = 7.307639F;
            ln1.X1 = 0.59375F;
            ln1.X2 = 7.901389F;
            ln1.Y1 = 0.9159722F;
            ln1.Y2 = 0.9159722F;
            // 
            // LineD2
            // 
            LineD2.Height = 1.48F;
            LineD2.Left = 6.229861F;
            LineD2.LineWeight = 1F;
            LineD2.Name = "LineD2";
            LineD2.Top = 0.07F;
            LineD2.Width = 0F;
            LineD2.X1 = 6.229861F;
            LineD2.X2 = 6.229861F;
            LineD2.Y1 = 0.07F;
            LineD2.Y2 = 1.55F;
            // 
            // lblLow2
            // 
            lblLow2.Height = 0.1722222F;
            lblLow2.HyperLink = null;
            lblLow2.Left = 4.622222F;
            lblLow2.Name = "lblLow2";
            lblLow2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
            lblLow2.Text = "Lower inflation scenario";
            lblLow2.Top = 0.1034722F;
            lblLow2.Width = 1.591667F;
            // 
            // lblHi2
            // 
            lblHi2.Height = 0.1805556F;
            lblHi2.HyperLink = null;
            lblHi2.Left = 6.279167F;
            lblHi2.Name = "lblHi2";
            lblHi2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
            lblHi2.Text = "Higher inflation scenario";
            lblHi2.Top = 0.1034722F;
            lblHi2.Width = 1.558333F;
            // 
            // lblRange
            // 
            lblRange.Height = 0.1972222F;
            lblRange.HyperLink = null;
            lblRange.Left = 0.5951389F;
            lblRange.Name = "lblRange";
            lblRange.Style = "font-size: 8pt; ddo-char-set: 1";
            lblRange.Text = "Range of Inflation";
            lblRange.Top = 0.3826389F;
            lblRange.Width = 3.305556F;
            // 
            // lblNet
            // 
            lblNet.Height = 0.1888889F;
            lblNet.HyperLink = null;
            lblNet.Left = 0.5951389F;
            lblNet.Name = "lblNet";
            lblNet.Style = "font-size: 8pt; ddo-char-set: 1";
            lblNet.Text = "Gross Projection rate assumed";
            lblNet.Top = 0.6861111F;
            lblNet.Width = 3.305556F;
            // 
            // lblRir
            // 
            lblRir.Height = 0.2131944F;
            lblRir.HyperLink = null;
            lblRir.Left = 0.6034722F;
            lblRir.Name = "lblRir";
            lblRir.Style = "font-size: 8pt; ddo-char-set: 1";
            lblRir.Text = "Verlangde beleggingsopbrengs (na belasting) om netto projeksiekoers te behaal";
            lblRir.Top = 0.9895833F;
            lblRir.Width = 3.994444F;
            // 
            // fldRangeLow
            // 
            fldRangeLow.Height = 0.1798611F;
            fldRangeLow.Left = 4.942361F;
            fldRangeLow.Name = "fldRangeLow";
            fldRangeLow.Style = "text-align: center";
            fldRangeLow.Text = "4.0% to 6.0%";
            fldRangeLow.Top = 0.3583333F;
            fldRangeLow.Width = 1.05F;
            // 
            // fldLow
            // 
            fldLow.Height = 0.1881944F;
            fldLow.Left = 4.9375F;
            fldLow.Name = "fldLow";
            fldLow.Style = "text-align: center";
            fldLow.Text = "4.0%";
            fldLow.Top = 0.6534723F;
            fldLow.Width = 1.05F;
            // 
            // fldRiRLow
            // 
            fldRiRLow.Height = 0.1805556F;
            fldRiRLow.Left = 4.942361F;
            fldRiRLow.Name = "fldRiRLow";
            fldRiRLow.Style = "text-align: center";
            fldRiRLow.Text = "8.1%";
            fldRiRLow.Top = 0.9729167F;
            fldRiRLow.Width = 1.05F;
            // 
            // fldRangeHi
            // 
            fldRangeHi.Height = 0.1888889F;
            fldRangeHi.Left = 6.55F;
            fldRangeHi.Name = "fldRangeHi";
            fldRangeHi.Style = "text-align: center";
            fldRangeHi.Text = "8.0% to 10.0%";
            fldRangeHi.Top = 0.3416667F;
            fldRangeHi.Width = 1.05F;
            // 
            // fldHi
            // 
            fldHi.Height = 0.1881944F;
            fldHi.Left = 6.55F;
            fldHi.Name = "fldHi";
            fldHi.Style = "text-align: center";
            fldHi.Text = "10.0%";
            fldHi.Top = 0.6534723F;
            fldHi.Width = 1.05F;
            // 
            // fldRiRHi
            // 
            fldRiRHi.Height = 0.1805556F;
            fldRiRHi.Left = 6.55F;
            fldRiRHi.Name = "fldRiRHi";
            fldRiRHi.Style = "text-align: center";
            fldRiRHi.Text = "14.2%";
            fldRiRHi.Top = 0.9729167F;
            fldRiRHi.Width = 1.05F;
            // 
            // ln2
            // 
            ln2.Height = 0F;
            ln2.Left = 0.59375F;
            ln2.LineWeight = 1F;
            ln2.Name = "ln2";
            ln2.Top = 1.25F;
            ln2.Width = 7.307639F;
            ln2.X1 = 0.59375F;
            ln2.X2 = 7.901389F;
            ln2.Y1 = 1.25F;
            ln2.Y2 = 1.25F;
            // 
            // lblYield
            // 
            lblYield.Height = 0.2131944F;
            lblYield.HyperLink = null;
            lblYield.Left = 0.625F;
            lblYield.Name = "lblYield";
            lblYield.Style = "font-size: 8pt; ddo-char-set: 1";
            lblYield.Text = "Verlangde beleggingsopbrengs (na belasting) om netto projeksiekoers te behaal";
            lblYield.Top = 1.329167F;
            lblYield.Width = 3.994444F;
            // 
            // fldYieldLow
            // 
            fldYieldLow.Height = 0.1805556F;
            fldYieldLow.Left = 4.963889F;
            fldYieldLow.Name = "fldYieldLow";
            fldYieldLow.Style = "text-align: center";
            fldYieldLow.Text = "8.1%";
            fldYieldLow.Top = 1.328125F;
            fldYieldLow.Width = 1.05F;
            // 
            // fldYieldHi
            // 
            fldYieldHi.Height = 0.1805556F;
            fldYieldHi.Left = 6.571528F;
            fldYieldHi.Name = "fldYieldHi";
            fldYieldHi.Style = "text-align: center";
            fldYieldHi.Text = "14.2%";
            fldYieldHi.Top = 1.328125F;
            fldYieldHi.Width = 1.05F;
            // 
            // Line1
            // 
            Line1.Height = 0F;
            Line1.Left = 0.59375F;
            Line1.LineWeight = 1F;
            Line1.Name = "Line1";
            Line1.Top = 0.0625F;
            Line1.Width = 7.307639F;
            Line1.X1 = 0.59375F;
            Line1.X2 = 7.901389F;
            Line1.Y1 = 0.0625F;
            Line1.Y2 = 0.0625F;
            // 
            // Line2
            // 
            Line2.Height = 0F;
            Line2.Left = 0.59375F;
            Line2.LineWeight = 1F;
            Line2.Name = "Line2";
            Line2.Top = 1.55F;
            Line2.Width = 7.307639F;
            Line2.X1 = 0.59375F;
            Line2.X2 = 7.901389F;
            Line2.Y1 = 1.55F;
            Line2.Y2 = 1.55F;
            // 
            // LineD3
            // 
            LineD3.Height = 1.4875F;
            LineD3.Left = 0.59375F;
            LineD3.LineWeight = 1F;
            LineD3.Name = "LineD3";
            LineD3.Top = 0.0625F;
            LineD3.Width = 0F;
            LineD3.X1 = 0.59375F;
            LineD3.X2 = 0.59375F;
            LineD3.Y1 = 0.0625F;
            LineD3.Y2 = 1.55F;
            // 
            // LineD4
            // 
            LineD4.Height = 1.4875F;
            LineD4.Left = 7.895139F;
            LineD4.LineWeight = 1F;
            LineD4.Name = "LineD4";
            LineD4.Top = 0.07F;
            LineD4.Width = 0F;
            LineD4.X1 = 7.895139F;
            LineD4.X2 = 7.895139F;
            LineD4.Y1 = 0.07F;
            LineD4.Y2 = 1.5575F;
            // 
            // LineD1
            // 
            LineD1.Height = 1.4875F;
            LineD1.Left = 4.617361F;
            LineD1.LineWeight = 1F;
            LineD1.Name = "LineD1";
            LineD1.Top = 0.0625F;
            LineD1.Width = 0F;
            LineD1.X1 = 4.617361F;
            LineD1.X2 = 4.617361F;
            LineD1.Y1 = 0.0625F;
            LineD1.Y2 = 1.55F;
            // 
            // P4_2_IllustrativeLifeCoverAndPolicyValues
            // 
            MasterReport = false;
            PageSettings.PaperHeight = 11.69F;
            PageSettings.PaperWidth = 8.27F;
            PrintWidth = 8.5F;
            Sections.Add(ghHeader);
            Sections.Add(ghRSA);
            Sections.Add(Detail);
            Sections.Add(gfRSA);
            Sections.Add(gfFooter);
            StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                    "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-we" +
                    "ight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                    "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(P4_2_IllustrativeLifeCoverAndPolicyValues_FetchData);
            DataInitialize += new System.EventHandler(P4_2_IllustrativeLifeCoverAndPolicyValues_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(fldYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldvalue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldvalue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldvalue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldLCoverLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldLCoverHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblAfter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblFund1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblcash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblFund2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblcash2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblLife1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblLife2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblRC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblRC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblLow2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblHi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblRir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldRangeLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldRiRLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldRangeHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldRiRHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblYield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldYieldLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fldYieldHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        #region Interfaces Implementation
        /// <summary>
        /// Sets the annexure number and note texts. It then chooses one of three footer layouts:
        /// the scenario footer is hidden for the GH1 package group, shown in full when the sum
        /// insured is zero or below, and shown cut down otherwise.
        /// </summary>
        public override void PopulateData()
        {
            fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            if (CurrentQuote.PackageGroupCode == PackageGroup.GH1.ToString())
            {
                gfRSA.Visible = false;
            }
            else
            {
                // The full footer also shows the yield rows, which take their values from
                // ReductionInYieldPercentages formatted with one decimal place.
                if (CurrentQuote.Benefits.BasicBenefit.SumInsured <= decimal.Zero)
                {
                    gfRSA.Visible = true;

                    BIAInfaltionRange biaInfaltionRange = CurrentQuote.ProductRuleValues.BIAInfaltionRange;
                    NetProjectionRates netRate = CurrentQuote.ProductRuleValues.NetProjectionRates;
                    GrossProjectionRates grossRate = CurrentQuote.ProductRuleValues.GrossProjectionRates;

                    HighLowRange riyp = CurrentQuote.ProductRuleValues.ReductionInYieldPercentages;

                    fldRangeLow.Text = string.Format(ReportsRes.P4_1_Range, biaInfaltionRange.LowerLowRate.ToString("0.0"), biaInfaltionRange.HigherLowRate.ToString("0.0"));
                    fldRangeHi.Text = string.Format(ReportsRes.P4_1_Range, biaInfaltionRange.LowerHighRate.ToString("0.0"), biaInfaltionRange.HigherHighRate.ToString("0.0"));
                    fldLow.Text = string.Format(ReportsRes.P4_1_Percentage, grossRate.GrossLowProjectionRate.ToString("0.0"));
                    fldHi.Text = string.Format(ReportsRes.P4_1_Percentage, grossRate.GrossHihProjectionRate.ToString("0.0"));
                    fldRiRLow.Text = string.Format(ReportsRes.P4_1_Percentage, grossRate.GrossLowProjectionRate.ToString("0.0"));
                    fldRiRHi.Text = string.Format(ReportsRes.P4_1_Percentage, grossRate.GrossHihProjectionRate.ToString("0.0"));
                    fldYieldLow.Text = string.Format(ReportsRes.P4_1_Percentage, riyp.LowValue.ToString("##0.0"));
                    fldYieldHi.Text = string.Format(ReportsRes.P4_1_Percentage, riyp.HighValue.ToString("##0.0"));
                }
                else
                {
                    // A positive sum insured hides the return and yield rows and their lines.
                    gfRSA.Visible = true;
                    fldRiRLow.Visible = false;
                    fldRiRHi.Visible = false;
                    lblRir.Visible = false;
                    fldYieldLow.Visible = false;
                    fldYieldHi.Visible = false;
                    lblYield.Visible = false;
                    Line2.Visible = false;
                    ln2.Visible = false;
                    // All four vertical dividers are moved up to end at ln1, so the box closes on
                    // ln1 instead of leaving lines hanging into the hidden rows. The outer
                    // dividers, for example, shrink from about 1.55 to about 0.92.
                    LineD1.Y2 = ln1.Y2;
                    LineD2.Y2 = ln1.Y2;
                    LineD3.Y2 = ln1.Y2;
                    LineD4.Y2 = ln1.Y2;

                    BIAInfaltionRange biaInfaltionRange = CurrentQuote.ProductRuleValues.BIAInfaltionRange;
                    GrossProjectionRates grossRate = CurrentQuote.ProductRuleValues.GrossProjectionRates;

                    fldRangeLow.Text = string.Format(ReportsRes.P4_1_Range, biaInfaltionRange.LowerLowRate.ToString("0.0"), biaInfaltionRange.HigherLowRate.ToString("0.0"));
                    fldRangeHi.Text = string.Format(ReportsRes.P4_1_Range, biaInfaltionRange.LowerHighRate.ToString("0.0"), biaInfaltionRange.HigherHighRate.ToString("0.0"));
                    fldLow.Text = string.Format(ReportsRes.P4_1_Percentage, grossRate.GrossLowProjectionRate.ToString("0.0"));
                    fldHi.Text = string.Format(ReportsRes.P4_1_Percentage, grossRate.GrossHihProjectionRate.ToString("0.0"));

                }
            }

            lblRC1.Text = ReportsRes.P4_2_NoteHeader;
            // Company code "0" selects one note text, and every other code selects the
            // international text.
            if (CurrentQuote.CompanyCode.Code == "0")
                lblRC2.Text = ReportsRes.P4_2_NoteText;
            else
                lblRC2.Text = ReportsRes.P4_2_Intntl_NoteText;
            // Proposal type "F" changes the first column heading to the year-ending wording.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
                lblAfter1.Text = ReportsRes.P4_2_YearEnding;
            else
                lblAfter1.Text = ReportsRes.P4_2_AfterYear;
        }
        #endregion

        /// <summary>
        /// Replaces the designer texts with resource strings each time the header is laid out. Some
        /// of these labels sit in the gfRSA footer, so they take these texts because the header is
        /// laid out before that footer. The texts for lblRir and lblYield are set even when
        /// PopulateData has hidden those labels.
        /// </summary>
        private void ghHeader_Format(object sender, System.EventArgs eArgs)
        {
            lblMainHeader.Text = ReportsRes.P4_2_ProjectedValues;
            lblLow.Text = ReportsRes.P4_2_LoScenario;
            lblHigh.Text = ReportsRes.P4_2_HiScenario;
            lblLow2.Text = ReportsRes.P4_2_LoScenario;
            lblHi2.Text = ReportsRes.P4_2_HiScenario;
            lblRange.Text =  ReportsRes.P4_2_Infaltion;
            lblNet.Text = ReportsRes.P4_2_AssumedRate;
            lblRir.Text = ReportsRes.P4_2_Return;
            lblYield.Text = ReportsRes.P4_2_YieldReduction;
            lblFund1.Text = ReportsRes.P4_2_ProjectedFund;
            lblFund2.Text = ReportsRes.P4_2_ProjectedFund;
            lblcash1.Text = ReportsRes.P4_2_ProjectedSurrender;
            lblcash2.Text = ReportsRes.P4_2_ProjectedSurrender;
            lblLife1.Text = ReportsRes.P4_2_ProjectedCover;
            lblLife2.Text = ReportsRes.P4_2_ProjectedCover;
        }
    }
}
