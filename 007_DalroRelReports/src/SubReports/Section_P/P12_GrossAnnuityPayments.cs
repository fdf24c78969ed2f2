/*
 * Builds a subreport table of yearly periods and gross annuity amounts taken from the quote's
 * product rule values. The constructor stores the quote and annexure number, creates the layout,
 * then calls PopulateData. PopulateData hides the header and detail sections unless the package
 * group code is GJ1 or GL1 and at least one benefit has a positive payment increase percentage. At
 * run time DataInitialize builds the row list once. FetchData is then called repeatedly, emitting
 * one row per call through the shared counter until it reports EOF.
 */
using System;
using System.Collections.Generic;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    public class P12_GrossAnnuityPayments : AbstractReport
    {
        /// <summary>
        /// Index of the next row for FetchData to emit; starts at -1 and is reset to 0 once
        /// DataInitialize has built the list.
        /// </summary>
        private int counter = -1;
        private int m_annexureNb;
        private IList<AnnuityPayments> m_annuityPayments = null;

        public P12_GrossAnnuityPayments(Quote quote, int annexureNb)
        {
            CurrentQuote = quote;
            m_annexureNb = annexureNb;
            InitializeComponent();
            // Must come after InitializeComponent, because PopulateData sets Visible and Text on
            // controls that InitializeComponent creates.
            PopulateData();
        }

        // Activates when the report starts..Creates a list of structure rows.
        private void P12_GrossAnnuityPayments_DataInitialize(object sender, EventArgs eArgs)
        {
            m_annuityPayments = new List<AnnuityPayments>();
            AnnuityPayments annPym;

            DateTime policyStartDate = CurrentQuote.Benefits.BasicBenefit.EntryDate;
            // Starts one year before the entry date, so a cash value duration of 1 maps to the
            // entry date itself. For entry 15/03/2020, duration 1 gives 15/03/2020 and duration 3
            // gives 15/03/2022.
            DateTime currentCashValueYear = policyStartDate.AddYears(-1);

            Fields.Add("Year");
            Fields.Add("GrossAnnuity");

            string temp;
            // Bounded by AnnuityIncreaseAmounts.Count, while CashValueDurations.Value is read with
            // the same index, so that list needs at least as many entries.
            for (var i = 0;
                 i < CurrentQuote.ProductRuleValues.AnnuityIncreaseAmounts.Count;
                 i++)
            {
                // policyStartDate is reused here as the start of row i's one-year period.
                policyStartDate =
                    currentCashValueYear.AddYears(CurrentQuote.ProductRuleValues.CashValueDurations.Value[i]);
                temp = GetDate(policyStartDate);

                annPym = new AnnuityPayments();

                annPym.Year = temp;
                annPym.GrossAnnuity = CurrentQuote.ProductRuleValues.AnnuityIncreaseAmounts[i];

                m_annuityPayments.Add(annPym);
            }

            // Set only after the list is complete, so FetchData begins at the first row.
            counter = 0;
        }

        // Sets the data rows..
        private void P12_GrossAnnuityPayments_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            // Ends the data once every row has been emitted; with an empty list this happens on
            // the first call, giving no detail rows.
            if (counter == m_annuityPayments.Count)
            {
                eArgs.EOF = true;
                return;
            }
            if (counter > -1)
            {
                Fields["Year"].Value = m_annuityPayments[counter].Year;
                // The amount is formatted to two decimal places using the literal spaces in the
                // pattern, and overrides any designer OutputFormat for this field.
                Fields["GrossAnnuity"].Value = m_annuityPayments[counter].GrossAnnuity.ToString("# ### ##0.00");
                eArgs.EOF = false;
            }
            counter++;
        }

        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(P12_GrossAnnuityPayments));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.lblYearHeader = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.lblColHeader = new DataDynamics.ActiveReports.Label();
            this.Shape2 = new DataDynamics.ActiveReports.Shape();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldGrssAnn = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize) (this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblYearHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblColHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.fldGrssAnn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[]
                {this.fldYear, this.fldGrssAnn, this.Line3, this.Line4, this.Line7, this.Line8});
            this.Detail.Height = 0.28125F;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[]
                {
                    this.Line39, this.fldAnnexure, this.lblMainHeader, this.lblYearHeader, this.Line5,
                    this.lblColHeader, this.Shape2
                });
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.ghHeader.Height = 1.509722F;
            this.ghHeader.Name = "ghHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.15625F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line39
            // 
            this.Line39.Border.BottomColor = System.Drawing.Color.Black;
            this.Line39.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line39.Border.LeftColor = System.Drawing.Color.Black;
            this.Line39.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line39.Border.RightColor = System.Drawing.Color.Black;
            this.Line39.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line39.Border.TopColor = System.Drawing.Color.Black;
            this.Line39.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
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
            this.fldAnnexure.Border.BottomColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.Border.LeftColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.Border.RightColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.Border.TopColor = System.Drawing.Color.Black;
            this.fldAnnexure.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2083333F;
            this.fldAnnexure.Left = 6.014236F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "text-align: right; font-weight: bold; vertical-align: middle; ";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.09375F;
            this.fldAnnexure.Width = 1.354167F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblMainHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMainHeader.Height = 0.39375F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 1.875F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style =
                "text-align: center; font-weight: bold; font-size: 16pt; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblMainHeader.Text = "Gross annuity payments";
            this.lblMainHeader.Top = 0.3472222F;
            this.lblMainHeader.Width = 4.511111F;
            // 
            // lblYearHeader
            // 
            this.lblYearHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblYearHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblYearHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblYearHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblYearHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYearHeader.Height = 0.28125F;
            this.lblYearHeader.HyperLink = null;
            this.lblYearHeader.Left = 2.165278F;
            this.lblYearHeader.Name = "lblYearHeader";
            this.lblYearHeader.Style =
                "text-align: center; font-weight: bold; vertical-align: middle; ";
            this.lblYearHeader.Text = "Year ";
            this.lblYearHeader.Top = 1.145833F;
            this.lblYearHeader.Width = 2.395833F;
            // 
            // Line5
            // 
            this.Line5.Border.BottomColor = System.Drawing.Color.Black;
            this.Line5.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line5.Border.LeftColor = System.Drawing.Color.Black;
            this.Line5.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line5.Border.RightColor = System.Drawing.Color.Black;
            this.Line5.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line5.Border.TopColor = System.Drawing.Color.Black;
            this.Line5.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line5.Height = 0.5902778F;
            this.Line5.Left = 4.622222F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.9097222F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 4.622222F;
            this.Line5.X2 = 4.622222F;
            this.Line5.Y1 = 0.9097222F;
            this.Line5.Y2 = 1.5F;
            // 
            // lblColHeader
            // 
            this.lblColHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblColHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblColHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblColHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblColHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblColHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblColHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblColHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblColHeader.Height = 0.2784722F;
            this.lblColHeader.HyperLink = null;
            this.lblColHeader.Left = 4.745833F;
            this.lblColHeader.Name = "lblColHeader";
            this.lblColHeader.Style =
                "text-align: center; font-weight: bold; vertical-align: middle; ";
            this.lblColHeader.Text = "Bonus rates";
            this.lblColHeader.Top = 1.147917F;
            this.lblColHeader.Width = 1.377778F;
            // 
            // Shape2
            // 
            this.Shape2.Border.BottomColor = System.Drawing.Color.Black;
            this.Shape2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Shape2.Border.LeftColor = System.Drawing.Color.Black;
            this.Shape2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Shape2.Border.RightColor = System.Drawing.Color.Black;
            this.Shape2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Shape2.Border.TopColor = System.Drawing.Color.Black;
            this.Shape2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Shape2.Height = 0.59375F;
            this.Shape2.Left = 2.123611F;
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = 9.999999F;
            this.Shape2.Top = 0.90625F;
            this.Shape2.Width = 4.09375F;
            // 
            // fldYear
            // 
            this.fldYear.Border.BottomColor = System.Drawing.Color.Black;
            this.fldYear.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.LeftColor = System.Drawing.Color.Black;
            this.fldYear.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.RightColor = System.Drawing.Color.Black;
            this.fldYear.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.Border.TopColor = System.Drawing.Color.Black;
            this.fldYear.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYear.CanGrow = false;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.1979167F;
            this.fldYear.Left = 2.169445F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: center; vertical-align: middle; ";
            this.fldYear.Text = "19??";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 2.395833F;
            // 
            // fldGrssAnn
            // 
            this.fldGrssAnn.Border.BottomColor = System.Drawing.Color.Black;
            this.fldGrssAnn.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGrssAnn.Border.LeftColor = System.Drawing.Color.Black;
            this.fldGrssAnn.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGrssAnn.Border.RightColor = System.Drawing.Color.Black;
            this.fldGrssAnn.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGrssAnn.Border.TopColor = System.Drawing.Color.Black;
            this.fldGrssAnn.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldGrssAnn.CanGrow = false;
            this.fldGrssAnn.DataField = "GrossAnnuity";
            this.fldGrssAnn.Height = 0.1979167F;
            this.fldGrssAnn.Left = 4.752778F;
            this.fldGrssAnn.Name = "fldGrssAnn";
            this.fldGrssAnn.OutputFormat = resources.GetString("fldGrssAnn.OutputFormat");
            this.fldGrssAnn.Style = "text-align: center; vertical-align: middle; ";
            this.fldGrssAnn.Text = "00.00%";
            this.fldGrssAnn.Top = 0F;
            this.fldGrssAnn.Width = 1.375F;
            // 
            // Line3
            // 
            this.Line3.Border.BottomColor = System.Drawing.Color.Black;
            this.Line3.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Border.LeftColor = System.Drawing.Color.Black;
            this.Line3.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Border.RightColor = System.Drawing.Color.Black;
            this.Line3.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Border.TopColor = System.Drawing.Color.Black;
            this.Line3.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line3.Height = 0.275F;
            this.Line3.Left = 4.626389F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 4.626389F;
            this.Line3.X2 = 4.626389F;
            this.Line3.Y1 = 0F;
            this.Line3.Y2 = 0.275F;
            // 
            // Line4
            // 
            this.Line4.Border.BottomColor = System.Drawing.Color.Black;
            this.Line4.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.LeftColor = System.Drawing.Color.Black;
            this.Line4.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.RightColor = System.Drawing.Color.Black;
            this.Line4.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Border.TopColor = System.Drawing.Color.Black;
            this.Line4.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line4.Height = 0.275F;
            this.Line4.Left = 6.218056F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 6.218056F;
            this.Line4.X2 = 6.218056F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0.275F;
            // 
            // Line7
            // 
            this.Line7.Border.BottomColor = System.Drawing.Color.Black;
            this.Line7.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line7.Border.LeftColor = System.Drawing.Color.Black;
            this.Line7.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line7.Border.RightColor = System.Drawing.Color.Black;
            this.Line7.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line7.Border.TopColor = System.Drawing.Color.Black;
            this.Line7.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line7.Height = 0.275F;
            this.Line7.Left = 2.125F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 2.125F;
            this.Line7.X2 = 2.125F;
            this.Line7.Y1 = 0F;
            this.Line7.Y2 = 0.275F;
            // 
            // Line8
            // 
            this.Line8.Border.BottomColor = System.Drawing.Color.Black;
            this.Line8.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line8.Border.LeftColor = System.Drawing.Color.Black;
            this.Line8.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line8.Border.RightColor = System.Drawing.Color.Black;
            this.Line8.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line8.Border.TopColor = System.Drawing.Color.Black;
            this.Line8.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line8.Height = 0F;
            this.Line8.Left = 2.125F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.2708333F;
            this.Line8.Width = 4.093056F;
            this.Line8.X1 = 2.125F;
            this.Line8.X2 = 6.218056F;
            this.Line8.Y1 = 0.2708333F;
            this.Line8.Y2 = 0.2708333F;
            // 
            // P12_GrossAnnuityPayments
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ",
                "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ",
                "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ",
                "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize) (this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblYearHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.lblColHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.fldGrssAnn)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.P12_GrossAnnuityPayments_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P12_GrossAnnuityPayments_FetchData);
        }

        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        private DataDynamics.ActiveReports.Label lblMainHeader;
        private DataDynamics.ActiveReports.Label lblYearHeader;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Label lblColHeader;
        private DataDynamics.ActiveReports.Shape Shape2;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldYear;
        private DataDynamics.ActiveReports.TextBox fldGrssAnn;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        #endregion //ActiveReports Designer generated code

        #region Common Subreport Functions

        /// <summary>
        /// Populates the required data fields from CurrentQuote.
        /// </summary>
        public override void PopulateData()
        {
            // The whole table is hidden for any package group other than GJ1 or GL1.
            if ((CurrentQuote.PackageGroupCode != "GJ1") && (CurrentQuote.PackageGroupCode != "GL1"))
            {
                ghHeader.Visible = false;
                Detail.Visible = false;
            }
            else
            {
                Boolean isSB = false;
                // One benefit with an increasing recurring payment is enough to show the table, so
                // the loop stops at the first match.
                foreach (Benefit benefit in CurrentQuote.Benefits)
                {
                    if (benefit.RecurringClaim.IncreaseInPaymentPercentage > 0)
                    {
                        isSB = true;
                        break;
                    }
                }
                if (!isSB)
                {
                    ghHeader.Visible = false;
                    Detail.Visible = false;
                }
                else
                {
                    // Resource strings replace the designer's placeholder header texts.
                    fldAnnexure.Text = string.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
                    this.lblMainHeader.Text = ReportsRes.P12_MainHeader;
                    this.lblColHeader.Text = ReportsRes.P12_Annuity;
                    this.lblYearHeader.Text = ReportsRes.P12_Year;
                }
            }
        }

        /// <summary>
        /// Returns a one-year period ending the day before the next anniversary, e.g. 15/03/2020
        /// gives "15/03/2020 - 14/03/2021".
        /// </summary>
        private String GetDate(DateTime startYear)
        {
            DateTime endYear = startYear.AddYears(1);
            endYear = endYear.AddDays(-1);
            return (startYear.ToString("dd/MM/yyyy") + " - " + endYear.ToString("dd/MM/yyyy"));
        }

        #endregion //Common Subreport Functions
    }
}
