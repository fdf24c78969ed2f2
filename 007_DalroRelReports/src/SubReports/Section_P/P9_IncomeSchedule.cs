/*
 * Renders the quote's CPPValues list as a table, one detail row per entry showing year, gross
 * annuity, income tax, life premium and net income. Above the rows sit a header with the annexure
 * number and column titles, and below them a footer note. The constructor stores the quote and
 * annexure number, builds the layout, and then calls PopulateData to replace the design-time texts
 * with resource strings. At run time DataInitialize registers the five fields and sets counter to
 * 0. FetchData then reads CPPValues by counter until it reaches the list count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.Section_P
{
    /// <summary>
    /// Summary description for P9_IncomeSchedule.
    /// </summary>
    public class P9_IncomeSchedule : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Line Line39;
        private DataDynamics.ActiveReports.TextBox fldMainHeader;
        private DataDynamics.ActiveReports.Label lblYear;
        private DataDynamics.ActiveReports.Label lblGrossAnnuity;
        private DataDynamics.ActiveReports.Label lblTax;
        private DataDynamics.ActiveReports.Label lblPremium;
        private DataDynamics.ActiveReports.Label lblNetAnnuity;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Line Line14;
        private DataDynamics.ActiveReports.Line Line15;
        private DataDynamics.ActiveReports.Line Line16;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Line Line18;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.TextBox fldAnnexure;
        /// <summary>
        /// Passed to String.Format with the P_AnnexureNumber resource in PopulateData to produce
        /// the header's annexure text.
        /// </summary>
        private int m_annexureNb = 0;
        /// <summary>
        /// Index of the next CPPValues entry to emit. It is -1 until DataInitialize sets it to 0,
        /// and FetchData fills no fields while it is -1.
        /// </summary>
        private int counter = -1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldPremium;
        private DataDynamics.ActiveReports.TextBox fldIncomeTax;
        private DataDynamics.ActiveReports.TextBox fldGrssAnn;
        private DataDynamics.ActiveReports.TextBox fldNetIncome;
        private DataDynamics.ActiveReports.TextBox fldYear;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Line Line23;
        private DataDynamics.ActiveReports.Line Line24;
        private DataDynamics.ActiveReports.Line Line25;
        private DataDynamics.ActiveReports.Line Line26;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private DataDynamics.ActiveReports.TextBox fldNote2;
        private DataDynamics.ActiveReports.TextBox fldNote1;

        /// <summary>
        /// The order matters: InitializeComponent creates the controls that PopulateData writes to,
        /// and m_annexureNb must already be set when PopulateData formats it.
        /// </summary>
        public P9_IncomeSchedule(Model.Quote quote, int annexureNb)
        {
            this.CurrentQuote = quote;
            this.m_annexureNb = annexureNb;
            InitializeComponent();
            PopulateData();
        }

        private void P9_IncomeSchedule_DataInitialize(System.Object sender, System.EventArgs eArgs)
        {
            // These names must match the DataField of the detail textboxes, or those boxes stay
            // empty.
            this.Fields.Add("Year");
            this.Fields.Add("GrossAnnuity");
            this.Fields.Add("Tax");
            this.Fields.Add("Premium");
            this.Fields.Add("NetAnnuity");
            counter = 0;
        }

        private void P9_IncomeSchedule_FetchData(System.Object sender, DataDynamics.ActiveReports.ActiveReport.FetchEventArgs eArgs)
        {
            // Example with three entries: calls at counter 0, 1 and 2 each fill a row, and the
            // fourth call sees 3 == Count and ends the data. An empty list ends on the first call,
            // so no detail rows print.
            if (counter == CurrentQuote.ProductRuleValues.CPPValues.Count)
            {
                eArgs.EOF = true;
                return;
            }

            if (counter > -1)
            {
                this.Fields["Year"].Value = this.CurrentQuote.ProductRuleValues.CPPValues[counter].Year;
                // The amounts are handed over as strings via ToString, while Year is assigned as
                // it is.
                this.Fields["GrossAnnuity"].Value =  this.CurrentQuote.ProductRuleValues.CPPValues[counter].GrossAnnuity.ToString();
                this.Fields["Tax"].Value = this.CurrentQuote.ProductRuleValues.CPPValues[counter].IncomeTax.ToString();
                this.Fields["Premium"].Value = this.CurrentQuote.ProductRuleValues.CPPValues[counter].LifePremium.ToString();
                this.Fields["NetAnnuity"].Value = this.CurrentQuote.ProductRuleValues.CPPValues[counter].NetIncome.ToString();

                eArgs.EOF = false;
            }
            // Advances to the next entry, so the following call either fills the next row or hits
            // the end check.
            counter++;
        }

        #region ActiveReports Designer generated code

        private void P9_IncomeSchedule_ReportStart(System.Object sender, System.EventArgs eArgs)
        {
        }

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P9_IncomeSchedule));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldPremium = new DataDynamics.ActiveReports.TextBox();
            this.fldIncomeTax = new DataDynamics.ActiveReports.TextBox();
            this.fldGrssAnn = new DataDynamics.ActiveReports.TextBox();
            this.fldNetIncome = new DataDynamics.ActiveReports.TextBox();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.Line21 = new DataDynamics.ActiveReports.Line();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.Line23 = new DataDynamics.ActiveReports.Line();
            this.Line24 = new DataDynamics.ActiveReports.Line();
            this.Line25 = new DataDynamics.ActiveReports.Line();
            this.Line26 = new DataDynamics.ActiveReports.Line();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line39 = new DataDynamics.ActiveReports.Line();
            this.fldMainHeader = new DataDynamics.ActiveReports.TextBox();
            this.lblYear = new DataDynamics.ActiveReports.Label();
            this.lblGrossAnnuity = new DataDynamics.ActiveReports.Label();
            this.lblTax = new DataDynamics.ActiveReports.Label();
            this.lblPremium = new DataDynamics.ActiveReports.Label();
            this.lblNetAnnuity = new DataDynamics.ActiveReports.Label();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.Line13 = new DataDynamics.ActiveReports.Line();
            this.Line14 = new DataDynamics.ActiveReports.Line();
            this.Line15 = new DataDynamics.ActiveReports.Line();
            this.Line16 = new DataDynamics.ActiveReports.Line();
            this.Line17 = new DataDynamics.ActiveReports.Line();
            this.Line18 = new DataDynamics.ActiveReports.Line();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.fldNote2 = new DataDynamics.ActiveReports.TextBox();
            this.fldNote1 = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrssAnn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldPremium,
            this.fldIncomeTax,
            this.fldGrssAnn,
            this.fldNetIncome,
            this.fldYear,
            this.Line20,
            this.Line21,
            this.Line22,
            this.Line23,
            this.Line24,
            this.Line25,
            this.Line26});
            this.Detail.Height = 0.1875F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // fldPremium
            // 
            this.fldPremium.CanGrow = false;
            this.fldPremium.DataField = "Premium";
            this.fldPremium.Height = 0.1770833F;
            this.fldPremium.Left = 4.346875F;
            this.fldPremium.Name = "fldPremium";
            this.fldPremium.OutputFormat = resources.GetString("fldPremium.OutputFormat");
            this.fldPremium.Style = "text-align: right; vertical-align: middle";
            this.fldPremium.Text = "9 999 999.99";
            this.fldPremium.Top = 0F;
            this.fldPremium.Width = 1.270833F;
            // 
            // fldIncomeTax
            // 
            this.fldIncomeTax.CanGrow = false;
            this.fldIncomeTax.DataField = "Tax";
            this.fldIncomeTax.Height = 0.1770833F;
            this.fldIncomeTax.Left = 2.638542F;
            this.fldIncomeTax.Name = "fldIncomeTax";
            this.fldIncomeTax.OutputFormat = resources.GetString("fldIncomeTax.OutputFormat");
            this.fldIncomeTax.Style = "text-align: right; vertical-align: middle";
            this.fldIncomeTax.Text = "9 999 999.99";
            this.fldIncomeTax.Top = 0F;
            this.fldIncomeTax.Width = 1.302083F;
            // 
            // fldGrssAnn
            // 
            this.fldGrssAnn.CanGrow = false;
            this.fldGrssAnn.DataField = "GrossAnnuity";
            this.fldGrssAnn.Height = 0.1770833F;
            this.fldGrssAnn.Left = 1.398958F;
            this.fldGrssAnn.Name = "fldGrssAnn";
            this.fldGrssAnn.OutputFormat = resources.GetString("fldGrssAnn.OutputFormat");
            this.fldGrssAnn.Style = "text-align: right; vertical-align: middle";
            this.fldGrssAnn.Text = "245 669 291.12";
            this.fldGrssAnn.Top = 0F;
            this.fldGrssAnn.Width = 1.0625F;
            // 
            // fldNetIncome
            // 
            this.fldNetIncome.CanGrow = false;
            this.fldNetIncome.DataField = "NetAnnuity";
            this.fldNetIncome.Height = 0.1805556F;
            this.fldNetIncome.Left = 6.306597F;
            this.fldNetIncome.Name = "fldNetIncome";
            this.fldNetIncome.OutputFormat = resources.GetString("fldNetIncome.OutputFormat");
            this.fldNetIncome.Style = "text-align: right; vertical-align: middle";
            this.fldNetIncome.Text = "9 999 999.99";
            this.fldNetIncome.Top = 0F;
            this.fldNetIncome.Width = 1.066667F;
            // 
            // fldYear
            // 
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.1805556F;
            this.fldYear.Left = 0.3107639F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "vertical-align: middle";
            this.fldYear.Text = "Nov 2002";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 0.8534722F;
            // 
            // Line20
            // 
            this.Line20.Height = 0.1888889F;
            this.Line20.Left = 1.352431F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0F;
            this.Line20.Width = 0F;
            this.Line20.X1 = 1.352431F;
            this.Line20.X2 = 1.352431F;
            this.Line20.Y1 = 0F;
            this.Line20.Y2 = 0.1888889F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.1875F;
            this.Line21.Left = 0.1795139F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 0.1795139F;
            this.Line21.X2 = 0.1795139F;
            this.Line21.Y1 = 0F;
            this.Line21.Y2 = 0.1875F;
            // 
            // Line22
            // 
            this.Line22.Height = 0.1875F;
            this.Line22.Left = 2.582986F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0F;
            this.Line22.Width = 0F;
            this.Line22.X1 = 2.582986F;
            this.Line22.X2 = 2.582986F;
            this.Line22.Y1 = 0F;
            this.Line22.Y2 = 0.1875F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.1888889F;
            this.Line23.Left = 4.166319F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 4.166319F;
            this.Line23.X2 = 4.166319F;
            this.Line23.Y1 = 0F;
            this.Line23.Y2 = 0.1888889F;
            // 
            // Line24
            // 
            this.Line24.Height = 0.1888889F;
            this.Line24.Left = 6.101736F;
            this.Line24.LineWeight = 1F;
            this.Line24.Name = "Line24";
            this.Line24.Top = 0F;
            this.Line24.Width = 0F;
            this.Line24.X1 = 6.101736F;
            this.Line24.X2 = 6.101736F;
            this.Line24.Y1 = 0F;
            this.Line24.Y2 = 0.1888889F;
            // 
            // Line25
            // 
            this.Line25.Height = 0.1875F;
            this.Line25.Left = 7.709375F;
            this.Line25.LineWeight = 1F;
            this.Line25.Name = "Line25";
            this.Line25.Top = 0F;
            this.Line25.Width = 0F;
            this.Line25.X1 = 7.709375F;
            this.Line25.X2 = 7.709375F;
            this.Line25.Y1 = 0F;
            this.Line25.Y2 = 0.1875F;
            // 
            // Line26
            // 
            this.Line26.Height = 0F;
            this.Line26.Left = 0.171875F;
            this.Line26.LineWeight = 1F;
            this.Line26.Name = "Line26";
            this.Line26.Top = 0.1805556F;
            this.Line26.Width = 7.5375F;
            this.Line26.X1 = 0.171875F;
            this.Line26.X2 = 7.709375F;
            this.Line26.Y1 = 0.1805556F;
            this.Line26.Y2 = 0.1805556F;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line39,
            this.fldMainHeader,
            this.lblYear,
            this.lblGrossAnnuity,
            this.lblTax,
            this.lblPremium,
            this.lblNetAnnuity,
            this.Line12,
            this.Line13,
            this.Line14,
            this.Line15,
            this.Line16,
            this.Line17,
            this.Line18,
            this.Line19,
            this.fldAnnexure});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.7694445F;
            this.ghHeader.Name = "ghHeader";
            // 
            // Line39
            // 
            this.Line39.Height = 0F;
            this.Line39.Left = 0F;
            this.Line39.LineWeight = 1F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0.03125F;
            this.Line39.Width = 7.5F;
            this.Line39.X1 = 0F;
            this.Line39.X2 = 7.5F;
            this.Line39.Y1 = 0.03125F;
            this.Line39.Y2 = 0.03125F;
            // 
            // fldMainHeader
            // 
            this.fldMainHeader.CanShrink = true;
            this.fldMainHeader.Height = 0.2784722F;
            this.fldMainHeader.Left = 0.1878472F;
            this.fldMainHeader.Name = "fldMainHeader";
            this.fldMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center";
            this.fldMainHeader.Text = "Income Schedule";
            this.fldMainHeader.Top = 0.2215278F;
            this.fldMainHeader.Width = 7.521528F;
            // 
            // lblYear
            // 
            this.lblYear.Height = 0.1881944F;
            this.lblYear.HyperLink = null;
            this.lblYear.Left = 0.2204861F;
            this.lblYear.Name = "lblYear";
            this.lblYear.Style = "font-weight: bold; vertical-align: middle";
            this.lblYear.Text = "Jaar eindigend";
            this.lblYear.Top = 0.5333332F;
            this.lblYear.Width = 1.041667F;
            // 
            // lblGrossAnnuity
            // 
            this.lblGrossAnnuity.Height = 0.1875F;
            this.lblGrossAnnuity.HyperLink = null;
            this.lblGrossAnnuity.Left = 1.451042F;
            this.lblGrossAnnuity.Name = "lblGrossAnnuity";
            this.lblGrossAnnuity.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblGrossAnnuity.Text = "Bruto lyfrente";
            this.lblGrossAnnuity.Top = 0.5340277F;
            this.lblGrossAnnuity.Width = 1.010417F;
            // 
            // lblTax
            // 
            this.lblTax.Height = 0.1875F;
            this.lblTax.HyperLink = null;
            this.lblTax.Left = 2.669792F;
            this.lblTax.Name = "lblTax";
            this.lblTax.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblTax.Text = "Inkomstebelasting";
            this.lblTax.Top = 0.5340277F;
            this.lblTax.Width = 1.395833F;
            // 
            // lblPremium
            // 
            this.lblPremium.Height = 0.1881944F;
            this.lblPremium.HyperLink = null;
            this.lblPremium.Left = 4.34618F;
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblPremium.Text = "Lewensdekkingspremie";
            this.lblPremium.Top = 0.5333332F;
            this.lblPremium.Width = 1.607639F;
            // 
            // lblNetAnnuity
            // 
            this.lblNetAnnuity.Height = 0.1798611F;
            this.lblNetAnnuity.HyperLink = null;
            this.lblNetAnnuity.Left = 6.503819F;
            this.lblNetAnnuity.Name = "lblNetAnnuity";
            this.lblNetAnnuity.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.lblNetAnnuity.Text = "Netto inkomste";
            this.lblNetAnnuity.Top = 0.5333332F;
            this.lblNetAnnuity.Width = 1.065972F;
            // 
            // Line12
            // 
            this.Line12.Height = 0F;
            this.Line12.Left = 0.1795139F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.5083333F;
            this.Line12.Width = 7.529861F;
            this.Line12.X1 = 0.1795139F;
            this.Line12.X2 = 7.709375F;
            this.Line12.Y1 = 0.5083333F;
            this.Line12.Y2 = 0.5083333F;
            // 
            // Line13
            // 
            this.Line13.Height = 0.2708333F;
            this.Line13.Left = 1.352431F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 0.5083333F;
            this.Line13.Width = 0F;
            this.Line13.X1 = 1.352431F;
            this.Line13.X2 = 1.352431F;
            this.Line13.Y1 = 0.5083333F;
            this.Line13.Y2 = 0.7791666F;
            // 
            // Line14
            // 
            this.Line14.Height = 0.2708333F;
            this.Line14.Left = 0.1795139F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 0.5083333F;
            this.Line14.Width = 0F;
            this.Line14.X1 = 0.1795139F;
            this.Line14.X2 = 0.1795139F;
            this.Line14.Y1 = 0.5083333F;
            this.Line14.Y2 = 0.7791666F;
            // 
            // Line15
            // 
            this.Line15.Height = 0.2708333F;
            this.Line15.Left = 2.582986F;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 0.5083333F;
            this.Line15.Width = 0F;
            this.Line15.X1 = 2.582986F;
            this.Line15.X2 = 2.582986F;
            this.Line15.Y1 = 0.5083333F;
            this.Line15.Y2 = 0.7791666F;
            // 
            // Line16
            // 
            this.Line16.Height = 0.2708333F;
            this.Line16.Left = 4.166319F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0.5083333F;
            this.Line16.Width = 0F;
            this.Line16.X1 = 4.166319F;
            this.Line16.X2 = 4.166319F;
            this.Line16.Y1 = 0.5083333F;
            this.Line16.Y2 = 0.7791666F;
            // 
            // Line17
            // 
            this.Line17.Height = 0.2708333F;
            this.Line17.Left = 6.101736F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0.5083333F;
            this.Line17.Width = 0F;
            this.Line17.X1 = 6.101736F;
            this.Line17.X2 = 6.101736F;
            this.Line17.Y1 = 0.5083333F;
            this.Line17.Y2 = 0.7791666F;
            // 
            // Line18
            // 
            this.Line18.Height = 0.2708333F;
            this.Line18.Left = 7.709375F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0.5083333F;
            this.Line18.Width = 0F;
            this.Line18.X1 = 7.709375F;
            this.Line18.X2 = 7.709375F;
            this.Line18.Y1 = 0.5083333F;
            this.Line18.Y2 = 0.7791666F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0.171875F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0.7625F;
            this.Line19.Width = 7.529167F;
            this.Line19.X1 = 0.171875F;
            this.Line19.X2 = 7.701042F;
            this.Line19.Y1 = 0.7625F;
            this.Line19.Y2 = 0.7625F;
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2048611F;
            this.fldAnnexure.Left = 6.016667F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.046875F;
            this.fldAnnexure.Width = 1.534028F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldNote2,
            this.fldNote1});
            this.GroupFooter1.Height = 0.4090278F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // fldNote2
            // 
            this.fldNote2.Height = 0.2048611F;
            this.fldNote2.Left = 0.375F;
            this.fldNote2.Name = "fldNote2";
            this.fldNote2.Style = "font-weight: bold; vertical-align: middle";
            this.fldNote2.Text = "The gross annuity and Life Cover premium are guaranteed.";
            this.fldNote2.Top = 0.2055556F;
            this.fldNote2.Width = 6.25F;
            // 
            // fldNote1
            // 
            this.fldNote1.Height = 0.2055556F;
            this.fldNote1.Left = 0.375F;
            this.fldNote1.Name = "fldNote1";
            this.fldNote1.Style = "font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.fldNote1.Text = "Note";
            this.fldNote1.Top = 0F;
            this.fldNote1.Width = 6.25F;
            // 
            // P9_IncomeSchedule
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
                        "bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font" +
                        "-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: " +
                        "bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P9_IncomeSchedule_FetchData);
            this.ReportStart += new System.EventHandler(this.P9_IncomeSchedule_ReportStart);
            this.DataInitialize += new System.EventHandler(this.P9_IncomeSchedule_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrssAnn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPremium)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Detail is hidden in the designer and only shown here. All header, column and note texts
        /// are overwritten with resource strings, replacing the placeholder texts set in
        /// InitializeComponent.
        /// </summary>
        public override void PopulateData()
        {
            Detail.Visible = true;
            fldAnnexure.Text = String.Format(ReportsRes.P_AnnexureNumber, m_annexureNb);
            fldMainHeader.Text = ReportsRes.P9_MainHeader;
            lblYear.Text = ReportsRes.P9_Year;
            lblGrossAnnuity.Text = ReportsRes.P9_GrossAnnuity;
            lblTax.Text = ReportsRes.P9_Tax;
            lblPremium.Text = ReportsRes.P9_Premium;
            lblNetAnnuity.Text = ReportsRes.P9_NetAnnuity;
            this.fldNote1.Text = ReportsRes.P9_Note1;
            this.fldNote2.Text = ReportsRes.P9_Note2;
        }

        #endregion
    }
}
