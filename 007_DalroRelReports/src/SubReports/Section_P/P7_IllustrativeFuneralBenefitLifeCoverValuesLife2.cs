/*
 * Builds a sub-report that lists the second life's illustrative funeral benefit values as year,
 * low-scenario and high-scenario columns. The constructor stores the quote and annexure number,
 * builds the layout, then fills the header texts. When the report engine raises DataInitialize,
 * rows are picked from the policy image's "FBL2" cover series into a list. FetchData then hands
 * out one row per call, using a shared counter that starts at -1 and is set to 0 once the list is
 * built.
 */
namespace DalroRel.Reports.SubReports.Section_P
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Web;

    using DataDynamics.ActiveReports;
    using DataDynamics.ActiveReports.Document;

    using DalroRel.Reports.Model;
    using DalroRel.Reports.Util;


    public class P7_IllustrativeFuneralBenefitLifeCoverValuesLife2 : AbstractReport
    {
        ///////////////////////////////////////////////////////////////////////////////////////////

        #region Field Attributes

        private int m_annexureNb;
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblYearHeader;
        private DataDynamics.ActiveReports.TextBox fldLowRate;
        private DataDynamics.ActiveReports.TextBox fldHighRate;
        private DataDynamics.ActiveReports.TextBox fldMainHeader;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear;
        private DataDynamics.ActiveReports.TextBox fldLowValue;
        private DataDynamics.ActiveReports.TextBox fldHighValue;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        /// <summary>
        /// Rows built by DataInitialize and read in order by FetchData.
        /// </summary>
        private IList<FuneralBenefitValues> m_life2FuneralValues;

        /// <summary>
        /// Stays -1 if DataInitialize returns before building rows; otherwise it is the index of
        /// the next row FetchData will bind.
        /// </summary>
        private int counter = -1;

        #endregion

        ///////////////////////////////////////////////////////////////////////////////////////////

        #region Constructors

        public P7_IllustrativeFuneralBenefitLifeCoverValuesLife2(Quote quote, int annexureNb)
        {
            this.CurrentQuote = quote;
            this.m_annexureNb = annexureNb;

            // InitializeComponent must run first because PopulateData writes into the text boxes
            // it creates and reads the quote stored above.
            InitializeComponent();
            PopulateData();
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////////////////////////

        #region Event Handlers

        private void P7_IllustrativeFuneralBenefitLifeCoverValuesLife2_DataInitialize(System.Object sender, System.EventArgs eArgs)
        {
            MaturityValueImage policyImage;
            FuneralBenefitValues funeralValues;
            int term;

            m_life2FuneralValues = new List<FuneralBenefitValues>();

            this.Fields.Add("Year");
            this.Fields.Add("LowIllustrative");
            this.Fields.Add("HighIllustrative");

            policyImage = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;

            // The benefit term is in months, and 1199 is treated as 30 years. Any other value is
            // divided by 12, and integer division drops leftover months, so 246 becomes 20.
            if (CurrentQuote.Benefits.BasicBenefit.BenefitTerm == 1199)
            {
                term = 30;
            }
            else
            {
                term = this.CurrentQuote.Benefits.BasicBenefit.BenefitTerm / 12;
            }


            if (CurrentQuote.ProposalTypeCode.Code != "F") //FLIP
            {
                var lastPolicyYear = Data.GetLastPolicyYear(CurrentQuote);

                for (int i = 0; i < policyImage.Cover["FBL2"].Count; i++)
                {
                    // Years before the final term year always qualify. The final year (i + 1 ==
                    // term) qualifies only when the last policy year exceeds 30. With term 20, i
                    // runs 0..18, plus i = 19 only under that condition.
                    if (i < (term - 1) || (i + 1 == term && lastPolicyYear > 30)) //Include last row
                    {
                        // Of those, keeps years 1 to 5 and then every fifth year up to 30 (10, 15,
                        // 20, 25, 30). With term 20 this gives years 1-5, 10, 15, and 20 only if
                        // the final-row test passed.
                        if (i < 30 && (i < 5 || (i > 4 && (i + 1) % 5 == 0))) //Print first 5 rows and every 5th row
                        {
                            funeralValues = new FuneralBenefitValues();
                            funeralValues.Year = (i + 1).ToString();
                            funeralValues.LowValue = policyImage.Cover["FBL2"][i].LowValue;
                            funeralValues.HighValue = policyImage.Cover["FBL2"][i].HighValue;
                            m_life2FuneralValues.Add(funeralValues);
                        }
                    }
                }
            }
            else
            {
                var cashValueDurations = this.CurrentQuote.ProductRuleValues.CashValueDurations.Value;
                var inceptionDate = this.CurrentQuote.Benefits.BasicBenefit.EntryDate;
   
                // Returning here leaves the list empty and the counter at -1.
                if (cashValueDurations.Count == 0 || cashValueDurations[0] == 0) //No funeral values available
                {
                    return;
                }

                // Row labels use the month before entry plus the year offset. An entry date in
                // March 2010 with duration 5 gives the label 02/2015.
                inceptionDate = inceptionDate.AddMonths(-1);

                // Pads single-digit months so that month 2 prints as "02".
                string prepender = "";
                if (inceptionDate.Month < 10)
                {
                    prepender = "0";
                }

                for (int i = 0; i < cashValueDurations.Count; i++)
                {
                    // Durations of 31 and above are skipped. Each kept duration d reads cover
                    // index d - 1, which is policy year d.
                    if (cashValueDurations[i] < 31)
                    {
                        funeralValues = new FuneralBenefitValues();
                        funeralValues.Year = prepender + inceptionDate.Month.ToString() + "/" + (inceptionDate.Year + cashValueDurations[i]).ToString();
                        funeralValues.LowValue = policyImage.Cover["FBL2"][cashValueDurations[i] - 1].LowValue;
                        funeralValues.HighValue = policyImage.Cover["FBL2"][cashValueDurations[i] - 1].HighValue;
                        m_life2FuneralValues.Add(funeralValues);
                    }
                }
            }

            counter = 0;
        }

        private void P7_IllustrativeFuneralBenefitLifeCoverValuesLife2_FetchData(object sender, FetchEventArgs eArgs)
        {
            // Signals end of data once every row is bound. With an empty list and the counter at
            // 0, the first call ends the data.
            if (counter == m_life2FuneralValues.Count)
            {
                eArgs.EOF = true;
                return;
            }

            // When the counter is still -1, this call binds nothing and only advances the counter
            // to 0. With an empty list, the next call then reaches EOF.
            if (counter > -1) //skip first count
            {
                this.Fields["Year"].Value = m_life2FuneralValues[counter].Year;
                this.Fields["LowIllustrative"].Value = m_life2FuneralValues[counter].LowValue;
                this.Fields["HighIllustrative"].Value = m_life2FuneralValues[counter].HighValue;
                eArgs.EOF = false;
            }

            counter++;
        }

        #endregion

        ///////////////////////////////////////////////////////////////////////////////////////////

        #region ActiveReport Member

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P7_IllustrativeFuneralBenefitLifeCoverValuesLife2));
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
            this.fldLowValue.DataField = "LowIllustrative";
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
            this.fldHighValue.DataField = "HighIllustrative";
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
            this.GroupHeader1.Height = 1.34375F;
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
            this.fldAnnexure.Height = 0.2131944F;
            this.fldAnnexure.Left = 6.004167F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.09375F;
            this.fldAnnexure.Width = 1.517361F;
            // 
            // lblYearHeader
            // 
            this.lblYearHeader.Height = 0.4263889F;
            this.lblYearHeader.HyperLink = null;
            this.lblYearHeader.Left = 1.362153F;
            this.lblYearHeader.Name = "lblYearHeader";
            this.lblYearHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
    ": bottom";
            this.lblYearHeader.Text = "<?>";
            this.lblYearHeader.Top = 0.8607639F;
            this.lblYearHeader.Width = 1.229167F;
            // 
            // fldLowRate
            // 
            this.fldLowRate.CanGrow = false;
            this.fldLowRate.Height = 0.4263889F;
            this.fldLowRate.Left = 3.46632F;
            this.fldLowRate.Name = "fldLowRate";
            this.fldLowRate.OutputFormat = resources.GetString("fldLowRate.OutputFormat");
            this.fldLowRate.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
    ": bottom";
            this.fldLowRate.Text = "<?>";
            this.fldLowRate.Top = 0.8607639F;
            this.fldLowRate.Width = 1.489583F;
            // 
            // fldHighRate
            // 
            this.fldHighRate.CanGrow = false;
            this.fldHighRate.Height = 0.4263889F;
            this.fldHighRate.Left = 5.671181F;
            this.fldHighRate.Name = "fldHighRate";
            this.fldHighRate.OutputFormat = resources.GetString("fldHighRate.OutputFormat");
            this.fldHighRate.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align" +
    ": bottom";
            this.fldHighRate.Text = "<?>";
            this.fldHighRate.Top = 0.8607639F;
            this.fldHighRate.Width = 1.53125F;
            // 
            // fldMainHeader
            // 
            this.fldMainHeader.CanShrink = true;
            this.fldMainHeader.Height = 0.4347222F;
            this.fldMainHeader.Left = 0F;
            this.fldMainHeader.Name = "fldMainHeader";
            this.fldMainHeader.Style = "font-family: 'BaseNine'; font-size: 16pt; font-weight: bold; text-align: center";
            this.fldMainHeader.Text = null;
            this.fldMainHeader.Top = 0.3225694F;
            this.fldMainHeader.Width = 7.521528F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // P7_IllustrativeFuneralBenefitLifeCoverValuesLife2
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-we" +
            "ight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P7_IllustrativeFuneralBenefitLifeCoverValuesLife2_FetchData);
            this.DataInitialize += new System.EventHandler(this.P7_IllustrativeFuneralBenefitLifeCoverValuesLife2_DataInitialize);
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

        #endregion

        ///////////////////////////////////////////////////////////////////////////////////////////

        #region Data Population

        public override void PopulateData()
        {
            fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);

            // Header texts are set only when a second-life client exists; otherwise the designer
            // defaults stay.
            Person life2Person = (Person)CurrentQuote.InsuredLives.SecondLife.Client;
            if (life2Person != null)
            {
                // Proposal type "F" selects the header and year label that match the month/year
                // row labels built in DataInitialize.
                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    fldMainHeader.Text = string.Format(ReportsRes.P7_2_MainHeaderFLIP, life2Person.TitleCode.Text, life2Person.FirstName, life2Person.Surname);
                    lblYearHeader.Text = ReportsRes.P7_2_YearFLIP;
                }
                else
                {
                    fldMainHeader.Text = string.Format(ReportsRes.P7_2_MainHeader, life2Person.TitleCode.Text, life2Person.FirstName, life2Person.Surname);
                    lblYearHeader.Text = ReportsRes.P7_2_Year;
                }

                // Company code "0" shows scenario labels. Other companies show the quote's gross
                // low and high projection rates formatted into the rate text.
                if (CurrentQuote.CompanyCode.Code == "0")
                {
                    fldLowRate.Text = ReportsRes.P7_2_LowScenario;
                    fldHighRate.Text = ReportsRes.P7_2_HighScenario;
                }
                else
                {
                    GrossProjectionRates rates = CurrentQuote.ProductRuleValues.GrossProjectionRates;
                    fldLowRate.Text = string.Format(ReportsRes.P7_2_Rate, rates.GrossLowProjectionRate);
                    fldHighRate.Text = string.Format(ReportsRes.P7_2_Rate, rates.GrossHihProjectionRate);
                }
            }

        }
        #endregion
    }
}
