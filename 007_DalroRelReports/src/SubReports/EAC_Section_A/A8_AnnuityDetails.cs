/*
 * Builds an ActiveReports subreport that prints a quote's annuity details: purchase sum, payment
 * frequency, first payment, tax rate, gross, tax and net annuity, plus optional guarantee,
 * escalation and reduction rows. The constructor stores the quote, builds the layout in
 * InitializeComponent, then fills the controls in PopulateData. PopulateData uses the first
 * benefit whose recurring claim carries both an annuity type code and a reduction type code. If no
 * such benefit exists, every control keeps its design-time text, such as "<Unknown>". Several rows
 * start hidden and are only switched on by package group, annuity type or tax-directive
 * conditions.
 */
using System;
using System.Web;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.EAC_Section_A
{
    /// <summary>
    /// Derives from AbstractReport, which supplies CurrentQuote and the PopulateData hook that this
    /// class overrides.
    /// </summary>
    public class A8_AnnuityDetails : AbstractReport
    {
        /// <summary>
        /// First group header, holding the purchase sum, frequency and first payment rows, and the
        /// hidden guarantee-term and escalation rows.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghAnnuitydetails;
        private DataDynamics.ActiveReports.Label lblAnnuityDetails;
        private DataDynamics.ActiveReports.Label lblPurchaseSum;
        private DataDynamics.ActiveReports.Label lblFrequency;
        private DataDynamics.ActiveReports.Label lblFirstPayment;
        private DataDynamics.ActiveReports.Label Label95;
        private DataDynamics.ActiveReports.Label Label96;
        private DataDynamics.ActiveReports.TextBox fldFrequency;
        private DataDynamics.ActiveReports.Label Label145;
        private DataDynamics.ActiveReports.TextBox fldPurchaseSum;
        private DataDynamics.ActiveReports.TextBox fldFirstPayment;
        private DataDynamics.ActiveReports.Line Line37;
        /// <summary>
        /// Second group header, holding the tax rate, percent taxable, gross, tax and net annuity
        /// rows and the hidden tax-directive note.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghAnnuityDetails2;
        private DataDynamics.ActiveReports.Label lblTaxRate;
        private DataDynamics.ActiveReports.Label lblPercentTaxable;
        private DataDynamics.ActiveReports.Label lblGrossAnnuity;
        private DataDynamics.ActiveReports.Label lblLessTax;
        private DataDynamics.ActiveReports.TextBox fldTaxRate;
        private DataDynamics.ActiveReports.Label lblNetAnnuity;
        private DataDynamics.ActiveReports.Label Label97;
        private DataDynamics.ActiveReports.Label Label98;
        private DataDynamics.ActiveReports.Label Label99;
        private DataDynamics.ActiveReports.Label Label100;
        private DataDynamics.ActiveReports.Label Label101;
        private DataDynamics.ActiveReports.TextBox fldPercentTaxable;
        private DataDynamics.ActiveReports.TextBox fldGrossAnnuity;
        private DataDynamics.ActiveReports.TextBox fldTaxAmount;
        private DataDynamics.ActiveReports.TextBox fldNetAnnuity;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.TextBox fldTaxDirective;
        /// <summary>
        /// Zero height with CanShrink, so the detail band takes no space and all visible output
        /// comes from the header and footer bands.
        /// </summary>
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Reduction event and percentage rows; the band is hidden unless PopulateData finds
        /// annuity type "3" or "4".
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter gfAnnuityReduction;
        private DataDynamics.ActiveReports.Label lblReducePercent;
        private DataDynamics.ActiveReports.TextBox fldReducePercentage;
        private DataDynamics.ActiveReports.Label Label148;
        private DataDynamics.ActiveReports.Label lblReduceEvent;
        private DataDynamics.ActiveReports.Label Label151;
        private DataDynamics.ActiveReports.TextBox fldReduceEvent;
        private DataDynamics.ActiveReports.Label lblGuaranteeTerm;
        private DataDynamics.ActiveReports.Label Label157;
        private DataDynamics.ActiveReports.TextBox fldGuaranteeTerm;
        private DataDynamics.ActiveReports.TextBox fldEscalation;
        private DataDynamics.ActiveReports.Label Label154;
        private DataDynamics.ActiveReports.Label lblEscalation;
        /// <summary>
        /// Holds no controls and acts as a fixed 0.125 spacer after the section.
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        /// <summary>
        /// Order matters here: CurrentQuote must be set and the controls created by
        /// InitializeComponent before PopulateData reads the quote and writes into those controls.
        /// </summary>
        public A8_AnnuityDetails(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        private void A8_AnnuityDetails_ReportStart(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// Creates every control and places it in one of five sections, added in print order: both
        /// headers, the empty detail, the reduction footer, then the spacer footer. Paper size 8.27
        /// by 11.69 is A4 in inches. BeginInit and EndInit bracket the property setup so it is
        /// applied as a batch.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(A8_AnnuityDetails));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghAnnuitydetails = new DataDynamics.ActiveReports.GroupHeader();
            this.lblAnnuityDetails = new DataDynamics.ActiveReports.Label();
            this.lblPurchaseSum = new DataDynamics.ActiveReports.Label();
            this.lblFrequency = new DataDynamics.ActiveReports.Label();
            this.lblFirstPayment = new DataDynamics.ActiveReports.Label();
            this.Label95 = new DataDynamics.ActiveReports.Label();
            this.Label96 = new DataDynamics.ActiveReports.Label();
            this.fldFrequency = new DataDynamics.ActiveReports.TextBox();
            this.Label145 = new DataDynamics.ActiveReports.Label();
            this.fldPurchaseSum = new DataDynamics.ActiveReports.TextBox();
            this.fldFirstPayment = new DataDynamics.ActiveReports.TextBox();
            this.Line37 = new DataDynamics.ActiveReports.Line();
            this.lblGuaranteeTerm = new DataDynamics.ActiveReports.Label();
            this.Label157 = new DataDynamics.ActiveReports.Label();
            this.fldGuaranteeTerm = new DataDynamics.ActiveReports.TextBox();
            this.fldEscalation = new DataDynamics.ActiveReports.TextBox();
            this.Label154 = new DataDynamics.ActiveReports.Label();
            this.lblEscalation = new DataDynamics.ActiveReports.Label();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghAnnuityDetails2 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblTaxRate = new DataDynamics.ActiveReports.Label();
            this.lblPercentTaxable = new DataDynamics.ActiveReports.Label();
            this.lblGrossAnnuity = new DataDynamics.ActiveReports.Label();
            this.lblLessTax = new DataDynamics.ActiveReports.Label();
            this.fldTaxRate = new DataDynamics.ActiveReports.TextBox();
            this.lblNetAnnuity = new DataDynamics.ActiveReports.Label();
            this.Label97 = new DataDynamics.ActiveReports.Label();
            this.Label98 = new DataDynamics.ActiveReports.Label();
            this.Label99 = new DataDynamics.ActiveReports.Label();
            this.Label100 = new DataDynamics.ActiveReports.Label();
            this.Label101 = new DataDynamics.ActiveReports.Label();
            this.fldPercentTaxable = new DataDynamics.ActiveReports.TextBox();
            this.fldGrossAnnuity = new DataDynamics.ActiveReports.TextBox();
            this.fldTaxAmount = new DataDynamics.ActiveReports.TextBox();
            this.fldNetAnnuity = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldTaxDirective = new DataDynamics.ActiveReports.TextBox();
            this.gfAnnuityReduction = new DataDynamics.ActiveReports.GroupFooter();
            this.lblReducePercent = new DataDynamics.ActiveReports.Label();
            this.fldReducePercentage = new DataDynamics.ActiveReports.TextBox();
            this.Label148 = new DataDynamics.ActiveReports.Label();
            this.lblReduceEvent = new DataDynamics.ActiveReports.Label();
            this.Label151 = new DataDynamics.ActiveReports.Label();
            this.fldReduceEvent = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnuityDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label145)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFirstPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label157)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEscalation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label154)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEscalation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLessTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPercentTaxable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetAnnuity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxDirective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReducePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReducePercentage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label148)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReduceEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label151)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReduceEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Height = 0F;
            this.Detail.Name = "Detail";
            // 
            // ghAnnuitydetails
            // 
            this.ghAnnuitydetails.CanShrink = true;
            this.ghAnnuitydetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[]
            {
                this.lblAnnuityDetails,
                this.lblPurchaseSum,
                this.lblFrequency,
                this.lblFirstPayment,
                this.Label95,
                this.Label96,
                this.fldFrequency,
                this.Label145,
                this.fldPurchaseSum,
                this.fldFirstPayment,
                this.Line37,
                this.lblGuaranteeTerm,
                this.Label157,
                this.fldGuaranteeTerm,
                this.fldEscalation,
                this.Label154,
                this.lblEscalation
            });
            this.ghAnnuitydetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghAnnuitydetails.Height = 1.541667F;
            this.ghAnnuitydetails.Name = "ghAnnuitydetails";
            // 
            // lblAnnuityDetails
            // 
            this.lblAnnuityDetails.Height = 0.1875F;
            this.lblAnnuityDetails.HyperLink = null;
            this.lblAnnuityDetails.Left = 0F;
            this.lblAnnuityDetails.Name = "lblAnnuityDetails";
            this.lblAnnuityDetails.Style =
                "font-family: \'BaseNine\'; font-size: 10pt; font-weight: bold; vertical-align: middle; ddo-char-set: 1";
            this.lblAnnuityDetails.Text = "Annuity details";
            this.lblAnnuityDetails.Top = 0.0625F;
            this.lblAnnuityDetails.Width = 7.479167F;
            // 
            // lblPurchaseSum
            // 
            this.lblPurchaseSum.Height = 0.2083333F;
            this.lblPurchaseSum.HyperLink = null;
            this.lblPurchaseSum.Left = 0.5F;
            this.lblPurchaseSum.Name = "lblPurchaseSum";
            this.lblPurchaseSum.Style = "vertical-align: middle";
            this.lblPurchaseSum.Text = "Purchase sum";
            this.lblPurchaseSum.Top = 0.3125F;
            this.lblPurchaseSum.Width = 3.895833F;
            // 
            // lblFrequency
            // 
            this.lblFrequency.Height = 0.2083333F;
            this.lblFrequency.HyperLink = null;
            this.lblFrequency.Left = 0.5F;
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.Style = "vertical-align: middle";
            this.lblFrequency.Text = "Frequency of payment";
            this.lblFrequency.Top = 0.5416666F;
            this.lblFrequency.Width = 3.895833F;
            // 
            // lblFirstPayment
            // 
            this.lblFirstPayment.Height = 0.2083333F;
            this.lblFirstPayment.HyperLink = null;
            this.lblFirstPayment.Left = 0.5F;
            this.lblFirstPayment.Name = "lblFirstPayment";
            this.lblFirstPayment.Style = "vertical-align: middle";
            this.lblFirstPayment.Text = "First payment";
            this.lblFirstPayment.Top = 0.7708333F;
            this.lblFirstPayment.Width = 3.895833F;
            // 
            // Label95
            // 
            this.Label95.Height = 0.2083333F;
            this.Label95.HyperLink = null;
            this.Label95.Left = 4.65F;
            this.Label95.Name = "Label95";
            this.Label95.Style = "text-align: center; vertical-align: middle";
            this.Label95.Text = ":";
            this.Label95.Top = 0.5416666F;
            this.Label95.Width = 0.125F;
            // 
            // Label96
            // 
            this.Label96.Height = 0.2083333F;
            this.Label96.HyperLink = null;
            this.Label96.Left = 4.65F;
            this.Label96.Name = "Label96";
            this.Label96.Style = "text-align: center; vertical-align: middle";
            this.Label96.Text = ":";
            this.Label96.Top = 0.75F;
            this.Label96.Width = 0.125F;
            // 
            // fldFrequency
            // 
            this.fldFrequency.CanGrow = false;
            this.fldFrequency.Height = 0.2083333F;
            this.fldFrequency.Left = 4.75F;
            this.fldFrequency.Name = "fldFrequency";
            this.fldFrequency.OutputFormat = resources.GetString("fldFrequency.OutputFormat");
            this.fldFrequency.Style = "vertical-align: middle";
            this.fldFrequency.Text = "<Unknown>";
            this.fldFrequency.Top = 0.5416666F;
            this.fldFrequency.Width = 3.145833F;
            // 
            // Label145
            // 
            this.Label145.Height = 0.2083333F;
            this.Label145.HyperLink = null;
            this.Label145.Left = 4.65F;
            this.Label145.Name = "Label145";
            this.Label145.Style = "text-align: center; vertical-align: middle";
            this.Label145.Text = ":";
            this.Label145.Top = 0.3125F;
            this.Label145.Width = 0.125F;
            // 
            // fldPurchaseSum
            // 
            this.fldPurchaseSum.CanGrow = false;
            this.fldPurchaseSum.Height = 0.2083333F;
            this.fldPurchaseSum.Left = 4.75F;
            this.fldPurchaseSum.Name = "fldPurchaseSum";
            this.fldPurchaseSum.OutputFormat = resources.GetString("fldPurchaseSum.OutputFormat");
            this.fldPurchaseSum.Style = "vertical-align: middle";
            this.fldPurchaseSum.Text = "<Unknown>";
            this.fldPurchaseSum.Top = 0.3125F;
            this.fldPurchaseSum.Width = 3.145833F;
            // 
            // fldFirstPayment
            // 
            this.fldFirstPayment.CanGrow = false;
            this.fldFirstPayment.Height = 0.2083333F;
            this.fldFirstPayment.Left = 4.75F;
            this.fldFirstPayment.Name = "fldFirstPayment";
            this.fldFirstPayment.OutputFormat = resources.GetString("fldFirstPayment.OutputFormat");
            this.fldFirstPayment.Style = "vertical-align: middle";
            this.fldFirstPayment.Text = "<Unknown>";
            this.fldFirstPayment.Top = 0.7708333F;
            this.fldFirstPayment.Width = 3.145833F;
            // 
            // Line37
            // 
            this.Line37.Height = 0F;
            this.Line37.Left = 0F;
            this.Line37.LineWeight = 1F;
            this.Line37.Name = "Line37";
            this.Line37.Top = 0F;
            this.Line37.Width = 7.497222F;
            this.Line37.X1 = 0F;
            this.Line37.X2 = 7.497222F;
            this.Line37.Y1 = 0F;
            this.Line37.Y2 = 0F;
            // 
            // lblGuaranteeTerm
            // 
            this.lblGuaranteeTerm.Height = 0.2083333F;
            this.lblGuaranteeTerm.HyperLink = null;
            this.lblGuaranteeTerm.Left = 0.5F;
            this.lblGuaranteeTerm.Name = "lblGuaranteeTerm";
            this.lblGuaranteeTerm.Style = "vertical-align: middle";
            this.lblGuaranteeTerm.Text = "Guarantee term year(s)";
            this.lblGuaranteeTerm.Top = 0.9988334F;
            this.lblGuaranteeTerm.Visible = false;
            this.lblGuaranteeTerm.Width = 3.895833F;
            // 
            // Label157
            // 
            this.Label157.Height = 0.2083333F;
            this.Label157.HyperLink = null;
            this.Label157.Left = 4.65F;
            this.Label157.Name = "Label157";
            this.Label157.Style = "text-align: center; vertical-align: middle";
            this.Label157.Text = ":";
            this.Label157.Top = 0.9988334F;
            this.Label157.Visible = false;
            this.Label157.Width = 0.125F;
            // 
            // fldGuaranteeTerm
            // 
            this.fldGuaranteeTerm.CanGrow = false;
            this.fldGuaranteeTerm.Height = 0.2083333F;
            this.fldGuaranteeTerm.Left = 4.75F;
            this.fldGuaranteeTerm.Name = "fldGuaranteeTerm";
            this.fldGuaranteeTerm.OutputFormat = resources.GetString("fldGuaranteeTerm.OutputFormat");
            this.fldGuaranteeTerm.Style = "vertical-align: middle";
            this.fldGuaranteeTerm.Text = "<Unknown>";
            this.fldGuaranteeTerm.Top = 0.9988334F;
            this.fldGuaranteeTerm.Visible = false;
            this.fldGuaranteeTerm.Width = 3.145833F;
            // 
            // fldEscalation
            // 
            this.fldEscalation.CanGrow = false;
            this.fldEscalation.Height = 0.2083333F;
            this.fldEscalation.Left = 4.75F;
            this.fldEscalation.Name = "fldEscalation";
            this.fldEscalation.OutputFormat = resources.GetString("fldEscalation.OutputFormat");
            this.fldEscalation.Style = "vertical-align: middle";
            this.fldEscalation.Text = "<Unknown>";
            this.fldEscalation.Top = 1.228F;
            this.fldEscalation.Visible = false;
            this.fldEscalation.Width = 3.145833F;
            // 
            // Label154
            // 
            this.Label154.Height = 0.2083333F;
            this.Label154.HyperLink = null;
            this.Label154.Left = 4.65F;
            this.Label154.Name = "Label154";
            this.Label154.Style = "text-align: center; vertical-align: middle";
            this.Label154.Text = ":";
            this.Label154.Top = 1.228F;
            this.Label154.Visible = false;
            this.Label154.Width = 0.125F;
            // 
            // lblEscalation
            // 
            this.lblEscalation.Height = 0.2083333F;
            this.lblEscalation.HyperLink = null;
            this.lblEscalation.Left = 0.5F;
            this.lblEscalation.Name = "lblEscalation";
            this.lblEscalation.Style = "vertical-align: middle";
            this.lblEscalation.Text = "Annuity escalation rate (pa)";
            this.lblEscalation.Top = 1.228F;
            this.lblEscalation.Visible = false;
            this.lblEscalation.Width = 3.895833F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0.125F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghAnnuityDetails2
            // 
            this.ghAnnuityDetails2.CanShrink = true;
            this.ghAnnuityDetails2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[]
            {
                this.lblTaxRate,
                this.lblPercentTaxable,
                this.lblGrossAnnuity,
                this.lblLessTax,
                this.fldTaxRate,
                this.lblNetAnnuity,
                this.Label97,
                this.Label98,
                this.Label99,
                this.Label100,
                this.Label101,
                this.fldPercentTaxable,
                this.fldGrossAnnuity,
                this.fldTaxAmount,
                this.fldNetAnnuity,
                this.Line1,
                this.fldTaxDirective
            });
            this.ghAnnuityDetails2.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghAnnuityDetails2.Height = 1.145833F;
            this.ghAnnuityDetails2.Name = "ghAnnuityDetails2";
            // 
            // lblTaxRate
            // 
            this.lblTaxRate.Height = 0.2083333F;
            this.lblTaxRate.HyperLink = null;
            this.lblTaxRate.Left = 0.5F;
            this.lblTaxRate.Name = "lblTaxRate";
            this.lblTaxRate.Style = "vertical-align: middle";
            this.lblTaxRate.Text = "Tax rate";
            this.lblTaxRate.Top = 0F;
            this.lblTaxRate.Width = 3.895833F;
            // 
            // lblPercentTaxable
            // 
            this.lblPercentTaxable.Height = 0.2083333F;
            this.lblPercentTaxable.HyperLink = null;
            this.lblPercentTaxable.Left = 0.5F;
            this.lblPercentTaxable.Name = "lblPercentTaxable";
            this.lblPercentTaxable.Style = "vertical-align: middle";
            this.lblPercentTaxable.Text = "Percent taxable";
            this.lblPercentTaxable.Top = 0.2291667F;
            this.lblPercentTaxable.Width = 3.895833F;
            // 
            // lblGrossAnnuity
            // 
            this.lblGrossAnnuity.Height = 0.2083333F;
            this.lblGrossAnnuity.HyperLink = null;
            this.lblGrossAnnuity.Left = 0.5F;
            this.lblGrossAnnuity.Name = "lblGrossAnnuity";
            this.lblGrossAnnuity.Style = "vertical-align: middle";
            this.lblGrossAnnuity.Text = "Initial gross annuity";
            this.lblGrossAnnuity.Top = 0.4583333F;
            this.lblGrossAnnuity.Width = 3.895833F;
            // 
            // lblLessTax
            // 
            this.lblLessTax.Height = 0.2083333F;
            this.lblLessTax.HyperLink = null;
            this.lblLessTax.Left = 0.5F;
            this.lblLessTax.Name = "lblLessTax";
            this.lblLessTax.Style = "vertical-align: middle";
            this.lblLessTax.Text = "   less tax";
            this.lblLessTax.Top = 0.6875F;
            this.lblLessTax.Width = 3.895833F;
            // 
            // fldTaxRate
            // 
            this.fldTaxRate.CanGrow = false;
            this.fldTaxRate.Height = 0.2083333F;
            this.fldTaxRate.Left = 4.802083F;
            this.fldTaxRate.Name = "fldTaxRate";
            this.fldTaxRate.OutputFormat = resources.GetString("fldTaxRate.OutputFormat");
            this.fldTaxRate.Style = "vertical-align: middle";
            this.fldTaxRate.Text = "100.00 %";
            this.fldTaxRate.Top = 0F;
            this.fldTaxRate.Width = 0.6354167F;
            // 
            // lblNetAnnuity
            // 
            this.lblNetAnnuity.Height = 0.2083333F;
            this.lblNetAnnuity.HyperLink = null;
            this.lblNetAnnuity.Left = 0.5F;
            this.lblNetAnnuity.Name = "lblNetAnnuity";
            this.lblNetAnnuity.Style = "vertical-align: middle";
            this.lblNetAnnuity.Text = "Initial net annuity";
            this.lblNetAnnuity.Top = 0.9166667F;
            this.lblNetAnnuity.Width = 3.895833F;
            // 
            // Label97
            // 
            this.Label97.Height = 0.2083333F;
            this.Label97.HyperLink = null;
            this.Label97.Left = 4.65F;
            this.Label97.Name = "Label97";
            this.Label97.Style = "text-align: center; vertical-align: middle";
            this.Label97.Text = ":";
            this.Label97.Top = 0F;
            this.Label97.Width = 0.125F;
            // 
            // Label98
            // 
            this.Label98.Height = 0.2083333F;
            this.Label98.HyperLink = null;
            this.Label98.Left = 4.65F;
            this.Label98.Name = "Label98";
            this.Label98.Style = "text-align: center; vertical-align: middle";
            this.Label98.Text = ":";
            this.Label98.Top = 0.25F;
            this.Label98.Width = 0.125F;
            // 
            // Label99
            // 
            this.Label99.Height = 0.2083333F;
            this.Label99.HyperLink = null;
            this.Label99.Left = 4.65F;
            this.Label99.Name = "Label99";
            this.Label99.Style = "text-align: center; vertical-align: middle";
            this.Label99.Text = ":";
            this.Label99.Top = 0.4375F;
            this.Label99.Width = 0.125F;
            // 
            // Label100
            // 
            this.Label100.Height = 0.2083333F;
            this.Label100.HyperLink = null;
            this.Label100.Left = 4.65F;
            this.Label100.Name = "Label100";
            this.Label100.Style = "text-align: center; vertical-align: middle";
            this.Label100.Text = ":";
            this.Label100.Top = 0.6875F;
            this.Label100.Width = 0.125F;
            // 
            // Label101
            // 
            this.Label101.Height = 0.2083333F;
            this.Label101.HyperLink = null;
            this.Label101.Left = 4.65F;
            this.Label101.Name = "Label101";
            this.Label101.Style = "text-align: center; vertical-align: middle";
            this.Label101.Text = ":";
            this.Label101.Top = 0.9166667F;
            this.Label101.Width = 0.125F;
            // 
            // fldPercentTaxable
            // 
            this.fldPercentTaxable.CanGrow = false;
            this.fldPercentTaxable.Height = 0.2048611F;
            this.fldPercentTaxable.Left = 4.8F;
            this.fldPercentTaxable.Name = "fldPercentTaxable";
            this.fldPercentTaxable.OutputFormat = resources.GetString("fldPercentTaxable.OutputFormat");
            this.fldPercentTaxable.Style = "vertical-align: middle";
            this.fldPercentTaxable.Text = "<Unknown>";
            this.fldPercentTaxable.Top = 0.2291667F;
            this.fldPercentTaxable.Width = 1.681944F;
            // 
            // fldGrossAnnuity
            // 
            this.fldGrossAnnuity.CanGrow = false;
            this.fldGrossAnnuity.Height = 0.2083333F;
            this.fldGrossAnnuity.Left = 4.802083F;
            this.fldGrossAnnuity.Name = "fldGrossAnnuity";
            this.fldGrossAnnuity.OutputFormat = resources.GetString("fldGrossAnnuity.OutputFormat");
            this.fldGrossAnnuity.Style = "text-align: right; vertical-align: middle";
            this.fldGrossAnnuity.Text = "<Unknown>";
            this.fldGrossAnnuity.Top = 0.4583333F;
            this.fldGrossAnnuity.Width = 1.385417F;
            // 
            // fldTaxAmount
            // 
            this.fldTaxAmount.CanGrow = false;
            this.fldTaxAmount.Height = 0.2083333F;
            this.fldTaxAmount.Left = 4.802083F;
            this.fldTaxAmount.Name = "fldTaxAmount";
            this.fldTaxAmount.OutputFormat = resources.GetString("fldTaxAmount.OutputFormat");
            this.fldTaxAmount.Style = "text-align: right; vertical-align: middle";
            this.fldTaxAmount.Text = "<Unknown>";
            this.fldTaxAmount.Top = 0.6875F;
            this.fldTaxAmount.Width = 1.385417F;
            // 
            // fldNetAnnuity
            // 
            this.fldNetAnnuity.CanGrow = false;
            this.fldNetAnnuity.Height = 0.2083333F;
            this.fldNetAnnuity.Left = 4.802083F;
            this.fldNetAnnuity.Name = "fldNetAnnuity";
            this.fldNetAnnuity.OutputFormat = resources.GetString("fldNetAnnuity.OutputFormat");
            this.fldNetAnnuity.Style = "text-align: right; vertical-align: middle";
            this.fldNetAnnuity.Text = "<Unknown>";
            this.fldNetAnnuity.Top = 0.9166667F;
            this.fldNetAnnuity.Width = 1.385417F;
            // 
            // Line1
            // 
            this.Line1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Height = 0F;
            this.Line1.Left = 4.802083F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.90625F;
            this.Line1.Width = 1.385417F;
            this.Line1.X1 = 4.802083F;
            this.Line1.X2 = 6.1875F;
            this.Line1.Y1 = 0.90625F;
            this.Line1.Y2 = 0.90625F;
            // 
            // fldTaxDirective
            // 
            this.fldTaxDirective.CanGrow = false;
            this.fldTaxDirective.Height = 0.2083333F;
            this.fldTaxDirective.Left = 5.427083F;
            this.fldTaxDirective.Name = "fldTaxDirective";
            this.fldTaxDirective.OutputFormat = resources.GetString("fldTaxDirective.OutputFormat");
            this.fldTaxDirective.Style = "font-weight: bold; vertical-align: middle";
            this.fldTaxDirective.Text = "(Belasting aanslag vereis)";
            this.fldTaxDirective.Top = 0F;
            this.fldTaxDirective.Visible = false;
            this.fldTaxDirective.Width = 2.239583F;
            // 
            // gfAnnuityReduction
            // 
            this.gfAnnuityReduction.CanShrink = true;
            this.gfAnnuityReduction.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[]
            {
                this.lblReducePercent,
                this.fldReducePercentage,
                this.Label148,
                this.lblReduceEvent,
                this.Label151,
                this.fldReduceEvent
            });
            this.gfAnnuityReduction.Height = 0.4381945F;
            this.gfAnnuityReduction.Name = "gfAnnuityReduction";
            this.gfAnnuityReduction.Visible = false;
            // 
            // lblReducePercent
            // 
            this.lblReducePercent.Height = 0.2083333F;
            this.lblReducePercent.HyperLink = null;
            this.lblReducePercent.Left = 0.5F;
            this.lblReducePercent.Name = "lblReducePercent";
            this.lblReducePercent.Style = "vertical-align: middle";
            this.lblReducePercent.Text = "Reduction percentage";
            this.lblReducePercent.Top = 0.23F;
            this.lblReducePercent.Width = 3.895833F;
            // 
            // fldReducePercentage
            // 
            this.fldReducePercentage.CanGrow = false;
            this.fldReducePercentage.Height = 0.2083333F;
            this.fldReducePercentage.Left = 4.802083F;
            this.fldReducePercentage.Name = "fldReducePercentage";
            this.fldReducePercentage.OutputFormat = resources.GetString("fldReducePercentage.OutputFormat");
            this.fldReducePercentage.Style = "vertical-align: middle";
            this.fldReducePercentage.Text = "<Unknown>";
            this.fldReducePercentage.Top = 0.23F;
            this.fldReducePercentage.Width = 3.145833F;
            // 
            // Label148
            // 
            this.Label148.Height = 0.2048611F;
            this.Label148.HyperLink = null;
            this.Label148.Left = 4.65F;
            this.Label148.Name = "Label148";
            this.Label148.Style = "text-align: center; vertical-align: middle";
            this.Label148.Text = ":";
            this.Label148.Top = 0.23F;
            this.Label148.Width = 0.1229167F;
            // 
            // lblReduceEvent
            // 
            this.lblReduceEvent.Height = 0.2083333F;
            this.lblReduceEvent.HyperLink = null;
            this.lblReduceEvent.Left = 0.5F;
            this.lblReduceEvent.Name = "lblReduceEvent";
            this.lblReduceEvent.Style = "vertical-align: middle";
            this.lblReduceEvent.Text = "Reduction event";
            this.lblReduceEvent.Top = 0F;
            this.lblReduceEvent.Width = 3.895833F;
            // 
            // Label151
            // 
            this.Label151.Height = 0.2048611F;
            this.Label151.HyperLink = null;
            this.Label151.Left = 4.65F;
            this.Label151.Name = "Label151";
            this.Label151.Style = "text-align: center; vertical-align: middle";
            this.Label151.Text = ":";
            this.Label151.Top = 0F;
            this.Label151.Width = 0.1229167F;
            // 
            // fldReduceEvent
            // 
            this.fldReduceEvent.CanGrow = false;
            this.fldReduceEvent.Height = 0.2083333F;
            this.fldReduceEvent.Left = 4.802083F;
            this.fldReduceEvent.Name = "fldReduceEvent";
            this.fldReduceEvent.OutputFormat = resources.GetString("fldReduceEvent.OutputFormat");
            this.fldReduceEvent.Style = "vertical-align: middle";
            this.fldReduceEvent.Text = "<Unknown>";
            this.fldReduceEvent.Top = 0F;
            this.fldReduceEvent.Width = 3.145833F;
            // 
            // A8_AnnuityDetails
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.53125F;
            this.Sections.Add(this.ghAnnuitydetails);
            this.Sections.Add(this.ghAnnuityDetails2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfAnnuityReduction);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit",
                "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit",
                "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(
                "font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit",
                "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnuityDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label145)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPurchaseSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFirstPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label157)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEscalation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label154)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEscalation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLessTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPercentTaxable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetAnnuity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxDirective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReducePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReducePercentage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label148)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReduceEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label151)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldReduceEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Overwrites the designer texts with resource strings and claim values, and reveals
        /// optional rows. Nothing is written when Benefits is null or empty.
        /// </summary>
        public override void PopulateData()
        {
            Benefit recurringBenefit = null;
            if ((CurrentQuote.Benefits != null) && (CurrentQuote.Benefits.Count != 0))
            {
                // Only the first qualifying benefit is used; the break stops the scan, so later
                // recurring benefits are ignored.
                foreach (Benefit currentBenefit in CurrentQuote.Benefits)
                {
                    if ((currentBenefit.RecurringClaim != null)
                        && (currentBenefit.RecurringClaim.AnnuityTypeCode != null)
                        && (currentBenefit.RecurringClaim.AnnuityReductionTypeCode != null))
                    {
                        recurringBenefit = currentBenefit;
                        break;
                    }
                }

                if (recurringBenefit != null)
                {
                    if (recurringBenefit.RecurringClaim != null)
                    {
                        // Timing code "0" gives false and "1" gives true; any other code leaves
                        // the default of false.
                        bool inAdvance = false;

                        if (recurringBenefit.RecurringClaim.PaymentTimingCode.Code == "0")
                            inAdvance = false;
                        else
                        {
                            if (recurringBenefit.RecurringClaim.PaymentTimingCode.Code == "1")
                                inAdvance = true;
                        }

                        // The first payment text is derived from the premium entry date, the
                        // frequency code and the in-advance flag.
                        String FirstPayment = Data.GetFirstPayment(
                            CurrentQuote.PremiumEntryDate, recurringBenefit.RecurringClaim.FrequencyCode.Code,
                            inAdvance);

                        lblAnnuityDetails.Text = ReportsRes.A8_New_Header;
                        lblPurchaseSum.Text = ReportsRes.A8_PurchaseSum;
                        lblFrequency.Text = ReportsRes.A8_Frequency;
                        lblFirstPayment.Text = ReportsRes.A8_FirstPayment;

                        // Only package group "GJ1" shows the guarantee and escalation rows. The
                        // guarantee term always reads as not applicable, and escalation prints the
                        // no-escalation text for 0 or a "n"-formatted percentage otherwise; for
                        // example, 5 gives "5.00%" in a culture with two default decimals.
                        if (CurrentQuote.PackageGroupCode == "GJ1")
                        {
                            lblGuaranteeTerm.Visible = true;
                            Label157.Visible = true;
                            fldGuaranteeTerm.Visible = true;
                            fldEscalation.Visible = true;
                            Label154.Visible = true;
                            lblEscalation.Visible = true;

                            lblGuaranteeTerm.Text = ReportsRes.A8_GuaranteedTerm;
                            fldGuaranteeTerm.Text = ReportsRes.A8_NotApplicable;
                            lblEscalation.Text = ReportsRes.A8_AnnuityEscalation;
                            if (recurringBenefit.RecurringClaim.IncreaseInPaymentPercentage == 0)
                                fldEscalation.Text = ReportsRes.A8_NoEscalation;
                            else
                                fldEscalation.Text =
                                    recurringBenefit.RecurringClaim.IncreaseInPaymentPercentage.ToString(
                                        "n") + "%";
                        }

                        // The tax-rate caption depends on whether the claim uses tax tables or a
                        // fixed rate.
                        if (recurringBenefit.RecurringClaim.UseTaxTables)
                            lblTaxRate.Text = ReportsRes.A8_TaxRate;
                        else
                            lblTaxRate.Text = ReportsRes.A8_TaxRateFixed;

                        lblPercentTaxable.Text = ReportsRes.A8_PercentageTaxable;
                        lblGrossAnnuity.Text = ReportsRes.A8_GrossAnnuity;
                        // The two leading spaces indent the "less tax" caption under the gross
                        // annuity line.
                        lblLessTax.Text = "  " + ReportsRes.A8_LessTax;
                        lblNetAnnuity.Text = ReportsRes.A8_NetAnnuity;

                        // The custom pattern keeps at least one integer digit and two decimals,
                        // with literal spaces separating the digit groups.
                        fldPurchaseSum.Text =
                            recurringBenefit.RecurringClaim.AnnuityPurchasePrice.ToString("# ### ##0.00");

                        // Frequency code "0" takes its description from
                        // Data.GetFrequencyDescription; every other code prints the code's own
                        // Text.
                        if (recurringBenefit.RecurringClaim.FrequencyCode.Code == "0")
                        {
                            String descFrequency = Data.GetFrequencyDescription(
                                recurringBenefit.RecurringClaim.FrequencyCode.Code);
                            fldFrequency.Text = descFrequency;
                        }
                        else
                        {
                            fldFrequency.Text = recurringBenefit.RecurringClaim.FrequencyCode.Text;
                        }

                        fldFirstPayment.Text = FirstPayment;

                        // If the reduction code has no mapped event, only the percentage field is
                        // set, to the A8_Nul text, and the event field keeps "<Unknown>". Code "0"
                        // maps to "No reduction", which is non-empty, so a percentage is still
                        // printed.
                        if ((recurringBenefit.RecurringClaim.AnnuityTypeCode.Code == "3") ||
                            (recurringBenefit.RecurringClaim.AnnuityTypeCode.Code == "4"))
                        {
                            gfAnnuityReduction.Visible = true;
                            if (GetReductionEvent(recurringBenefit.RecurringClaim.AnnuityReductionTypeCode.Code) == "")
                                fldReducePercentage.Text = ReportsRes.A8_Nul;
                            else
                            {
                                fldReduceEvent.Text =
                                    GetReductionEvent(recurringBenefit.RecurringClaim.AnnuityReductionTypeCode.Code);
                                fldReducePercentage.Text =
                                    recurringBenefit.RecurringClaim.AnnuityReductionPercentage.ToString("n") + "%";
                            }
                        }

                        // The bold tax-directive note sits on the tax-rate row, to the right of
                        // the rate field, and only appears when the product rules require a
                        // directive.
                        if (CurrentQuote.ProductRuleValues.TaxDirectiveRequired)
                        {
                            fldTaxDirective.Visible = true;
                            fldTaxDirective.Text = ReportsRes.A8_TaxDirective;
                        }

                        fldTaxRate.Text = recurringBenefit.RecurringClaim.ClaimIncomeTaxPercentage.ToString("n") + "%";

                        fldPercentTaxable.Text =
                            recurringBenefit.RecurringClaim.AnnuityProceedsTaxablePercentage.ToString("n") + "%";

                        fldGrossAnnuity.Text = recurringBenefit.RecurringClaim.BenefitInstallment.ToString("# ### ##0.00");

                        // A zero deduction is written as the fixed text "0.00" rather than being
                        // passed through the numeric pattern.
                        if (recurringBenefit.RecurringClaim.TaxDeduction == 0)
                            fldTaxAmount.Text = "0.00";
                        else
                        {
                            fldTaxAmount.Text = recurringBenefit.RecurringClaim.TaxDeduction.ToString("# ### ##0.00");
                        }

                        // Net is computed here rather than read from the claim; for example, an
                        // installment of 1000.00 less a tax deduction of 250.00 prints 750.00.
                        var net = recurringBenefit.RecurringClaim.BenefitInstallment -
                                  recurringBenefit.RecurringClaim.TaxDeduction;
                        fldNetAnnuity.Text = net.ToString("# ### ##0.00");
                    }
                }
            }
        }

        /// <summary>
        /// Maps reduction codes "0" to "3" to fixed English texts. Any other code, including null,
        /// falls to the default and returns "", which PopulateData treats as "no event".
        /// </summary>
        private string GetReductionEvent(string reductionEvent)
        {
            switch (reductionEvent)
            {
                case "3":
                    return "Reduction on death of Second insured life";
                case "2":
                    return "Reduction on death of First insured life";
                case "1":
                    return "Reduction on first death";
                case "0":
                    return "No reduction";
                default:
                    return "";
            }
        }
    }
}
