/*
 * Fills a report section that shows one annuity from a quote: purchase sum, payment frequency,
 * first payment, guarantee term, escalation, tax, and gross and net instalments. The constructor
 * stores the quote, builds the layout in InitializeComponent and then runs PopulateData, which
 * overwrites the designer's placeholder texts from the first benefit that carries a complete
 * recurring claim. Some parts start hidden and are shown by the data: the reduction footer, the
 * tax directive note and the 3×3 table of alternative options. If the quote has no suitable
 * benefit, every field keeps its designer text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Web;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Summary description for A8_AnnuityDetails.
    /// </summary>
    public class A8_AnnuityDetails : AbstractReport
    {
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
        private DataDynamics.ActiveReports.Label lblEscalation;
        private DataDynamics.ActiveReports.TextBox fldEscalation;
        private DataDynamics.ActiveReports.Label Label154;
        private DataDynamics.ActiveReports.Label lblGuaranteeTerm;
        private DataDynamics.ActiveReports.TextBox fldGuaranteeTerm;
        private DataDynamics.ActiveReports.Label Label157;
        private DataDynamics.ActiveReports.Line Line37;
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
        private DataDynamics.ActiveReports.Detail Detail;
        /// <summary>
        /// Footer holding the reduction event and percentage; it starts hidden, and PopulateData
        /// shows it only for annuity type codes "3" and "4".
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter gfAnnuityReduction;
        private DataDynamics.ActiveReports.Label lblReducePercent;
        private DataDynamics.ActiveReports.TextBox fldReducePercentage;
        private DataDynamics.ActiveReports.Label Label148;
        private DataDynamics.ActiveReports.Label lblReduceEvent;
        private DataDynamics.ActiveReports.Label Label151;
        private DataDynamics.ActiveReports.TextBox fldReduceEvent;
        /// <summary>
        /// Empty, zero-height header; it is hidden and holds no controls.
        /// </summary>
        private DataDynamics.ActiveReports.GroupHeader ghBotPoC;
        /// <summary>
        /// Hidden footer with the alternative options grid: the rows are escalation 0%, 3% and 4%
        /// (label5 to label7), and the columns are 5, 10 and 15 year guarantees (label2 to label4).
        /// Each fldX_Y box sits at escalation row X and guarantee column Y.
        /// </summary>
        private DataDynamics.ActiveReports.GroupFooter gfBotPoC;
        private DataDynamics.ActiveReports.Label label8;
        private DataDynamics.ActiveReports.TextBox fld4_15;
        private DataDynamics.ActiveReports.TextBox fld3_15;
        private DataDynamics.ActiveReports.TextBox fld0_15;
        private DataDynamics.ActiveReports.TextBox fld0_10;
        private DataDynamics.ActiveReports.TextBox fld3_10;
        private DataDynamics.ActiveReports.TextBox fld4_10;
        private DataDynamics.ActiveReports.TextBox fld4_5;
        private DataDynamics.ActiveReports.TextBox fld3_5;
        private DataDynamics.ActiveReports.TextBox fld0_5;
        private DataDynamics.ActiveReports.Line line2;
        private DataDynamics.ActiveReports.Line line3;
        private DataDynamics.ActiveReports.Line line4;
        private DataDynamics.ActiveReports.Line line5;
        private DataDynamics.ActiveReports.Line line6;
        private DataDynamics.ActiveReports.Line line7;
        private DataDynamics.ActiveReports.Line line8;
        private DataDynamics.ActiveReports.Line line9;
        private DataDynamics.ActiveReports.Line line10;
        private DataDynamics.ActiveReports.Line line11;
        private DataDynamics.ActiveReports.Label label1;
        private DataDynamics.ActiveReports.Label label2;
        private DataDynamics.ActiveReports.Label label3;
        private DataDynamics.ActiveReports.Label label4;
        private DataDynamics.ActiveReports.Label label5;
        private DataDynamics.ActiveReports.Label label6;
        private DataDynamics.ActiveReports.Label label7;
        private DataDynamics.ActiveReports.Line line12;
        private DataDynamics.ActiveReports.Label label9;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;

        /// <summary>
        /// CurrentQuote must be set before PopulateData reads it, and InitializeComponent must run
        /// first so that the controls PopulateData writes to already exist.
        /// </summary>
        public A8_AnnuityDetails(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }


        private void A8_AnnuityDetails_ReportStart(System.Object sender, System.EventArgs eArgs) {
            
        }
        /// <summary>
        /// Creates every control and sets its position and size in inches on an A4 page (8.27 by
        /// 11.69). It adds each control to its section and registers the sections in print order:
        /// details header, empty header, tax header, zero-height detail, reduction footer, options
        /// footer, spacer footer. Changing the order of Sections.Add changes the printed order.
        /// </summary>
        public void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A8_AnnuityDetails));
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
            this.lblEscalation = new DataDynamics.ActiveReports.Label();
            this.fldEscalation = new DataDynamics.ActiveReports.TextBox();
            this.Label154 = new DataDynamics.ActiveReports.Label();
            this.lblGuaranteeTerm = new DataDynamics.ActiveReports.Label();
            this.fldGuaranteeTerm = new DataDynamics.ActiveReports.TextBox();
            this.Label157 = new DataDynamics.ActiveReports.Label();
            this.Line37 = new DataDynamics.ActiveReports.Line();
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
            this.ghBotPoC = new DataDynamics.ActiveReports.GroupHeader();
            this.gfBotPoC = new DataDynamics.ActiveReports.GroupFooter();
            this.label8 = new DataDynamics.ActiveReports.Label();
            this.fld4_15 = new DataDynamics.ActiveReports.TextBox();
            this.fld3_15 = new DataDynamics.ActiveReports.TextBox();
            this.fld0_15 = new DataDynamics.ActiveReports.TextBox();
            this.fld0_10 = new DataDynamics.ActiveReports.TextBox();
            this.fld3_10 = new DataDynamics.ActiveReports.TextBox();
            this.fld4_10 = new DataDynamics.ActiveReports.TextBox();
            this.fld4_5 = new DataDynamics.ActiveReports.TextBox();
            this.fld3_5 = new DataDynamics.ActiveReports.TextBox();
            this.fld0_5 = new DataDynamics.ActiveReports.TextBox();
            this.line2 = new DataDynamics.ActiveReports.Line();
            this.line3 = new DataDynamics.ActiveReports.Line();
            this.line4 = new DataDynamics.ActiveReports.Line();
            this.line5 = new DataDynamics.ActiveReports.Line();
            this.line6 = new DataDynamics.ActiveReports.Line();
            this.line7 = new DataDynamics.ActiveReports.Line();
            this.line8 = new DataDynamics.ActiveReports.Line();
            this.line9 = new DataDynamics.ActiveReports.Line();
            this.line10 = new DataDynamics.ActiveReports.Line();
            this.line11 = new DataDynamics.ActiveReports.Line();
            this.label1 = new DataDynamics.ActiveReports.Label();
            this.label2 = new DataDynamics.ActiveReports.Label();
            this.label3 = new DataDynamics.ActiveReports.Label();
            this.label4 = new DataDynamics.ActiveReports.Label();
            this.label5 = new DataDynamics.ActiveReports.Label();
            this.label6 = new DataDynamics.ActiveReports.Label();
            this.label7 = new DataDynamics.ActiveReports.Label();
            this.line12 = new DataDynamics.ActiveReports.Line();
            this.label9 = new DataDynamics.ActiveReports.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblEscalation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEscalation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label154)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeTerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label157)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld4_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld3_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld0_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld0_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld3_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld4_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld4_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld3_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld0_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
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
            this.ghAnnuitydetails.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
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
            this.lblEscalation,
            this.fldEscalation,
            this.Label154,
            this.lblGuaranteeTerm,
            this.fldGuaranteeTerm,
            this.Label157,
            this.Line37});
            this.ghAnnuitydetails.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghAnnuitydetails.Height = 1.447222F;
            this.ghAnnuitydetails.Name = "ghAnnuitydetails";
            // 
            // lblAnnuityDetails
            // 
            this.lblAnnuityDetails.Height = 0.1875F;
            this.lblAnnuityDetails.HyperLink = null;
            this.lblAnnuityDetails.Left = 0F;
            this.lblAnnuityDetails.Name = "lblAnnuityDetails";
            this.lblAnnuityDetails.Style = "font-family: \'BaseNine\'; font-size: 10pt; font-weight: bold; vertical-align: middl" +
    "e; ddo-char-set: 1";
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
            // lblEscalation
            // 
            this.lblEscalation.Height = 0.2083333F;
            this.lblEscalation.HyperLink = null;
            this.lblEscalation.Left = 0.5F;
            this.lblEscalation.Name = "lblEscalation";
            this.lblEscalation.Style = "vertical-align: middle";
            this.lblEscalation.Text = "Annuity escalation rate (pa)";
            this.lblEscalation.Top = 1.229167F;
            this.lblEscalation.Width = 3.895833F;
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
            this.fldEscalation.Top = 1.229167F;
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
            this.Label154.Top = 1.229167F;
            this.Label154.Width = 0.125F;
            // 
            // lblGuaranteeTerm
            // 
            this.lblGuaranteeTerm.Height = 0.2083333F;
            this.lblGuaranteeTerm.HyperLink = null;
            this.lblGuaranteeTerm.Left = 0.5F;
            this.lblGuaranteeTerm.Name = "lblGuaranteeTerm";
            this.lblGuaranteeTerm.Style = "vertical-align: middle";
            this.lblGuaranteeTerm.Text = "Guarantee term year(s)";
            this.lblGuaranteeTerm.Top = 1F;
            this.lblGuaranteeTerm.Width = 3.895833F;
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
            this.fldGuaranteeTerm.Top = 1F;
            this.fldGuaranteeTerm.Width = 3.145833F;
            // 
            // Label157
            // 
            this.Label157.Height = 0.2083333F;
            this.Label157.HyperLink = null;
            this.Label157.Left = 4.65F;
            this.Label157.Name = "Label157";
            this.Label157.Style = "text-align: center; vertical-align: middle";
            this.Label157.Text = ":";
            this.Label157.Top = 1F;
            this.Label157.Width = 0.125F;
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
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
            this.GroupFooter1.Height = 0.125F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghAnnuityDetails2
            // 
            this.ghAnnuityDetails2.CanShrink = true;
            this.ghAnnuityDetails2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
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
            this.fldTaxDirective});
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
            this.Line1.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
            this.Line1.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.gfAnnuityReduction.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblReducePercent,
            this.fldReducePercentage,
            this.Label148,
            this.lblReduceEvent,
            this.Label151,
            this.fldReduceEvent});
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
            // ghBotPoC
            // 
            this.ghBotPoC.Height = 0F;
            this.ghBotPoC.Name = "ghBotPoC";
            this.ghBotPoC.Visible = false;
            // 
            // gfBotPoC
            // 
            this.gfBotPoC.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.label9,
            this.label6,
            this.label7,
            this.label5,
            this.label8,
            this.fld4_15,
            this.fld3_15,
            this.fld0_15,
            this.fld0_10,
            this.fld3_10,
            this.fld4_10,
            this.fld4_5,
            this.fld3_5,
            this.fld0_5,
            this.line2,
            this.line3,
            this.line4,
            this.line5,
            this.line6,
            this.line7,
            this.line8,
            this.line9,
            this.line10,
            this.line11,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.line12});
            this.gfBotPoC.Height = 1.833333F;
            this.gfBotPoC.Name = "gfBotPoC";
            this.gfBotPoC.Visible = false;
            // 
            // label8
            // 
            this.label8.Height = 0.2083333F;
            this.label8.HyperLink = null;
            this.label8.Left = 0F;
            this.label8.Name = "label8";
            this.label8.Style = "font-weight: bold; text-align: left; vertical-align: middle";
            this.label8.Text = "Alternative product options";
            this.label8.Top = 0.16F;
            this.label8.Width = 3.178F;
            // 
            // fld4_15
            // 
            this.fld4_15.CanGrow = false;
            this.fld4_15.Height = 0.2083333F;
            this.fld4_15.Left = 5.725F;
            this.fld4_15.Name = "fld4_15";
            this.fld4_15.OutputFormat = resources.GetString("fld4_15.OutputFormat");
            this.fld4_15.Style = "text-align: right; vertical-align: middle";
            this.fld4_15.Text = "<Unknown>";
            this.fld4_15.Top = 1.563F;
            this.fld4_15.Width = 1.385417F;
            // 
            // fld3_15
            // 
            this.fld3_15.CanGrow = false;
            this.fld3_15.Height = 0.2083333F;
            this.fld3_15.Left = 5.725F;
            this.fld3_15.Name = "fld3_15";
            this.fld3_15.OutputFormat = resources.GetString("fld3_15.OutputFormat");
            this.fld3_15.Style = "text-align: right; vertical-align: middle";
            this.fld3_15.Text = "<Unknown>";
            this.fld3_15.Top = 1.333833F;
            this.fld3_15.Width = 1.385417F;
            // 
            // fld0_15
            // 
            this.fld0_15.CanGrow = false;
            this.fld0_15.Height = 0.2083333F;
            this.fld0_15.Left = 5.725F;
            this.fld0_15.Name = "fld0_15";
            this.fld0_15.OutputFormat = resources.GetString("fld0_15.OutputFormat");
            this.fld0_15.Style = "text-align: right; vertical-align: middle";
            this.fld0_15.Text = "<Unknown>";
            this.fld0_15.Top = 1.057F;
            this.fld0_15.Width = 1.385417F;
            // 
            // fld0_10
            // 
            this.fld0_10.CanGrow = false;
            this.fld0_10.Height = 0.2083333F;
            this.fld0_10.Left = 3.916F;
            this.fld0_10.Name = "fld0_10";
            this.fld0_10.OutputFormat = resources.GetString("fld0_10.OutputFormat");
            this.fld0_10.Style = "text-align: right; vertical-align: middle";
            this.fld0_10.Text = "<Unknown>";
            this.fld0_10.Top = 1.057F;
            this.fld0_10.Width = 1.385417F;
            // 
            // fld3_10
            // 
            this.fld3_10.CanGrow = false;
            this.fld3_10.Height = 0.2083333F;
            this.fld3_10.Left = 3.916F;
            this.fld3_10.Name = "fld3_10";
            this.fld3_10.OutputFormat = resources.GetString("fld3_10.OutputFormat");
            this.fld3_10.Style = "text-align: right; vertical-align: middle";
            this.fld3_10.Text = "<Unknown>";
            this.fld3_10.Top = 1.333833F;
            this.fld3_10.Width = 1.385417F;
            // 
            // fld4_10
            // 
            this.fld4_10.CanGrow = false;
            this.fld4_10.Height = 0.2083333F;
            this.fld4_10.Left = 3.916F;
            this.fld4_10.Name = "fld4_10";
            this.fld4_10.OutputFormat = resources.GetString("fld4_10.OutputFormat");
            this.fld4_10.Style = "text-align: right; vertical-align: middle";
            this.fld4_10.Text = "<Unknown>";
            this.fld4_10.Top = 1.563F;
            this.fld4_10.Width = 1.385417F;
            // 
            // fld4_5
            // 
            this.fld4_5.CanGrow = false;
            this.fld4_5.Height = 0.2083333F;
            this.fld4_5.Left = 2.227F;
            this.fld4_5.Name = "fld4_5";
            this.fld4_5.OutputFormat = resources.GetString("fld4_5.OutputFormat");
            this.fld4_5.Style = "text-align: right; vertical-align: middle";
            this.fld4_5.Text = "<Unknown>";
            this.fld4_5.Top = 1.563F;
            this.fld4_5.Width = 1.385417F;
            // 
            // fld3_5
            // 
            this.fld3_5.CanGrow = false;
            this.fld3_5.Height = 0.2083333F;
            this.fld3_5.Left = 2.227F;
            this.fld3_5.Name = "fld3_5";
            this.fld3_5.OutputFormat = resources.GetString("fld3_5.OutputFormat");
            this.fld3_5.Style = "text-align: right; vertical-align: middle";
            this.fld3_5.Text = "<Unknown>";
            this.fld3_5.Top = 1.333833F;
            this.fld3_5.Width = 1.385417F;
            // 
            // fld0_5
            // 
            this.fld0_5.CanGrow = false;
            this.fld0_5.Height = 0.2083333F;
            this.fld0_5.Left = 2.227F;
            this.fld0_5.Name = "fld0_5";
            this.fld0_5.OutputFormat = resources.GetString("fld0_5.OutputFormat");
            this.fld0_5.Style = "text-align: right; vertical-align: middle";
            this.fld0_5.Text = "<Unknown>";
            this.fld0_5.Top = 1.057F;
            this.fld0_5.Width = 1.385417F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.4820004F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.040666F;
            this.line2.Width = 6.997222F;
            this.line2.X1 = 0.4820004F;
            this.line2.X2 = 7.479222F;
            this.line2.Y1 = 1.040666F;
            this.line2.Y2 = 1.040666F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.4820004F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 1.795668F;
            this.line3.Width = 6.997222F;
            this.line3.X1 = 0.4820004F;
            this.line3.X2 = 7.479222F;
            this.line3.Y1 = 1.795668F;
            this.line3.Y2 = 1.795668F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.4820004F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 1.312667F;
            this.line4.Width = 6.997222F;
            this.line4.X1 = 0.4820004F;
            this.line4.X2 = 7.479222F;
            this.line4.Y1 = 1.312667F;
            this.line4.Y2 = 1.312667F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0.4820004F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 1.541667F;
            this.line5.Width = 6.997222F;
            this.line5.X1 = 0.4820004F;
            this.line5.X2 = 7.479222F;
            this.line5.Y1 = 1.541667F;
            this.line5.Y2 = 1.541667F;
            // 
            // line6
            // 
            this.line6.Height = 1.016001F;
            this.line6.Left = 0.482F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.7846661F;
            this.line6.Width = 4.768372E-07F;
            this.line6.X1 = 0.482F;
            this.line6.X2 = 0.4820004F;
            this.line6.Y1 = 0.7846661F;
            this.line6.Y2 = 1.800667F;
            // 
            // line7
            // 
            this.line7.Height = 1.016001F;
            this.line7.Left = 2.099F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.7846661F;
            this.line7.Width = 0F;
            this.line7.X1 = 2.099F;
            this.line7.X2 = 2.099F;
            this.line7.Y1 = 0.7846661F;
            this.line7.Y2 = 1.800667F;
            // 
            // line8
            // 
            this.line8.Height = 1.016001F;
            this.line8.Left = 3.772F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.7846661F;
            this.line8.Width = 0F;
            this.line8.X1 = 3.772F;
            this.line8.X2 = 3.772F;
            this.line8.Y1 = 0.7846661F;
            this.line8.Y2 = 1.800667F;
            // 
            // line9
            // 
            this.line9.Height = 1.016001F;
            this.line9.Left = 5.517F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.7846661F;
            this.line9.Width = 0F;
            this.line9.X1 = 5.517F;
            this.line9.X2 = 5.517F;
            this.line9.Y1 = 0.7846661F;
            this.line9.Y2 = 1.800667F;
            // 
            // line10
            // 
            this.line10.Height = 1.016001F;
            this.line10.Left = 7.479F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 0.7846661F;
            this.line10.Width = 0F;
            this.line10.X1 = 7.479F;
            this.line10.X2 = 7.479F;
            this.line10.Y1 = 0.7846661F;
            this.line10.Y2 = 1.800667F;
            // 
            // line11
            // 
            this.line11.Height = 0F;
            this.line11.Left = 0.482F;
            this.line11.LineWeight = 1F;
            this.line11.Name = "line11";
            this.line11.Top = 0.7846661F;
            this.line11.Width = 6.997222F;
            this.line11.X1 = 0.482F;
            this.line11.X2 = 7.479222F;
            this.line11.Y1 = 0.7846661F;
            this.line11.Y2 = 0.7846661F;
            // 
            // label1
            // 
            this.label1.Height = 0.2083333F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.586F;
            this.label1.Name = "label1";
            this.label1.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label1.Text = "Escalation";
            this.label1.Top = 0.8246662F;
            this.label1.Width = 1.385F;
            // 
            // label2
            // 
            this.label2.Height = 0.2083333F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.179208F;
            this.label2.Name = "label2";
            this.label2.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label2.Text = "5yr guarantee period";
            this.label2.Top = 0.825F;
            this.label2.Width = 1.481F;
            // 
            // label3
            // 
            this.label3.Height = 0.2083333F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.862208F;
            this.label3.Name = "label3";
            this.label3.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label3.Text = "10yr guarantee period";
            this.label3.Top = 0.825F;
            this.label3.Width = 1.493F;
            // 
            // label4
            // 
            this.label4.Height = 0.2083333F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.549708F;
            this.label4.Name = "label4";
            this.label4.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label4.Text = "15yr guarantee period";
            this.label4.Top = 0.825F;
            this.label4.Width = 1.736F;
            // 
            // label5
            // 
            this.label5.Height = 0.2083333F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.586F;
            this.label5.Name = "label5";
            this.label5.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label5.Text = "0%";
            this.label5.Top = 1.057F;
            this.label5.Width = 1.385F;
            // 
            // label6
            // 
            this.label6.Height = 0.2083333F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.586F;
            this.label6.Name = "label6";
            this.label6.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label6.Text = "3%";
            this.label6.Top = 1.334F;
            this.label6.Width = 1.385F;
            // 
            // label7
            // 
            this.label7.Height = 0.2083333F;
            this.label7.HyperLink = null;
            this.label7.Left = 0.586F;
            this.label7.Name = "label7";
            this.label7.Style = "font-weight: bold; text-align: center; vertical-align: middle";
            this.label7.Text = "4%";
            this.label7.Top = 1.563F;
            this.label7.Width = 1.385F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 0F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 0.08000001F;
            this.line12.Width = 7.497222F;
            this.line12.X1 = 0F;
            this.line12.X2 = 7.497222F;
            this.line12.Y1 = 0.08000001F;
            this.line12.Y2 = 0.08000001F;
            // 
            // label9
            // 
            this.label9.Height = 0.417F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.5F;
            this.label9.Name = "label9";
            this.label9.Style = "font-weight: normal; text-align: left; vertical-align: middle";
            this.label9.Text = "The below table shows the effect on the gross annuity of choosing different guara" +
    "ntee periods and escalation rates to those shown above.";
            this.label9.Top = 0.368F;
            this.label9.Width = 6.997F;
            // 
            // A8_AnnuityDetails
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.53125F;
            this.Sections.Add(this.ghAnnuitydetails);
            this.Sections.Add(this.ghBotPoC);
            this.Sections.Add(this.ghAnnuityDetails2);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfAnnuityReduction);
            this.Sections.Add(this.gfBotPoC);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-" +
            "weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bo" +
            "ld; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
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
            ((System.ComponentModel.ISupportInitialize)(this.lblEscalation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEscalation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label154)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeTerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label157)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld4_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld3_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld0_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld0_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld3_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld4_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld4_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld3_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fld0_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        /// <summary>
        /// Returns early without changing any text when there are no benefits or none qualifies, so
        /// the designer defaults such as "&lt;Unknown&gt;" remain visible in that case.
        /// </summary>
        public override void PopulateData() {
            Benefit claim = null;


            if(CurrentQuote.Benefits == null || CurrentQuote.Benefits.Count == 0) return;
            // Takes the first benefit whose recurring claim has both an annuity type code and a
            // reduction type code. Later qualifying benefits are ignored.
            foreach(Benefit benefit in CurrentQuote.Benefits)
            {
                if(benefit.RecurringClaim == null || benefit.RecurringClaim.AnnuityTypeCode == null || benefit.RecurringClaim.AnnuityReductionTypeCode == null) continue;
                claim = benefit;
                break;
            }

            if(claim == null) return;
            if(claim.RecurringClaim == null) return;

            // Only timing code "1" counts as payment in advance. Code "0" and any other code leave
            // it false, which means payment in arrears.
            bool IsAdvancePayment = false;

            if(claim.RecurringClaim.PaymentTimingCode.Code == "0") {
                IsAdvancePayment = false;
            } else if(claim.RecurringClaim.PaymentTimingCode.Code == "1") {
                IsAdvancePayment = true;
            }

            // Derives the first payment text from the quote's premium entry date, the frequency
            // code and the timing, so a wrong timing code shifts the date shown.
            string sFirstPayment = Data.GetFirstPayment(CurrentQuote.PremiumEntryDate, claim.RecurringClaim.FrequencyCode.Code, IsAdvancePayment);
            lblAnnuityDetails.Text = ReportsRes.A8_Header;
            lblPurchaseSum.Text = ReportsRes.A8_PurchaseSum;
            lblFrequency.Text = ReportsRes.A8_Frequency;
            lblFirstPayment.Text = ReportsRes.A8_FirstPayment;
            lblGuaranteeTerm.Text = ReportsRes.A8_GuaranteedTerm;
            lblEscalation.Text = ReportsRes.A8_AnnuityEscalation;
            // The tax rate caption depends on whether the claim uses tax tables or a fixed rate;
            // only the caption changes, not the value shown.
            if(claim.RecurringClaim.UseTaxTables) {
                lblTaxRate.Text = ReportsRes.A8_TaxRate;
            } else {
                lblTaxRate.Text = ReportsRes.A8_TaxRateFixed;
            }
            lblPercentTaxable.Text = ReportsRes.A8_PercentTaxable;
            lblGrossAnnuity.Text = ReportsRes.A8_GrossAnnuity;
            // Adds leading spaces so that the "less tax" caption appears indented under the gross
            // annuity line.
            lblLessTax.Text = "  " + ReportsRes.A8_LessTax;
            lblNetAnnuity.Text = ReportsRes.A8_NetAnnuity;
            // The custom format places literal spaces between digit groups and always shows two
            // decimals; for example, 1234567.5 becomes "1 234 567.50".
            fldPurchaseSum.Text = claim.RecurringClaim.AnnuityPurchasePrice.ToString("# ### ##0.00");
            // Frequency code "0" gets its description from Data.GetFrequencyDescription. Every
            // other code shows the code's own Text.
            if(claim.RecurringClaim.FrequencyCode.Code == "0") {
                string sFreqDescription = Data.GetFrequencyDescription(claim.RecurringClaim.FrequencyCode.Code);
                fldFrequency.Text = sFreqDescription;
            } else {
                fldFrequency.Text = claim.RecurringClaim.FrequencyCode.Text;
            }

            fldFirstPayment.Text = sFirstPayment;
            // A zero guarantee shows a nil text for annuity types "1", "2" and "3", and a
            // not-applicable text for all other types. A nonzero period is stored in months and
            // printed in years; for example, 120 gives "10".
            if(claim.RecurringClaim.GuaranteedAnnuityPeriod == 0) {
                if(claim.RecurringClaim.AnnuityTypeCode.Code == "1" || claim.RecurringClaim.AnnuityTypeCode.Code == "2" || claim.RecurringClaim.AnnuityTypeCode.Code == "3") {
                    fldGuaranteeTerm.Text = ReportsRes.A8_Nul;
                } else {
                    fldGuaranteeTerm.Text = ReportsRes.A8_NotApplicable;
                }
            } else {
                fldGuaranteeTerm.Text = (claim.RecurringClaim.GuaranteedAnnuityPeriod / 12).ToString("0");
            }
            // Zero escalation shows a text instead of a number. Any other value uses the culture's
            // "n" format followed by a percent sign.
            if(claim.RecurringClaim.IncreaseInPaymentPercentage == 0) {
                fldEscalation.Text = ReportsRes.A8_NoEscalation;
            } else {
                fldEscalation.Text = claim.RecurringClaim.IncreaseInPaymentPercentage.ToString("n") + "%";
            }
            if(claim.RecurringClaim.AnnuityTypeCode.Code == "3" || claim.RecurringClaim.AnnuityTypeCode.Code == "4") {
                gfAnnuityReduction.Visible = true;
                // For an unrecognised reduction code, only the percentage is set to the nil text,
                // and fldReduceEvent keeps its designer text.
                if(GetReductionEvent(claim.RecurringClaim.AnnuityReductionTypeCode.Code) == "") {
                    fldReducePercentage.Text = ReportsRes.A8_Nul;
                } else {
                    fldReduceEvent.Text = GetReductionEvent(claim.RecurringClaim.AnnuityReductionTypeCode.Code);
                    fldReducePercentage.Text = claim.RecurringClaim.AnnuityReductionPercentage.ToString("n") + "%";
                }
            }
            // The bold tax directive note sits beside the tax rate and is hidden unless the
            // product rules require a directive.
            if(CurrentQuote.ProductRuleValues.TaxDirectiveRequired) {
                fldTaxDirective.Visible = true;
                fldTaxDirective.Text = ReportsRes.A8_TaxDirective;
            }
            fldTaxRate.Text = claim.RecurringClaim.ClaimIncomeTaxPercentage.ToString("n") + "%";
            fldPercentTaxable.Text = claim.RecurringClaim.AnnuityProceedsTaxablePercentage.ToString("n") + "%";
            fldGrossAnnuity.Text = claim.RecurringClaim.BenefitInstallment.ToString("# ### ##0.00");
            // A zero deduction is written directly as "0.00" rather than going through the grouped
            // format.
            if(claim.RecurringClaim.TaxDeduction == 0) {
                fldTaxAmount.Text = "0.00";
            } else {
                fldTaxAmount.Text = claim.RecurringClaim.TaxDeduction.ToString("# ### ##0.00");
            }
            // The net instalment is the gross instalment minus the tax deduction; for example,
            // 10000 and 2500 give 7500.
            decimal dRes = (claim.RecurringClaim.BenefitInstallment - claim.RecurringClaim.TaxDeduction);
            fldNetAnnuity.Text = dRes.ToString("# ### ##0.00");

            // Enhanced quotations hide six controls: the guarantee term row and the escalation
            // row, each with its caption, colon and value.
            if(CurrentQuote.QuoteFormType == QuoteFormType.QuotationEnhanced) {
                lblGuaranteeTerm.Visible =
                Label157.Visible =
                fldGuaranteeTerm.Visible =
                lblEscalation.Visible =
                fldEscalation.Visible =
                Label154.Visible = false;
            }

            // The alternative options table appears only for this company code "2" and package
            // "L1" combination. Its nine cells take the product rule values named by escalation
            // and guarantee; for example, ThreeTen goes in the 3% row and the 10 year column.
            if(CurrentQuote.IsDalroRel && CurrentQuote.CompanyCode.Code == "2" && CurrentQuote.PackageCode.Code == "L1") {
                gfBotPoC.Visible = true;
                fld0_5.Text = CurrentQuote.ProductRuleValues.ZeroFive.ToString("# ##0.00");
                fld0_10.Text = CurrentQuote.ProductRuleValues.ZeroTen.ToString("# ##0.00");
                fld0_15.Text = CurrentQuote.ProductRuleValues.ZeroFifteen.ToString("# ##0.00");
                fld3_5.Text = CurrentQuote.ProductRuleValues.ThreeFive.ToString("# ##0.00");
                fld3_10.Text = CurrentQuote.ProductRuleValues.ThreeTen.ToString("# ##0.00");
                fld3_15.Text = CurrentQuote.ProductRuleValues.ThreeFifteen.ToString("# ##0.00");
                fld4_5.Text = CurrentQuote.ProductRuleValues.FourFive.ToString("# ##0.00");
                fld4_10.Text = CurrentQuote.ProductRuleValues.FourTen.ToString("# ##0.00");
                fld4_15.Text = CurrentQuote.ProductRuleValues.FourFifteen.ToString("# ##0.00");
            }
        }

        /// <summary>
        /// Maps reduction type codes "0" to "3" to fixed English texts and returns an empty string
        /// for any other code, including null. PopulateData treats that empty string as "no event".
        /// </summary>
        private string GetReductionEvent(string reductionEvent)
        {
            switch (reductionEvent)
            {
                case ("3"):
                    return "Reduction on death of Second insured life";
                case("2"):
                    return "Reduction on death of First insured life";
                case("1"):
                    return "Reduction on first death";
                case("0"):
                    return "No reduction";
                default:
                    return "";
            }
        }
    }
}
