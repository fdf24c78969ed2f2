/*
 * Builds a report section that lists projected fund and cash values for each policy duration,
 * taken from two maturity-value images on the quote. The constructor stores the quote and annexure
 * number, creates the layout, then fills the header labels from resources. When the report runs,
 * DataInitialize turns the quote's cash-value durations into a list of rows. FetchData then hands
 * that list to the engine one row at a time through a shared counter. Proposal type "F" switches
 * both the row set and the year labels to a month/year form, and company code "0" switches the
 * cash heading and the rate labels.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

#endregion

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P5_IllustrativePolicyValues : AbstractReport
    {

        #region Declarations

        /// <summary>
        /// Annexure number that PopulateData formats into the header.
        /// </summary>
        private int m_annexureNb;
        /// <summary>
        /// Rows built by DataInitialize and read by index in FetchData; its count is the
        /// end-of-data test.
        /// </summary>
        private IList<IllustrativeValues> m_MWPValues;

        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Label lblCol3;
        private DataDynamics.ActiveReports.Label lblCol2;
        private DataDynamics.ActiveReports.Label lblCol4;
        private DataDynamics.ActiveReports.Label lblCol1;
        private DataDynamics.ActiveReports.Label lblFund;
        private DataDynamics.ActiveReports.Label lblcash;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Line Line14;
        private DataDynamics.ActiveReports.Label lblAfter1;
        private DataDynamics.ActiveReports.Line Line16;
        private DataDynamics.ActiveReports.Label lblAfter2;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Label lblAmt1;
        private DataDynamics.ActiveReports.Label lblAmt2;
        private DataDynamics.ActiveReports.Label lblAmt3;
        private DataDynamics.ActiveReports.Label lblAmt4;
        private DataDynamics.ActiveReports.Line Line27;
        private DataDynamics.ActiveReports.Line Line28;
        private DataDynamics.ActiveReports.Line Line29;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear1;
        private DataDynamics.ActiveReports.TextBox fldvalue2;
        private DataDynamics.ActiveReports.TextBox fldvalue4;
        private DataDynamics.ActiveReports.TextBox fldYear2;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Line Line23;
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.TextBox fldValue1;
        private DataDynamics.ActiveReports.TextBox fldValue3;
        private DataDynamics.ActiveReports.GroupFooter gfHeader;

        #endregion

        #region Constructors

        /// <summary>
        /// The quote is stored before InitializeComponent and PopulateData run, because
        /// PopulateData reads it. PopulateData must come after InitializeComponent, since it writes
        /// into the labels created there.
        /// </summary>
        public P5_IllustrativePolicyValues(Quote quote, int annexureNb)
        {
            this.CurrentQuote = quote;

            this.m_annexureNb = annexureNb;
            InitializeComponent();

            this.PopulateData();
        }

        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Runs when the report starts fetching data. It registers the five unbound fields that the
        /// detail text boxes bind to by DataField, then builds one row per cash-value duration.
        /// Durations are 1-based years used as 0-based indexes, so duration 5 reads element 4 of
        /// each image array.
        /// </summary>
        private void P5_IllustrativePolicyValues_DataInitialize(object sender, EventArgs eArgs)
        {
            m_MWPValues = new List<IllustrativeValues>();
            IllustrativeValues illustrativeValues;
            CashValueDurations cashValueAttainedAges = this.CurrentQuote.ProductRuleValues.CashValueDurations;

            // Term of the basic benefit, the upper bound on the durations listed for proposals
            // other than type "F".
            int termAssurance = Data.GetTerm(this.CurrentQuote.Benefits.BasicBenefit);
            MaturityValueImage lowMaturityValueImages = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage;
            MaturityValueImage highMaturityValueImages = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;

            this.Fields.Add("Year");
            this.Fields.Add("Guaranteed");
            this.Fields.Add("Legislated");
            this.Fields.Add("HighIllustrative");
            this.Fields.Add("LowIllustrative");

            // Outside proposal type "F", each amount sums five fund entries per image, and the
            // year column shows the plain duration number.
            if (this.CurrentQuote.ProposalTypeCode.Code != "F")
            {
                for (int i = 0; i < cashValueAttainedAges.Value.Count; i++)
                {

                    // Rows stop at the first duration beyond the policy term.
                    if (cashValueAttainedAges.Value[i] > termAssurance)
                        break;

                    illustrativeValues = new IllustrativeValues();

                    illustrativeValues.Year = cashValueAttainedAges.Value[i].ToString();

                    // Sum over the five fund keys of PolicyImage. It reaches the "Guaranteed"
                    // field, shown in the fund-value block under the column that PopulateData
                    // labels P5_NoWithdrawals.
                    illustrativeValues.LowCashValue =
                        highMaturityValueImages.Fund["BB"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        highMaturityValueImages.Fund["DT"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        highMaturityValueImages.Fund["FBL1"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        highMaturityValueImages.Fund["FBL2"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        highMaturityValueImages.Fund["RC"][cashValueAttainedAges.Value[i] - 1].HighValue;

                    // The same sum taken from FLIPPolicyImage. It reaches "Legislated", the
                    // fund-value column labelled P5_MaxWithdrawals.
                    illustrativeValues.LowFundValue =
                        lowMaturityValueImages.Fund["BB"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        lowMaturityValueImages.Fund["DT"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        lowMaturityValueImages.Fund["FBL1"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        lowMaturityValueImages.Fund["FBL2"][cashValueAttainedAges.Value[i] - 1].HighValue +
                        lowMaturityValueImages.Fund["RC"][cashValueAttainedAges.Value[i] - 1].HighValue;

                    // Surrender value from PolicyImage, which reaches "LowIllustrative", the
                    // cash-value column labelled P5_NoWithdrawals. The next value, from
                    // FLIPPolicyImage, reaches "HighIllustrative" under P5_MaxWithdrawals.
                    illustrativeValues.HighCashValue =
                        highMaturityValueImages.PolicySurenderValues[cashValueAttainedAges.Value[i] - 1].HighValue;

                    illustrativeValues.HighFundValue =
                        lowMaturityValueImages.PolicySurenderValues[cashValueAttainedAges.Value[i] - 1].HighValue;


                    m_MWPValues.Add(illustrativeValues);
                }
            }
            else
            {
                DateTime startingDate = this.CurrentQuote.Benefits.BasicBenefit.EntryDate;

                // An empty duration list, or a first duration of 0 that would index element -1,
                // ends setup with no rows. This return also skips the reset of counter at the end
                // of the method.
                if (cashValueAttainedAges.Value.Count == 0 || cashValueAttainedAges.Value[0] == 0)
                    return;

                // Year labels use the month before the entry date. An entry in March gives "02/",
                // and an entry in January gives "12/" with the year moved back by one.
                startingDate = startingDate.AddMonths(-1);

                string invalidDateWithMonth = "";
                // A leading zero is added for months 1 to 9, so month 2 reads "02".
                if (startingDate.Month < 10)
                    invalidDateWithMonth = "0";

                for (int i = 0; i < cashValueAttainedAges.Value.Count; i++)
                {
                    illustrativeValues = new IllustrativeValues();
                    // The duration is added to the shifted year, so duration 5 with shifted year Y
                    // gives "MM/(Y+5)". Unlike the other branch, no term check limits these rows.
                    int actualYear = startingDate.Year + cashValueAttainedAges.Value[i];
                    illustrativeValues.Year = invalidDateWithMonth + startingDate.Month.ToString() + "/" + actualYear.ToString();


                    // Only the "BB" fund entry is used here, not the five-key sum of the other
                    // branch.
                    illustrativeValues.LowCashValue = highMaturityValueImages.Fund["BB"][cashValueAttainedAges.Value[i] - 1].HighValue;

                    illustrativeValues.LowFundValue = lowMaturityValueImages.Fund["BB"][cashValueAttainedAges.Value[i] - 1].HighValue;

                    illustrativeValues.HighCashValue =
                        highMaturityValueImages.PolicySurenderValues[cashValueAttainedAges.Value[i] - 1].HighValue;

                    illustrativeValues.HighFundValue =
                        lowMaturityValueImages.PolicySurenderValues[cashValueAttainedAges.Value[i] - 1].HighValue;

                    m_MWPValues.Add(illustrativeValues);

                }
            }

            // Points FetchData at the first row for this run.
            counter = 0;

        }

        /// <summary>
        /// Index of the next row for FetchData; it stays -1 until DataInitialize resets it. If the
        /// "F" early return leaves it at -1, the first fetch writes no fields and only advances it
        /// to 0. The next fetch then meets the empty list's count and ends the data.
        /// </summary>
        private int counter = -1;
        /// <summary>
        /// Called by the engine for each detail row: it copies the row at counter into the bound
        /// fields as text, then advances. With three rows, the calls at counter 0, 1 and 2 fill
        /// rows, and the fourth call, at counter 3, sets EOF.
        /// </summary>
        private void P5_IllustrativePolicyValues_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            if (this.counter == m_MWPValues.Count)
            {
                eArgs.EOF = true;
                return;
            }

            // Guards the -1 start value, where nothing is written and only the counter moves.
            if (counter > -1)
            {
                Fields["Year"].Value = this.m_MWPValues[counter].Year.ToString();

                // Each amount above zero is rounded to whole units, with digits grouped in threes
                // by spaces. Zero or negative amounts print as "-".
                if (m_MWPValues[counter].LowFundValue > 0)
                    Fields["Legislated"].Value = this.m_MWPValues[counter].LowFundValue.ToString("# ### ### ###");
                else
                    Fields["Legislated"].Value = "-";

                if (m_MWPValues[counter].LowCashValue > 0)
                    Fields["Guaranteed"].Value = this.m_MWPValues[counter].LowCashValue.ToString("# ### ### ###");
                else
                    Fields["Guaranteed"].Value = "-";

                if (m_MWPValues[counter].HighFundValue > 0)
                    Fields["HighIllustrative"].Value = this.m_MWPValues[counter].HighFundValue.ToString("# ### ### ###");
                else
                    Fields["HighIllustrative"].Value = "-";

                if (m_MWPValues[counter].HighCashValue > 0)
                    Fields["LowIllustrative"].Value = this.m_MWPValues[counter].HighCashValue.ToString("# ### ### ###");
                else
                    Fields["LowIllustrative"].Value = "-";

                eArgs.EOF = false;
            }

            // Advancing after the fill makes the next call read the following row, or reach the
            // count and end.
            this.counter += 1;

        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Lays out three sections: a group header, a detail band repeated per row, and an empty
        /// group footer. The header holds the title, the annexure number and the column headings
        /// framed by lines. The detail band shows the year twice, at the left of the fund-value
        /// block and at the left of the cash-value block. The fund year is followed by boxes bound
        /// to Legislated and Guaranteed, and the cash year by HighIllustrative and LowIllustrative.
        /// The header texts set here are replaced by PopulateData, and DataInitialize and FetchData
        /// are hooked up at the end.
        /// </summary>
        public void InitializeComponent()
        {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5_IllustrativePolicyValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear1 = new DataDynamics.ActiveReports.TextBox();
            this.fldvalue2 = new DataDynamics.ActiveReports.TextBox();
            this.fldvalue4 = new DataDynamics.ActiveReports.TextBox();
            this.fldYear2 = new DataDynamics.ActiveReports.TextBox();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.Line21 = new DataDynamics.ActiveReports.Line();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.Line23 = new DataDynamics.ActiveReports.Line();
            this.Line24 = new DataDynamics.ActiveReports.Line();
            this.Line25 = new DataDynamics.ActiveReports.Line();
            this.Line26 = new DataDynamics.ActiveReports.Line();
            this.fldValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldValue3 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.lblCol3 = new DataDynamics.ActiveReports.Label();
            this.lblCol2 = new DataDynamics.ActiveReports.Label();
            this.lblCol4 = new DataDynamics.ActiveReports.Label();
            this.lblCol1 = new DataDynamics.ActiveReports.Label();
            this.lblFund = new DataDynamics.ActiveReports.Label();
            this.lblcash = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.Line13 = new DataDynamics.ActiveReports.Line();
            this.Line14 = new DataDynamics.ActiveReports.Line();
            this.lblAfter1 = new DataDynamics.ActiveReports.Label();
            this.Line16 = new DataDynamics.ActiveReports.Line();
            this.lblAfter2 = new DataDynamics.ActiveReports.Label();
            this.Line17 = new DataDynamics.ActiveReports.Line();
            this.lblAmt1 = new DataDynamics.ActiveReports.Label();
            this.lblAmt2 = new DataDynamics.ActiveReports.Label();
            this.lblAmt3 = new DataDynamics.ActiveReports.Label();
            this.lblAmt4 = new DataDynamics.ActiveReports.Label();
            this.Line27 = new DataDynamics.ActiveReports.Line();
            this.Line28 = new DataDynamics.ActiveReports.Line();
            this.Line29 = new DataDynamics.ActiveReports.Line();
            this.gfHeader = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear1,
            this.fldvalue2,
            this.fldvalue4,
            this.fldYear2,
            this.Line19,
            this.Line20,
            this.Line21,
            this.Line22,
            this.Line23,
            this.Line24,
            this.Line25,
            this.Line26,
            this.fldValue1,
            this.fldValue3});
            this.Detail.Height = 0.2597222F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // fldYear1
            // 
            this.fldYear1.CanGrow = false;
            this.fldYear1.DataField = "Year";
            this.fldYear1.Height = 0.1875F;
            this.fldYear1.Left = 0.1979167F;
            this.fldYear1.Name = "fldYear1";
            this.fldYear1.Style = "text-align: center; vertical-align: middle";
            this.fldYear1.Text = "<Unknown>";
            this.fldYear1.Top = 0.02083333F;
            this.fldYear1.Width = 0.7604167F;
            // 
            // fldvalue2
            // 
            this.fldvalue2.CanGrow = false;
            this.fldvalue2.DataField = "Guaranteed";
            this.fldvalue2.Height = 0.1888889F;
            this.fldvalue2.Left = 2.78125F;
            this.fldvalue2.Name = "fldvalue2";
            this.fldvalue2.OutputFormat = resources.GetString("fldvalue2.OutputFormat");
            this.fldvalue2.Style = "text-align: right; vertical-align: middle";
            this.fldvalue2.Text = "<Unknown>";
            this.fldvalue2.Top = 0.02430556F;
            this.fldvalue2.Width = 0.9444444F;
            // 
            // fldvalue4
            // 
            this.fldvalue4.CanGrow = false;
            this.fldvalue4.DataField = "LowIllustrative";
            this.fldvalue4.Height = 0.1875F;
            this.fldvalue4.Left = 6.5625F;
            this.fldvalue4.Name = "fldvalue4";
            this.fldvalue4.OutputFormat = resources.GetString("fldvalue4.OutputFormat");
            this.fldvalue4.Style = "text-align: right; vertical-align: middle";
            this.fldvalue4.Text = "<Unknown>";
            this.fldvalue4.Top = 0.02083333F;
            this.fldvalue4.Width = 0.9444444F;
            // 
            // fldYear2
            // 
            this.fldYear2.CanGrow = false;
            this.fldYear2.DataField = "Year";
            this.fldYear2.Height = 0.1875F;
            this.fldYear2.Left = 3.96875F;
            this.fldYear2.Name = "fldYear2";
            this.fldYear2.Style = "text-align: center; vertical-align: middle";
            this.fldYear2.Text = "<Unknown>";
            this.fldYear2.Top = 0.02083333F;
            this.fldYear2.Width = 0.78125F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0.1395833F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.2458333F;
            this.Line19.Width = 7.537417F;
            this.Line19.X1 = 0.1395833F;
            this.Line19.X2 = 7.677F;
            this.Line19.Y1 = 0.2458333F;
            this.Line19.Y2 = 0.2458333F;
            // 
            // Line20
            // 
            this.Line20.Height = 0.25F;
            this.Line20.Left = 0.1458333F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0F;
            this.Line20.Width = 0F;
            this.Line20.X1 = 0.1458333F;
            this.Line20.X2 = 0.1458333F;
            this.Line20.Y1 = 0F;
            this.Line20.Y2 = 0.25F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.2458333F;
            this.Line21.Left = 0.9923611F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 0.9923611F;
            this.Line21.X2 = 0.9923611F;
            this.Line21.Y1 = 0F;
            this.Line21.Y2 = 0.2458333F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.25F;
            this.Line22.Left = 2.427778F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 2.427778F;
            this.Line22.X2 = 2.427778F;
            this.Line22.Y1 = 0F;
            this.Line22.Y2 = 0.25F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.25F;
            this.Line23.Left = 4.814583F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 4.814583F;
            this.Line23.X2 = 4.814583F;
            this.Line23.Y1 = 0F;
            this.Line23.Y2 = 0.25F;
            // 
            // Line24
            // 
            this.Line24.Height = 0.25F;
            this.Line24.Left = 3.895833F;
            this.Line24.LineWeight = 1F;
            this.Line24.Name = "Line24";
            this.Line24.Top = 0F;
            this.Line24.Width = 0F;
            this.Line24.X1 = 3.895833F;
            this.Line24.X2 = 3.895833F;
            this.Line24.Y1 = 0F;
            this.Line24.Y2 = 0.25F;
            // 
            // Line25
            // 
            this.Line25.Height = 0.25F;
            this.Line25.Left = 6.25F;
            this.Line25.LineWeight = 1F;
            this.Line25.Name = "Line25";
            this.Line25.Top = 0F;
            this.Line25.Width = 0F;
            this.Line25.X1 = 6.25F;
            this.Line25.X2 = 6.25F;
            this.Line25.Y1 = 0F;
            this.Line25.Y2 = 0.25F;
            // 
            // Line26
            // 
            this.Line26.Height = 0.25F;
            this.Line26.Left = 7.677083F;
            this.Line26.LineWeight = 1F;
            this.Line26.Name = "Line26";
            this.Line26.Top = 0F;
            this.Line26.Width = 0F;
            this.Line26.X1 = 7.677083F;
            this.Line26.X2 = 7.677083F;
            this.Line26.Y1 = 0F;
            this.Line26.Y2 = 0.25F;
            // 
            // fldValue1
            // 
            this.fldValue1.CanGrow = false;
            this.fldValue1.DataField = "Legislated";
            this.fldValue1.Height = 0.1888889F;
            this.fldValue1.Left = 1.3125F;
            this.fldValue1.Name = "fldValue1";
            this.fldValue1.OutputFormat = resources.GetString("fldValue1.OutputFormat");
            this.fldValue1.Style = "text-align: right; vertical-align: middle";
            this.fldValue1.Text = "<Unknown>";
            this.fldValue1.Top = 0.02430556F;
            this.fldValue1.Width = 0.9444444F;
            // 
            // fldValue3
            // 
            this.fldValue3.CanGrow = false;
            this.fldValue3.DataField = "HighIllustrative";
            this.fldValue3.Height = 0.1875F;
            this.fldValue3.Left = 5.135417F;
            this.fldValue3.Name = "fldValue3";
            this.fldValue3.OutputFormat = resources.GetString("fldValue3.OutputFormat");
            this.fldValue3.Style = "text-align: right; vertical-align: middle";
            this.fldValue3.Text = "<Unknown>";
            this.fldValue3.Top = 0.02083333F;
            this.fldValue3.Width = 0.9444444F;
            // 
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.lblMainHeader,
            this.Line1,
            this.lblCol3,
            this.lblCol2,
            this.lblCol4,
            this.lblCol1,
            this.lblFund,
            this.lblcash,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.Line7,
            this.Line8,
            this.Line9,
            this.Line10,
            this.Line11,
            this.Line12,
            this.Line13,
            this.Line14,
            this.lblAfter1,
            this.Line16,
            this.lblAfter2,
            this.Line17,
            this.lblAmt1,
            this.lblAmt2,
            this.lblAmt3,
            this.lblAmt4,
            this.Line27,
            this.Line28,
            this.Line29});
            this.ghHeader.Height = 1.915972F;
            this.ghHeader.KeepTogether = true;
            this.ghHeader.Name = "ghHeader";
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
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; " +
                "vertical-align: middle";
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
            // lblCol3
            // 
            this.lblCol3.Height = 0.5006945F;
            this.lblCol3.HyperLink = null;
            this.lblCol3.Left = 4.913195F;
            this.lblCol3.Name = "lblCol3";
            this.lblCol3.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblCol3.Text = "if maximum  withdrawals are made";
            this.lblCol3.Top = 1.025F;
            this.lblCol3.Width = 1.238194F;
            // 
            // lblCol2
            // 
            this.lblCol2.Height = 0.5006945F;
            this.lblCol2.HyperLink = null;
            this.lblCol2.Left = 2.518055F;
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblCol2.Text = "If no withdrawals are made";
            this.lblCol2.Top = 1.025F;
            this.lblCol2.Width = 1.263194F;
            // 
            // lblCol4
            // 
            this.lblCol4.Height = 0.5006945F;
            this.lblCol4.HyperLink = null;
            this.lblCol4.Left = 6.348611F;
            this.lblCol4.Name = "lblCol4";
            this.lblCol4.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblCol4.Text = "If no withdrawals are made";
            this.lblCol4.Top = 1.025F;
            this.lblCol4.Width = 1.246528F;
            // 
            // lblCol1
            // 
            this.lblCol1.Height = 0.5F;
            this.lblCol1.HyperLink = null;
            this.lblCol1.Left = 1.058333F;
            this.lblCol1.Name = "lblCol1";
            this.lblCol1.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblCol1.Text = "if maximum  withdrawals are made";
            this.lblCol1.Top = 1.017361F;
            this.lblCol1.Width = 1.254861F;
            // 
            // lblFund
            // 
            this.lblFund.Height = 0.2083333F;
            this.lblFund.HyperLink = null;
            this.lblFund.Left = 1.333333F;
            this.lblFund.Name = "lblFund";
            this.lblFund.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFund.Text = "Fund value";
            this.lblFund.Top = 0.75F;
            this.lblFund.Width = 2.135417F;
            // 
            // lblcash
            // 
            this.lblcash.Height = 0.2048611F;
            this.lblcash.HyperLink = null;
            this.lblcash.Left = 5.060417F;
            this.lblcash.Name = "lblcash";
            this.lblcash.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblcash.Text = "Cash value";
            this.lblcash.Top = 0.7465278F;
            this.lblcash.Width = 2.091667F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.1555556F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.7215278F;
            this.Line2.Width = 7.521444F;
            this.Line2.X1 = 0.1555556F;
            this.Line2.X2 = 7.677F;
            this.Line2.Y1 = 0.7215278F;
            this.Line2.Y2 = 0.7215278F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0.15625F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.9791667F;
            this.Line3.Width = 7.52075F;
            this.Line3.X1 = 0.15625F;
            this.Line3.X2 = 7.677F;
            this.Line3.Y1 = 0.9791667F;
            this.Line3.Y2 = 0.9791667F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.8279998F;
            this.Line4.Left = 3.895833F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.7220001F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 3.895833F;
            this.Line4.X2 = 3.895833F;
            this.Line4.Y1 = 0.7220001F;
            this.Line4.Y2 = 1.55F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0.1555556F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 1.55F;
            this.Line5.Width = 7.521444F;
            this.Line5.X1 = 0.1555556F;
            this.Line5.X2 = 7.677F;
            this.Line5.Y1 = 1.55F;
            this.Line5.Y2 = 1.55F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.8300829F;
            this.Line6.Left = 0.1458333F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.7220001F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 0.1458333F;
            this.Line6.X2 = 0.1458333F;
            this.Line6.Y1 = 0.7220001F;
            this.Line6.Y2 = 1.552083F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.8856388F;
            this.Line7.Left = 7.677083F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.7220001F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 7.677083F;
            this.Line7.X2 = 7.677083F;
            this.Line7.Y1 = 0.7220001F;
            this.Line7.Y2 = 1.607639F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.562667F;
            this.Line8.Left = 2.427778F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.979F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 2.427778F;
            this.Line8.X2 = 2.427778F;
            this.Line8.Y1 = 0.979F;
            this.Line8.Y2 = 1.541667F;
            // 
            // Line9
            // 
            this.Line9.Height = 0.571F;
            this.Line9.Left = 0.9923611F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.979F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 0.9923611F;
            this.Line9.X2 = 0.9923611F;
            this.Line9.Y1 = 0.979F;
            this.Line9.Y2 = 1.55F;
            // 
            // Line10
            // 
            this.Line10.Height = 0.571F;
            this.Line10.Left = 4.814583F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.979F;
            this.Line10.Width = 0F;
            this.Line10.X1 = 4.814583F;
            this.Line10.X2 = 4.814583F;
            this.Line10.Y1 = 0.979F;
            this.Line10.Y2 = 1.55F;
            // 
            // Line11
            // 
            this.Line11.Height = 0.571F;
            this.Line11.Left = 6.25F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.979F;
            this.Line11.Width = 0F;
            this.Line11.X1 = 6.25F;
            this.Line11.X2 = 6.25F;
            this.Line11.Y1 = 0.979F;
            this.Line11.Y2 = 1.55F;
            // 
            // Line12
            // 
            this.Line12.Height = 0F;
            this.Line12.Left = 0.1479167F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 1.902778F;
            this.Line12.Width = 7.529083F;
            this.Line12.X1 = 0.1479167F;
            this.Line12.X2 = 7.677F;
            this.Line12.Y1 = 1.902778F;
            this.Line12.Y2 = 1.902778F;
            // 
            // Line13
            // 
            this.Line13.Height = 0.4187499F;
            this.Line13.Left = 0.1458333F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 1.500694F;
            this.Line13.Width = 0F;
            this.Line13.X1 = 0.1458333F;
            this.Line13.X2 = 0.1458333F;
            this.Line13.Y1 = 1.500694F;
            this.Line13.Y2 = 1.919444F;
            // 
            // Line14
            // 
            this.Line14.Height = 0.426389F;
            this.Line14.Left = 0.9923611F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 1.484722F;
            this.Line14.Width = 0F;
            this.Line14.X1 = 0.9923611F;
            this.Line14.X2 = 0.9923611F;
            this.Line14.Y1 = 1.484722F;
            this.Line14.Y2 = 1.911111F;
            // 
            // lblAfter1
            // 
            this.lblAfter1.Height = 0.3020833F;
            this.lblAfter1.HyperLink = null;
            this.lblAfter1.Left = 0.1527778F;
            this.lblAfter1.Name = "lblAfter1";
            this.lblAfter1.Style = "font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblAfter1.Text = "After year";
            this.lblAfter1.Top = 1.572917F;
            this.lblAfter1.Width = 0.8263889F;
            // 
            // Line16
            // 
            this.Line16.Height = 0.377777F;
            this.Line16.Left = 4.814583F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 1.541667F;
            this.Line16.Width = 0F;
            this.Line16.X1 = 4.814583F;
            this.Line16.X2 = 4.814583F;
            this.Line16.Y1 = 1.541667F;
            this.Line16.Y2 = 1.919444F;
            // 
            // lblAfter2
            // 
            this.lblAfter2.Height = 0.3020833F;
            this.lblAfter2.HyperLink = null;
            this.lblAfter2.Left = 3.96875F;
            this.lblAfter2.Name = "lblAfter2";
            this.lblAfter2.Style = "font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblAfter2.Text = "After year";
            this.lblAfter2.Top = 1.572917F;
            this.lblAfter2.Width = 0.8333333F;
            // 
            // Line17
            // 
            this.Line17.Height = 0.426389F;
            this.Line17.Left = 2.427778F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 1.484722F;
            this.Line17.Width = 0F;
            this.Line17.X1 = 2.427778F;
            this.Line17.X2 = 2.427778F;
            this.Line17.Y1 = 1.484722F;
            this.Line17.Y2 = 1.911111F;
            // 
            // lblAmt1
            // 
            this.lblAmt1.Height = 0.3034722F;
            this.lblAmt1.HyperLink = null;
            this.lblAmt1.Left = 1.041667F;
            this.lblAmt1.Name = "lblAmt1";
            this.lblAmt1.Style = "font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblAmt1.Text = "at 12% pa";
            this.lblAmt1.Top = 1.575F;
            this.lblAmt1.Width = 1.336806F;
            // 
            // lblAmt2
            // 
            this.lblAmt2.Height = 0.3020833F;
            this.lblAmt2.HyperLink = null;
            this.lblAmt2.Left = 2.520833F;
            this.lblAmt2.Name = "lblAmt2";
            this.lblAmt2.Style = "font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblAmt2.Text = "at 12% pa";
            this.lblAmt2.Top = 1.572917F;
            this.lblAmt2.Width = 1.333333F;
            // 
            // lblAmt3
            // 
            this.lblAmt3.Height = 0.3020833F;
            this.lblAmt3.HyperLink = null;
            this.lblAmt3.Left = 4.885417F;
            this.lblAmt3.Name = "lblAmt3";
            this.lblAmt3.Style = "font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblAmt3.Text = "at 12% pa";
            this.lblAmt3.Top = 1.572917F;
            this.lblAmt3.Width = 1.333333F;
            // 
            // lblAmt4
            // 
            this.lblAmt4.Height = 0.3020833F;
            this.lblAmt4.HyperLink = null;
            this.lblAmt4.Left = 6.3125F;
            this.lblAmt4.Name = "lblAmt4";
            this.lblAmt4.Style = "font-weight: bold; text-align: right; vertical-align: bottom";
            this.lblAmt4.Text = "at 12% pa";
            this.lblAmt4.Top = 1.572917F;
            this.lblAmt4.Width = 1.333333F;
            // 
            // Line27
            // 
            this.Line27.Height = 0.377777F;
            this.Line27.Left = 3.895833F;
            this.Line27.LineWeight = 1F;
            this.Line27.Name = "Line27";
            this.Line27.Top = 1.541667F;
            this.Line27.Width = 0F;
            this.Line27.X1 = 3.895833F;
            this.Line27.X2 = 3.895833F;
            this.Line27.Y1 = 1.541667F;
            this.Line27.Y2 = 1.919444F;
            // 
            // Line28
            // 
            this.Line28.Height = 0.3770829F;
            this.Line28.Left = 6.25F;
            this.Line28.LineWeight = 1F;
            this.Line28.Name = "Line28";
            this.Line28.Top = 1.534028F;
            this.Line28.Width = 0F;
            this.Line28.X1 = 6.25F;
            this.Line28.X2 = 6.25F;
            this.Line28.Y1 = 1.534028F;
            this.Line28.Y2 = 1.911111F;
            // 
            // Line29
            // 
            this.Line29.Height = 0.377777F;
            this.Line29.Left = 7.677083F;
            this.Line29.LineWeight = 1F;
            this.Line29.Name = "Line29";
            this.Line29.Top = 1.541667F;
            this.Line29.Width = 0F;
            this.Line29.X1 = 7.677083F;
            this.Line29.X2 = 7.677083F;
            this.Line29.Y1 = 1.541667F;
            this.Line29.Y2 = 1.919444F;
            // 
            // gfHeader
            // 
            this.gfHeader.CanGrow = false;
            this.gfHeader.Height = 0.1451389F;
            this.gfHeader.KeepTogether = true;
            this.gfHeader.Name = "gfHeader";
            // 
            // P5_IllustrativePolicyValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfHeader);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold" +
                        "; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P5_IllustrativePolicyValues_FetchData);
            this.DataInitialize += new System.EventHandler(this.P5_IllustrativePolicyValues_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCol1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAmt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets every header text from ReportsRes, choosing the wording by the current quote's
        /// company code and proposal type.
        /// </summary>
        public override void PopulateData()
        {
            this.fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);

            this.lblMainHeader.Text = ReportsRes.P5_MainHeader;
            this.lblFund.Text = ReportsRes.P5_FundValues;

            // Company code "0" heads the right block with P5_CashValues; any other code uses
            // P5_SurrenderValues.
            if (this.CurrentQuote.CompanyCode.Code == "0")
            {
                lblcash.Text = ReportsRes.P5_CashValues;
            }
            else
            {
                this.lblcash.Text = ReportsRes.P5_SurrenderValues;
            }

            // Matches the "F" branch of DataInitialize, whose rows carry month/year labels rather
            // than durations.
            if (this.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                lblAfter1.Text = ReportsRes.P5_YearEnding;
                lblAfter2.Text = ReportsRes.P5_YearEnding;
            }
            else
            {
                lblAfter1.Text = ReportsRes.P5_AfterYear;
                lblAfter2.Text = ReportsRes.P5_AfterYear;
            }


            if (this.CurrentQuote.CompanyCode.Code == "0")
            {
                this.lblAmt1.Text = ReportsRes.P5_HighScenario;
                this.lblAmt2.Text = ReportsRes.P5_HighScenario;
                this.lblAmt3.Text = ReportsRes.P5_HighScenario;
                this.lblAmt4.Text = ReportsRes.P5_HighScenario;
            }
            else
            {
                // Other companies show the quote's gross high projection rate in all four rate
                // labels. "#.0" keeps one decimal and drops a leading zero, so under a culture
                // using a point, 12 gives "12.0" and 0.5 gives ".5".
                decimal gross_rate = CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossHihProjectionRate;
                this.lblAmt1.Text = string.Format(ReportsRes.P5_Percentage, gross_rate.ToString("#.0"));
                this.lblAmt2.Text = string.Format(ReportsRes.P5_Percentage, gross_rate.ToString("#.0"));
                this.lblAmt3.Text = string.Format(ReportsRes.P5_Percentage, gross_rate.ToString("#.0"));
                this.lblAmt4.Text = string.Format(ReportsRes.P5_Percentage, gross_rate.ToString("#.0"));
            }

            lblCol1.Text = ReportsRes.P5_MaxWithdrawals;
            lblCol2.Text = ReportsRes.P5_NoWithdrawals;
            lblCol3.Text = ReportsRes.P5_MaxWithdrawals;
            lblCol4.Text = ReportsRes.P5_NoWithdrawals;

        }

        #endregion
        
    }
}
