/*
 * Builds an ActiveReports subreport that tabulates projected fund and cash values for one quote
 * under a lower and a higher scenario, with a footer table of rate assumptions. The constructor
 * stores the quote, builds the layout in InitializeComponent, then PopulateData fills the label
 * texts and footer rates from ReportsRes and the quote's product rule values. When the report
 * runs, DataInitialize registers five fields and builds the row list from the cash value durations
 * up to the policy term. FetchData then walks that list with the shared counter, pushing one row
 * per call into the fields that the detail text boxes are bound to.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
	public class P5_2_IllustrativePolicyValues : AbstractReport
	{
		/// <summary>
		/// Rows built by DataInitialize and read by index in FetchData; it stays null until
		/// DataInitialize has run.
		/// </summary>
		private IList<IllustrativeValues> m_values;

		/// <summary>
		/// CurrentQuote must be set before PopulateData reads it, and InitializeComponent must run
		/// first because it creates the labels and text boxes that PopulateData writes to.
		/// </summary>
		public P5_2_IllustrativePolicyValues(Quote quote)
		{
			base.CurrentQuote = quote;
			InitializeComponent();
            PopulateData();
		}

		/// <summary>
		/// Runs once before fetching starts; it rebuilds m_values from scratch, so each run starts
		/// with an empty list.
		/// </summary>
		private void P5_2_IllustrativePolicyValues_DataInitialize(
			object sender,
			EventArgs eArgs)
		{
			m_values = new List<IllustrativeValues>();

			DalroRel.Reports.SubReports.Section_P.IllustrativeValues _value;

			CashValueDurations durations = 
				base.CurrentQuote.ProductRuleValues.CashValueDurations;

			int term = 
				Util.Data.GetTerm(base.CurrentQuote.Benefits.BasicBenefit);

			MaturityValueImage illustrativeValues =
				base.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;

			// These names must match the DataField of the detail text boxes: Year to fldYear1,
			// FundLow to fldValue1, CashLow to fldvalue2, FundHi to fldValue3 and CashHi to
			// fldvalue4.
			base.Fields.Add("Year");
			base.Fields.Add("FundLow");
			base.Fields.Add("CashLow");
			base.Fields.Add("FundHi");
			base.Fields.Add("CashHi");

			// Durations are visited in their stored order, so the break below relies on them
			// ascending; a value no greater than term that comes after a larger one is never
			// reached.
			for (int ctr = 0; ctr < durations.Value.Count; ctr++)
			{
				// Stops at the first entry whose year value exceeds `term`. With term 10 and
				// durations {1,2,3,5,10,15}, year 15 is not included.
				if (durations.Value[ctr] > term)
				{
					break;
				}

				_value = new DalroRel.Reports.SubReports.Section_P.IllustrativeValues();
				_value.Year = durations.Value[ctr].ToString();
				// Duration values are 1-based years used as 0-based indexes, so year 5 reads
				// element 4 of the surrender values and of the "BB" fund series.
				_value.LowCashValue = illustrativeValues.PolicySurenderValues[durations.Value[ctr] - 1].LowValue;
				_value.LowFundValue = illustrativeValues.Fund["BB"][durations.Value[ctr] - 1].LowValue;
				_value.HighCashValue = illustrativeValues.PolicySurenderValues[durations.Value[ctr] - 1].HighValue;
				_value.HighFundValue = illustrativeValues.Fund["BB"][durations.Value[ctr] - 1].HighValue;

                m_values.Add(_value);
			}

			// Resets the shared counter so the first FetchData call fills row 0 instead of taking
			// the -1 path.
			counter = 0;
		}

		/// <summary>
		/// Position of the next row to emit; DataInitialize sets it to 0 and FetchData advances it
		/// by one per call.
		/// </summary>
		private int counter = -1;
		/// <summary>
		/// Called by the engine once per detail row until EOF is set to true.
		/// </summary>
		private void P5_2_IllustrativePolicyValues_FetchData(
			object sender,
			ActiveReport.FetchEventArgs eArgs)
		{
			// With three rows, calls at counter 0, 1 and 2 fill rows and the fourth call, at 3,
			// ends the data; an empty list ends on the first call.
			if (counter == m_values.Count)
			{
				eArgs.EOF = true;
				return;
			}
			
			// At -1 the call fills nothing and only moves the counter to 0.
			if (counter > -1)
			{
				base.Fields["Year"].Value = m_values[counter].Year;

                // Each value greater than zero is shown as a number; zero or a negative value is
                // shown as "-".
                if (m_values[counter].LowFundValue > 0)
                {
                    base.Fields["FundLow"].Value = m_values[counter].LowFundValue;
                }
                else
                {
                    base.Fields["FundLow"].Value = "-";
                }

                if (m_values[counter].LowCashValue > 0)
                {
                    base.Fields["CashLow"].Value = m_values[counter].LowCashValue;
                }
                else
                {
                    base.Fields["CashLow"].Value = "-";
                }

                if (m_values[counter].HighFundValue > 0)
                {
                    base.Fields["FundHi"].Value = m_values[counter].HighFundValue;
                }
                else
                {
                    base.Fields["FundHi"].Value = "-";
                }

                if (m_values[counter].HighCashValue > 0)
                {
                    base.Fields["CashHi"].Value = m_values[counter].HighCashValue;
                }
                else
                {
                    base.Fields["CashHi"].Value = "-";
                }

			    // Tells the engine a row was supplied so the detail section prints with these
			    // field values.
			    eArgs.EOF = false;
			}

			// Advances only after the fields are filled, so the next call reads the following row.
			counter++;
		}

        /// <summary>
        /// Lays out a group header of column headings, a detail row of five bound text boxes
        /// between vertical rules, and a group footer table of rates, then attaches the
        /// DataInitialize and FetchData handlers. Most texts set here are defaults that
        /// PopulateData replaces; lblMainHeader and fldAnnexure are hidden.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P5_2_IllustrativePolicyValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear1 = new DataDynamics.ActiveReports.TextBox();
            this.fldvalue2 = new DataDynamics.ActiveReports.TextBox();
            this.fldvalue4 = new DataDynamics.ActiveReports.TextBox();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.Line21 = new DataDynamics.ActiveReports.Line();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.Line24 = new DataDynamics.ActiveReports.Line();
            this.Line25 = new DataDynamics.ActiveReports.Line();
            this.Line26 = new DataDynamics.ActiveReports.Line();
            this.fldValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldValue3 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.lblCol2 = new DataDynamics.ActiveReports.Label();
            this.lblFund1 = new DataDynamics.ActiveReports.Label();
            this.lblcash1 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.lblAfter1 = new DataDynamics.ActiveReports.Label();
            this.Line17 = new DataDynamics.ActiveReports.Line();
            this.lblAmt1 = new DataDynamics.ActiveReports.Label();
            this.lblAmt3 = new DataDynamics.ActiveReports.Label();
            this.Line27 = new DataDynamics.ActiveReports.Line();
            this.Line28 = new DataDynamics.ActiveReports.Line();
            this.lblFund2 = new DataDynamics.ActiveReports.Label();
            this.lblcash2 = new DataDynamics.ActiveReports.Label();
            this.gfHeader = new DataDynamics.ActiveReports.GroupFooter();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.Line42 = new DataDynamics.ActiveReports.Line();
            this.Line43 = new DataDynamics.ActiveReports.Line();
            this.Line44 = new DataDynamics.ActiveReports.Line();
            this.Line45 = new DataDynamics.ActiveReports.Line();
            this.lblLow2 = new DataDynamics.ActiveReports.Label();
            this.lblHi2 = new DataDynamics.ActiveReports.Label();
            this.lblRange = new DataDynamics.ActiveReports.Label();
            this.lblNet = new DataDynamics.ActiveReports.Label();
            this.lblReturn = new DataDynamics.ActiveReports.Label();
            this.fldRangeLow = new DataDynamics.ActiveReports.TextBox();
            this.fldNetLow = new DataDynamics.ActiveReports.TextBox();
            this.fldRiRLow = new DataDynamics.ActiveReports.TextBox();
            this.fldRangeHi = new DataDynamics.ActiveReports.TextBox();
            this.fldNetHi = new DataDynamics.ActiveReports.TextBox();
            this.fldRiRHi = new DataDynamics.ActiveReports.TextBox();
            this.lblYield = new DataDynamics.ActiveReports.Label();
            this.fldYieldLow = new DataDynamics.ActiveReports.TextBox();
            this.fldYieldHi = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.Line10 = new DataDynamics.ActiveReports.Line();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblLow2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHi2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturn)).BeginInit();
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
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear1,
            this.fldvalue2,
            this.fldvalue4,
            this.Line19,
            this.Line20,
            this.Line21,
            this.Line22,
            this.Line24,
            this.Line25,
            this.Line26,
            this.fldValue1,
            this.fldValue3});
            this.Detail.Height = 0.2291667F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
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
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0.1458333F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.21875F;
            this.Line19.Width = 7.541667F;
            this.Line19.X1 = 0.1458333F;
            this.Line19.X2 = 7.6875F;
            this.Line19.Y1 = 0.21875F;
            this.Line19.Y2 = 0.21875F;
            // 
            // Line20
            // 
            this.Line20.Height = 0.2298611F;
            this.Line20.Left = 0.1479167F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0F;
            this.Line20.Width = 0F;
            this.Line20.X1 = 0.1479167F;
            this.Line20.X2 = 0.1479167F;
            this.Line20.Y1 = 0F;
            this.Line20.Y2 = 0.2298611F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.2298611F;
            this.Line21.Left = 1.065972F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 1.065972F;
            this.Line21.X2 = 1.065972F;
            this.Line21.Y1 = 0F;
            this.Line21.Y2 = 0.2298611F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.2298611F;
            this.Line22.Left = 2.714583F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 2.714583F;
            this.Line22.X2 = 2.714583F;
            this.Line22.Y1 = 0F;
            this.Line22.Y2 = 0.2298611F;
            // 
            // Line24
            // 
            this.Line24.Height = 0.2298611F;
            this.Line24.Left = 4.371528F;
            this.Line24.LineWeight = 1F;
            this.Line24.Name = "Line24";
            this.Line24.Top = 0F;
            this.Line24.Width = 0F;
            this.Line24.X1 = 4.371528F;
            this.Line24.X2 = 4.371528F;
            this.Line24.Y1 = 0F;
            this.Line24.Y2 = 0.2298611F;
            // 
            // Line25
            // 
            this.Line25.Height = 0.2298611F;
            this.Line25.Left = 6.028472F;
            this.Line25.LineWeight = 1F;
            this.Line25.Name = "Line25";
            this.Line25.Top = 0F;
            this.Line25.Width = 0F;
            this.Line25.X1 = 6.028472F;
            this.Line25.X2 = 6.028472F;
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
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblCol2,
            this.lblFund1,
            this.lblcash1,
            this.Line2,
            this.Line3,
            this.Line5,
            this.Line6,
            this.Line7,
            this.Line9,
            this.Line12,
            this.lblAfter1,
            this.Line17,
            this.lblAmt1,
            this.lblAmt3,
            this.Line27,
            this.Line28,
            this.lblFund2,
            this.lblcash2});
            this.ghHeader.Height = 0.9166667F;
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
            this.fldAnnexure.Visible = false;
            this.fldAnnexure.Width = 1.520833F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.1555556F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0.3201389F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; v" +
    "ertical-align: middle";
            this.lblMainHeader.Text = "Projected policy values";
            this.lblMainHeader.Top = 0.09027778F;
            this.lblMainHeader.Visible = false;
            this.lblMainHeader.Width = 0.6638889F;
            // 
            // lblCol2
            // 
            this.lblCol2.Height = 0.2083333F;
            this.lblCol2.HyperLink = null;
            this.lblCol2.Left = 2.8125F;
            this.lblCol2.Name = "lblCol2";
            this.lblCol2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblCol2.Text = "If no withdrawals are made";
            this.lblCol2.Top = 0.07291666F;
            this.lblCol2.Width = 3.447917F;
            // 
            // lblFund1
            // 
            this.lblFund1.Height = 0.2916667F;
            this.lblFund1.HyperLink = null;
            this.lblFund1.Left = 1.09375F;
            this.lblFund1.Name = "lblFund1";
            this.lblFund1.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFund1.Text = "Illustratiewe kontantwaardes";
            this.lblFund1.Top = 0.6041667F;
            this.lblFund1.Width = 1.572917F;
            // 
            // lblcash1
            // 
            this.lblcash1.Height = 0.2916667F;
            this.lblcash1.HyperLink = null;
            this.lblcash1.Left = 2.760417F;
            this.lblcash1.Name = "lblcash1";
            this.lblcash1.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblcash1.Text = "Projected cash value";
            this.lblcash1.Top = 0.6041667F;
            this.lblcash1.Width = 1.572917F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 0.1555556F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.04930555F;
            this.Line2.Width = 7.529861F;
            this.Line2.X1 = 0.1555556F;
            this.Line2.X2 = 7.685417F;
            this.Line2.Y1 = 0.04930555F;
            this.Line2.Y2 = 0.04930555F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0.1555556F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.3034722F;
            this.Line3.Width = 7.521444F;
            this.Line3.X1 = 0.1555556F;
            this.Line3.X2 = 7.677F;
            this.Line3.Y1 = 0.3034722F;
            this.Line3.Y2 = 0.3034722F;
            // 
            // Line5
            // 
            this.Line5.Height = 0F;
            this.Line5.Left = 0.1555556F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.5826388F;
            this.Line5.Width = 7.521444F;
            this.Line5.X1 = 0.1555556F;
            this.Line5.X2 = 7.677F;
            this.Line5.Y1 = 0.5826388F;
            this.Line5.Y2 = 0.5826388F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.8579167F;
            this.Line6.Left = 0.1458333F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.05208333F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 0.1458333F;
            this.Line6.X2 = 0.1458333F;
            this.Line6.Y1 = 0.05208333F;
            this.Line6.Y2 = 0.91F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.8579167F;
            this.Line7.Left = 7.677083F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.05208333F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 7.677083F;
            this.Line7.X2 = 7.677083F;
            this.Line7.Y1 = 0.05208333F;
            this.Line7.Y2 = 0.91F;
            // 
            // Line9
            // 
            this.Line9.Height = 0.607F;
            this.Line9.Left = 1.0625F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.303F;
            this.Line9.Width = 0F;
            this.Line9.X1 = 1.0625F;
            this.Line9.X2 = 1.0625F;
            this.Line9.Y1 = 0.303F;
            this.Line9.Y2 = 0.91F;
            // 
            // Line12
            // 
            this.Line12.Height = 0F;
            this.Line12.Left = 0.1479167F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.9104167F;
            this.Line12.Width = 7.529083F;
            this.Line12.X1 = 0.1479167F;
            this.Line12.X2 = 7.677F;
            this.Line12.Y1 = 0.9104167F;
            this.Line12.Y2 = 0.9104167F;
            // 
            // lblAfter1
            // 
            this.lblAfter1.Height = 0.21875F;
            this.lblAfter1.HyperLink = null;
            this.lblAfter1.Left = 0.15625F;
            this.lblAfter1.Name = "lblAfter1";
            this.lblAfter1.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblAfter1.Text = "After year";
            this.lblAfter1.Top = 0.3333333F;
            this.lblAfter1.Width = 0.90625F;
            // 
            // Line17
            // 
            this.Line17.Height = 0.3266667F;
            this.Line17.Left = 2.71875F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0.5833333F;
            this.Line17.Width = 0F;
            this.Line17.X1 = 2.71875F;
            this.Line17.X2 = 2.71875F;
            this.Line17.Y1 = 0.5833333F;
            this.Line17.Y2 = 0.91F;
            // 
            // lblAmt1
            // 
            this.lblAmt1.Height = 0.2131944F;
            this.lblAmt1.HyperLink = null;
            this.lblAmt1.Left = 1.099306F;
            this.lblAmt1.Name = "lblAmt1";
            this.lblAmt1.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblAmt1.Text = "Lower inflation scenario";
            this.lblAmt1.Top = 0.3361111F;
            this.lblAmt1.Width = 3.190278F;
            // 
            // lblAmt3
            // 
            this.lblAmt3.Height = 0.2131944F;
            this.lblAmt3.HyperLink = null;
            this.lblAmt3.Left = 4.404861F;
            this.lblAmt3.Name = "lblAmt3";
            this.lblAmt3.Style = "font-weight: bold; text-align: center; vertical-align: bottom";
            this.lblAmt3.Text = "Higher inflation scenario";
            this.lblAmt3.Top = 0.3361111F;
            this.lblAmt3.Width = 3.190278F;
            // 
            // Line27
            // 
            this.Line27.Height = 0.607F;
            this.Line27.Left = 4.375F;
            this.Line27.LineWeight = 1F;
            this.Line27.Name = "Line27";
            this.Line27.Top = 0.303F;
            this.Line27.Width = 0F;
            this.Line27.X1 = 4.375F;
            this.Line27.X2 = 4.375F;
            this.Line27.Y1 = 0.303F;
            this.Line27.Y2 = 0.91F;
            // 
            // Line28
            // 
            this.Line28.Height = 0.3266667F;
            this.Line28.Left = 6.03125F;
            this.Line28.LineWeight = 1F;
            this.Line28.Name = "Line28";
            this.Line28.Top = 0.5833333F;
            this.Line28.Width = 0F;
            this.Line28.X1 = 6.03125F;
            this.Line28.X2 = 6.03125F;
            this.Line28.Y1 = 0.5833333F;
            this.Line28.Y2 = 0.91F;
            // 
            // lblFund2
            // 
            this.lblFund2.Height = 0.2916667F;
            this.lblFund2.HyperLink = null;
            this.lblFund2.Left = 4.416667F;
            this.lblFund2.Name = "lblFund2";
            this.lblFund2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFund2.Text = "Projected fund value";
            this.lblFund2.Top = 0.6041667F;
            this.lblFund2.Width = 1.572917F;
            // 
            // lblcash2
            // 
            this.lblcash2.Height = 0.2916667F;
            this.lblcash2.HyperLink = null;
            this.lblcash2.Left = 6.072917F;
            this.lblcash2.Name = "lblcash2";
            this.lblcash2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblcash2.Text = "Projected cash value";
            this.lblcash2.Top = 0.6041667F;
            this.lblcash2.Width = 1.572917F;
            // 
            // gfHeader
            // 
            this.gfHeader.CanGrow = false;
            this.gfHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.Line42,
            this.Line43,
            this.Line44,
            this.Line45,
            this.lblLow2,
            this.lblHi2,
            this.lblRange,
            this.lblNet,
            this.lblReturn,
            this.fldRangeLow,
            this.fldNetLow,
            this.fldRiRLow,
            this.fldRangeHi,
            this.fldNetHi,
            this.fldRiRHi,
            this.lblYield,
            this.fldYieldLow,
            this.fldYieldHi,
            this.Line,
            this.Line1,
            this.Line4,
            this.Line8,
            this.Line10});
            this.gfHeader.Height = 1.759722F;
            this.gfHeader.KeepTogether = true;
            this.gfHeader.Name = "gfHeader";
            // 
            // Line39
            // 
            this.Line39.Height = 0F;
            this.Line39.Left = 0.1229167F;
            this.Line39.LineWeight = 1F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0.4020833F;
            this.Line39.Width = 7.579166F;
            this.Line39.X1 = 0.1229167F;
            this.Line39.X2 = 7.702083F;
            this.Line39.Y1 = 0.4020833F;
            this.Line39.Y2 = 0.4020833F;
            // 
            // Line42
            // 
            this.Line42.Height = 0F;
            this.Line42.Left = 0.1229167F;
            this.Line42.LineWeight = 1F;
            this.Line42.Name = "Line42";
            this.Line42.Top = 0.7381945F;
            this.Line42.Width = 7.579166F;
            this.Line42.X1 = 0.1229167F;
            this.Line42.X2 = 7.702083F;
            this.Line42.Y1 = 0.7381945F;
            this.Line42.Y2 = 0.7381945F;
            // 
            // Line43
            // 
            this.Line43.Height = 0F;
            this.Line43.Left = 0.1229167F;
            this.Line43.LineWeight = 1F;
            this.Line43.Name = "Line43";
            this.Line43.Top = 1.025F;
            this.Line43.Width = 7.579166F;
            this.Line43.X1 = 0.1229167F;
            this.Line43.X2 = 7.702083F;
            this.Line43.Y1 = 1.025F;
            this.Line43.Y2 = 1.025F;
            // 
            // Line44
            // 
            this.Line44.Height = 1.4355F;
            this.Line44.Left = 4.199306F;
            this.Line44.LineWeight = 1F;
            this.Line44.Name = "Line44";
            this.Line44.Top = 0.1875F;
            this.Line44.Width = 0F;
            this.Line44.X1 = 4.199306F;
            this.Line44.X2 = 4.199306F;
            this.Line44.Y1 = 0.1875F;
            this.Line44.Y2 = 1.623F;
            // 
            // Line45
            // 
            this.Line45.Height = 1.4355F;
            this.Line45.Left = 5.790972F;
            this.Line45.LineWeight = 1F;
            this.Line45.Name = "Line45";
            this.Line45.Top = 0.1875F;
            this.Line45.Width = 0F;
            this.Line45.X1 = 5.790972F;
            this.Line45.X2 = 5.790972F;
            this.Line45.Y1 = 0.1875F;
            this.Line45.Y2 = 1.623F;
            // 
            // lblLow2
            // 
            this.lblLow2.Height = 0.1638889F;
            this.lblLow2.HyperLink = null;
            this.lblLow2.Left = 4.175F;
            this.lblLow2.Name = "lblLow2";
            this.lblLow2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
            this.lblLow2.Text = "Lower inflation scenario";
            this.lblLow2.Top = 0.2215278F;
            this.lblLow2.Width = 1.590972F;
            // 
            // lblHi2
            // 
            this.lblHi2.Height = 0.1805556F;
            this.lblHi2.HyperLink = null;
            this.lblHi2.Left = 5.839583F;
            this.lblHi2.Name = "lblHi2";
            this.lblHi2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
            this.lblHi2.Text = "Higher inflation scenario";
            this.lblHi2.Top = 0.2215278F;
            this.lblHi2.Width = 1.550694F;
            // 
            // lblRange
            // 
            this.lblRange.Height = 0.2055556F;
            this.lblRange.HyperLink = null;
            this.lblRange.Left = 0.1479167F;
            this.lblRange.Name = "lblRange";
            this.lblRange.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblRange.Text = "Range of Inflation";
            this.lblRange.Top = 0.5F;
            this.lblRange.Width = 3.304861F;
            // 
            // lblNet
            // 
            this.lblNet.Height = 0.1888889F;
            this.lblNet.HyperLink = null;
            this.lblNet.Left = 0.1479167F;
            this.lblNet.Name = "lblNet";
            this.lblNet.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblNet.Text = "Net Projection rate assumed";
            this.lblNet.Top = 0.8034722F;
            this.lblNet.Width = 3.304861F;
            // 
            // lblReturn
            // 
            this.lblReturn.Height = 0.2138889F;
            this.lblReturn.HyperLink = null;
            this.lblReturn.Left = 0.1555556F;
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblReturn.Text = "Verlangde beleggingsopbrengs (na belasting) om netto projeksiekoers te behaal";
            this.lblReturn.Top = 1.106944F;
            this.lblReturn.Width = 3.994444F;
            // 
            // fldRangeLow
            // 
            this.fldRangeLow.Height = 0.1875F;
            this.fldRangeLow.Left = 4.270833F;
            this.fldRangeLow.Name = "fldRangeLow";
            this.fldRangeLow.Style = "text-align: center";
            this.fldRangeLow.Text = "4% to 6%";
            this.fldRangeLow.Top = 0.5F;
            this.fldRangeLow.Width = 1.458333F;
            // 
            // fldNetLow
            // 
            this.fldNetLow.Height = 0.1875F;
            this.fldNetLow.Left = 4.270833F;
            this.fldNetLow.Name = "fldNetLow";
            this.fldNetLow.Style = "text-align: center";
            this.fldNetLow.Text = "4%";
            this.fldNetLow.Top = 0.8020833F;
            this.fldNetLow.Width = 1.458333F;
            // 
            // fldRiRLow
            // 
            this.fldRiRLow.Height = 0.1875F;
            this.fldRiRLow.Left = 4.270833F;
            this.fldRiRLow.Name = "fldRiRLow";
            this.fldRiRLow.Style = "text-align: center";
            this.fldRiRLow.Text = "8.1%";
            this.fldRiRLow.Top = 1.104167F;
            this.fldRiRLow.Width = 1.458333F;
            // 
            // fldRangeHi
            // 
            this.fldRangeHi.Height = 0.1875F;
            this.fldRangeHi.Left = 5.927083F;
            this.fldRangeHi.Name = "fldRangeHi";
            this.fldRangeHi.Style = "text-align: center";
            this.fldRangeHi.Text = "8% to 10%";
            this.fldRangeHi.Top = 0.4791667F;
            this.fldRangeHi.Width = 1.65625F;
            // 
            // fldNetHi
            // 
            this.fldNetHi.Height = 0.1875F;
            this.fldNetHi.Left = 5.927083F;
            this.fldNetHi.Name = "fldNetHi";
            this.fldNetHi.Style = "text-align: center";
            this.fldNetHi.Text = "10%";
            this.fldNetHi.Top = 0.8020833F;
            this.fldNetHi.Width = 1.65625F;
            // 
            // fldRiRHi
            // 
            this.fldRiRHi.Height = 0.1875F;
            this.fldRiRHi.Left = 5.952431F;
            this.fldRiRHi.Name = "fldRiRHi";
            this.fldRiRHi.Style = "text-align: center";
            this.fldRiRHi.Text = "14.2%";
            this.fldRiRHi.Top = 1.125F;
            this.fldRiRHi.Width = 1.65625F;
            // 
            // lblYield
            // 
            this.lblYield.Height = 0.2138889F;
            this.lblYield.HyperLink = null;
            this.lblYield.Left = 0.1555556F;
            this.lblYield.Name = "lblYield";
            this.lblYield.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblYield.Text = "Reduction in Yield";
            this.lblYield.Top = 1.393403F;
            this.lblYield.Width = 3.994444F;
            // 
            // fldYieldLow
            // 
            this.fldYieldLow.Height = 0.1875F;
            this.fldYieldLow.Left = 4.270833F;
            this.fldYieldLow.Name = "fldYieldLow";
            this.fldYieldLow.Style = "text-align: center";
            this.fldYieldLow.Text = "<0>%";
            this.fldYieldLow.Top = 1.393403F;
            this.fldYieldLow.Width = 1.458333F;
            // 
            // fldYieldHi
            // 
            this.fldYieldHi.Height = 0.1875F;
            this.fldYieldHi.Left = 5.952431F;
            this.fldYieldHi.Name = "fldYieldHi";
            this.fldYieldHi.Style = "text-align: center";
            this.fldYieldHi.Text = "<0>%";
            this.fldYieldHi.Top = 1.393403F;
            this.fldYieldHi.Width = 1.65625F;
            // 
            // Line
            // 
            this.Line.Height = 1.4355F;
            this.Line.Left = 0.1229167F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.1875F;
            this.Line.Width = 0F;
            this.Line.X1 = 0.1229167F;
            this.Line.X2 = 0.1229167F;
            this.Line.Y1 = 0.1875F;
            this.Line.Y2 = 1.623F;
            // 
            // Line1
            // 
            this.Line1.Height = 1.4355F;
            this.Line1.Left = 7.702083F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.1875F;
            this.Line1.Width = 0F;
            this.Line1.X1 = 7.702083F;
            this.Line1.X2 = 7.702083F;
            this.Line1.Y1 = 0.1875F;
            this.Line1.Y2 = 1.623F;
            // 
            // Line4
            // 
            this.Line4.Height = 0F;
            this.Line4.Left = 0.1229167F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.1875F;
            this.Line4.Width = 7.579166F;
            this.Line4.X1 = 0.1229167F;
            this.Line4.X2 = 7.702083F;
            this.Line4.Y1 = 0.1875F;
            this.Line4.Y2 = 0.1875F;
            // 
            // Line8
            // 
            this.Line8.Height = 0F;
            this.Line8.Left = 0.1229167F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 1.336111F;
            this.Line8.Width = 7.579166F;
            this.Line8.X1 = 0.1229167F;
            this.Line8.X2 = 7.702083F;
            this.Line8.Y1 = 1.336111F;
            this.Line8.Y2 = 1.336111F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0.1229167F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 1.622917F;
            this.Line10.Width = 7.579166F;
            this.Line10.X1 = 0.1229167F;
            this.Line10.X2 = 7.702083F;
            this.Line10.Y1 = 1.622917F;
            this.Line10.Y2 = 1.622917F;
            // 
            // P5_2_IllustrativePolicyValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfHeader);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                    "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-wei" +
                    "ght: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                    "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P5_2_IllustrativePolicyValues_FetchData);
            this.DataInitialize += new System.EventHandler(this.P5_2_IllustrativePolicyValues_DataInitialize);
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
            ((System.ComponentModel.ISupportInitialize)(this.lblLow2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHi2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReturn)).EndInit();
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

        /// <summary>
        /// Controls created in InitializeComponent; ghHeader, Detail and gfHeader are added to
        /// Sections in that order, which sets their print order.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Label lblCol2;
        private DataDynamics.ActiveReports.Label lblFund1;
        private DataDynamics.ActiveReports.Label lblcash1;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Label lblAfter1;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Label lblAmt1;
        private DataDynamics.ActiveReports.Label lblAmt3;
        private DataDynamics.ActiveReports.Line Line27;
        private DataDynamics.ActiveReports.Line Line28;
        private DataDynamics.ActiveReports.Label lblFund2;
        private DataDynamics.ActiveReports.Label lblcash2;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear1;
        private DataDynamics.ActiveReports.TextBox fldvalue2;
        private DataDynamics.ActiveReports.TextBox fldvalue4;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.TextBox fldValue1;
        private DataDynamics.ActiveReports.TextBox fldValue3;
        private DataDynamics.ActiveReports.GroupFooter gfHeader;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.Line Line42;
        private DataDynamics.ActiveReports.Line Line43;
        private DataDynamics.ActiveReports.Line Line44;
        private DataDynamics.ActiveReports.Line Line45;
        private DataDynamics.ActiveReports.Label lblLow2;
        private DataDynamics.ActiveReports.Label lblHi2;
        private DataDynamics.ActiveReports.Label lblRange;
        private DataDynamics.ActiveReports.Label lblNet;
        private DataDynamics.ActiveReports.Label lblReturn;
        private DataDynamics.ActiveReports.TextBox fldRangeLow;
        private DataDynamics.ActiveReports.TextBox fldNetLow;
        private DataDynamics.ActiveReports.TextBox fldRiRLow;
        private DataDynamics.ActiveReports.TextBox fldRangeHi;
        private DataDynamics.ActiveReports.TextBox fldNetHi;
        private DataDynamics.ActiveReports.TextBox fldRiRHi;
        private DataDynamics.ActiveReports.Label lblYield;
        private DataDynamics.ActiveReports.TextBox fldYieldLow;
        private DataDynamics.ActiveReports.TextBox fldYieldHi;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.Line Line10;
        #region ReportResource

		/// <summary>
		/// Replaces the designer texts with resource strings and fills the footer rate cells from
		/// the quote's product rule values; it reads CurrentQuote, so it only works once a quote is
		/// set.
		/// </summary>
		public override void PopulateData()
		{
			lblMainHeader.Text = ReportsRes.P5_2_MainHeader;
            lblFund1.Text = ReportsRes.P5_2_Fund;
            lblFund2.Text = ReportsRes.P5_2_Fund;

            // Company code "0" uses the cash value heading; any other code uses the surrender
            // value heading in both cash columns.
            if (base.CurrentQuote.CompanyCode.Code == "0")
            {
                lblcash1.Text = ReportsRes.P5_2_Cash;
                lblcash2.Text = ReportsRes.P5_2_Cash;
            }
            else
            {
                lblcash1.Text = ReportsRes.P5_2_Surrender;
                lblcash2.Text = ReportsRes.P5_2_Surrender;
            }

            lblAmt1.Text = ReportsRes.P5_2_LowerScenario;
            lblAmt3.Text = ReportsRes.P5_2_HigherScenario;
            lblLow2.Text = ReportsRes.P5_2_LowerScenario;
            lblHi2.Text = ReportsRes.P5_2_HigherScenario;
			lblCol2.Text = ReportsRes.P5_2_NoWithdrawals;

            lblRange.Text = ReportsRes.P5_2_Inflation;
            lblNet.Text = ReportsRes.P5_2_Net;
            lblReturn.Text = ReportsRes.P5_2_InvestmentReturn;
            lblYield.Text = ReportsRes.P5_2_Yield;

            // Proposal type "F" labels the first column with the year-ending wording, and every
            // other type uses the after-year wording.
            if (base.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                lblAfter1.Text = ReportsRes.P5_2_YearEnding;
            }
            else
            {
                lblAfter1.Text = ReportsRes.P5_2_AfterYear;
            }

            BIAInfaltionRange infaltionRange =
                base.CurrentQuote.ProductRuleValues.BIAInfaltionRange;

            // Fills the range format with the two bounds in order; "##0.0" always keeps one
            // integer digit and one decimal, so 4 becomes "4.0" and 10 becomes "10.0".
            fldRangeLow.Text = string.Format(
                ReportsRes.P5_2_PercentageRange, 
                infaltionRange.LowerLowRate.ToString("##0.0"), 
                infaltionRange.HigherLowRate.ToString("##0.0"));

            fldRangeHi.Text = string.Format(
                ReportsRes.P5_2_PercentageRange, 
                infaltionRange.LowerHighRate.ToString("##0.0"), 
                infaltionRange.HigherHighRate.ToString("##0.0"));

            NetProjectionRates netProjectionRates = 
                base.CurrentQuote.ProductRuleValues.NetProjectionRates;

            fldNetLow.Text = string.Format(
                ReportsRes.P5_2_Percentage,
                netProjectionRates.NetLowerProjectionRate.ToString("##0.0"));

            fldNetHi.Text = string.Format(
                ReportsRes.P5_2_Percentage,
                netProjectionRates.NetHigherProjectionRate.ToString("##0.0"));

            // The gross rates fill the footer row labelled by lblReturn, below the net projection
            // rate row.
            GrossProjectionRates grossProjectionRates = 
                base.CurrentQuote.ProductRuleValues.GrossProjectionRates;

            fldRiRLow.Text = string.Format(
                ReportsRes.P5_2_Percentage,
                grossProjectionRates.GrossLowProjectionRate.ToString("##0.0"));

            fldRiRHi.Text = string.Format(
                ReportsRes.P5_2_Percentage,
                grossProjectionRates.GrossHihProjectionRate.ToString("##0.0"));

            // Reduction in yield uses the same one-decimal percentage format for both scenarios.
            fldYieldLow.Text = string.Format(
                ReportsRes.P5_2_Percentage, 
                base.CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.LowValue.ToString("##0.0"));

            fldYieldHi.Text = string.Format(
                ReportsRes.P5_2_Percentage, 
                base.CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.HighValue.ToString("##0.0"));
		}

		#endregion
    }
}
