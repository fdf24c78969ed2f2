/*
 * Builds a two-column report of projected policy values for a quote. The constructor stores the
 * quote and annexure number and lays out the controls. PopulateData then sets the header texts and
 * hides or moves controls according to the package, company and proposal codes. When the report
 * engine raises DataInitialize, the handler registers three bound fields and fills a row list from
 * the quote's cash value durations and maturity fund figures. FetchData hands those rows out one
 * per call, using counter as the shared cursor, and prints a dash for values that are not
 * positive.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
	public class P4_IllustrativePolicyValues : AbstractReport
	{

		/// <summary>
		/// Shown in the header through the ReportsRes.P_AnnexureNumber format in PopulateData.
		/// </summary>
		private int m_annexureNb;

		/// <summary>
		/// Rows built by the DataInitialize handler and read by FetchData by index, from 0 to
		/// Count-1.
		/// </summary>
		private IList<P4_IllustrativeValues> m_p4_IllustrativeValues;

		/// <summary>
		/// Row cursor for FetchData. It stays at -1 until DataInitialize finishes building rows,
		/// and once it equals the row count FetchData signals end of data.
		/// </summary>
		private int counter = -1;

		/// <summary>
		/// Top positions for lblAfter1 and lblLow when the URA layout hides lblFund1. They are
		/// parsed with the invariant culture, so the decimal point reads the same under any locale.
		/// </summary>
		private const string LABEL_AFTER_POSITION = "0.854";

		private const string LABEL_LOW_POSITION = "0.695";

		public P4_IllustrativePolicyValues(Quote quote, int annexureNb)
		{
			CurrentQuote = quote;
			m_annexureNb = annexureNb;

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Runs after InitializeComponent because it sets text and visibility on controls
			// created there.
			PopulateData();

		}

		private void P4_IllustrativePolicyValues_DataInitialize(object sender, EventArgs eArgs)
		{
			// The list is created before any early return, so FetchData always finds a list,
			// though it may be empty.
			m_p4_IllustrativeValues = new List<P4_IllustrativeValues>();


			P4_IllustrativeValues p4_IllustrativeValue;

			MaturityValueImage maturityValueImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
			CashValueDurations cashValueDurations  =  CurrentQuote.ProductRuleValues.CashValueDurations;
		

			// With no fund data, no fields are added and counter stays at -1.
			if (maturityValueImage.Fund.Count==0)	
			{
				return; 
			}

			this.Fields.Add("Year");
			this.Fields.Add("Legislated");
			this.Fields.Add("HighIllustrative");

			int term = GetTerm();

            
			if (CurrentQuote.ProposalTypeCode.Code != "F")
			{
				
			    // Durations are 1-based years, so duration d reads element d-1 of each fund and
			    // surrender series; for example, duration 5 reads index 4.
			    for (int i = 0; i < cashValueDurations.Value.Count;i++)
				{
					// Rows stop at the first duration beyond the term.
					if (cashValueDurations.Value[i] > term)
						{
							break;
						}

					p4_IllustrativeValue = new P4_IllustrativeValues();
					p4_IllustrativeValue.Year = cashValueDurations.Value[i].ToString();
					// The legislated value is the sum of the HighValue of the five named funds at
					// that duration.
					p4_IllustrativeValue.LegislatedValue = maturityValueImage.Fund["BB"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["DT"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["FBL1"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["FBL2"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["RC"][cashValueDurations.Value[i] -1].HighValue;
					p4_IllustrativeValue.HighValue = maturityValueImage.PolicySurenderValues[cashValueDurations.Value[i] - 1].HighValue;
					m_p4_IllustrativeValues.Add(p4_IllustrativeValue);

				}
			} 
			else
			{
				DateTime EntryDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;

				if ((cashValueDurations.Value.Count == 0) || (cashValueDurations.Value[0] == 0))
				{
					return;
				}

				// Shifting back one month gives the month shown in each label. An entry in January
				// becomes December of the prior year, so the label year drops by one as well.
				EntryDate = EntryDate.AddMonths(-1);

				string calText = "";

				// Pads single-digit months with a leading zero, so month 2 gives "02/" followed by
				// EntryDate.Year plus the duration. Months 10 to 12 stay unpadded.
				if (EntryDate.Month < 10)
				{
					calText = "0";
				}


				for (int i = 0; i < cashValueDurations.Value.Count; i++)
				{
					p4_IllustrativeValue = new P4_IllustrativeValues();

					int calYear = EntryDate.Year + cashValueDurations.Value[i];

					p4_IllustrativeValue.Year = calText + EntryDate.Month.ToString() + "/" + calYear.ToString();

					p4_IllustrativeValue.LegislatedValue = maturityValueImage.Fund["BB"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["DT"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["FBL1"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["FBL2"][cashValueDurations.Value[i] -1].HighValue + maturityValueImage.Fund["RC"][cashValueDurations.Value[i] -1].HighValue;
					p4_IllustrativeValue.HighValue = maturityValueImage.PolicySurenderValues[cashValueDurations.Value[i] - 1].HighValue;
					m_p4_IllustrativeValues.Add(p4_IllustrativeValue);

				}

			}

			
			
			// Reached only when rows were built; it arms FetchData to start at row 0.
			counter = 0;
		}

        /// <summary>
        /// Term in years for the row cutoff. A BenefitTerm of 1199 maps to 90, and any other value
        /// is divided by 12 with integer truncation, so 246 gives 20.
        /// </summary>
        private int GetTerm()
        {
            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
            {
                return 90;
            }
            else
            {
                return CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
            }

        }

		private void P4_IllustrativePolicyValues_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{

			// After the last row, counter equals Count, so the next call ends the data.
			if (counter == this.m_p4_IllustrativeValues.Count)
			{
				eArgs.EOF = true;
				return;
			}

			// With counter at -1 (no rows built), nothing is set and the call only advances
			// counter to 0. With an empty list, the next call then meets the Count check.
			if (counter > -1)
			{
				this.Fields["Year"].Value = this.m_p4_IllustrativeValues[counter].Year;

				// Zero or negative values print as a dash instead of a number.
				if (m_p4_IllustrativeValues[counter].LegislatedValue > 0)
				{
					this.Fields["Legislated"].Value = this.m_p4_IllustrativeValues[counter].LegislatedValue;
				}
				else
				{
					Fields["Legislated"].Value = "-";
				}

				if (m_p4_IllustrativeValues[counter].HighValue > 0)
				{
					this.Fields["HighIllustrative"].Value = this.m_p4_IllustrativeValues[counter].HighValue;
				}
				else
				{
					Fields["HighIllustrative"].Value = "-";
				}
				eArgs.EOF = false;
			}

		
			counter++;


		}

		#region ActiveReport Designer generated code









        private DataDynamics.ActiveReports.GroupHeader ghHeader = null;
        private DataDynamics.ActiveReports.Line Line39 = null;
        private DataDynamics.ActiveReports.TextBox fldAnnexure = null;
        private DataDynamics.ActiveReports.Label lblMainHeader = null;
        private DataDynamics.ActiveReports.Label lblAfter2 = null;
        private DataDynamics.ActiveReports.Label lblLow = null;
        private DataDynamics.ActiveReports.Label lblHigh = null;
        private DataDynamics.ActiveReports.Label lblAfter1 = null;
        private DataDynamics.ActiveReports.Label lblFund1 = null;
        private DataDynamics.ActiveReports.Label lblcash1 = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.TextBox fldYear1 = null;
        private DataDynamics.ActiveReports.TextBox fldvalue1 = null;
        private DataDynamics.ActiveReports.TextBox fldvalue2 = null;
        private DataDynamics.ActiveReports.TextBox fldYear2 = null;
        private DataDynamics.ActiveReports.GroupFooter gfFooter = null;
        private DataDynamics.ActiveReports.Label lblRc1 = null;
        private DataDynamics.ActiveReports.Label lblRc2 = null;
        /// <summary>
        /// Lays out the header, detail and footer sections and hooks FetchData and DataInitialize
        /// to the handlers above. fldYear1 and fldYear2 both bind to Year, so each value column has
        /// its own year column.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P4_IllustrativePolicyValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear1 = new DataDynamics.ActiveReports.TextBox();
            this.fldvalue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldvalue2 = new DataDynamics.ActiveReports.TextBox();
            this.fldYear2 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.lblAfter2 = new DataDynamics.ActiveReports.Label();
            this.lblLow = new DataDynamics.ActiveReports.Label();
            this.lblHigh = new DataDynamics.ActiveReports.Label();
            this.lblAfter1 = new DataDynamics.ActiveReports.Label();
            this.lblFund1 = new DataDynamics.ActiveReports.Label();
            this.lblcash1 = new DataDynamics.ActiveReports.Label();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.lblRc1 = new DataDynamics.ActiveReports.Label();
            this.lblRc2 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear1,
            this.fldvalue1,
            this.fldvalue2,
            this.fldYear2});
            this.Detail.Height = 0.3020833F;
            this.Detail.Name = "Detail";
            // 
            // fldYear1
            // 
            this.fldYear1.DataField = "Year";
            this.fldYear1.Height = 0.18888889F;
            this.fldYear1.Left = 1.3125F;
            this.fldYear1.Name = "fldYear1";
            this.fldYear1.Style = "vertical-align: middle; text-align: right";
            this.fldYear1.Text = "<Unknown>";
            this.fldYear1.Top = 0F;
            this.fldYear1.Width = 1.229167F;
            this.fldYear1.CanGrow = false;
            // 
            // fldvalue1
            // 
            this.fldvalue1.DataField = "Legislated";
            this.fldvalue1.Height = 0.1875F;
            this.fldvalue1.Left = 2.84375F;
            this.fldvalue1.Name = "fldvalue1";
            this.fldvalue1.OutputFormat = resources.GetString("fldvalue1.OutputFormat");
            this.fldvalue1.Style = "vertical-align: middle; text-align: right";
            this.fldvalue1.Text = "<Unknown>";
            this.fldvalue1.Top = 0F;
            this.fldvalue1.Width = 1.25F;
            this.fldvalue1.CanGrow = false;
            // 
            // fldvalue2
            // 
            this.fldvalue2.DataField = "HighIllustrative";
            this.fldvalue2.Height = 0.1875F;
            this.fldvalue2.Left = 5.90625F;
            this.fldvalue2.Name = "fldvalue2";
            this.fldvalue2.OutputFormat = resources.GetString("fldvalue2.OutputFormat");
            this.fldvalue2.Style = "vertical-align: middle; text-align: right";
            this.fldvalue2.Text = "<Unknown>";
            this.fldvalue2.Top = 0.01041667F;
            this.fldvalue2.Width = 1.25F;
            this.fldvalue2.CanGrow = false;
            // 
            // fldYear2
            // 
            this.fldYear2.DataField = "Year";
            this.fldYear2.Height = 0.1875F;
            this.fldYear2.Left = 4.364583F;
            this.fldYear2.Name = "fldYear2";
            this.fldYear2.Style = "vertical-align: middle; text-align: right";
            this.fldYear2.Text = "<Unknown>";
            this.fldYear2.Top = 0F;
            this.fldYear2.Width = 1.229167F;
            this.fldYear2.CanGrow = false;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblAfter2,
            this.lblLow,
            this.lblHigh,
            this.lblAfter1,
            this.lblFund1,
            this.lblcash1});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 1.572222F;
            this.ghHeader.Name = "ghHeader";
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
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.002778F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "vertical-align: middle; font-weight: bold; text-align: right";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.109375F;
            this.fldAnnexure.Width = 1.520833F;
            this.fldAnnexure.CanGrow = false;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.3854167F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0.4375F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "vertical-align: middle; font-family: \'BaseNine\'; font-size: 16pt; font-weight: bo" +
                "ld; text-align: center";
            this.lblMainHeader.Text = "Projected cash values of the Basic Investment benefit";
            this.lblMainHeader.Top = 0.3131945F;
            this.lblMainHeader.Width = 7.545833F;
            // 
            // lblAfter2
            // 
            this.lblAfter2.Height = 0.1979167F;
            this.lblAfter2.HyperLink = null;
            this.lblAfter2.Left = 4.431944F;
            this.lblAfter2.Name = "lblAfter2";
            this.lblAfter2.Style = "vertical-align: bottom; font-weight: bold; text-align: right; text-decoration: underline";
            this.lblAfter2.Text = "After year";
            this.lblAfter2.Top = 1.346528F;
            this.lblAfter2.Width = 1.230556F;
            // 
            // lblLow
            // 
            this.lblLow.Height = 0.4263889F;
            this.lblLow.HyperLink = null;
            this.lblLow.Left = 2.625F;
            this.lblLow.Name = "lblLow";
            this.lblLow.Style = "vertical-align: bottom; font-weight: bold; text-align: right; text-decoration: underline";
            this.lblLow.Text = "Low";
            this.lblLow.Top = 1.118056F;
            this.lblLow.Width = 1.533333F;
            // 
            // lblHigh
            // 
            this.lblHigh.Height = 0.4270833F;
            this.lblHigh.HyperLink = null;
            this.lblHigh.Left = 5.690278F;
            this.lblHigh.Name = "lblHigh";
            this.lblHigh.Style = "vertical-align: bottom; font-weight: bold; text-align: right; text-decoration: underline";
            this.lblHigh.Text = "High";
            this.lblHigh.Top = 1.125F;
            this.lblHigh.Width = 1.53125F;
            // 
            // lblAfter1
            // 
            this.lblAfter1.Height = 0.1979167F;
            this.lblAfter1.HyperLink = null;
            this.lblAfter1.Left = 1.377778F;
            this.lblAfter1.Name = "lblAfter1";
            this.lblAfter1.Style = "vertical-align: bottom; font-weight: bold; text-align: right; text-decoration: underline";
            this.lblAfter1.Text = "After year";
            this.lblAfter1.Top = 1.346528F;
            this.lblAfter1.Width = 1.229167F;
            // 
            // lblFund1
            // 
            this.lblFund1.Height = 0.1972222F;
            this.lblFund1.HyperLink = null;
            this.lblFund1.Left = 1.511806F;
            this.lblFund1.Name = "lblFund1";
            this.lblFund1.Style = "vertical-align: middle; font-weight: bold; text-align: center; text-decoration: underline";
            this.lblFund1.Text = "Illustratiewe fondswaardes";
            this.lblFund1.Top = 0.9034722F;
            this.lblFund1.Width = 2.354167F;
            // 
            // lblcash1
            // 
            this.lblcash1.Height = 0.1979167F;
            this.lblcash1.HyperLink = null;
            this.lblcash1.Left = 4.565278F;
            this.lblcash1.Name = "lblcash1";
            this.lblcash1.Style = "vertical-align: middle; font-weight: bold; text-align: center; text-decoration: underline";
            this.lblcash1.Text = "Illustratiewe kontantwaardes";
            this.lblcash1.Top = 0.90625F;
            this.lblcash1.Width = 2.354167F;
            // 
            // gfFooter
            // 
            this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblRc1,
            this.lblRc2});
            this.gfFooter.Height = 0.5194445F;
            this.gfFooter.Name = "gfFooter";
            // 
            // lblRc1
            // 
            this.lblRc1.Height = 0.1229167F;
            this.lblRc1.HyperLink = null;
            this.lblRc1.Left = 1.875F;
            this.lblRc1.Name = "lblRc1";
            this.lblRc1.Style = "font-size: 8.5pt; text-decoration: underline";
            this.lblRc1.Text = "NB";
            this.lblRc1.Top = 0F;
            this.lblRc1.Visible = false;
            this.lblRc1.Width = 2.009722F;
            // 
            // lblRc2
            // 
            this.lblRc2.Height = 0.1770833F;
            this.lblRc2.HyperLink = null;
            this.lblRc2.Left = 1.875F;
            this.lblRc2.Name = "lblRc2";
            this.lblRc2.Style = "font-size: 8pt; ddo-char-set: 1";
            this.lblRc2.Text = "The above values include the Cash Withdrawal benefit (RC) values";
            this.lblRc2.Top = 0.1722222F;
            this.lblRc2.Visible = false;
            this.lblRc2.Width = 4.33125F;
            // 
            // P4_IllustrativePolicyValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
			
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: " +
                        "bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fon" +
                        "t-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P4_IllustrativePolicyValues_FetchData);
            this.DataInitialize += new EventHandler(this.P4_IllustrativePolicyValues_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYear1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldvalue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAfter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFund1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblcash1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion



		public override void PopulateData()
		{


			fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);

            // Any package other than URA gets the policy heading. URA gets the fund heading, hides
            // lblFund1, moves lblAfter1 and lblLow up into the freed space and shrinks the header
            // to 1.0.
            if (CurrentQuote.PackageCode.Code != "URA")
            {
                lblMainHeader.Text = ReportsRes.P4_MainHeaderPolicy;
            }
            else
            {
                lblMainHeader.Text = ReportsRes.P4_MainHeaderFund;
                lblFund1.Visible = false;
                lblAfter1.Top = float.Parse(LABEL_AFTER_POSITION, System.Globalization.CultureInfo.InvariantCulture);
                lblLow.Top = float.Parse(LABEL_LOW_POSITION, System.Globalization.CultureInfo.InvariantCulture);
                ghHeader.Height = 1.000F;
            }


			// lblFund1 gets its text whether or not the URA branch hid it.
			lblFund1.Text = ReportsRes.P4_MainHeaderFund;

			// Proposal type F rows carry month/year labels built in DataInitialize, so both column
			// headings switch to the year-ending wording.
			if (CurrentQuote.ProposalTypeCode.Code == "F")
			{
				lblAfter1.Text = ReportsRes.P4_YearEnding;
				lblAfter2.Text = ReportsRes.P4_YearEnding;
			}
			else
			{
				lblAfter1.Text = ReportsRes.P4_AfterYear;
				lblAfter2.Text = ReportsRes.P4_AfterYear;
			}

			GrossProjectionRates grossProjectionRate = CurrentQuote.ProductRuleValues.GrossProjectionRates;


			// Company code 0 uses the scenario wording. Other companies show the high gross
			// projection rate with one decimal, so 10 gives 10.0.
			if (CurrentQuote.CompanyCode.Code == "0")
			{
				lblLow.Text = ReportsRes.P4_HighScenario;
			}
			else
			{
				lblLow.Text = string.Format(ReportsRes.P4_Rate, grossProjectionRate.GrossHihProjectionRate.ToString("##0.0"));
			}


			// Runs after the package check, so G7R overrides whichever heading was set above.
			if (CurrentQuote.PackageGroupCode == "G7R")
			{
				lblMainHeader.Text = ReportsRes.P4_MainHeaderFund;
			}

			// GURA and GURO drop the whole second column pair, leaving only the year and
			// legislated values.
			if ((CurrentQuote.PackageGroupCode == "GURA")||(CurrentQuote.PackageGroupCode == "GURO"))
			{
				lblcash1.Visible = false;
				lblAfter2.Visible = false;
				lblHigh.Visible = false;
				this.fldYear2.Visible = false;
				fldvalue2.Visible = false;

			} 
			else 
			{
				if (CurrentQuote.CompanyCode.Code == "0")
				{
					lblcash1.Text = ReportsRes.P4_CashValues;
					lblHigh.Text = ReportsRes.P4_HighScenario;
				}
				else
				{
					lblcash1.Text = ReportsRes.P4_SurrenderValues;
					lblHigh.Text = string.Format(ReportsRes.P4_Rate, grossProjectionRate.GrossHihProjectionRate.ToString("##0.0"));
				}
			}

			//Notes

			foreach (Benefit benefit in CurrentQuote.Benefits)
			{
				// The first RC benefit found shows the footer note and ends the method. Without
				// one, both notes stay hidden as set in the designer code.
				if (benefit.BenefitCode.Code == "RC")
					{
						lblRc1.Visible = true;
						lblRc2.Visible = true;
						lblRc1.Text = ReportsRes.P4_NoteHeader;
						lblRc2.Text = ReportsRes.P4_Note;
					return; 
					}
			}
			

		}
	}
}
