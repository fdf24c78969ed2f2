/*
 * Builds an ActiveReports sub-report listing illustrative low and high funeral benefit life cover
 * values for the first life. The constructor stores the quote and annexure number, lays out the
 * controls, then fills the header text. When the report runs, DataInitialize picks rows from the
 * policy image's "FBL1" cover list into m_funeralValues and sets counter to 0. FetchData then
 * binds one row per call to the Year, LowIllustrative and HighIllustrative fields until counter
 * reaches the list count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_P
{
	public class P7_IllustrativeFuneralBenefitLifeCoverValuesLife1 : AbstractReport
	{
		private int m_annexureNb;
		private IList<FuneralBenefitValues> m_funeralValues;
		private GroupHeader GroupHeader1;
		private Line Line39;
		private TextBox fldAnnexure;
		private Label lblYearHeader;
		private TextBox fldLowRate;
		private TextBox fldHighRate;
		private TextBox fldMainHeader;
		private Detail Detail;
		private TextBox fldYear;
		private TextBox fldLowValue;
		private TextBox fldHighValue;
		private GroupFooter GroupFooter1;

		/// <summary>
		/// Index of the next row FetchData binds; -1 means DataInitialize has not reset it, so a
		/// fetch binds nothing and only advances it.
		/// </summary>
		private int counter = -1;

		public P7_IllustrativeFuneralBenefitLifeCoverValuesLife1(Quote quote, int annexureNb)
		{
			this.CurrentQuote = quote;
			m_annexureNb = annexureNb;
			InitializeComponent();
			PopulateData();
		}

		private void P7_IllustrativeFuneralBenefitLifeCoverValuesLife1_DataInitialize(
			object sender, EventArgs eArgs)
		{
			// register report specific fields
			m_funeralValues = new List<FuneralBenefitValues>();

			Fields.Add("Year");
			Fields.Add("LowIllustrative");
			Fields.Add("HighIllustrative");
			MaturityValueImage mvImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
			FuneralBenefitValues funeralValue;

			int termYears;
			// A term of 1199 is taken as 30 years; any other term is divided by 12 with integer
			// division, so 240 and 250 both give 20.
			if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
			{
				termYears = 30;
			}
			else
			{
				termYears = CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
			}

			if (CurrentQuote.ProposalTypeCode.Code != "F")
			{
				int policyYears = Data.GetLastPolicyYear(CurrentQuote);
				for (int i = 0; i < mvImage.Cover["FBL1"].Count; i++)
				{
					// Entry i stands for year i+1; the final term year is kept only when
					// GetLastPolicyYear exceeds 30.
					if ((i < (termYears - 1)) || ((i + 1) == termYears && policyYears > 30))
					{
						// Keeps years 1 to 5, then every fifth year, capped at year 30. With a
						// 20-year term this gives years 1 to 5, 10 and 15.
						if ((i < 5) || (i > 4 && (i+1) % 5 == 0))
						{
							if (i < 30)
							{
								funeralValue = new FuneralBenefitValues();
								funeralValue.Year = (i + 1).ToString();
								funeralValue.LowValue = mvImage.Cover["FBL1"][i].LowValue;
								funeralValue.HighValue = mvImage.Cover["FBL1"][i].HighValue;
								m_funeralValues.Add(funeralValue);
							}
						}
					}
				}
			}
			else
			{
				IntCollection cashValueDurations = CurrentQuote.ProductRuleValues.CashValueDurations.Value;
				DateTime entryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;

				// Returning here leaves the list empty and counter at -1, so the first fetch only
				// moves counter to 0 and the next reports EOF.
				if (cashValueDurations.Count ==0 || cashValueDurations[0] == 0)
				{
					return;
				}
				// The displayed month is one month before the entry date, and the year is the
				// shifted year plus the duration.
				entryDate = entryDate.AddMonths(-1);

				String monthSpacing = "";
				if (entryDate.Month < 10)
					monthSpacing = "0";
				for (int i = 0; i < cashValueDurations.Count; i++)
				{
					if (cashValueDurations[i] < 31)
					{
						funeralValue = new FuneralBenefitValues();
						// Example: entry date in March 2010 shifts to February 2010; a duration of
						// 5 gives "02/2015".
						funeralValue.Year = monthSpacing + entryDate.Month + "/" + (entryDate.Year + cashValueDurations[i]);
						// A duration d reads entry d-1; durations of 31 or more were skipped
						// above.
						funeralValue.LowValue = mvImage.Cover["FBL1"][cashValueDurations[i] - 1].LowValue;
						funeralValue.HighValue = mvImage.Cover["FBL1"][cashValueDurations[i] - 1].HighValue;
						m_funeralValues.Add(funeralValue);
					}
				}
			}
			this.counter = 0;
		}

		private void P7_IllustrativeFuneralBenefitLifeCoverValuesLife1_FetchData(
			object sender, FetchEventArgs eArgs)
		{
			// End of data is reached once counter equals the number of rows built.
			if (counter == m_funeralValues.Count)
			{
				eArgs.EOF = true;
				return;
			}

			if (counter > -1)
			{
				Fields["Year"].Value = m_funeralValues[counter].Year;
				Fields["LowIllustrative"].Value = m_funeralValues[counter].LowValue;
				Fields["HighIllustrative"].Value = m_funeralValues[counter].HighValue;
				eArgs.EOF = false;
			}
			counter++;
		}

		public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P7_IllustrativeFuneralBenefitLifeCoverValuesLife1));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.fldYear = new DataDynamics.ActiveReports.TextBox();
			this.fldLowValue = new DataDynamics.ActiveReports.TextBox();
			this.fldHighValue = new DataDynamics.ActiveReports.TextBox();
			this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
			this.Line39 = new DataDynamics.ActiveReports.Line();
			this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
			this.lblYearHeader = new DataDynamics.ActiveReports.Label();
			this.fldLowRate = new DataDynamics.ActiveReports.TextBox();
			this.fldHighRate = new DataDynamics.ActiveReports.TextBox();
			this.fldMainHeader = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLowValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHighValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLowRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHighRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMainHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.CanShrink = true;
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																						 this.fldYear,
																						 this.fldLowValue,
																						 this.fldHighValue});
			this.Detail.Height = 0.2597222F;
			this.Detail.Name = "Detail";
			// 
			// fldYear
			// 
			this.fldYear.CanGrow = false;
			this.fldYear.DataField = "Year";
			this.fldYear.Height = 0.2083333F;
			this.fldYear.Left = 1.328125F;
			this.fldYear.Name = "fldYear";
			this.fldYear.Style = "text-align: right; vertical-align: middle";
			this.fldYear.Text = "<Unknown>";
			this.fldYear.Top = 0F;
			this.fldYear.Width = 1.229167F;
			// 
			// fldLowValue
			// 
			this.fldLowValue.CanGrow = false;
			this.fldLowValue.DataField = "lowillustrative";
			this.fldLowValue.Height = 0.2083333F;
			this.fldLowValue.Left = 3.182292F;
			this.fldLowValue.Name = "fldLowValue";
			this.fldLowValue.OutputFormat = resources.GetString("fldLowValue.OutputFormat");
			this.fldLowValue.Style = "text-align: right; vertical-align: middle";
			this.fldLowValue.Text = "<Unknown>";
			this.fldLowValue.Top = 0F;
			this.fldLowValue.Width = 1.739583F;
			// 
			// fldHighValue
			// 
			this.fldHighValue.CanGrow = false;
			this.fldHighValue.DataField = "highillustrative";
			this.fldHighValue.Height = 0.2083333F;
			this.fldHighValue.Left = 5.432292F;
			this.fldHighValue.Name = "fldHighValue";
			this.fldHighValue.OutputFormat = resources.GetString("fldHighValue.OutputFormat");
			this.fldHighValue.Style = "text-align: right; vertical-align: middle";
			this.fldHighValue.Text = "<Unknown>";
			this.fldHighValue.Top = 0F;
			this.fldHighValue.Width = 1.739583F;
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.CanShrink = true;
			this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
																							   this.Line39,
																							   this.fldAnnexure,
																							   this.lblYearHeader,
																							   this.fldLowRate,
																							   this.fldHighRate,
																							   this.fldMainHeader});
			this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
			this.GroupHeader1.Height = 1.552083F;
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
			this.fldAnnexure.Left = 6F;
			this.fldAnnexure.Name = "fldAnnexure";
			this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
			this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
			this.fldAnnexure.Text = null;
			this.fldAnnexure.Top = 0.09444445F;
			this.fldAnnexure.Width = 1.520833F;
			// 
			// lblYearHeader
			// 
			this.lblYearHeader.Height = 0.4263889F;
			this.lblYearHeader.HyperLink = null;
			this.lblYearHeader.Left = 1.34375F;
			this.lblYearHeader.Name = "lblYearHeader";
			this.lblYearHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
				" bottom";
			this.lblYearHeader.Text = "<?>";
			this.lblYearHeader.Top = 1.063194F;
			this.lblYearHeader.Width = 1.229167F;
			// 
			// fldLowRate
			// 
			this.fldLowRate.CanGrow = false;
			this.fldLowRate.Height = 0.4263889F;
			this.fldLowRate.Left = 3.447917F;
			this.fldLowRate.Name = "fldLowRate";
			this.fldLowRate.OutputFormat = resources.GetString("fldLowRate.OutputFormat");
			this.fldLowRate.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
				" bottom";
			this.fldLowRate.Text = "<?>";
			this.fldLowRate.Top = 1.063194F;
			this.fldLowRate.Width = 1.489583F;
			// 
			// fldHighRate
			// 
			this.fldHighRate.CanGrow = false;
			this.fldHighRate.Height = 0.4263889F;
			this.fldHighRate.Left = 5.652778F;
			this.fldHighRate.Name = "fldHighRate";
			this.fldHighRate.OutputFormat = resources.GetString("fldHighRate.OutputFormat");
			this.fldHighRate.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
				" bottom";
			this.fldHighRate.Text = "<?>";
			this.fldHighRate.Top = 1.059722F;
			this.fldHighRate.Width = 1.534028F;
			// 
			// fldMainHeader
			// 
			this.fldMainHeader.CanShrink = true;
			this.fldMainHeader.Height = 0.6770833F;
			this.fldMainHeader.Left = 0F;
			this.fldMainHeader.Name = "fldMainHeader";
			this.fldMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center";
			this.fldMainHeader.Text = null;
			this.fldMainHeader.Top = 0.344F;
			this.fldMainHeader.Width = 7.520833F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.CanShrink = true;
			this.GroupFooter1.Height = 0F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// P7_IllustrativeFuneralBenefitLifeCoverValuesLife1
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.GroupHeader1);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-w" +
				"eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
				"d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P7_IllustrativeFuneralBenefitLifeCoverValuesLife1_FetchData);
			this.DataInitialize += new System.EventHandler(this.P7_IllustrativeFuneralBenefitLifeCoverValuesLife1_DataInitialize);
			((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLowValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHighValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldLowRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldHighRate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMainHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		public override void PopulateData()
		{
			// The annexure text is always set; the other header texts depend on the first life
			// being a Person.
			fldAnnexure.Text = String.Format(
				ReportsRes.P_AnnexureNumber, m_annexureNb);
			Person person = CurrentQuote.InsuredLives.FirstLife.Client as Person;

			if (person != null)
			{
				if (CurrentQuote.ProposalTypeCode.Code == "F")
				{
					fldMainHeader.Text = String.Format(
						ReportsRes.P7_1_MainHeaderFLIP,	person.TitleCode.Text, person.FirstName, person.Surname);
					lblYearHeader.Text = ReportsRes.P7_1_YearFLIP;
				}
				else
				{

					fldMainHeader.Text = String.Format(
						ReportsRes.P7_1_MainHeader,	person.TitleCode.Text, person.FirstName, person.Surname);
					lblYearHeader.Text = ReportsRes.P7_1_Year;
				}

				// Company code "0" shows fixed scenario labels; any other code formats the gross
				// low and high projection rates.
				if (CurrentQuote.CompanyCode.Code == "0")
				{
					fldLowRate.Text = ReportsRes.P7_1_LowScenario;
					fldHighRate.Text = ReportsRes.P7_1_HighScenario;
				}
				else
				{
					GrossProjectionRates projectionRates = 
						CurrentQuote.ProductRuleValues.GrossProjectionRates;

					fldLowRate.Text = String.Format(
						ReportsRes.P7_1_Rate, projectionRates.GrossLowProjectionRate);
					fldHighRate.Text = String.Format(
						ReportsRes.P7_1_Rate, projectionRates.GrossHihProjectionRate);
				}
			}
		}



	}

	/// <summary>
	/// One table row; Year is display text, either a plain year number or a zero-padded month/year.
	/// </summary>
	internal class FuneralBenefitValues
	{
		private string m_year;
		private decimal m_lowValue;
		private decimal m_highValue;

		public String Year
		{
			get { return m_year; }
			set { m_year = value; }
		}

		public decimal LowValue
		{
			get { return m_lowValue; }
			set { m_lowValue = value; }
		}

		public decimal HighValue
		{
			get { return m_highValue; }
			set { m_highValue = value; }
		}

	}
}
