/*
 * Builds an ActiveReports subreport that shows a quote's investment bonus history as a table of
 * year, vesting and total rows. The constructor stores the quote and annexure number, builds the
 * layout, then fills the header texts from resources. When the report runs, DataInitialize
 * registers three unbound fields and takes the quote's bonus collection. FetchData then supplies
 * one collection item per call until it signals the end of the data. The footer notes are filled
 * each time the group header is formatted.
 */
using System;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports;

namespace DalroRel.Reports.SubReports.Section_P
{	
	public class P8_BonusHistory : AbstractReport
	{
        #region Class Data	

        private DalroRel.Reports.Model.InvestmentBonusHistoryCollection m_bonusHistory;
        private int m_annexureNb;
        /// <summary>
        /// Index of the next item FetchData emits; it stays -1 until DataInitialize sets it to 0.
        /// </summary>
        private int counter = -1;
		
        #endregion Class Data

		#region Constructor

		public P8_BonusHistory(DalroRel.Reports.Model.Quote quote, int annexureNb) 
		{
            this.CurrentQuote = quote;
            m_annexureNb = annexureNb;
			InitializeComponent();

            // PopulateData must run after InitializeComponent, which creates the labels it writes
            // to, and after CurrentQuote is set, since it reads the quote's type codes.
            PopulateData();
		}

		#endregion Constructor
		
		#region Events
		private void P8_BonusHistory_ReportStart(object sender, System.EventArgs eArgs)
		{
		}

		private void P8_BonusHistory_DataInitialize(object sender, System.EventArgs eArgs)
		{
            m_bonusHistory = new DalroRel.Reports.Model.InvestmentBonusHistoryCollection();
            m_bonusHistory = CurrentQuote.ProductRuleValues.InvestmentBonusHistory;
            
            // These names match the DataField of the three detail text boxes, which is how the
            // values set in FetchData reach the layout.
            this.Fields.Add("YearEnding");
            this.Fields.Add("Vesting");
            this.Fields.Add("Total");

            counter = 0;
        }

		private void P8_BonusHistory_FetchData(object sender, FetchEventArgs eArgs)
		{
            // Ends the data once every item has been emitted. With 3 items, the calls at counter
            // 0, 1 and 2 fill rows and the fourth call, at 3, sets EOF. An empty collection yields
            // no detail rows.
            if (counter == m_bonusHistory.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                // Each value is stored as its ToString text, taken from the item at the current
                // index.
                this.Fields["YearEnding"].Value = m_bonusHistory[counter].YearEnding.ToString();
                this.Fields["Vesting"].Value = m_bonusHistory[counter].VestingBonusPercentage.ToString();
                this.Fields["Total"].Value = m_bonusHistory[counter].TotalBonusPercentage.ToString();

                eArgs.EOF = false;
            }

            counter++;
		}


		#endregion Events

		#region ActiveReports Designer generated code
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1 = null;
        private DataDynamics.ActiveReports.Detail Detail = null;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1 = null;
        private DataDynamics.ActiveReports.TextBox fldAnnexure = null;
        private DataDynamics.ActiveReports.Label lblMainHeader = null;
        private DataDynamics.ActiveReports.Label lblYearHeader = null;
        private DataDynamics.ActiveReports.Label lblVestHeader = null;
        private DataDynamics.ActiveReports.Label lblTotalHeader = null;
        private DataDynamics.ActiveReports.Line Line5 = null;
        private DataDynamics.ActiveReports.Line Line6 = null;
        private DataDynamics.ActiveReports.Line Line9 = null;
        private DataDynamics.ActiveReports.Label LblColHeader = null;
        private DataDynamics.ActiveReports.Label lbltype = null;
        private DataDynamics.ActiveReports.Line Line39 = null;
        private DataDynamics.ActiveReports.Line Line = null;
        private DataDynamics.ActiveReports.Line Line1 = null;
        private DataDynamics.ActiveReports.Line Line8 = null;
        private DataDynamics.ActiveReports.Line Line11 = null;
        private DataDynamics.ActiveReports.TextBox fldYearEnding = null;
        private DataDynamics.ActiveReports.TextBox fldVesting = null;
        private DataDynamics.ActiveReports.TextBox fldTotal = null;
        private DataDynamics.ActiveReports.Line Line3 = null;
        private DataDynamics.ActiveReports.Line Line4 = null;
        private DataDynamics.ActiveReports.Line Line7 = null;
        private DataDynamics.ActiveReports.Line Line10 = null;
        private DataDynamics.ActiveReports.Line Line2 = null;
        private DataDynamics.ActiveReports.Label lblnote1 = null;
        private DataDynamics.ActiveReports.Label lblnote2 = null;

