/*
 * Builds the annuity benefits section of a quotation as an ActiveReports sub-report. The
 * constructor stores the quote, InitializeComponent lays out four group headers, a detail band and
 * four group footers, and PopulateData then fills labels and values from that quote. Several rows
 * start hidden and are shown only for certain package class, package code, company code or income
 * boost codes. If no benefit with a complete recurring claim is found, PopulateData stops early
 * and the value fields keep their "<Unknown>" design-time text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using Model = DalroRel.Reports.Model;
using DDCssLib;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using Util = DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_A
{
    /// <summary>
    /// Annuity benefits section of the quotation.
    /// </summary>
    public class A12_AnnuityBenefits : AbstractReport
    {
        /// <summary>
        /// PopulateData reads CurrentQuote and writes to controls created by InitializeComponent,
        /// so the assignment and the layout call must both come before it.
        /// </summary>
        public A12_AnnuityBenefits(Model.Quote quote)
        {
            this.CurrentQuote = quote;

            InitializeComponent();
            PopulateData();
        }
        /// <summary>
        /// Sections are added as headers 0 to 3, then Detail, then footers in reverse order (3, 2,
        /// 1, 0). As a result, the income boost footer and the annexure table note print last. Each
        /// control's property setup sits between BeginInit and EndInit.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A12_AnnuityBenefits));
            Detail = new DataDynamics.ActiveReports.Detail();
            fldIncomeSchedule = new DataDynamics.ActiveReports.TextBox();
            ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            Line32 = new DataDynamics.ActiveReports.Line();
            lblAnnuityBenefitsCPP = new DataDynamics.ActiveReports.Label();
            gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            fldTable = new DataDynamics.ActiveReports.TextBox();
            ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            lblFrequencyCPP = new DataDynamics.ActiveReports.Label();
            lblFirstPaymentCPP = new DataDynamics.ActiveReports.Label();
            Label851 = new DataDynamics.ActiveReports.Label();
            fldFirstPaymentCPP = new DataDynamics.ActiveReports.TextBox();
            Label858 = new DataDynamics.ActiveReports.Label();
            fldFrequencyCPP = new DataDynamics.ActiveReports.TextBox();
            lblIncomeGrowthRate = new DataDynamics.ActiveReports.Label();
            label2 = new DataDynamics.ActiveReports.Label();
            fldIncomeGrowthRate = new DataDynamics.ActiveReports.TextBox();
            gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            line1 = new DataDynamics.ActiveReports.Line();
            lblIncomeBoostOption = new DataDynamics.ActiveReports.Label();
            fldOptionChosen = new DataDynamics.ActiveReports.TextBox();
            fldOptionDescription = new DataDynamics.ActiveReports.TextBox();
            ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            lblTaxRateCPP = new DataDynamics.ActiveReports.Label();
            Label852 = new DataDynamics.ActiveReports.Label();
            fldTaxRateCPP = new DataDynamics.ActiveReports.TextBox();
            lblTaxableAnnuityCPP = new DataDynamics.ActiveReports.Label();
            fldTaxableAnnuityCPP = new DataDynamics.ActiveReports.TextBox();
            Label862 = new DataDynamics.ActiveReports.Label();
            fldNoteCPV = new DataDynamics.ActiveReports.TextBox();
            gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            fldGrossAnnuityText = new DataDynamics.ActiveReports.TextBox();
            fldInflation = new DataDynamics.ActiveReports.TextBox();
            ghHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            lblNetIncCPP = new DataDynamics.ActiveReports.Label();
            Label856 = new DataDynamics.ActiveReports.Label();
            Label857 = new DataDynamics.ActiveReports.Label();
            fldLessIncTaxCPP = new DataDynamics.ActiveReports.TextBox();
            fldNetIncCPP = new DataDynamics.ActiveReports.TextBox();
            lblGrossAnnuityCPP = new DataDynamics.ActiveReports.Label();
            fldGrossAnnuityCPP = new DataDynamics.ActiveReports.TextBox();
            Label860 = new DataDynamics.ActiveReports.Label();
            lblLifeCoverPrem2CPP = new DataDynamics.ActiveReports.Label();
            lblIncomeTaxCPP = new DataDynamics.ActiveReports.Label();
            Label865 = new DataDynamics.ActiveReports.Label();
            lblNoteHead = new DataDynamics.ActiveReports.Label();
            fldLessLifeCoverCPP = new DataDynamics.ActiveReports.TextBox();
            fldNetIncomeText = new DataDynamics.ActiveReports.TextBox();
            Line39 = new DataDynamics.ActiveReports.Line();
            Line40 = new DataDynamics.ActiveReports.Line();
            gfFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnuityBenefitsCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequencyCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstPaymentCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label851)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFirstPaymentCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label858)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFrequencyCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeGrowthRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeGrowthRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeBoostOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOptionChosen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOptionDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxRateCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label852)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxRateCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxableAnnuityCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxableAnnuityCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label862)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoteCPV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuityText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInflation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetIncCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label856)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label857)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLessIncTaxCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetIncCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuityCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuityCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label860)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverPrem2CPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeTaxCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label865)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLessLifeCoverCPP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetIncomeText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldIncomeSchedule});
            this.Detail.Height = 0.34375F;
            this.Detail.Name = "Detail";
            this.Detail.Visible = false;
            // 
            // fldIncomeSchedule
            // 
            this.fldIncomeSchedule.Height = 0.2083333F;
            this.fldIncomeSchedule.Left = 0.501F;
            this.fldIncomeSchedule.Name = "fldIncomeSchedule";
            this.fldIncomeSchedule.OutputFormat = resources.GetString("fldIncomeSchedule.OutputFormat");
            this.fldIncomeSchedule.Style = "vertical-align: middle";
            this.fldIncomeSchedule.Text = "Please refer to the income schedule in the annexure.";
            this.fldIncomeSchedule.Top = 0F;
            this.fldIncomeSchedule.Width = 6.9375F;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line32,
            this.lblAnnuityBenefitsCPP});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.3020833F;
            this.ghHeader.Name = "ghHeader";
            // 
            // Line32
            // 
            this.Line32.Height = 0F;
            this.Line32.Left = 0F;
            this.Line32.LineWeight = 1F;
            this.Line32.Name = "Line32";
            this.Line32.Top = 0.01111111F;
            this.Line32.Width = 7.439583F;
            this.Line32.X1 = 0F;
            this.Line32.X2 = 7.439583F;
            this.Line32.Y1 = 0.01111111F;
            this.Line32.Y2 = 0.01111111F;
            // 
            // lblAnnuityBenefitsCPP
            // 
            this.lblAnnuityBenefitsCPP.Height = 0.1847222F;
            this.lblAnnuityBenefitsCPP.HyperLink = null;
            this.lblAnnuityBenefitsCPP.Left = 0.02152778F;
            this.lblAnnuityBenefitsCPP.Name = "lblAnnuityBenefitsCPP";
            this.lblAnnuityBenefitsCPP.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblAnnuityBenefitsCPP.Text = "Annuity benefits";
            this.lblAnnuityBenefitsCPP.Top = 0.08611111F;
            this.lblAnnuityBenefitsCPP.Width = 7.480556F;
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldTable});
            this.gfFooter.Height = 0.2083333F;
            this.gfFooter.Name = "gfFooter";
            // 
            // fldTable
            // 
            this.fldTable.CanShrink = true;
            this.fldTable.Height = 0.2083333F;
            this.fldTable.Left = 0.502F;
            this.fldTable.Name = "fldTable";
            this.fldTable.OutputFormat = resources.GetString("fldTable.OutputFormat");
            this.fldTable.Style = "vertical-align: middle";
            this.fldTable.Text = "You can see a table that shows how the benefits on the income boost options will w" +
    "ork on this policy. Refer to Annexure 1 at the end of the quotation.";
            this.fldTable.Top = 0F;
            this.fldTable.Visible = false;
            this.fldTable.Width = 6.9375F;
            // 
            // ghHeader1
            // 
            this.ghHeader1.CanShrink = true;
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFrequencyCPP,
            this.lblFirstPaymentCPP,
            this.Label851,
            this.fldFirstPaymentCPP,
            this.Label858,
            this.fldFrequencyCPP,
            this.lblIncomeGrowthRate,
            this.label2,
            this.fldIncomeGrowthRate});
            this.ghHeader1.Height = 0.61F;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // lblFrequencyCPP
            // 
            this.lblFrequencyCPP.Height = 0.2048611F;
            this.lblFrequencyCPP.HyperLink = null;
            this.lblFrequencyCPP.Left = 0.501F;
            this.lblFrequencyCPP.Name = "lblFrequencyCPP";
            this.lblFrequencyCPP.Style = "vertical-align: middle";
            this.lblFrequencyCPP.Text = "Frequency of annuity payments";
            this.lblFrequencyCPP.Top = 0F;
            this.lblFrequencyCPP.Width = 3.690972F;
            // 
            // lblFirstPaymentCPP
            // 
            this.lblFirstPaymentCPP.Height = 0.2048611F;
            this.lblFirstPaymentCPP.HyperLink = null;
            this.lblFirstPaymentCPP.Left = 0.501F;
            this.lblFirstPaymentCPP.Name = "lblFirstPaymentCPP";
            this.lblFirstPaymentCPP.Style = "vertical-align: middle";
            this.lblFirstPaymentCPP.Text = "First annuity payment";
            this.lblFirstPaymentCPP.Top = 0.1888889F;
            this.lblFirstPaymentCPP.Width = 3.690972F;
            // 
            // Label851
            // 
            this.Label851.Height = 0.2048611F;
            this.Label851.HyperLink = null;
            this.Label851.Left = 4.651F;
            this.Label851.Name = "Label851";
            this.Label851.Style = "text-align: center; vertical-align: middle";
            this.Label851.Text = ":";
            this.Label851.Top = 0.1888889F;
            this.Label851.Width = 0.1145833F;
            // 
            // fldFirstPaymentCPP
            // 
            this.fldFirstPaymentCPP.CanGrow = false;
            this.fldFirstPaymentCPP.Height = 0.2048611F;
            this.fldFirstPaymentCPP.Left = 4.775305F;
            this.fldFirstPaymentCPP.Name = "fldFirstPaymentCPP";
            this.fldFirstPaymentCPP.OutputFormat = resources.GetString("fldFirstPaymentCPP.OutputFormat");
            this.fldFirstPaymentCPP.Style = "vertical-align: middle";
            this.fldFirstPaymentCPP.Text = "<Unknown>";
            this.fldFirstPaymentCPP.Top = 0.1888889F;
            this.fldFirstPaymentCPP.Width = 2.320833F;
            // 
            // Label858
            // 
            this.Label858.Height = 0.2048611F;
            this.Label858.HyperLink = null;
            this.Label858.Left = 4.651F;
            this.Label858.Name = "Label858";
            this.Label858.Style = "text-align: center; vertical-align: middle";
            this.Label858.Text = ":";
            this.Label858.Top = 0F;
            this.Label858.Width = 0.1145833F;
            // 
            // fldFrequencyCPP
            // 
            this.fldFrequencyCPP.CanGrow = false;
            this.fldFrequencyCPP.Height = 0.2048611F;
            this.fldFrequencyCPP.Left = 4.775305F;
            this.fldFrequencyCPP.Name = "fldFrequencyCPP";
            this.fldFrequencyCPP.Style = "vertical-align: middle";
            this.fldFrequencyCPP.Text = "<Unknown>";
            this.fldFrequencyCPP.Top = 0F;
            this.fldFrequencyCPP.Width = 2.320833F;
            // 
            // lblIncomeGrowthRate
            // 
            this.lblIncomeGrowthRate.Height = 0.2048611F;
            this.lblIncomeGrowthRate.HyperLink = null;
            this.lblIncomeGrowthRate.Left = 0.501F;
            this.lblIncomeGrowthRate.Name = "lblIncomeGrowthRate";
            this.lblIncomeGrowthRate.Style = "vertical-align: middle";
            this.lblIncomeGrowthRate.Text = "Income growth rate";
            this.lblIncomeGrowthRate.Top = 0.394F;
            this.lblIncomeGrowthRate.Width = 3.690972F;
            // 
            // label2
            // 
            this.label2.Height = 0.2048611F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.650999F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center; vertical-align: middle";
            this.label2.Text = ":";
            this.label2.Top = 0.394F;
            this.label2.Width = 0.1145833F;
            // 
            // fldIncomeGrowthRate
            // 
            this.fldIncomeGrowthRate.CanGrow = false;
            this.fldIncomeGrowthRate.Height = 0.2048611F;
            this.fldIncomeGrowthRate.Left = 4.775304F;
            this.fldIncomeGrowthRate.Name = "fldIncomeGrowthRate";
            this.fldIncomeGrowthRate.OutputFormat = resources.GetString("fldIncomeGrowthRate.OutputFormat");
            this.fldIncomeGrowthRate.Style = "vertical-align: middle";
            this.fldIncomeGrowthRate.Text = "<Unknown>";
            this.fldIncomeGrowthRate.Top = 0.394F;
            this.fldIncomeGrowthRate.Width = 2.320833F;
            // 
            // gfFooter1
            // 
            this.gfFooter1.CanShrink = true;
            this.gfFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.line1,
            this.lblIncomeBoostOption,
            this.fldOptionChosen,
            this.fldOptionDescription});
            this.gfFooter1.Height = 0.7604168F;
            this.gfFooter1.Name = "gfFooter1";
            this.gfFooter1.Visible = false;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0F;
            this.line1.Width = 7.439583F;
            this.line1.X1 = 0F;
            this.line1.X2 = 7.439583F;
            this.line1.Y1 = 0F;
            this.line1.Y2 = 0F;
            // 
            // lblIncomeBoostOption
            // 
            this.lblIncomeBoostOption.Height = 0.1847222F;
            this.lblIncomeBoostOption.HyperLink = null;
            this.lblIncomeBoostOption.Left = 0.02152778F;
            this.lblIncomeBoostOption.Name = "lblIncomeBoostOption";
            this.lblIncomeBoostOption.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblIncomeBoostOption.Text = "Income boost option";
            this.lblIncomeBoostOption.Top = 0.075F;
            this.lblIncomeBoostOption.Width = 7.480556F;
            // 
            // fldOptionChosen
            // 
            this.fldOptionChosen.CanGrow = false;
            this.fldOptionChosen.Height = 0.2048611F;
            this.fldOptionChosen.Left = 0.501F;
            this.fldOptionChosen.Name = "fldOptionChosen";
            this.fldOptionChosen.OutputFormat = resources.GetString("fldOptionChosen.OutputFormat");
            this.fldOptionChosen.Style = "vertical-align: middle";
            this.fldOptionChosen.Text = "<Unknown>";
            this.fldOptionChosen.Top = 0.28F;
            this.fldOptionChosen.Width = 6.931F;
            // 
            // fldOptionDescription
            // 
            this.fldOptionDescription.Height = 0.2055556F;
            this.fldOptionDescription.Left = 0.501F;
            this.fldOptionDescription.Name = "fldOptionDescription";
            this.fldOptionDescription.OutputFormat = resources.GetString("fldOptionDescription.OutputFormat");
            this.fldOptionDescription.Style = "vertical-align: middle";
            this.fldOptionDescription.Text = "<Unknown>";
            this.fldOptionDescription.Top = 0.507F;
            this.fldOptionDescription.Visible = false;
            this.fldOptionDescription.Width = 6.931F;
            // 
            // ghHeader2
            // 
            this.ghHeader2.CanShrink = true;
            this.ghHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblTaxRateCPP,
            this.Label852,
            this.fldTaxRateCPP,
            this.lblTaxableAnnuityCPP,
            this.fldTaxableAnnuityCPP,
            this.Label862,
            this.fldNoteCPV});
            this.ghHeader2.Height = 0.63F;
            this.ghHeader2.Name = "ghHeader2";
            // 
            // lblTaxRateCPP
            // 
            this.lblTaxRateCPP.Height = 0.2048611F;
            this.lblTaxRateCPP.HyperLink = null;
            this.lblTaxRateCPP.Left = 0.493F;
            this.lblTaxRateCPP.Name = "lblTaxRateCPP";
            this.lblTaxRateCPP.Style = "vertical-align: middle";
            this.lblTaxRateCPP.Text = "Tax rate";
            this.lblTaxRateCPP.Top = 0F;
            this.lblTaxRateCPP.Width = 3.690972F;
            // 
            // Label852
            // 
            this.Label852.Height = 0.2048611F;
            this.Label852.HyperLink = null;
            this.Label852.Left = 4.642999F;
            this.Label852.Name = "Label852";
            this.Label852.Style = "text-align: center; vertical-align: middle";
            this.Label852.Text = ":";
            this.Label852.Top = 0F;
            this.Label852.Width = 0.1145833F;
            // 
            // fldTaxRateCPP
            // 
            this.fldTaxRateCPP.CanGrow = false;
            this.fldTaxRateCPP.Height = 0.2048611F;
            this.fldTaxRateCPP.Left = 4.767304F;
            this.fldTaxRateCPP.Name = "fldTaxRateCPP";
            this.fldTaxRateCPP.OutputFormat = resources.GetString("fldTaxRateCPP.OutputFormat");
            this.fldTaxRateCPP.Style = "vertical-align: middle";
            this.fldTaxRateCPP.Text = "<Unknown>";
            this.fldTaxRateCPP.Top = 0F;
            this.fldTaxRateCPP.Width = 2.320833F;
            // 
            // lblTaxableAnnuityCPP
            // 
            this.lblTaxableAnnuityCPP.Height = 0.2055556F;
            this.lblTaxableAnnuityCPP.HyperLink = null;
            this.lblTaxableAnnuityCPP.Left = 0.493001F;
            this.lblTaxableAnnuityCPP.Name = "lblTaxableAnnuityCPP";
            this.lblTaxableAnnuityCPP.Style = "vertical-align: middle";
            this.lblTaxableAnnuityCPP.Text = "Taxable portion of annuity";
            this.lblTaxableAnnuityCPP.Top = 0.207F;
            this.lblTaxableAnnuityCPP.Width = 3.690972F;
            // 
            // fldTaxableAnnuityCPP
            // 
            this.fldTaxableAnnuityCPP.CanGrow = false;
            this.fldTaxableAnnuityCPP.Height = 0.2055556F;
            this.fldTaxableAnnuityCPP.Left = 4.767305F;
            this.fldTaxableAnnuityCPP.Name = "fldTaxableAnnuityCPP";
            this.fldTaxableAnnuityCPP.OutputFormat = resources.GetString("fldTaxableAnnuityCPP.OutputFormat");
            this.fldTaxableAnnuityCPP.Style = "vertical-align: middle";
            this.fldTaxableAnnuityCPP.Text = "<Unknown>";
            this.fldTaxableAnnuityCPP.Top = 0.207F;
            this.fldTaxableAnnuityCPP.Width = 2.320833F;
            // 
            // Label862
            // 
            this.Label862.Height = 0.2055556F;
            this.Label862.HyperLink = null;
            this.Label862.Left = 4.643F;
            this.Label862.Name = "Label862";
            this.Label862.Style = "text-align: center; vertical-align: middle";
            this.Label862.Text = ":";
            this.Label862.Top = 0.207F;
            this.Label862.Width = 0.1145833F;
            // 
            // fldNoteCPV
            // 
            this.fldNoteCPV.Height = 0.2055556F;
            this.fldNoteCPV.Left = 0.494F;
            this.fldNoteCPV.Name = "fldNoteCPV";
            this.fldNoteCPV.OutputFormat = resources.GetString("fldNoteCPV.OutputFormat");
            this.fldNoteCPV.Style = "vertical-align: middle";
            this.fldNoteCPV.Text = "<Unknown>";
            this.fldNoteCPV.Top = 0.412F;
            this.fldNoteCPV.Visible = false;
            this.fldNoteCPV.Width = 6.602F;
            // 
            // gfFooter2
            // 
            this.gfFooter2.CanShrink = true;
            this.gfFooter2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldGrossAnnuityText,
            this.fldInflation});
            this.gfFooter2.Height = 0.4791665F;
            this.gfFooter2.Name = "gfFooter2";
            // 
            // fldGrossAnnuityText
            // 
            this.fldGrossAnnuityText.Height = 0.2083333F;
            this.fldGrossAnnuityText.Left = 0.501F;
            this.fldGrossAnnuityText.Name = "fldGrossAnnuityText";
            this.fldGrossAnnuityText.OutputFormat = resources.GetString("fldGrossAnnuityText.OutputFormat");
            this.fldGrossAnnuityText.Style = "vertical-align: middle";
            this.fldGrossAnnuityText.Text = resources.GetString("fldGrossAnnuityText.Text");
            this.fldGrossAnnuityText.Top = 0F;
            this.fldGrossAnnuityText.Width = 6.9375F;
            // 
            // fldInflation
            // 
            this.fldInflation.Height = 0.2083333F;
            this.fldInflation.Left = 0.501F;
            this.fldInflation.Name = "fldInflation";
            this.fldInflation.OutputFormat = resources.GetString("fldInflation.OutputFormat");
            this.fldInflation.Style = "vertical-align: middle";
            this.fldInflation.Text = resources.GetString("fldInflation.Text");
            this.fldInflation.Top = 0.238F;
            this.fldInflation.Visible = false;
            this.fldInflation.Width = 6.9375F;
            // 
            // ghHeader3
            // 
            this.ghHeader3.CanShrink = true;
            this.ghHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNetIncCPP,
            this.Label856,
            this.Label857,
            this.fldLessIncTaxCPP,
            this.fldNetIncCPP,
            this.lblGrossAnnuityCPP,
            this.fldGrossAnnuityCPP,
            this.Label860,
            this.lblLifeCoverPrem2CPP,
            this.lblIncomeTaxCPP,
            this.Label865,
            this.lblNoteHead,
            this.fldLessLifeCoverCPP,
            this.fldNetIncomeText,
            this.Line39,
            this.Line40});
            this.ghHeader3.Height = 1.625F;
            this.ghHeader3.Name = "ghHeader3";
            // 
            // lblNetIncCPP
            // 
            this.lblNetIncCPP.Height = 0.2055556F;
            this.lblNetIncCPP.HyperLink = null;
            this.lblNetIncCPP.Left = 0.494F;
            this.lblNetIncCPP.Name = "lblNetIncCPP";
            this.lblNetIncCPP.Style = "vertical-align: middle";
            this.lblNetIncCPP.Text = "(Initial net) (Net) income";
            this.lblNetIncCPP.Top = 0.816F;
            this.lblNetIncCPP.Width = 3.690972F;
            // 
            // Label856
            // 
            this.Label856.Height = 0.2215278F;
            this.Label856.HyperLink = null;
            this.Label856.Left = 4.643999F;
            this.Label856.Name = "Label856";
            this.Label856.Style = "text-align: center; vertical-align: middle";
            this.Label856.Text = ":";
            this.Label856.Top = 0.4146106F;
            this.Label856.Width = 0.1145833F;
            // 
            // Label857
            // 
            this.Label857.Height = 0.2055556F;
            this.Label857.HyperLink = null;
            this.Label857.Left = 4.643999F;
            this.Label857.Name = "Label857";
            this.Label857.Style = "text-align: center; vertical-align: middle";
            this.Label857.Text = ":";
            this.Label857.Top = 0.816F;
            this.Label857.Width = 0.1145833F;
            // 
            // fldLessIncTaxCPP
            // 
            this.fldLessIncTaxCPP.CanGrow = false;
            this.fldLessIncTaxCPP.Height = 0.2215278F;
            this.fldLessIncTaxCPP.Left = 4.743998F;
            this.fldLessIncTaxCPP.Name = "fldLessIncTaxCPP";
            this.fldLessIncTaxCPP.OutputFormat = resources.GetString("fldLessIncTaxCPP.OutputFormat");
            this.fldLessIncTaxCPP.Style = "text-align: right; vertical-align: middle";
            this.fldLessIncTaxCPP.Text = "9 999 999.99";
            this.fldLessIncTaxCPP.Top = 0.4146106F;
            this.fldLessIncTaxCPP.Width = 1.025F;
            // 
            // fldNetIncCPP
            // 
            this.fldNetIncCPP.CanGrow = false;
            this.fldNetIncCPP.Height = 0.2055556F;
            this.fldNetIncCPP.Left = 4.743998F;
            this.fldNetIncCPP.Name = "fldNetIncCPP";
            this.fldNetIncCPP.OutputFormat = resources.GetString("fldNetIncCPP.OutputFormat");
            this.fldNetIncCPP.Style = "text-align: right; vertical-align: middle";
            this.fldNetIncCPP.Text = "<Unknown>";
            this.fldNetIncCPP.Top = 0.816F;
            this.fldNetIncCPP.Width = 1.025F;
            // 
            // lblGrossAnnuityCPP
            // 
            this.lblGrossAnnuityCPP.Height = 0.2055556F;
            this.lblGrossAnnuityCPP.HyperLink = null;
            this.lblGrossAnnuityCPP.Left = 0.494F;
            this.lblGrossAnnuityCPP.Name = "lblGrossAnnuityCPP";
            this.lblGrossAnnuityCPP.Style = "vertical-align: middle";
            this.lblGrossAnnuityCPP.Text = "Initial gross annuity (guaranteed)";
            this.lblGrossAnnuityCPP.Top = 0.2090554F;
            this.lblGrossAnnuityCPP.Width = 3.690972F;
            // 
            // fldGrossAnnuityCPP
            // 
            this.fldGrossAnnuityCPP.CanGrow = false;
            this.fldGrossAnnuityCPP.Height = 0.2083333F;
            this.fldGrossAnnuityCPP.Left = 4.745388F;
            this.fldGrossAnnuityCPP.Name = "fldGrossAnnuityCPP";
            this.fldGrossAnnuityCPP.OutputFormat = resources.GetString("fldGrossAnnuityCPP.OutputFormat");
            this.fldGrossAnnuityCPP.Style = "text-align: right; vertical-align: middle";
            this.fldGrossAnnuityCPP.Text = "<Unknown>";
            this.fldGrossAnnuityCPP.Top = 0.2055832F;
            this.fldGrossAnnuityCPP.Width = 1.020833F;
            // 
            // Label860
            // 
            this.Label860.Height = 0.2055556F;
            this.Label860.HyperLink = null;
            this.Label860.Left = 4.643999F;
            this.Label860.Name = "Label860";
            this.Label860.Style = "text-align: center; vertical-align: middle";
            this.Label860.Text = ":";
            this.Label860.Top = 0.2090554F;
            this.Label860.Width = 0.1145833F;
            // 
            // lblLifeCoverPrem2CPP
            // 
            this.lblLifeCoverPrem2CPP.Height = 0.2048611F;
            this.lblLifeCoverPrem2CPP.HyperLink = null;
            this.lblLifeCoverPrem2CPP.Left = 0.494F;
            this.lblLifeCoverPrem2CPP.Name = "lblLifeCoverPrem2CPP";
            this.lblLifeCoverPrem2CPP.Style = "vertical-align: middle";
            this.lblLifeCoverPrem2CPP.Text = "Less Life Cover premium";
            this.lblLifeCoverPrem2CPP.Top = 0.611139F;
            this.lblLifeCoverPrem2CPP.Width = 3.690972F;
            // 
            // lblIncomeTaxCPP
            // 
            this.lblIncomeTaxCPP.Height = 0.2215278F;
            this.lblIncomeTaxCPP.HyperLink = null;
            this.lblIncomeTaxCPP.Left = 0.494F;
            this.lblIncomeTaxCPP.Name = "lblIncomeTaxCPP";
            this.lblIncomeTaxCPP.Style = "vertical-align: middle";
            this.lblIncomeTaxCPP.Text = "Less income tax";
            this.lblIncomeTaxCPP.Top = 0.4146106F;
            this.lblIncomeTaxCPP.Width = 3.690972F;
            // 
            // Label865
            // 
            this.Label865.Height = 0.2048611F;
            this.Label865.HyperLink = null;
            this.Label865.Left = 4.643999F;
            this.Label865.Name = "Label865";
            this.Label865.Style = "text-align: center; vertical-align: middle";
            this.Label865.Text = ":";
            this.Label865.Top = 0.611139F;
            this.Label865.Width = 0.1145833F;
            // 
            // lblNoteHead
            // 
            this.lblNoteHead.Height = 0.2208333F;
            this.lblNoteHead.HyperLink = null;
            this.lblNoteHead.Left = 0.5016391F;
            this.lblNoteHead.Name = "lblNoteHead";
            this.lblNoteHead.Style = "text-decoration: underline; vertical-align: middle";
            this.lblNoteHead.Text = "Note";
            this.lblNoteHead.Top = 1.029889F;
            this.lblNoteHead.Width = 6.931361F;
            // 
            // fldLessLifeCoverCPP
            // 
            this.fldLessLifeCoverCPP.CanGrow = false;
            this.fldLessLifeCoverCPP.Height = 0.2048611F;
            this.fldLessLifeCoverCPP.Left = 4.743998F;
            this.fldLessLifeCoverCPP.Name = "fldLessLifeCoverCPP";
            this.fldLessLifeCoverCPP.OutputFormat = resources.GetString("fldLessLifeCoverCPP.OutputFormat");
            this.fldLessLifeCoverCPP.Style = "text-align: right; vertical-align: middle";
            this.fldLessLifeCoverCPP.Text = "<Unknown>";
            this.fldLessLifeCoverCPP.Top = 0.611139F;
            this.fldLessLifeCoverCPP.Width = 1.025F;
            // 
            // fldNetIncomeText
            // 
            this.fldNetIncomeText.Height = 0.3284722F;
            this.fldNetIncomeText.Left = 0.494F;
            this.fldNetIncomeText.Name = "fldNetIncomeText";
            this.fldNetIncomeText.OutputFormat = resources.GetString("fldNetIncomeText.OutputFormat");
            this.fldNetIncomeText.Style = "vertical-align: middle";
            this.fldNetIncomeText.Text = "The net income will be affected if the rate changes. If the tax rate remains cons" +
    "tant the net income will increase by x% per annum.";
            this.fldNetIncomeText.Top = 1.250722F;
            this.fldNetIncomeText.Width = 6.938889F;
            // 
            // Line39
            // 
            this.Line39.Height = 0F;
            this.Line39.Left = 4.743998F;
            this.Line39.LineWeight = 1F;
            this.Line39.Name = "Line39";
            this.Line39.Top = 0.816F;
            this.Line39.Width = 1.025002F;
            this.Line39.X1 = 4.743998F;
            this.Line39.X2 = 5.769F;
            this.Line39.Y1 = 0.816F;
            this.Line39.Y2 = 0.816F;
            // 
            // Line40
            // 
            this.Line40.Height = 0F;
            this.Line40.Left = 4.743998F;
            this.Line40.LineWeight = 1F;
            this.Line40.Name = "Line40";
            this.Line40.Top = 1.021555F;
            this.Line40.Width = 1.025002F;
            this.Line40.X1 = 4.743998F;
            this.Line40.X2 = 5.769F;
            this.Line40.Y1 = 1.021555F;
            this.Line40.Y2 = 1.021555F;
            // 
            // gfFooter3
            // 
            this.gfFooter3.CanGrow = false;
            this.gfFooter3.Height = 0F;
            this.gfFooter3.Name = "gfFooter3";
            this.gfFooter3.Visible = false;
            // 
            // MasterReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.ghHeader2);
            this.Sections.Add(this.ghHeader3);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter3);
            this.Sections.Add(this.gfFooter2);
            this.Sections.Add(this.gfFooter1);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                    "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weig" +
                    "ht: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                    "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAnnuityBenefitsCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFrequencyCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFirstPaymentCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label851)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFirstPaymentCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label858)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFrequencyCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeGrowthRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIncomeGrowthRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeBoostOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOptionChosen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOptionDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxRateCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label852)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxRateCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTaxableAnnuityCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTaxableAnnuityCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label862)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoteCPV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuityText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldInflation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNetIncCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label856)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label857)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLessIncTaxCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetIncCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGrossAnnuityCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGrossAnnuityCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label860)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLifeCoverPrem2CPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIncomeTaxCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label865)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLessLifeCoverCPP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetIncomeText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #region Overrides

        /// <summary>
        /// Works in three stages: it picks label wording by package class, then locates the claim
        /// data, and then writes values. Label text set before the early returns always appears,
        /// while value fields are only filled once a recurring claim is found.
        /// </summary>
        public override void PopulateData()
        {
            // Class "O" uses the CPO wording and keeps the income growth row; every other class
            // hides that row and uses the standard annuity wording.
            if (CurrentQuote.PackageClass.Code == "O")
            {
                lblAnnuityBenefitsCPP.Text = ReportsRes.A12_HeaderCPO;
                lblFrequencyCPP.Text = ReportsRes.A12_FrequencyCPO;
                lblIncomeGrowthRate.Text = ReportsRes.A12_IncomeGrowthRate;
                lblTaxableAnnuityCPP.Text = ReportsRes.A12_TaxableIncome;
                // The CPV tax-portion note is only turned on inside the class "O" branch, so a CPV
                // quote of another class never shows it.
                if (CurrentQuote.PackageCode.Code == "CPV")
                {
                    fldNoteCPV.Visible = true;
                    fldNoteCPV.Text = ReportsRes.A12_TaxPortionCPV;
                }
                lblGrossAnnuityCPP.Text = ReportsRes.A12_GrossIncome;
                lblFirstPaymentCPP.Text = ReportsRes.A12_FirstPaymentCPO;
                lblIncomeTaxCPP.Text = ReportsRes.A12_IncomeTaxCPO;
                lblLifeCoverPrem2CPP.Text = ReportsRes.A12_LifeCoverPremCPO;
            }
            else
            {
                lblAnnuityBenefitsCPP.Text = ReportsRes.A12_Header;
                lblFrequencyCPP.Text = ReportsRes.A12_Frequency;
                lblTaxableAnnuityCPP.Text = ReportsRes.A12_TaxableAnnuity;
                lblGrossAnnuityCPP.Text = ReportsRes.A12_GrossAnnuity;
                fldGrossAnnuityText.Text = ReportsRes.A12_GrossAnnuityText;

                // label2 is the colon separator of the growth-rate row and is hidden together with
                // it.
                lblIncomeGrowthRate.Visible = false;
                fldIncomeGrowthRate.Visible = false;
                label2.Visible = false;

                lblFirstPaymentCPP.Text = ReportsRes.A12_FirstPayment;
                lblIncomeTaxCPP.Text = ReportsRes.A12_IncomeTax;
                lblLifeCoverPrem2CPP.Text = ReportsRes.A12_LifeCoverPrem;
            }

            // The Detail band is invisible by design and only appears, carrying the income
            // schedule reference, when the company code is not "0".
            if (CurrentQuote.CompanyCode.Code != "0")
            {
                Detail.Visible = true;
                fldIncomeSchedule.Text = ReportsRes.A12_IncomeSchedule;
            }

            Model.CapitalPreservationValues odcCPValues = CurrentQuote.ProductRuleValues.CapitalPreservationValues;
            // A positive whole-life escalation rate selects the tax-table wording; zero or a
            // negative rate selects the fixed-rate wording.
            if (odcCPValues.WholeLifeEscalationRate > 0)
            {
                lblTaxRateCPP.Text = ReportsRes.A12_TaxRateTaxTable;
            }
            else
            {
                lblTaxRateCPP.Text = ReportsRes.A12_TaxRateFixedRate;
            }

            lblNetIncCPP.Text = ReportsRes.A12_NetIncEscalate;
            Model.Benefit objBenefit = null;
            if (CurrentQuote.Benefits == null || CurrentQuote.Benefits.Count == 0)
            {
                return;
            }

            // Only the first benefit whose recurring claim has both an annuity type code and a
            // reduction type code is used; any later matches are ignored.
            foreach (Model.Benefit item in CurrentQuote.Benefits)
            {
                if (item.RecurringClaim != null && item.RecurringClaim.AnnuityTypeCode != null && item.RecurringClaim.AnnuityReductionTypeCode != null)
                {
                    objBenefit = item;
                    break;
                }
            }
            if (objBenefit == null)
            {
                return;
            }
            Model.RecurringClaim odcRecurringClaim = objBenefit.RecurringClaim;

            if (odcRecurringClaim == null)
            {
                return;
            }

            // Any payment timing code other than "0" or "1" leaves the flag false, the same as
            // code "0".
            bool IsFirstQuarter = false;
            if (odcRecurringClaim.PaymentTimingCode.Code == "0")
            {
                IsFirstQuarter = false;//PaymentTimingMonthlyAdvance
            }
            else if (odcRecurringClaim.PaymentTimingCode.Code == "1")
            {
                IsFirstQuarter = true;//PaymentTimingQuarterlyAdvanc
            }

            string first_payment_Date = DalroRel.Reports.Util.Data.GetFirstPayment(CurrentQuote.PremiumEntryDate, odcRecurringClaim.FrequencyCode.Code, IsFirstQuarter);

            if (CurrentQuote.PackageClass.Code != "O")
            {
                lblNoteHead.Text = ReportsRes.A12_NoteHeader;
            }
            else
            {
                lblNoteHead.Text = ReportsRes.A12_NoteHeaderCPO;
                // With a zero increase the even-income text is used; otherwise the percentage is
                // formatted into the increase text.
                if (odcRecurringClaim.IncreaseInPaymentPercentage == 0)
                {
                    fldNetIncomeText.Text = ReportsRes.A12_RegularIncomeEven;
                }
                else
                {
                    fldNetIncomeText.Text = string.Format(ReportsRes.A12_RegularIncomeIncrease, odcRecurringClaim.IncreaseInPaymentPercentage);
                }

                fldGrossAnnuityText.Text = ReportsRes.A12_InflationHeader;
                fldGrossAnnuityText.Font = new Font(fldGrossAnnuityText.Font, FontStyle.Underline);
                fldInflation.Visible = true;
                fldInflation.Text = ReportsRes.A12_InflationText;
            }

            // This check runs after the class "O" block, so for a CPP package its net income text
            // overwrites whatever that block chose.
            if (CurrentQuote.PackageCode.Code == "CPP")
            {
                if (odcRecurringClaim.IncreaseInPaymentPercentage == 0)
                {
                    fldNetIncomeText.Text = ReportsRes.A12_NetIncome;
                }
                else
                {
                    fldNetIncomeText.Text = string.Format(ReportsRes.A12_NetIncomeIncrease, odcRecurringClaim.IncreaseInPaymentPercentage);
                }
            }
            // Only class "O" fills the growth rate, which matches the row being hidden for other
            // classes.
            if (CurrentQuote.PackageClass.Code == "O")
            {
                fldIncomeGrowthRate.Text = string.Format(ReportsRes.A11_PremiumIncrease_Value, odcRecurringClaim.IncreaseInPaymentPercentage);
            }

            fldFirstPaymentCPP.Text = first_payment_Date;
            fldFrequencyCPP.Text = odcRecurringClaim.FrequencyCode.Text;
            // The tax rate is appended with "%" as stored, without a number format.
            fldTaxRateCPP.Text = odcCPValues.TaxRate + "%";
            decimal decTaxableAnnuityCPP;
            if (CurrentQuote.PackageCode.Code != "CPV")
            {
                fldTaxableAnnuityCPP.Text = odcCPValues.IncomeAnnuityTaxablePercentage + "%";
            }
            else
            {
                // For CPV with tax charged, the taxable share is worked back from the tax.
                // Example: TaxAmount 300 at TaxRate 30 gives taxable income 1000; dividing by
                // NetIncome 1500 + WholeLifePremium 200 + TaxAmount 300 = 2000 gives "50.00%".
                if (odcCPValues.TaxAmount > 0)
                {
                    // taxation should be calculated differently
                    decTaxableAnnuityCPP = (odcCPValues.TaxAmount / (odcCPValues.TaxRate / 100.0M)) / (odcCPValues.NetIncome + odcCPValues.WholeLifePremium + odcCPValues.TaxAmount) * 100.00M;
                    fldTaxableAnnuityCPP.Text = decTaxableAnnuityCPP.ToString("##0.00") + "%";
                }
                else
                { // use standard taxation
                    fldTaxableAnnuityCPP.Text = odcCPValues.IncomeAnnuityTaxablePercentage + "%";
                }
            }

            decimal decGrossAnnuityCPP = 0;
            // For CPP, CPC and CPV the gross figure is the sum of the income, whole-life and
            // income-boost annuities (for example 1000 + 200 + 50 = 1250). It stays 0 unless the
            // quote has at least two benefits. Other packages subtract the whole-life annuity from
            // the income annuity.
            if (CurrentQuote.PackageCode.Code == "CPP" || CurrentQuote.PackageCode.Code == "CPC" || CurrentQuote.PackageCode.Code == "CPV")
            {
                if (CurrentQuote.Benefits.Count >= 2)
                {
                    decGrossAnnuityCPP = odcCPValues.GrossIncomeAnnuity + odcCPValues.GrossWholeLifeAnnuity + odcCPValues.GrossIncomeBoostAnnuity;
                }
            }
            else
            {
                decGrossAnnuityCPP = odcCPValues.GrossIncomeAnnuity - odcCPValues.GrossWholeLifeAnnuity;
            }
            fldGrossAnnuityCPP.Text = decGrossAnnuityCPP.ToString("# ##0.00");

            // The tax, premium and net figures are shown exactly as stored, using the same pattern
            // as the gross figure; they are not reconciled with it.
            fldLessIncTaxCPP.Text = odcCPValues.TaxAmount.ToString("# ##0.00");

            fldLessLifeCoverCPP.Text = odcCPValues.WholeLifePremium.ToString("# ##0.00");

            fldNetIncCPP.Text = odcCPValues.NetIncome.ToString("# ##0.00");

            // The income boost footer starts hidden and is shown only for class "O". An income
            // boost code other than N, L or H leaves the option text at "<Unknown>".
            if (CurrentQuote.PackageClass.Code == "O")
            {
                gfFooter1.Visible = true;
                lblIncomeBoostOption.Text = ReportsRes.A12_5_Header;
                // Codes L and H also reveal the option description and the annexure table note in
                // the last footer; code N keeps both hidden.
                switch (CurrentQuote.Benefits.BasicBenefit.RecurringClaim.IncomeBoostCode.Code)
                {
                    case "N":
                        fldOptionChosen.Text = ReportsRes.A12_5_NotApplicable;
                        fldOptionDescription.Visible = false;
                        break;
                    case "L":
                        //Phased income boost
                        fldOptionChosen.Font = new Font(fldOptionChosen.Font, FontStyle.Bold);
                        fldOptionChosen.Text = ReportsRes.A12_5_IncomeBoostOptionPhased;
                        fldOptionDescription.Visible = true;
                        fldOptionDescription.Text = ReportsRes.A12_5_PhasedDescription;
                        fldTable.Visible = true;
                        fldTable.Text = ReportsRes.A12_5_Table;
                        break;
                    case "H":
                        //Immediate income boost
                        fldOptionChosen.Font = new Font(fldOptionChosen.Font, FontStyle.Bold);
                        fldOptionChosen.Text = ReportsRes.A12_5_IncomeBoostOptionImmediate;
                        fldOptionDescription.Visible = true;
                        fldOptionDescription.Text = ReportsRes.A12_5_ImmediateDescription;
                        fldTable.Visible = true;
                        fldTable.Text = ReportsRes.A12_5_Table;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// The controls with a CPP suffix serve every package; PopulateData only swaps their label
        /// text.
        /// </summary>
        private GroupHeader ghHeader;
        private Line Line32;
        private Label lblAnnuityBenefitsCPP;
        private Detail Detail;
        private TextBox fldIncomeSchedule;
        private GroupHeader ghHeader1;
        private GroupFooter gfFooter1;
        private Label lblFrequencyCPP;
        private Label lblFirstPaymentCPP;
        private Label Label851;
        private TextBox fldFirstPaymentCPP;
        private Label Label858;
        private TextBox fldFrequencyCPP;
        private GroupHeader ghHeader2;
        private GroupFooter gfFooter2;
        private Label lblIncomeGrowthRate;
        private Label label2;
        private TextBox fldIncomeGrowthRate;
        private Label lblTaxRateCPP;
        private Label Label852;
        private TextBox fldTaxRateCPP;
        private Label lblTaxableAnnuityCPP;
        private TextBox fldTaxableAnnuityCPP;
        private Label Label862;
        private Line line1;
        private Label lblIncomeBoostOption;
        private TextBox fldGrossAnnuityText;
        private TextBox fldOptionChosen;
        private TextBox fldOptionDescription;
        private TextBox fldInflation;
        private TextBox fldTable;
        private GroupHeader ghHeader3;
        /// <summary>
        /// This footer has no controls, zero height and is hidden, so it adds nothing to the
        /// output.
        /// </summary>
        private GroupFooter gfFooter3;
        private Label lblNetIncCPP;
        private Label Label856;
        private Label Label857;
        private TextBox fldLessIncTaxCPP;
        private TextBox fldNetIncCPP;
        private Label lblGrossAnnuityCPP;
        private TextBox fldGrossAnnuityCPP;
        private Label Label860;
        private Label lblLifeCoverPrem2CPP;
        private Label lblIncomeTaxCPP;
        private Label Label865;
        private Label lblNoteHead;
        private TextBox fldLessLifeCoverCPP;
        private TextBox fldNetIncomeText;
        private Line Line39;
        private Line Line40;
        private TextBox fldNoteCPV;
        private GroupFooter gfFooter;
        #endregion
    }
}
