/*
 * Builds an annexure table of early termination charge percentages for a quote, with one row for
 * each selected policy year or cash value duration. The constructor stores the quote, annexure
 * number and section, builds the layout, then calls PopulateData to set header and note texts.
 * When the report runs, DataInitialize builds a list of EarlyTerminationValues from the quote's
 * policy image. FetchData then hands those rows one at a time to the bound fields Year, Value1,
 * Value2 and Value3, using counter as the shared cursor. Section 4 adds a fourth column, which is
 * shown and filled only in that section.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Util;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// Annexure showing the early termination charges.
    /// </summary>
    public class P15_4_To_5_EarlyTerminationCharges : AbstractReport
    {

        private int m_annexureNb;
        private TextBox txtNote2;
		private TextBox txtNote3;
		private Label lblFullSurrender;
		private TextBox fldValue3;
		private System.Collections.Generic.IList<EarlyTerminationValues> m_earlyTerminationValues;
        private GroupHeader ghHeader;
        private Line Line1;
        private TextBox fldAnnexure;
        private TextBox lblMainHeader;
        private Label lblSubHeader;
        private GroupHeader ghValueHeader;
        private Label lblYear;
        private Label lblEarlyMaturity;
        private Label lblPremiumZero;
        private Detail Detail;
        private TextBox fldYear;
        private TextBox fldValue1;
        private TextBox fldValue2;
        private GroupFooter gfNote;
        private TextBox txtNote;
        private GroupFooter gfFooter;

		/// <summary>
		/// Cursor into m_earlyTerminationValues. It stays -1 until DataInitialize has built the
		/// list, and after that it holds the index of the next row FetchData sends.
		/// </summary>
		private int counter = -1;
		/// <summary>
		/// Only the value 4 has an effect: it shows the extra column and fills Value3.
		/// </summary>
		private int m_section = -1;

        public P15_4_To_5_EarlyTerminationCharges(Quote quote, int annexureNb, int section)
        {
            // The quote and section must be stored before PopulateData runs, because PopulateData
            // reads both.
            this.CurrentQuote = quote;
            m_annexureNb = annexureNb;
			m_section = section;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            PopulateData();
        }

		/// <summary>
		/// Runs before the first fetch. Non-"F" proposal types walk policy years in the cover
		/// image, while "F" walks the cash value durations.
		/// </summary>
		private void P15_4_To_5_EarlyTerminationCharges_DataInitialize(object sender, EventArgs eArgs)
		{
			m_earlyTerminationValues = new System.Collections.Generic.List<EarlyTerminationValues>();

			Fields.Add("Year");
			Fields.Add("Value1");
			Fields.Add("Value2");
			Fields.Add("Value3");

			MaturityValueImage policyImage = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;

			EarlyTerminationValues erlyTermValue;

			int benefitTerm;
			// BenefitTerm is divided by 12, except that 1199 is mapped straight to 30. For
			// example, 240 gives 20.
			if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
			{
				benefitTerm = 30;
			}
			else
			{
				benefitTerm = CurrentQuote.Benefits.BasicBenefit.BenefitTerm/12;
			}

			if (CurrentQuote.ProposalTypeCode.Code != "F")
			{
				int lastPolicyYear = Data.GetLastPolicyYear(CurrentQuote);

				if (policyImage.Cover != null && policyImage.Cover.Count > 0)
				{
					for (int year = 0; year < policyImage.Cover["BB"].Count; year++)
					{
						// Index year stands for policy year year+1. The final term year is kept
						// only when lastPolicyYear exceeds 30, so with benefitTerm 20 indices 0 to
						// 18 always qualify and index 19 depends on lastPolicyYear.
						if(year < benefitTerm-1 || (year + 1 == benefitTerm && lastPolicyYear > 30))
						{
							// Keeps policy years 1 to 5 and then every fifth year, capped below
							// index 30, giving 1, 2, 3, 4, 5, 10, 15, 20, 25, 30.
							if (year < 5 || (year > 4 && (((year + 1)%5) == 0)))
								if (year < 30)
								{
									erlyTermValue = new EarlyTerminationValues();
									erlyTermValue.Year = (year + 1).ToString();
									// This uses the same condition that PopulateData uses to
									// choose the column header, so the data and its heading agree.
									if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code != "9")
									{
										erlyTermValue.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[year];
									}
									else
									{
										erlyTermValue.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage[year];
									}
									erlyTermValue.Value2 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PUPChargePercentage[year];
									// The count check keeps the index inside
									// SurrenderChargePercentages; otherwise Value3 keeps its
									// default.
									if (m_section == 4 && year < CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages.Count)
									{
										erlyTermValue.Value3 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[year];
									}
									m_earlyTerminationValues.Add(erlyTermValue);
								}
						}
					}
				}
			}
			else
			{
				IntCollection lstDurations = CurrentQuote.ProductRuleValues.CashValueDurations.Value;
				DateTime startDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;

				// With no durations, or a first duration of 0, the method returns with no rows and
				// counter is never set to 0.
				if (lstDurations.Count == 0 || lstDurations[0] == 0) { return; }
				// The label uses the month before entry, padded to two digits. For example, entry
				// in March 2010 with duration 5 gives "02/2015".
				startDate = startDate.AddMonths(-1);
				string month = "";
				if (startDate.Month < 10)
				{
					month = "0";
				}

				for (int indx = 0; indx < lstDurations.Count; indx++)
				{
					// Durations of 31 or more are skipped. A duration d reads index d-1 of each
					// charge list.
					if (lstDurations[indx] < 31)
					{
						erlyTermValue = new EarlyTerminationValues();

						erlyTermValue.Year = month + startDate.Month + "/" + (startDate.Year + lstDurations[indx]);
						if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code != "9")
						{
							erlyTermValue.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[lstDurations[indx] - 1];
						}
						else
						{
							erlyTermValue.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage[lstDurations[indx] - 1];
						}
						erlyTermValue.Value2 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PUPChargePercentage[lstDurations[indx] - 1];
						if (m_section == 4 && lstDurations[indx] - 1 < CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages.Count)
						{
							erlyTermValue.Value3 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[lstDurations[indx] - 1];
						}
						m_earlyTerminationValues.Add(erlyTermValue);
					}
				}
			}
			// Set only after the list is complete, so the first fetch starts at row 0.
			counter = 0;
		}

		private void P15_4_To_5_EarlyTerminationCharges_FetchData(object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
		{
			// Reaching the list count ends the data. Each earlier call fills one row with values
			// to two decimals, so 2.5 becomes "2.50".
			if(counter == m_earlyTerminationValues.Count)
			{
				eArgs.EOF = true;
				return;
			}
			else
			{
				if (counter > -1)
				{
					Fields["Year"].Value = m_earlyTerminationValues[counter].Year;
					Fields["Value1"].Value = string.Format(m_earlyTerminationValues[counter].Value1.ToString("0.00"));
					Fields["Value2"].Value = string.Format(m_earlyTerminationValues[counter].Value2.ToString("0.00"));
					if (m_section == 4)
					{
						Fields["Value3"].Value = string.Format(m_earlyTerminationValues[counter].Value3.ToString("0.00"));
					}
					eArgs.EOF = false;
				}
			}
			counter++;
		}

		#region ActiveReports Designer generated code

        /// <summary>
        /// Designer layout: Value3 and its header start hidden, and FetchData and DataInitialize
        /// are wired here.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P15_4_To_5_EarlyTerminationCharges));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldValue2 = new DataDynamics.ActiveReports.TextBox();
            this.fldValue3 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.TextBox();
            this.lblSubHeader = new DataDynamics.ActiveReports.Label();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.ghValueHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblEarlyMaturity = new DataDynamics.ActiveReports.Label();
            this.lblPremiumZero = new DataDynamics.ActiveReports.Label();
			this.lblFullSurrender = new DataDynamics.ActiveReports.Label();
            this.gfNote = new DataDynamics.ActiveReports.GroupFooter();
            this.txtNote = new DataDynamics.ActiveReports.TextBox();
            this.txtNote2 = new DataDynamics.ActiveReports.TextBox();
            this.txtNote3 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote3)).BeginInit();
			
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear,
            this.fldValue1,
            this.fldValue2,
            this.fldValue3});
            this.Detail.Height = 0.25F;
            this.Detail.Name = "Detail";
            // 
            // fldYear
            // 
            this.fldYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.25F;
            this.fldYear.Left = 0.875F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: center; vertical-align: middle";
            this.fldYear.Text = null;
            this.fldYear.Top = 0F;
            this.fldYear.Width = 0.6875F;
            // 
            // fldValue1
            // 
            this.fldValue1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue1.DataField = "Value1";
            this.fldValue1.Height = 0.25F;
            this.fldValue1.Left = 1.5625F;
            this.fldValue1.Name = "fldValue1";
            this.fldValue1.Style = "text-align: center; vertical-align: middle";
            this.fldValue1.Text = null;
            this.fldValue1.Top = 0F;
            this.fldValue1.Width = 1.8F;
            // 
            // fldValue2
            // 
            this.fldValue2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.DataField = "Value2";
            this.fldValue2.Height = 0.25F;
            this.fldValue2.Left = 3.362F;
            this.fldValue2.Name = "fldValue2";
            this.fldValue2.Style = "text-align: center; vertical-align: middle";
            this.fldValue2.Text = null;
            this.fldValue2.Top = 0F;
            this.fldValue2.Width = 1.8F;
            // 
            // fldValue3
            // 
            this.fldValue3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue3.DataField = "Value3";
            this.fldValue3.Height = 0.25F;
            this.fldValue3.Left = 5.162F;
            this.fldValue3.Name = "fldValue3";
            this.fldValue3.Style = "text-align: center; vertical-align: middle";
            this.fldValue3.Text = null;
            this.fldValue3.Top = 0F;
            this.fldValue3.Visible = false;
            this.fldValue3.Width = 1.7F;
            // 
            // ghHeader
            // 
            this.ghHeader.ColumnGroupKeepTogether = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblSubHeader});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 1.0625F;
            this.ghHeader.Name = "ghHeader";
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 0F;
            this.Line1.Y2 = 0F;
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
            this.fldAnnexure.Top = 0.01066667F;
            this.fldAnnexure.Width = 1.5F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.40625F;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: BaseNine; font-size: 16pt; font-weight: bold; text-align: center; dd" +
    "o-char-set: 1";
            this.lblMainHeader.Text = "Early termination values";
            this.lblMainHeader.Top = 0.25F;
            this.lblMainHeader.Width = 7.5F;
            // 
            // lblSubHeader
            // 
            this.lblSubHeader.Height = 0.375F;
            this.lblSubHeader.HyperLink = null;
            this.lblSubHeader.Left = 0F;
            this.lblSubHeader.Name = "lblSubHeader";
            this.lblSubHeader.Style = "text-align: center; vertical-align: middle";
            this.lblSubHeader.Text = "This table shows early termination charge as a % of the Fund Value.";
            this.lblSubHeader.Top = 0.6875F;
            this.lblSubHeader.Width = 7.5F;
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.25F;
            this.gfFooter.Name = "gfFooter";
            // 
            // ghValueHeader
            // 
            this.ghValueHeader.ColumnGroupKeepTogether = true;
            this.ghValueHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblYear,
            this.lblEarlyMaturity,
            this.lblPremiumZero,
            this.lblFullSurrender});
            this.ghValueHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghValueHeader.Height = 0.32F;
            this.ghValueHeader.Name = "ghValueHeader";
            // 
            // lblYear
            // 
            this.lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Height = 0.31F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 0.875F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblYear.Text = "After Year";
            this.lblYear.Top = 0F;
            this.lblYear.Width = 0.6875F;
            // 
            // lblEarlyMaturity
            // 
            this.lblEarlyMaturity.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturity.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturity.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturity.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblEarlyMaturity.Height = 0.31F;
            this.lblEarlyMaturity.HyperLink = null;
            this.lblEarlyMaturity.Left = 1.5625F;
            this.lblEarlyMaturity.Name = "lblEarlyMaturity";
            this.lblEarlyMaturity.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblEarlyMaturity.Text = "Early maturity";
            this.lblEarlyMaturity.Top = 0F;
            this.lblEarlyMaturity.Width = 1.8F;
            // 
            // lblPremiumZero
            // 
            this.lblPremiumZero.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZero.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZero.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZero.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblPremiumZero.Height = 0.31F;
            this.lblPremiumZero.HyperLink = null;
            this.lblPremiumZero.Left = 3.362F;
            this.lblPremiumZero.Name = "lblPremiumZero";
            this.lblPremiumZero.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblPremiumZero.Text = "Premium reduced to zero";
            this.lblPremiumZero.Top = 0F;
            this.lblPremiumZero.Width = 1.8F;
            // 
            // lblFullSurrender
            // 
            this.lblFullSurrender.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Height = 0.31F;
            this.lblFullSurrender.HyperLink = null;
            this.lblFullSurrender.Left = 5.162F;
            this.lblFullSurrender.Name = "lblFullSurrender";
            this.lblFullSurrender.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFullSurrender.Text = "Section 14 transfer/\r\n Full surrender**";
            this.lblFullSurrender.Top = 0F;
            this.lblFullSurrender.Visible = false;
            this.lblFullSurrender.Width = 1.7F;
            // 
            // gfNote
            // 
            this.gfNote.CanShrink = true;
            this.gfNote.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNote,
            this.txtNote2,
            this.txtNote3});
            this.gfNote.Height = 0.6770834F;
            this.gfNote.Name = "gfNote";
            // 
            // txtNote
            // 
            this.txtNote.Height = 0.18F;
            this.txtNote.Left = 0.9375F;
            this.txtNote.Name = "txtNote";
            this.txtNote.Text = null;
            this.txtNote.Top = 0.05F;
            this.txtNote.Width = 6.5625F;
            // 
            // txtNote2
            // 
            this.txtNote2.CanShrink = true;
            this.txtNote2.Height = 0.18F;
            this.txtNote2.Left = 0.937F;
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Text = null;
            this.txtNote2.Top = 0.25F;
            this.txtNote2.Visible = false;
            this.txtNote2.Width = 6.5625F;
            // 
            // txtNote3
            // 
            this.txtNote3.CanShrink = true;
            this.txtNote3.Height = 0.18F;
            this.txtNote3.Left = 0.937F;
            this.txtNote3.Name = "txtNote3";
            this.txtNote3.Text = null;
            this.txtNote3.Top = 0.45F;
            this.txtNote3.Visible = false;
            this.txtNote3.Width = 6.5625F;
            // 
            // P15_4_To_5_EarlyTerminationCharges
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghValueHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfNote);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                    "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                    " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold" +
                    "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));

            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P15_4_To_5_EarlyTerminationCharges_FetchData);
            this.DataInitialize += new System.EventHandler(this.P15_4_To_5_EarlyTerminationCharges_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremiumZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNote3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion

		/// <summary>
		/// Sets column headers and notes from resources. Section 4 reveals the extra column.
		/// </summary>
		public override void PopulateData()
		{
			if (m_section == 4)
			{
				lblFullSurrender.Visible = true;
				this.lblFullSurrender.Text = ReportsRes.P15_Section14Column;
                fldValue3.Visible = true;
			}

			int age = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday;

			int lastPolicyYear = CurrentQuote.LastPolicyYear;

			fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
			lblMainHeader.Text = ReportsRes.P15_MainHeader;
			lblSubHeader.Text = ReportsRes.P15_SubHeader;

			// The "After" header is used for packages FCE, FCR and FCS or for class N.
			if (CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" || CurrentQuote.PackageCode.Code == "FCS" || CurrentQuote.PackageClass.Code == "N")
			{
				lblYear.Text = "After";
			}
			else
			{
				lblYear.Text = ReportsRes.P15_YearColumn;
			}

			lblEarlyMaturity.Text = ReportsRes.P15_EarlyMaturityColumn;
			if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code != "9")
			{
				lblEarlyMaturity.Text = ReportsRes.P15_FullSurrenderColumn;
			}
			lblPremiumZero.Text = ReportsRes.P15_PremiumToZeroColumn;
			if (CurrentQuote.PackageCode.Code == "TAP")
			{
				txtNote.Text = ReportsRes.P15_Note + Environment.NewLine;
			}
			// txtNote.Text is null unless the TAP note was set, so the concatenation gives just
			// P15_Note2 in that case.
			txtNote.Text = txtNote.Text + ReportsRes.P15_Note2;
			// G7R quotes show the two extra notes.
			if (CurrentQuote.PackageGroupCode == "G7R")
			{
				txtNote2.Visible = true;
				txtNote3.Visible = true;
				txtNote2.Text = ReportsRes.P15_11;
				txtNote3.Text = ReportsRes.P15_12;
			}
		}
	}
}
