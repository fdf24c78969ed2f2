/*
 * Builds a report section that lists projected low and high fund values for each duration of a
 * quote, with a footer table of inflation ranges and projection rates. The constructor stores the
 * quote and annexure number, creates the controls, then sets header and footer text and
 * visibility. When the report runs, the DataInitialize handler builds an in-memory list of rows
 * and the FetchData handler passes them out one per call through unbound fields. The shared
 * counter links the two handlers: it stays at -1 until the list is built and then walks through
 * the rows.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
	/// <summary>
	/// Projected cash values of the basic investment benefit.
	/// </summary>
	public class P2_1_IllustrativeFundValues : AbstractReport
	{
		#region private fields used to poulate form

		/// <summary>
		/// Formatted into fldAnnexure by PopulateData.
		/// </summary>
		private int m_annexureNb;
		/// <summary>
		/// Filled by the DataInitialize handler and read row by row by the FetchData handler.
		/// </summary>
		private System.Collections.Generic.IList<FundValues> m_fundValues;
		/// <summary>
		/// Index of the next row for FetchData; -1 means the row list has not been built yet.
		/// </summary>
		private int counter = -1;
			
		#endregion

		#region report controls

		private DataDynamics.ActiveReports.GroupHeader ghHeader;
		private DataDynamics.ActiveReports.TextBox fldAnnexure;
		private DataDynamics.ActiveReports.Label lblMainHeader;
		private DataDynamics.ActiveReports.Line Line1;
		private DataDynamics.ActiveReports.Label lblHi;
		private DataDynamics.ActiveReports.Label lblAfter1;
		private DataDynamics.ActiveReports.Label lblFlipG7RValues;
		private DataDynamics.ActiveReports.Label lblLow;
		private DataDynamics.ActiveReports.Detail Detail;
		private DataDynamics.ActiveReports.TextBox fldYear1;
		private DataDynamics.ActiveReports.TextBox fldvalueLow;
		private DataDynamics.ActiveReports.TextBox fldvalueHi;
		private DataDynamics.ActiveReports.GroupFooter grPRSA;
		private DataDynamics.ActiveReports.Line Line39;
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
		private DataDynamics.ActiveReports.Label lblYield;
		private DataDynamics.ActiveReports.TextBox fldYieldLow;
		private DataDynamics.ActiveReports.TextBox fldYieldHi;
		private DataDynamics.ActiveReports.Line Line;
		private DataDynamics.ActiveReports.Line Line2;
		private DataDynamics.ActiveReports.Line Line3;
		private DataDynamics.ActiveReports.Line Line4;
		private DataDynamics.ActiveReports.Line Line7;

		#endregion

		/// <summary>
		/// Public constructor
		/// </summary>
		public P2_1_IllustrativeFundValues(Quote quote, int annexureNb)
		{
			CurrentQuote = quote;
			m_annexureNb = annexureNb;
			InitializeComponent();

			// PopulateData reads CurrentQuote and writes to controls created by
			// InitializeComponent, so both steps must run before it.
			PopulateData();
		}

		private void ghHeader_Format(object sender, EventArgs eArgs)
		{
			// These labels sit in the grPRSA footer, but their text is set each time the header is
			// formatted.
			lblLow2.Text = ReportsRes.P2_1_LowScenario;
			lblHi2.Text = ReportsRes.P2_1_HighScenario;
			lblRange.Text = ReportsRes.P2_1_Inflation;
			lblNet.Text = ReportsRes.P2_1_NetRateAssumed;
			lblRir.Text = ReportsRes.P2_1_Return;
			lblYield.Text = ReportsRes.P2_1_Yield;
		}

		private void P2_1_IllustrativeFundValues_DataInitialize(object sender, EventArgs eArgs)
		{
			m_fundValues = new System.Collections.Generic.List<FundValues>();

			FundValues oneRow;
			MaturityValueImage illValues = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
			CashValueDurations ptYears = CurrentQuote.ProductRuleValues.CashValueDurations;

			int term = GetTerm();
		
			// These names must match the DataField values of the detail textboxes, or the columns
			// stay empty.
			Fields.Add("Year");
			Fields.Add("RetirementFundLow");
			Fields.Add("RetirementFundHigh");

			// Proposals not coded "F" label rows with the duration number and stop at the term;
			// "F" proposals label rows with a month/year and take every duration.
			if (CurrentQuote.ProposalTypeCode.Code != "F")
			{
				// This loop stops at the first duration beyond the term in years.
				for (int ii = 0; ii < ptYears.Value.Count; ii++)
				{
					if (ptYears.Value[ii] > term)
					{
						break;
					}

					oneRow = new FundValues();
					oneRow.Year = ptYears.Value[ii].ToString();
					// Durations are 1-based year counts, so each one reads list index duration -
					// 1; for example, duration 5 sums index 4 of the BB, DT, FBL1, FBL2 and RC
					// funds. Low and high values are summed separately.
					oneRow.LowFundValue = illValues.Fund["BB"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["DT"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["FBL1"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["FBL2"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["RC"][ptYears.Value[ii] - 1].LowValue;
					oneRow.HighFundValue = illValues.Fund["BB"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["DT"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["FBL1"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["FBL2"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["RC"][ptYears.Value[ii] - 1].HighValue;
					
					m_fundValues.Add(oneRow);
				}
			}
			else
			{
				DateTime fromDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;
				// A first duration of 0 would read index -1. Returning here leaves the list empty
				// and the counter at -1.
				if (ptYears.Value.Count == 0 || ptYears.Value[0] == 0)
				{
					return;
				}
				// The label uses the month before the entry date, and AddMonths rolls a January
				// entry back to December of the prior year. For example, a March entry gives month
				// 2, padded to "02", so duration 5 is shown as 02/ followed by the shifted year
				// plus 5.
				fromDate = fromDate.AddMonths(-1);

				string month = "";
				// Pads single-digit months with a leading zero so every label has two month
				// digits.
				if (fromDate.Month < 10)
				{
					month = "0";
				}

				for (int ii = 0; ii < ptYears.Value.Count; ii++)
				{
					oneRow = new FundValues();
					oneRow.Year = month + fromDate.Month.ToString() + "/" + (fromDate.Year + ptYears.Value[ii]).ToString();
					oneRow.LowFundValue = illValues.Fund["BB"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["DT"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["FBL1"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["FBL2"][ptYears.Value[ii] - 1].LowValue + illValues.Fund["RC"][ptYears.Value[ii] - 1].LowValue;
					oneRow.HighFundValue = illValues.Fund["BB"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["DT"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["FBL1"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["FBL2"][ptYears.Value[ii] - 1].HighValue + illValues.Fund["RC"][ptYears.Value[ii] - 1].HighValue;

					m_fundValues.Add(oneRow);
				}
			}
			// Marks the list as ready, so FetchData starts at the first row.
			counter = 0;
		}

		/// <summary>
		/// Converts the benefit term from months to whole years with integer division, so 126
		/// months gives 10. A term of 1199 is mapped straight to 90.
		/// </summary>
		private int GetTerm()
		{
			if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
			{
				return 90;
			}
			else
			{
				return (CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12);
			}
		}

		private void P2_1_IllustrativeFundValues_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
		{
			// With three rows and the counter at 0, the first three calls fill rows 0, 1 and 2,
			// and the fourth call sees 3 == Count and ends the data. If the counter is still -1, a
			// call only increments it and fills no fields.
			if (counter == m_fundValues.Count) 
			{
				eArgs.EOF = true;
			} 
			else 
			{
				if (counter > -1)
				{
					Fields["Year"].Value = m_fundValues[counter].Year;
					Fields["RetirementFundLow"].Value = m_fundValues[counter].LowFundValue;
					Fields["RetirementFundHigh"].Value = m_fundValues[counter].HighFundValue;

					eArgs.EOF = false;
				}
				
				counter++;
			}

		}

		private void Detail_Format(object sender, EventArgs eArgs)
		{
			// Zero or negative amounts show "-" instead of the formatted number.
			if (Convert.ToDecimal(fldvalueLow.Value) <= 0)
			{
				fldvalueLow.Text = "-";
			}
			if (Convert.ToDecimal(fldvalueHi.Value) <= 0)
			{
				fldvalueHi.Text = "-";
			}

			// The low-value column is shown only when the country code is "ZAF".
			if (CurrentQuote.CountryCode.Code != "ZAF")
			{
				fldvalueLow.Visible = false;
			}
			else
			{
				fldvalueLow.Visible = true;
			}
		}

		public override void PopulateData()
		{
			fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);

			// For company code "0", this text is replaced further down by the high-scenario label.
			if (CurrentQuote.CompanyCode.Code == "0")
			{
				lblHi.Text = ReportsRes.P2_1_AssumeHigh;
			}
			else
			{
				lblHi.Text = string.Format(ReportsRes.P2_1_AtPercentage, CurrentQuote.ProductRuleValues.GrossProjectionRates.GrossHihProjectionRate.ToString("0.0"));
			}

			if (CurrentQuote.ProposalTypeCode.Code == "F")
			{
				lblFlipG7RValues.Visible = true;
				lblFlipG7RValues.Text = ReportsRes.P2_1_FundValues;
				lblMainHeader.Text = ReportsRes.P2_1_PolicyValues;
				lblAfter1.Text = ReportsRes.P2_1_YearEnding;
			}
			else
			{
				lblMainHeader.Text = ReportsRes.P2_1_FundValues;
				lblAfter1.Text = ReportsRes.P2_1_AfterYear;
			}

			// All footer rates are printed to one decimal place through the resource format
			// strings.
			BIAInfaltionRange inflationRange = CurrentQuote.ProductRuleValues.BIAInfaltionRange;
			NetProjectionRates netRates = CurrentQuote.ProductRuleValues.NetProjectionRates;
			GrossProjectionRates grossRates = CurrentQuote.ProductRuleValues.GrossProjectionRates;

			fldRangeLow.Text = string.Format(ReportsRes.P2_1_Range, inflationRange.LowerLowRate.ToString("0.0"), inflationRange.HigherLowRate.ToString("0.0"));
			fldRangeHi.Text = string.Format(ReportsRes.P2_1_Range, inflationRange.LowerHighRate.ToString("0.0"), inflationRange.HigherHighRate.ToString("0.0"));
			fldNetLow.Text = string.Format(ReportsRes.P2_1_Percentage, netRates.NetLowerProjectionRate.ToString("0.0"));
			fldNetHi.Text = string.Format(ReportsRes.P2_1_Percentage, netRates.NetHigherProjectionRate.ToString("0.0"));
			fldRiRLow.Text = string.Format(ReportsRes.P2_1_Percentage, grossRates.GrossLowProjectionRate.ToString("0.0"));
			fldRiRHi.Text = string.Format(ReportsRes.P2_1_Percentage, grossRates.GrossHihProjectionRate.ToString("0.0"));
			fldYieldLow.Text = string.Format(ReportsRes.P2_1_Percentage, CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.LowValue.ToString("0.0"));
			fldYieldHi.Text = string.Format(ReportsRes.P2_1_Percentage, CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.HighValue.ToString("0.0"));

			// For any company code other than "0", the low header and the whole footer are hidden,
			// and the rest of the setup is skipped.
			if (CurrentQuote.CompanyCode.Code != "0")
			{
				lblLow.Visible = false;
				grPRSA.Visible = false;
				return;
			}

			lblLow.Text = ReportsRes.P2_1_LowScenario;
			lblHi.Text = ReportsRes.P2_1_HighScenario;
			lblLow.Visible = true;

			// A zero sum insured keeps the full footer table. Otherwise the return and yield rows
			// are hidden with their rules, and the four vertical lines are cut to end at Line43,
			// so they stop at 0.9347222 instead of 1.53.
			if (CurrentQuote.Benefits.BasicBenefit.SumInsured == 0)
			{
				grPRSA.Visible = true;
				return;
			}

			fldRiRLow.Visible = false;
			fldRiRHi.Visible = false;
			lblRir.Visible = false;
			fldYieldLow.Visible = false;
			fldYieldHi.Visible = false;
			lblYield.Visible = false;
			Line2.Visible = false;
			Line3.Visible = false;
			Line4.Y2 = Line43.Y2;
			Line5.Y2 = Line43.Y2;
			Line6.Y2 = Line43.Y2;
			Line7.Y2 = Line43.Y2;
		}

		#region ActiveReports Designer generated code

		/// <summary>
		/// Creates and positions the controls, adds the header, detail and footer sections in that
		/// order, and attaches the Format, FetchData and DataInitialize handlers that drive the
		/// data flow described above.
		/// </summary>
		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P2_1_IllustrativeFundValues));
			Detail = new DataDynamics.ActiveReports.Detail();
			fldYear1 = new DataDynamics.ActiveReports.TextBox();
			fldvalueLow = new DataDynamics.ActiveReports.TextBox();
			fldvalueHi = new DataDynamics.ActiveReports.TextBox();
			ghHeader = new DataDynamics.ActiveReports.GroupHeader();
			fldAnnexure = new DataDynamics.ActiveReports.TextBox();
			lblMainHeader = new DataDynamics.ActiveReports.Label();
			Line1 = new DataDynamics.ActiveReports.Line();
			lblHi = new DataDynamics.ActiveReports.Label();
			lblAfter1 = new DataDynamics.ActiveReports.Label();
			lblFlipG7RValues = new DataDynamics.ActiveReports.Label();
			lblLow = new DataDynamics.ActiveReports.Label();
			grPRSA = new DataDynamics.ActiveReports.GroupFooter();
			Line39 = new DataDynamics.ActiveReports.Line();
			Line42 = new DataDynamics.ActiveReports.Line();
			Line43 = new DataDynamics.ActiveReports.Line();
			Line5 = new DataDynamics.ActiveReports.Line();
			Line6 = new DataDynamics.ActiveReports.Line();
			lblLow2 = new DataDynamics.ActiveReports.Label();
			lblHi2 = new DataDynamics.ActiveReports.Label();
			lblRange = new DataDynamics.ActiveReports.Label();
			lblNet = new DataDynamics.ActiveReports.Label();
			lblRir = new DataDynamics.ActiveReports.Label();
			fldRangeLow = new DataDynamics.ActiveReports.TextBox();
			fldNetLow = new DataDynamics.ActiveReports.TextBox();
			fldRiRLow = new DataDynamics.ActiveReports.TextBox();
			fldRangeHi = new DataDynamics.ActiveReports.TextBox();
			fldNetHi = new DataDynamics.ActiveReports.TextBox();
			fldRiRHi = new DataDynamics.ActiveReports.TextBox();
			lblYield = new DataDynamics.ActiveReports.Label();
			fldYieldLow = new DataDynamics.ActiveReports.TextBox();
			fldYieldHi = new DataDynamics.ActiveReports.TextBox();
			Line = new DataDynamics.ActiveReports.Line();
			Line2 = new DataDynamics.ActiveReports.Line();
			Line3 = new DataDynamics.ActiveReports.Line();
			Line4 = new DataDynamics.ActiveReports.Line();
			Line7 = new DataDynamics.ActiveReports.Line();
			((System.ComponentModel.ISupportInitialize)(fldYear1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldvalueLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldvalueHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldAnnexure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblMainHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblAfter1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblFlipG7RValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblLow2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblHi2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblRange)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblNet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblRir)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldRangeLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldNetLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldRiRLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldRangeHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldNetHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldRiRHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lblYield)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldYieldLow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(fldYieldHi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			Detail.CanShrink = true;
			Detail.ColumnSpacing = 0F;
			Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				fldYear1,
				fldvalueLow,
				fldvalueHi});
			Detail.Height = 0.2215278F;
			Detail.Name = "Detail";
			Detail.Format += new System.EventHandler(Detail_Format);
			// 
			// fldYear1
			// 
			fldYear1.CanGrow = false;
			fldYear1.DataField = "Year";
			fldYear1.Height = 0.1888889F;
			fldYear1.Left = 1.104167F;
			fldYear1.Name = "fldYear1";
			fldYear1.Style = "text-align: right; vertical-align: middle";
			fldYear1.Text = "<Unknown>";
			fldYear1.Top = 0F;
			fldYear1.Width = 1.229167F;
			// 
			// fldvalueLow
			// 
			fldvalueLow.CanGrow = false;
			fldvalueLow.DataField = "RetirementFundLow";
			fldvalueLow.Height = 0.2215278F;
			fldvalueLow.Left = 2.903472F;
			fldvalueLow.Name = "fldvalueLow";
			fldvalueLow.OutputFormat = resources.GetString("fldvalueLow.OutputFormat");
			fldvalueLow.Style = "text-align: right; vertical-align: middle";
			fldvalueLow.Text = "<Unknown>";
			fldvalueLow.Top = 0F;
			fldvalueLow.Width = 1.402778F;
			// 
			// fldvalueHi
			// 
			fldvalueHi.CanGrow = false;
			fldvalueHi.DataField = "RetirementFundHigh";
			fldvalueHi.Height = 0.21875F;
			fldvalueHi.Left = 4.625F;
			fldvalueHi.Name = "fldvalueHi";
			fldvalueHi.OutputFormat = resources.GetString("fldvalueHi.OutputFormat");
			fldvalueHi.Style = "text-align: right; vertical-align: middle";
			fldvalueHi.Text = "<Unknown>";
			fldvalueHi.Top = 0F;
			fldvalueHi.Width = 1.40625F;
			// 
			// ghHeader
			// 
			ghHeader.CanShrink = true;
			ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				fldAnnexure,
				lblMainHeader,
				Line1,
				lblHi,
				lblAfter1,
				lblFlipG7RValues,
				lblLow});
			ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			ghHeader.Height = 1.177083F;
			ghHeader.Name = "ghHeader";
			ghHeader.Format += new System.EventHandler(ghHeader_Format);
			// 
			// fldAnnexure
			// 
			fldAnnexure.CanGrow = false;
			fldAnnexure.DataField = "Number";
			fldAnnexure.Height = 0.2083333F;
			fldAnnexure.Left = 6.010417F;
			fldAnnexure.Name = "fldAnnexure";
			fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
			fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
			fldAnnexure.Text = null;
			fldAnnexure.Top = 0.02604167F;
			fldAnnexure.Width = 1.520833F;
			// 
			// lblMainHeader
			// 
			lblMainHeader.Height = 0.3854167F;
			lblMainHeader.HyperLink = null;
			lblMainHeader.Left = 0.1638889F;
			lblMainHeader.Name = "lblMainHeader";
			lblMainHeader.Style = "font-family: 'BaseNine'; font-size: 16pt; font-weight: bold; text-align: center; vertical-align: middle";
			lblMainHeader.Text = "Projected cash values of the Basic Investment benefit";
			lblMainHeader.Top = 0.2708333F;
			lblMainHeader.Width = 7.545833F;
			// 
			// Line1
			// 
			Line1.Height = 0F;
			Line1.Left = 0F;
			Line1.LineWeight = 1F;
			Line1.Name = "Line1";
			Line1.Top = 0F;
			Line1.Width = 7.5F;
			Line1.X1 = 0F;
			Line1.X2 = 7.5F;
			Line1.Y1 = 0F;
			Line1.Y2 = 0F;
			// 
			// lblHi
			// 
			lblHi.Height = 0.375F;
			lblHi.HyperLink = null;
			lblHi.Left = 4.625F;
			lblHi.Name = "lblHi";
			lblHi.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: bottom";
			lblHi.Text = "Low";
			lblHi.Top = 0.7916667F;
			lblHi.Width = 1.40625F;
			// 
			// lblAfter1
			// 
			lblAfter1.Height = 0.1979167F;
			lblAfter1.HyperLink = null;
			lblAfter1.Left = 1.104167F;
			lblAfter1.Name = "lblAfter1";
			lblAfter1.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: bottom";
			lblAfter1.Text = "After year";
			lblAfter1.Top = 0.96875F;
			lblAfter1.Width = 1.229167F;
			// 
			// lblFlipG7RValues
			// 
			lblFlipG7RValues.Height = 0.1888889F;
			lblFlipG7RValues.HyperLink = null;
			lblFlipG7RValues.Left = 1.798611F;
			lblFlipG7RValues.Name = "lblFlipG7RValues";
			lblFlipG7RValues.Style = "font-family: 'BaseNine'; font-size: 11.5pt; text-align: center; vertical-align: middle";
			lblFlipG7RValues.Text = null;
			lblFlipG7RValues.Top = 0.6069444F;
			lblFlipG7RValues.Visible = false;
			lblFlipG7RValues.Width = 4.513889F;
			// 
			// lblLow
			// 
			lblLow.Height = 0.375F;
			lblLow.HyperLink = null;
			lblLow.Left = 2.90625F;
			lblLow.Name = "lblLow";
			lblLow.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align: bottom";
			lblLow.Text = "Assuming a low inflation scenario";
			lblLow.Top = 0.7916667F;
			lblLow.Width = 1.40625F;
			// 
			// grPRSA
			// 
			grPRSA.CanShrink = true;
			grPRSA.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
				Line39,
				Line42,
				Line43,
				Line5,
				Line6,
				lblLow2,
				lblHi2,
				lblRange,
				lblNet,
				lblRir,
				fldRangeLow,
				fldNetLow,
				fldRiRLow,
				fldRangeHi,
				fldNetHi,
				fldRiRHi,
				lblYield,
				fldYieldLow,
				fldYieldHi,
				Line,
				Line2,
				Line3,
				Line4,
				Line7});
			grPRSA.Height = 1.59375F;
			grPRSA.Name = "grPRSA";
			// 
			// Line39
			// 
			Line39.Height = 0F;
			Line39.Left = 0.3118055F;
			Line39.LineWeight = 1F;
			Line39.Name = "Line39";
			Line39.Top = 0.3118055F;
			Line39.Width = 7.332639F;
			Line39.X1 = 0.3118055F;
			Line39.X2 = 7.644444F;
			Line39.Y1 = 0.3118055F;
			Line39.Y2 = 0.3118055F;
			// 
			// Line42
			// 
			Line42.Height = 0F;
			Line42.Left = 0.3118055F;
			Line42.LineWeight = 1F;
			Line42.Name = "Line42";
			Line42.Top = 0.6395833F;
			Line42.Width = 7.332639F;
			Line42.X1 = 0.3118055F;
			Line42.X2 = 7.644444F;
			Line42.Y1 = 0.6395833F;
			Line42.Y2 = 0.6395833F;
			// 
			// Line43
			// 
			Line43.Height = 0F;
			Line43.Left = 0.3118055F;
			Line43.LineWeight = 1F;
			Line43.Name = "Line43";
			Line43.Top = 0.9347222F;
			Line43.Width = 7.332639F;
			Line43.X1 = 0.3118055F;
			Line43.X2 = 7.644444F;
			Line43.Y1 = 0.9347222F;
			Line43.Y2 = 0.9347222F;
			// 
			// Line5
			// 
			Line5.Height = 1.448056F;
			Line5.Left = 4.396528F;
			Line5.LineWeight = 1F;
			Line5.Name = "Line5";
			Line5.Top = 0.08194444F;
			Line5.Width = 0F;
			Line5.X1 = 4.396528F;
			Line5.X2 = 4.396528F;
			Line5.Y1 = 0.08194444F;
			Line5.Y2 = 1.53F;
			// 
			// Line6
			// 
			Line6.Height = 1.448056F;
			Line6.Left = 5.979167F;
			Line6.LineWeight = 1F;
			Line6.Name = "Line6";
			Line6.Top = 0.08194444F;
			Line6.Width = 0F;
			Line6.X1 = 5.979167F;
			Line6.X2 = 5.979167F;
			Line6.Y1 = 0.08194444F;
			Line6.Y2 = 1.53F;
			// 
			// lblLow2
			// 
			lblLow2.Height = 0.1722222F;
			lblLow2.HyperLink = null;
			lblLow2.Left = 4.371528F;
			lblLow2.Name = "lblLow2";
			lblLow2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
			lblLow2.Text = "Lower inflation scenario";
			lblLow2.Top = 0.1229167F;
			lblLow2.Width = 1.591667F;
			// 
			// lblHi2
			// 
			lblHi2.Height = 0.1805556F;
			lblHi2.HyperLink = null;
			lblHi2.Left = 6.028472F;
			lblHi2.Name = "lblHi2";
			lblHi2.Style = "font-size: 8.5pt; font-weight: bold; text-align: center";
			lblHi2.Text = "Higher inflation scenario";
			lblHi2.Top = 0.1229167F;
			lblHi2.Width = 1.558333F;
			// 
			// lblRange
			// 
			lblRange.Height = 0.2048611F;
			lblRange.HyperLink = null;
			lblRange.Left = 0.3444445F;
			lblRange.Name = "lblRange";
			lblRange.Style = "font-size: 8pt; ddo-char-set: 1";
			lblRange.Text = "Range of Inflation";
			lblRange.Top = 0.4020833F;
			lblRange.Width = 3.305556F;
			// 
			// lblNet
			// 
			lblNet.Height = 0.1881944F;
			lblNet.HyperLink = null;
			lblNet.Left = 0.3444445F;
			lblNet.Name = "lblNet";
			lblNet.Style = "font-size: 8pt; ddo-char-set: 1";
			lblNet.Text = "Net Projection rate assumed";
			lblNet.Top = 0.7055556F;
			lblNet.Width = 3.305556F;
			// 
			// lblRir
			// 
			lblRir.Height = 0.2131944F;
			lblRir.HyperLink = null;
			lblRir.Left = 0.3527778F;
			lblRir.Name = "lblRir";
			lblRir.Style = "font-size: 8pt; ddo-char-set: 1";
			lblRir.Text = "Verlangde beleggingsopbrengs (na belasting) om netto projeksiekoers te behaal";
			lblRir.Top = 1.009028F;
			lblRir.Width = 3.994444F;
			// 
			// fldRangeLow
			// 
			fldRangeLow.Height = 0.1805556F;
			fldRangeLow.Left = 4.691667F;
			fldRangeLow.Name = "fldRangeLow";
			fldRangeLow.Style = "text-align: center";
			fldRangeLow.Text = "4% to 6%";
			fldRangeLow.Top = 0.3770833F;
			fldRangeLow.Width = 1.05F;
			// 
			// fldNetLow
			// 
			fldNetLow.Height = 0.1881944F;
			fldNetLow.Left = 4.691667F;
			fldNetLow.Name = "fldNetLow";
			fldNetLow.Style = "text-align: center";
			fldNetLow.Text = "4%";
			fldNetLow.Top = 0.6729167F;
			fldNetLow.Width = 1.05F;
			// 
			// fldRiRLow
			// 
			fldRiRLow.Height = 0.1805556F;
			fldRiRLow.Left = 4.691667F;
			fldRiRLow.Name = "fldRiRLow";
			fldRiRLow.Style = "text-align: center";
			fldRiRLow.Text = "8.1%";
			fldRiRLow.Top = 0.9923611F;
			fldRiRLow.Width = 1.05F;
			// 
			// fldRangeHi
			// 
			fldRangeHi.Height = 0.1881944F;
			fldRangeHi.Left = 6.299305F;
			fldRangeHi.Name = "fldRangeHi";
			fldRangeHi.Style = "text-align: center";
			fldRangeHi.Text = "8% to 10%";
			fldRangeHi.Top = 0.3611111F;
			fldRangeHi.Width = 1.05F;
			// 
			// fldNetHi
			// 
			fldNetHi.Height = 0.1881944F;
			fldNetHi.Left = 6.299305F;
			fldNetHi.Name = "fldNetHi";
			fldNetHi.Style = "text-align: center";
			fldNetHi.Text = "10%";
			fldNetHi.Top = 0.6729167F;
			fldNetHi.Width = 1.05F;
			// 
			// fldRiRHi
			// 
			fldRiRHi.Height = 0.1805556F;
			fldRiRHi.Left = 6.299305F;
			fldRiRHi.Name = "fldRiRHi";
			fldRiRHi.Style = "text-align: center";
			fldRiRHi.Text = "14.2%";
			fldRiRHi.Top = 0.9923611F;
			fldRiRHi.Width = 1.05F;
			// 
			// lblYield
			// 
			lblYield.Height = 0.2131944F;
			lblYield.HyperLink = null;
			lblYield.Left = 0.359375F;
			lblYield.Name = "lblYield";
			lblYield.Style = "font-size: 8pt; ddo-char-set: 1";
			lblYield.Text = "Reduction in Yield";
			lblYield.Top = 1.329167F;
			lblYield.Width = 3.994444F;
			// 
			// fldYieldLow
			// 
			fldYieldLow.Height = 0.1805556F;
			fldYieldLow.Left = 4.698264F;
			fldYieldLow.Name = "fldYieldLow";
			fldYieldLow.Style = "text-align: center";
			fldYieldLow.Text = "<0>%";
			fldYieldLow.Top = 1.3125F;
			fldYieldLow.Width = 1.05F;
			// 
			// fldYieldHi
			// 
			fldYieldHi.Height = 0.1805556F;
			fldYieldHi.Left = 6.305903F;
			fldYieldHi.Name = "fldYieldHi";
			fldYieldHi.Style = "text-align: center";
			fldYieldHi.Text = "<0>%";
			fldYieldHi.Top = 1.3125F;
			fldYieldHi.Width = 1.05F;
			// 
			// Line
			// 
			Line.Height = 0F;
			Line.Left = 0.3118055F;
			Line.LineWeight = 1F;
			Line.Name = "Line";
			Line.Top = 0.08194444F;
			Line.Width = 7.332639F;
			Line.X1 = 0.3118055F;
			Line.X2 = 7.644444F;
			Line.Y1 = 0.08194444F;
			Line.Y2 = 0.08194444F;
			// 
			// Line2
			// 
			Line2.Height = 0F;
			Line2.Left = 0.3118055F;
			Line2.LineWeight = 1F;
			Line2.Name = "Line2";
			Line2.Top = 1.263194F;
			Line2.Width = 7.332639F;
			Line2.X1 = 0.3118055F;
			Line2.X2 = 7.644444F;
			Line2.Y1 = 1.263194F;
			Line2.Y2 = 1.263194F;
			// 
			// Line3
			// 
			Line3.Height = 0F;
			Line3.Left = 0.3118055F;
			Line3.LineWeight = 1F;
			Line3.Name = "Line3";
			Line3.Top = 1.542361F;
			Line3.Width = 7.332639F;
			Line3.X1 = 0.3118055F;
			Line3.X2 = 7.644444F;
			Line3.Y1 = 1.542361F;
			Line3.Y2 = 1.542361F;
			// 
			// Line4
			// 
			Line4.Height = 1.448056F;
			Line4.Left = 0.3118055F;
			Line4.LineWeight = 1F;
			Line4.Name = "Line4";
			Line4.Top = 0.08194444F;
			Line4.Width = 0F;
			Line4.X1 = 0.3118055F;
			Line4.X2 = 0.3118055F;
			Line4.Y1 = 0.08194444F;
			Line4.Y2 = 1.53F;
			// 
			// Line7
			// 
			Line7.Height = 1.448056F;
			Line7.Left = 7.644444F;
			Line7.LineWeight = 1F;
			Line7.Name = "Line7";
			Line7.Top = 0.08194444F;
			Line7.Width = 0F;
			Line7.X1 = 7.644444F;
			Line7.X2 = 7.644444F;
			Line7.Y1 = 0.08194444F;
			Line7.Y2 = 1.53F;
			// 
			// P2_1_IllustrativeFundValues
			// 
			MasterReport = false;
			PageSettings.PaperHeight = 11.69F;
			PageSettings.PaperWidth = 8.27F;
			PrintWidth = 8.5F;
			Sections.Add(ghHeader);
			Sections.Add(Detail);
			Sections.Add(grPRSA);
			StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(P2_1_IllustrativeFundValues_FetchData);
			DataInitialize += new System.EventHandler(P2_1_IllustrativeFundValues_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(fldYear1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldvalueLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldvalueHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldAnnexure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblMainHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblAfter1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblFlipG7RValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblLow2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblHi2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblRange)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblNet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblRir)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldRangeLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldNetLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldRiRLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldRangeHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldNetHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldRiRHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lblYield)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldYieldLow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(fldYieldHi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
