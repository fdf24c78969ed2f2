/*
 * Builds an ActiveReports subreport that lists early termination charge percentages by policy
 * year, or by month/year date for proposal type "F", with headings and notes that depend on the
 * quote. The constructor stores the quote, annexure number and section, builds the layout, then
 * calls PopulateData to set header texts and column visibility. When the report runs,
 * DataInitialize registers three fields and fills m_earlyTerminationValues from the quote's policy
 * image, choosing which percentage list to read. FetchData then hands that list to the engine one
 * row per call, using counter as the shared cursor. Section 6 adds a second column of surrender
 * percentages.
 */
#region

using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

#endregion

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P15_6_To_8_EarlyTerminationCharges : AbstractReport
    {
        #region Fields

        /// <summary>
        /// Row cursor shared by DataInitialize and FetchData: -1 until DataInitialize finishes
        /// building the list, then the index of the next row to emit.
        /// </summary>
        private int counter = -1;
        
        private int m_annexureNb;
        private IList<EarlyTerminationValues> m_earlyTerminationValues;
        /// <summary>
        /// Only the value 6 matters in this class: it shows lblFullSurrender and fldValue2 and
        /// fills Value2 on each row.
        /// </summary>
        private int m_section = -1;
        private GroupHeader ghHeader, ghValueHeader;
        private Line Line1;
        private TextBox fldAnnexure, lblMainHeader;
        private Label lblSubHeader;
        private Label lblYear, lblEarlyMaturity;
        private Detail Detail;
        private TextBox fldYear, fldValue1;
        private GroupFooter gfNote;
        private TextBox txtNote, txtNote2, txtNote3;
        private Label lblFullSurrender;
        private GroupFooter GroupFooter1;
        private TextBox fldValue2;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// InitializeComponent must run before PopulateData, because PopulateData writes to
        /// controls that InitializeComponent creates.
        /// </summary>
        public P15_6_To_8_EarlyTerminationCharges(Quote quote, int annexureNb, int section)
        {
            CurrentQuote = quote;
            m_annexureNb = annexureNb;
            m_section = section;
            InitializeComponent();
            PopulateData();
        }
        #endregion Constructors
        private void P15_6_To_8_EarlyTerminationCharges_DataInitialize(object sender, EventArgs eArgs)
        {
            // Age at the last policy year, e.g. age next birthday 50 and LastPolicyYear 6 gives 49
            // + 6 = 55, which passes the G7R ">= 55" test below.
            int firstLifeAgeLastBirthday = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1 + CurrentQuote.LastPolicyYear;

            m_earlyTerminationValues = new List<EarlyTerminationValues>();

            // These names match the DataField of fldYear, fldValue1 and fldValue2, so values set
            // in FetchData land in those cells.
            Fields.Add("Year");
            Fields.Add("Value1");
            Fields.Add("Value2");

            var images = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;

            EarlyTerminationValues values;
            
            // Number of policy years: a BenefitTerm of 1199 is treated as 30 years, otherwise
            // months are divided by 12, e.g. 240 gives 20.
            var number = CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199 ? 30 : CurrentQuote.Benefits.BasicBenefit.BenefitTerm/12;

            if (CurrentQuote.ProposalTypeCode.Code != "F")
            {
                int policyTerm = Data.GetLastPolicyYear(CurrentQuote);

                for (int i = 0; i < images.Cover["BB"].Count; i++)
                {
                    // Keeps years before the final one, and the final year only when the policy
                    // term exceeds 30; with number 20, i runs 0..18, and i = 19 is added only if
                    // policyTerm > 30.
                    if ((i < number - 1) || (i + 1 == number && policyTerm > 30))
                    {
                        // Years 1 to 5, then every fifth year (i = 9, 14, 19 ... gives years 10,
                        // 15, 20 ...); the next check stops at year 30, so at most ten rows come
                        // out.
                        if (i < 5 || ((i > 4) && ((i + 1) % 5 == 0)))
                        {
                            if (i < 30)
                            {
                                // The row label is i + 1, so list element i holds the charge for
                                // that policy year in every list read below.
                                values = new EarlyTerminationValues
                                {
                                    Year = (i + 1).ToString()
                                };
                                if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code == "9")
                                {
                                    //Full Surrender schedule only applicable to all products (except for SABC) with a 
                                    //single premium payment frequency
                                    values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[i];
                                }
                                else if (CurrentQuote.PackageGroupCode == "G7R" && CurrentQuote.FrequencyCode.Code != "9" && firstLifeAgeLastBirthday >= 55)
                                {
                                    //SA BlueCure show premium reduced exits from age 55 for non-single premium payment
                                    //frequencies
                                    values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PUPChargePercentage[i];
                                }
                                else
                                {
                                    //for all other products, we show early maturity charges
                                    values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage[i];
                                }
                                // Value2 is filled only in section 6 and only while i is within
                                // the surrender list; otherwise it keeps the decimal default 0.
                                if (m_section == 6 && i < CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages.Count)
                                { values.Value2 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[i]; }
                                m_earlyTerminationValues.Add(values);
                            }
                        }
                    }
                }
            }
            else
            {
                // Each cash duration is a number of years after the entry date; the labels below
                // are built from it.
                var cashDurations = CurrentQuote.ProductRuleValues.CashValueDurations.Value;
                var firstBenefitData = CurrentQuote.Benefits.BasicBenefit.EntryDate;

                // With no durations, or a first duration of 0, no rows are built and counter stays
                // -1; the first FetchData call only moves it to 0, and the next reports EOF on the
                // empty list.
                if (cashDurations.Count == 0 || (cashDurations[0] == 0))
                {
                    return;
                }

                // Labels use the month before the entry month, e.g. entry in March gives month 2,
                // shown as "02" with the prefix below.
                firstBenefitData = firstBenefitData.AddMonths(-1);
                var monthPrefix = "";
                if (firstBenefitData.Month < 10)
                {
                    monthPrefix = "0";
                }
                for (int i = 0; i < cashDurations.Count; i++)
                {
                    // Durations of 31 or more are skipped; a duration d reads list element d - 1,
                    // so duration 5 gives label "02/(entry year + 5)" and element 4.
                    if (cashDurations[i] < 31)
                    {
                        values = new EarlyTerminationValues();
                        values.Year = monthPrefix + (firstBenefitData.Month).ToString() + "/" + (firstBenefitData.Year + cashDurations[i]).ToString();
                        if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code == "9")
                        {
                            //Full Surrender schedule only applicable to all products (except for SABC) with a 
                            //single premium payment frequency
                            values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[cashDurations[i] - 1];
                        }
                        else if (CurrentQuote.PackageGroupCode == "G7R" && CurrentQuote.FrequencyCode.Code != "9" && firstLifeAgeLastBirthday >= 55)
                        {
                            //SA BlueCure show premium reduced exits from age 55 for non-single premium payment
                            //frequencies
                            values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.PUPChargePercentage[cashDurations[i] - 1];
                        }
                        else
                        {
                            //for all other products, we show early maturity charges
                            values.Value1 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.EarlyMaturityChargePercentage[cashDurations[i] - 1];
                        }
                        if (m_section == 6 && cashDurations[i] - 1 < CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages.Count) { values.Value2 = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.SurrenderChargePercentages[cashDurations[i] - 1]; }
                        m_earlyTerminationValues.Add(values);
                    }
                }
            }
            // Marks the list as ready so FetchData starts at the first row.
            counter = 0;
        }


        private void P15_6_To_8_EarlyTerminationCharges_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Once every row has been emitted, EOF ends the detail section.
            if (counter == m_earlyTerminationValues.Count)
            {
                eArgs.EOF = true;
            }
            else
            {
                // Skips filling while counter is -1, so no row is read before DataInitialize has
                // built the list.
                if (counter > -1)
                {
                    Fields["Year"].Value = m_earlyTerminationValues[counter].Year;
                    // Formats to two decimals, e.g. 2.5 becomes "2.50".
                    Fields["Value1"].Value = String.Format(m_earlyTerminationValues[counter].Value1.ToString("0.00"));
                    if (m_section == 6)
                    {
                        Fields["Value2"].Value = String.Format(m_earlyTerminationValues[counter].Value2.ToString("0.00"));
                    }
                    eArgs.EOF = false;
                }
                // Advances after each call so the next FetchData reads the following row.
                counter++;
            }
        }       

        /// <summary>
        /// Creates the controls, hooks DataInitialize and FetchData, and adds sections in print
        /// order: header, column header, detail rows, note footer, closing footer. lblFullSurrender
        /// and fldValue2 start hidden.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P15_6_To_8_EarlyTerminationCharges));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldValue1 = new DataDynamics.ActiveReports.TextBox();
            this.fldValue2 = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.TextBox();
            this.lblSubHeader = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghValueHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblEarlyMaturity = new DataDynamics.ActiveReports.Label();
            this.lblFullSurrender = new DataDynamics.ActiveReports.Label();
            this.gfNote = new DataDynamics.ActiveReports.GroupFooter();
            this.txtNote = new DataDynamics.ActiveReports.TextBox();
            this.txtNote2 = new DataDynamics.ActiveReports.TextBox();
            this.txtNote3 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.DataInitialize += new System.EventHandler(this.P15_6_To_8_EarlyTerminationCharges_DataInitialize);
            this.FetchData += new FetchEventHandler(P15_6_To_8_EarlyTerminationCharges_FetchData);
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear,
            this.fldValue1,
            this.fldValue2});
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
            this.fldYear.Left = 1.375F;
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
            this.fldValue1.Left = 2.0625F;
            this.fldValue1.Name = "fldValue1";
            this.fldValue1.Style = "text-align: center; vertical-align: middle";
            this.fldValue1.Text = null;
            this.fldValue1.Top = 0F;
            this.fldValue1.Width = 2.2F;
            // 
            // fldValue2
            // 
            this.fldValue2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.fldValue2.DataField = "Value2";
            this.fldValue2.Height = 0.25F;
            this.fldValue2.Left = 4.263F;
            this.fldValue2.Name = "fldValue2";
            this.fldValue2.Style = "text-align: center; vertical-align: middle";
            this.fldValue2.Text = null;
            this.fldValue2.Top = 0F;
            this.fldValue2.Visible = false;
            this.fldValue2.Width = 1.754001F;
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
            this.fldAnnexure.Left = 6.010417F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.01066667F;
            this.fldAnnexure.Width = 1.489583F;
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
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.25F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghValueHeader
            // 
            this.ghValueHeader.ColumnGroupKeepTogether = true;
            this.ghValueHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblYear,
            this.lblEarlyMaturity,
            this.lblFullSurrender});
            this.ghValueHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghValueHeader.Height = 0.35F;
            this.ghValueHeader.Name = "ghValueHeader";
            // 
            // lblYear
            // 
            this.lblYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblYear.Height = 0.34F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 1.375F;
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
            this.lblEarlyMaturity.Height = 0.34F;
            this.lblEarlyMaturity.HyperLink = null;
            this.lblEarlyMaturity.Left = 2.0625F;
            this.lblEarlyMaturity.Name = "lblEarlyMaturity";
            this.lblEarlyMaturity.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblEarlyMaturity.Text = "Early maturity";
            this.lblEarlyMaturity.Top = 0F;
            this.lblEarlyMaturity.Width = 2.2F;
            // 
            // lblFullSurrender
            // 
            this.lblFullSurrender.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.lblFullSurrender.Height = 0.34F;
            this.lblFullSurrender.HyperLink = null;
            this.lblFullSurrender.Left = 4.263F;
            this.lblFullSurrender.Name = "lblFullSurrender";
            this.lblFullSurrender.Style = "font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lblFullSurrender.Text = "Afdeling 14 oordrag / Volle afkoopwaarde**";
            this.lblFullSurrender.Top = 0F;
            this.lblFullSurrender.Visible = false;
            this.lblFullSurrender.Width = 1.754001F;
            // 
            // gfNote
            // 
            this.gfNote.CanShrink = true;
            this.gfNote.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.txtNote,
            this.txtNote2,
            this.txtNote3});
            this.gfNote.Height = 0.7499999F;
            this.gfNote.Name = "gfNote";
            // 
            // txtNote
            // 
            this.txtNote.Height = 0.18F;
            this.txtNote.Left = 0.437F;
            this.txtNote.Name = "txtNote";
            this.txtNote.Text = null;
            this.txtNote.Top = 0.11F;
            this.txtNote.Width = 7.010001F;
            // 
            // txtNote2
            // 
            this.txtNote2.Height = 0.18F;
            this.txtNote2.Left = 0.4365F;
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Text = null;
            this.txtNote2.Top = 0.3099999F;
            this.txtNote2.Visible = false;
            this.txtNote2.Width = 7.010001F;
            // 
            // txtNote3
            // 
            this.txtNote3.Height = 0.18F;
            this.txtNote3.Left = 0.4365F;
            this.txtNote3.Name = "txtNote3";
            this.txtNote3.Text = null;
            this.txtNote3.Top = 0.5099999F;
            this.txtNote3.Visible = false;
            this.txtNote3.Width = 7.010001F;
            // 
            // P15_6_To_8_EarlyTerminationCharges
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghValueHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfNote);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
                        "size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bo" +
                        "ld; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-" +
                        "size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEarlyMaturity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFullSurrender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region Public Methods

        /// <summary>
        /// Sets heading and note texts from resources; the column heading uses the same package
        /// group, frequency and age tests as DataInitialize, so it names the list that was read.
        /// </summary>
        public override void PopulateData()
        {

            if (m_section == 6)
            {
                lblFullSurrender.Visible = true;
                lblFullSurrender.Text = ReportsRes.P15_Section14Column;
                fldValue2.Visible = true;
            }
            int firstLifeAgeLastBirthday = CurrentQuote.InsuredLives.FirstLife.AgeNextBirthday - 1 + CurrentQuote.LastPolicyYear;

            fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            lblMainHeader.Text = ReportsRes.P15_MainHeader;
            lblSubHeader.Text = ReportsRes.P15_SubHeader;
            // These package codes, or package class "N", label the first column "After", which
            // suits the month/year labels.
            if (CurrentQuote.PackageCode.Code == "FCE" || CurrentQuote.PackageCode.Code == "FCR" 
                || CurrentQuote.PackageCode.Code == "FCS" || CurrentQuote.PackageClass.Code == "N")
            {
                lblYear.Text = "After";
            }
            else 
            {
                lblYear.Text = ReportsRes.P15_YearColumn;
            }

            lblEarlyMaturity.Text = ReportsRes.P15_EarlyMaturityColumn; 

            if (CurrentQuote.PackageGroupCode != "G7R" && CurrentQuote.FrequencyCode.Code == "9")
            {
                //Full Surrender schedule only applicable to all products (except for SABC) with a 
                //single premium payment frequency
                lblEarlyMaturity.Text = ReportsRes.P15_FullSurrenderColumn; 
            }
            else if (CurrentQuote.PackageGroupCode == "G7R" && CurrentQuote.FrequencyCode.Code != "9" && firstLifeAgeLastBirthday >= 55)
            {
                //SA BlueCure show premium reduced exits from age 55 for non-single premium payment
                //frequencies
                lblEarlyMaturity.Text = ReportsRes.P15_PremiumToZeroColumn;
            }
  
            //special case of TAP products
            if (CurrentQuote.PackageCode.Code == "TAP")
            {
                // txtNote.Text starts null from InitializeComponent, so other packages get just
                // P15_Note2 on the next line, while TAP gets P15_Note, a line break, then
                // P15_Note2.
                txtNote.Text = ReportsRes.P15_Note + Environment.NewLine;
            }
          
            txtNote.Text = txtNote.Text +  ReportsRes.P15_Note2;

            // G7R packages show two extra note lines, which start hidden in the layout.
            if (CurrentQuote.PackageGroupCode == "G7R")
            {   
                txtNote2.Visible = true ;
                txtNote3.Visible = true;
                txtNote2.Text = ReportsRes.P15_11;
                txtNote3.Text = ReportsRes.P15_12;

            }
        }
        #endregion Public Methods
    }


    //represents a year and its corresponding surrender charges (%)
    #region Helper Classes (1)

    internal class EarlyTerminationValues
    {
        #region Fields (4)

        /// <summary>
        /// Holds either a policy year number or a "MM/yyyy" label, depending on the proposal type.
        /// </summary>
        private string m_year;
        /// <summary>
        /// Value1 feeds the main percentage column; Value2 feeds the section 6 column and stays 0
        /// when not set.
        /// </summary>
        private decimal m_value1;
        private decimal m_value2;
        private decimal m_value3;
        #endregion Fields

        #region Properties (4)

        public string Year
        {
            get { return m_year; }
            set { m_year = value; }
        }

        public decimal Value1
        {
            get { return m_value1; }
            set { m_value1 = value; }
        }

        public decimal Value2
        {
            get { return m_value2; }
            set { m_value2 = value; }
        }

        public decimal Value3
        {
            get { return m_value3; }
            set { m_value3 = value; }
        }
        #endregion Properties
    }
    #endregion Helper Classes

}