        /// <summary>
        /// Lays out three sections. The group header holds the title, annexure number and column
        /// headings, the detail row holds the three bound text boxes, and the footer holds the
        /// notes. Vertical lines at x 1.457639, 2.794445, 4.509028 and 6.042361 in the header and
        /// detail line up to form the table's column borders.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P8_BonusHistory));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYearEnding = new DataDynamics.ActiveReports.TextBox();
            this.fldVesting = new DataDynamics.ActiveReports.TextBox();
            this.fldTotal = new DataDynamics.ActiveReports.TextBox();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.lblYearHeader = new DataDynamics.ActiveReports.Label();
            this.lblVestHeader = new DataDynamics.ActiveReports.Label();
            this.lblTotalHeader = new DataDynamics.ActiveReports.Label();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.LblColHeader = new DataDynamics.ActiveReports.Label();
            this.lbltype = new DataDynamics.ActiveReports.Label();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.lblnote1 = new DataDynamics.ActiveReports.Label();
            this.lblnote2 = new DataDynamics.ActiveReports.Label();
            ((System.ComponentModel.ISupportInitialize)(this.fldYearEnding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVesting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVestHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblColHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnote2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYearEnding,
            this.fldVesting,
            this.fldTotal,
            this.Line3,
            this.Line4,
            this.Line7,
            this.Line10});
            this.Detail.Height = 0.2215278F;
            this.Detail.Name = "Detail";
            // 
            // fldYearEnding
            // 
            this.fldYearEnding.CanGrow = false;
            this.fldYearEnding.DataField = "YearEnding";
            this.fldYearEnding.Height = 0.1979167F;
            this.fldYearEnding.Left = 1.498264F;
            this.fldYearEnding.Name = "fldYearEnding";
            this.fldYearEnding.OutputFormat = ReportsRes.String1;
            this.fldYearEnding.Style = "text-align: center; vertical-align: middle";
            this.fldYearEnding.Text = "19??";
            this.fldYearEnding.Top = 0F;
            this.fldYearEnding.Width = 1.25F;
            // 
            // fldVesting
            // 
            this.fldVesting.CanGrow = false;
            this.fldVesting.DataField = "Vesting";
            this.fldVesting.Height = 0.1979167F;
            this.fldVesting.Left = 3.331597F;
            this.fldVesting.Name = "fldVesting";
            this.fldVesting.OutputFormat = resources.GetString("fldVesting.OutputFormat");
            this.fldVesting.Style = "text-align: right; vertical-align: middle";
            this.fldVesting.Text = "00.00%";
            this.fldVesting.Top = 0F;
            this.fldVesting.Width = 0.7083333F;
            // 
            // fldTotal
            // 
            this.fldTotal.CanGrow = false;
            this.fldTotal.DataField = "Total";
            this.fldTotal.Height = 0.1979167F;
            this.fldTotal.Left = 4.873264F;
            this.fldTotal.Name = "fldTotal";
            this.fldTotal.OutputFormat = resources.GetString("fldTotal.OutputFormat");
            this.fldTotal.Style = "text-align: right; vertical-align: middle";
            this.fldTotal.Text = "00.00%";
            this.fldTotal.Top = 0F;
            this.fldTotal.Width = 0.6458333F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.215F;
            this.Line3.Left = 2.794445F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 2.794445F;
            this.Line3.X2 = 2.794445F;
            this.Line3.Y1 = 0F;
            this.Line3.Y2 = 0.215F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.215F;
            this.Line4.Left = 4.509028F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 4.509028F;
            this.Line4.X2 = 4.509028F;
            this.Line4.Y1 = 0F;
            this.Line4.Y2 = 0.215F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.215F;
            this.Line7.Left = 1.457639F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 1.457639F;
            this.Line7.X2 = 1.457639F;
            this.Line7.Y1 = 0F;
            this.Line7.Y2 = 0.215F;
            // 
            // Line10
            // 
            this.Line10.Height = 0.215F;
            this.Line10.Left = 6.042361F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0F;
            this.Line10.Width = 0F;
            this.Line10.X1 = 6.042361F;
            this.Line10.X2 = 6.042361F;
            this.Line10.Y1 = 0F;
            this.Line10.Y2 = 0.215F;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.ColumnGroupKeepTogether = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldAnnexure,
            this.lblMainHeader,
            this.lblYearHeader,
            this.lblVestHeader,
            this.lblTotalHeader,
            this.Line5,
            this.Line6,
            this.Line9,
            this.LblColHeader,
            this.lbltype,
            this.Line39,
            this.Line,
            this.Line1,
            this.Line8,
            this.Line11});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 1.6875F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Format += new System.EventHandler(this.GroupHeader1_Format);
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
            this.fldAnnexure.Top = 0.011F;
            this.fldAnnexure.Width = 1.5F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.39375F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; v" +
                "ertical-align: middle";
            this.lblMainHeader.Text = "<Unknown>";
            this.lblMainHeader.Top = 0.3125F;
            this.lblMainHeader.Width = 7.5F;
            // 
            // lblYearHeader
            // 
            this.lblYearHeader.Height = 0.2777778F;
            this.lblYearHeader.HyperLink = null;
            this.lblYearHeader.Left = 1.505556F;
            this.lblYearHeader.Name = "lblYearHeader";
            this.lblYearHeader.Style = "font-size: 9.5pt; text-align: center; vertical-align: middle";
            this.lblYearHeader.Text = "Year";
            this.lblYearHeader.Top = 1.333333F;
            this.lblYearHeader.Width = 1.25F;
            // 
            // lblVestHeader
            // 
            this.lblVestHeader.Height = 0.1965278F;
            this.lblVestHeader.HyperLink = null;
            this.lblVestHeader.Left = 3.204861F;
            this.lblVestHeader.Name = "lblVestHeader";
            this.lblVestHeader.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblVestHeader.Text = "Vesting";
            this.lblVestHeader.Top = 1.434722F;
            this.lblVestHeader.Width = 0.8368056F;
            // 
            // lblTotalHeader
            // 
            this.lblTotalHeader.Height = 0.1965278F;
            this.lblTotalHeader.HyperLink = null;
            this.lblTotalHeader.Left = 4.804167F;
            this.lblTotalHeader.Name = "lblTotalHeader";
            this.lblTotalHeader.Style = "font-size: 9.5pt; text-align: right; vertical-align: middle";
            this.lblTotalHeader.Text = "Total";
            this.lblTotalHeader.Top = 1.434722F;
            this.lblTotalHeader.Width = 0.7138889F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.590278F;
            this.Line5.Left = 2.794445F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 1.090278F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 2.794445F;
            this.Line5.X2 = 2.794445F;
            this.Line5.Y1 = 1.090278F;
            this.Line5.Y2 = 1.680556F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.2951391F;
            this.Line6.Left = 4.509028F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 1.385417F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 4.509028F;
            this.Line6.X2 = 4.509028F;
            this.Line6.Y1 = 1.385417F;
            this.Line6.Y2 = 1.680556F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 2.794445F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 1.385417F;
            this.Line9.Width = 3.247916F;
            this.Line9.X1 = 2.794445F;
            this.Line9.X2 = 6.042361F;
            this.Line9.Y1 = 1.385417F;
            this.Line9.Y2 = 1.385417F;
            // 
            // LblColHeader
            // 
            this.LblColHeader.Height = 0.1965278F;
            this.LblColHeader.HyperLink = null;
            this.LblColHeader.Left = 3.565972F;
            this.LblColHeader.Name = "LblColHeader";
            this.LblColHeader.Style = "font-size: 9.5pt; text-align: center";
            this.LblColHeader.Text = "Bonus rates";
            this.LblColHeader.Top = 1.139583F;
            this.LblColHeader.Width = 1.771528F;
            // 
            // lbltype
            // 
            this.lbltype.Height = 0.2458333F;
            this.lbltype.HyperLink = null;
            this.lbltype.Left = 0F;
            this.lbltype.Name = "lbltype";
            this.lbltype.Style = "font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.lbltype.Text = ReportsRes.String1;
            this.lbltype.Top = 0.75F;
            this.lbltype.Width = 7.5F;
            // 
            // Line39
            // 
            this.Line39.Height = 0F;
            this.Line39.Left = 0F;
            this.Line39.LineWeight = 1F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0F;
            this.Line39.Width = 7.5F;
            this.Line39.X1 = 0F;
            this.Line39.X2 = 7.5F;
            this.Line39.Y1 = 0F;
            this.Line39.Y2 = 0F;
            // 
            // Line
            // 
            this.Line.Height = 0F;
            this.Line.Left = 1.457639F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 1.680556F;
            this.Line.Width = 4.584722F;
            this.Line.X1 = 1.457639F;
            this.Line.X2 = 6.042361F;
            this.Line.Y1 = 1.680556F;
            this.Line.Y2 = 1.680556F;
            // 
            // Line1
            // 
            this.Line1.Height = 0.590278F;
            this.Line1.Left = 1.457639F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 1.090278F;
            this.Line1.Width = 0F;
            this.Line1.X1 = 1.457639F;
            this.Line1.X2 = 1.457639F;
            this.Line1.Y1 = 1.090278F;
            this.Line1.Y2 = 1.680556F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.590278F;
            this.Line8.Left = 6.042361F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 1.090278F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 6.042361F;
            this.Line8.X2 = 6.042361F;
            this.Line8.Y1 = 1.090278F;
            this.Line8.Y2 = 1.680556F;
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 1.457639F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 1.090278F;
            this.Line11.Width = 4.584722F;
            this.Line11.X1 = 1.457639F;
            this.Line11.X2 = 6.042361F;
            this.Line11.Y1 = 1.090278F;
            this.Line11.Y2 = 1.090278F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line2,
            this.lblnote1,
            this.lblnote2});
            this.GroupFooter1.Height = 0.8944445F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 1.457639F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 4.584722F;
            this.Line2.X1 = 1.457639F;
            this.Line2.X2 = 6.042361F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 0F;
            // 
            // lblnote1
            // 
            this.lblnote1.Height = 0.1875F;
            this.lblnote1.HyperLink = null;
            this.lblnote1.Left = 0.5677083F;
            this.lblnote1.Name = "lblnote1";
            this.lblnote1.Style = "font-size: 8.5pt; font-weight: bold";
            this.lblnote1.Text = "Please note:";
            this.lblnote1.Top = 0.0625F;
            this.lblnote1.Width = 6.364583F;
            // 
            // lblnote2
            // 
            this.lblnote2.Height = 0.46875F;
            this.lblnote2.HyperLink = null;
            this.lblnote2.Left = 0.5677083F;
            this.lblnote2.Name = "lblnote2";
            this.lblnote2.Style = "font-size: 8.5pt";
            this.lblnote2.Text = "The past performance cannot be extrapolated into the future and is not always an i" +
                "ndication of future performance.";
            this.lblnote2.Top = 0.2708333F;
            this.lblnote2.Width = 6.739583F;
            // 
            // P8_BonusHistory
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: b" +
                        "old; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Hea" +
                        "ding1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; f" +
                        "ont-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: in" +
                        "herit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: b" +
                        "old; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Hea" +
                        "ding3", "Normal"));
            this.FetchData += new FetchEventHandler(this.P8_BonusHistory_FetchData);
            this.ReportStart += new System.EventHandler(this.P8_BonusHistory_ReportStart);
            this.DataInitialize += new System.EventHandler(this.P8_BonusHistory_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYearEnding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVesting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVestHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LblColHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbltype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblnote2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
		#endregion

        #region Overrides

        public override void PopulateData()
        {
            // The annexure number is inserted into the resource format string.
            fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            lblMainHeader.Text = ReportsRes.P8_BonusHistoryMainHeader;
            this.LblColHeader.Text = ReportsRes.P8_ColHeader;
            this.lblYearHeader.Text = ReportsRes.P8_Year;
            this.lblVestHeader.Text = ReportsRes.P8_VestHeader;
            this.lblTotalHeader.Text = ReportsRes.P8_TotalHeader;

	        // The type line is set only for proposals whose code is not "F". Type "R" gets the
	        // annuity text and any other type code gets the endowment text. For "F", the text
	        // assigned in InitializeComponent stays.
	        if ( ( CurrentQuote.ProposalTypeCode.Code != "F" ) )
	        {
		        if ( CurrentQuote.TypeCode.Code == "R" )
		        {
			        lbltype.Text = ReportsRes.P8_TypeAnnuity;
		        }
		        else
		        {
			        lbltype.Text = ReportsRes.P8_TypeEndowment;
		        }
	        }
        }
#endregion

        private void GroupHeader1_Format(
               object sender,
               System.EventArgs eArgs
           )
        {
	        // The footer notes are set here, each time the group header is formatted, rather than
	        // in PopulateData.
	        lblnote1.Text = ReportsRes.P8_NoteHeader;
            lblnote2.Text = ReportsRes.P8_Note;

        }//end function GroupHeader1_Format




    }//end class P8_BonusHistory
}//end namespace DalroRel.Reports.SubReports.Section_P
