/*
 * Lays out and fills a terms-and-conditions subreport for a quote. The constructor stores the
 * quote, InitializeComponent builds every control, and PopulateData then writes resource text over
 * the designer placeholders, so that order must hold. The seven group headers are added in order
 * and their footers in reverse, so the text lines stack top to bottom and grpFooter1, holding the
 * signature and date boxes, prints last.
 */
using DalroRel.Reports.Model;
using System.Collections.Generic;
using DalroRel.Reports.Util;

namespace DalroRel.Reports.SubReports.Section_M
{
    /// <summary>
    /// Summary description for M2_TermsAndConditions.
    /// </summary>
    public class M2_TermsAndConditions : AbstractReport
    {
        public M2_TermsAndConditions(Quote quote)
        {
            this.CurrentQuote = quote;
            InitializeComponent();
            this.PopulateData();
        }

        public override void PopulateData()
        {
            lblHeader.Text = ReportsRes.M2_Header;
            fldLn2.Text = ReportsRes.M2_Ln2;
            // The M2_Ln3 format string receives the expiry date as rendered by Data.GetFullDate; a
            // null ProductRuleValues throws here before the later fields are set.
            fldLn3.Text = string.Format(ReportsRes.M2_Ln3, Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate));
            fldLn4.Text = ReportsRes.M2_Ln4;
            fldLn5.Text = ReportsRes.M2_Ln5;
            fldLn6.Text = ReportsRes.M2_Ln6;
            fldLn7.Text = ReportsRes.M2_Ln7;

            fldAuthorisedCapacity.Text = ReportsRes.M_AuthorisedCapacity;
            fldGuardian.Text = ReportsRes.M_Guardian;
            lblDateDay.Text = ReportsRes.M_Day;
            lblDateMonth.Text = ReportsRes.M_Month;
            lblDateYear.Text = ReportsRes.M_Year;
            fldAcceptance.Text = ReportsRes.M_Acceptance;
            // String == compares ordinally and case-sensitively, so only an exact "F" gets the
            // alternate signature caption; "f" or any other code gets M_Signature.
            if (CurrentQuote.ProposalTypeCode.Code == "F")
                fldSignature.Text = ReportsRes.M_SignatureFLIP;
            else
                fldSignature.Text = ReportsRes.M_Signature;
        }

        #region ActiveReports Designer generated code


        /// <summary>
        /// Holds nothing extra to release, so it only forwards to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The detail band has zero height, so all visible content sits in group header and footer
        /// bands.
        /// </summary>
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader grpHeader1;
        private DataDynamics.ActiveReports.GroupFooter grpFooter1;
        private DataDynamics.ActiveReports.GroupHeader grpHeader2;
        private DataDynamics.ActiveReports.GroupFooter grpFooter2;
        private DataDynamics.ActiveReports.GroupHeader groupHeader3;
        private DataDynamics.ActiveReports.GroupFooter grpFooter3;
        private DataDynamics.ActiveReports.GroupHeader groupHeader4;
        private DataDynamics.ActiveReports.GroupFooter grpFooter4;
        /// <summary>
        /// Label63 is the one footer control whose text is fixed in the designer and is never
        /// replaced by PopulateData.
        /// </summary>
        private DataDynamics.ActiveReports.Label Label63;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Line Line7;
        private DataDynamics.ActiveReports.Line Line8;
        private DataDynamics.ActiveReports.TextBox fldAcceptance;
        private DataDynamics.ActiveReports.TextBox fldAuthorisedCapacity;
        private DataDynamics.ActiveReports.TextBox fldSignature;
        private DataDynamics.ActiveReports.Label lblDateDay;
        private DataDynamics.ActiveReports.Label lblDateMonth;
        private DataDynamics.ActiveReports.Label lblDateYear;
        private DataDynamics.ActiveReports.TextBox fldGuardian;
        /// <summary>
        /// Line, Line1, Line9 and Line10 outline the capacity box from x 3.61 to 6.53. Line11,
        /// Line12, Line15 and Line16 outline the signature box from x 0.21 to 3.12. Line13, Line14,
        /// Line17 and Line18 outline the guardian box at y 0.711–1.022.
        /// </summary>
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.Line Line9;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Line Line11;
        private DataDynamics.ActiveReports.Line Line12;
        private DataDynamics.ActiveReports.Line Line13;
        private DataDynamics.ActiveReports.Line Line14;
        private DataDynamics.ActiveReports.Line Line15;
        private DataDynamics.ActiveReports.Line Line16;
        private DataDynamics.ActiveReports.Line Line17;
        private DataDynamics.ActiveReports.Line Line18;
        private DataDynamics.ActiveReports.Line Line20;
        private DataDynamics.ActiveReports.Line Line21;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Line Line23;
        private DataDynamics.ActiveReports.Label lblHeader;
        private DataDynamics.ActiveReports.Line Line19;
        private DataDynamics.ActiveReports.TextBox fldLn2;
        private DataDynamics.ActiveReports.TextBox fldLn3;
        private DataDynamics.ActiveReports.TextBox fldLn4;
        private DataDynamics.ActiveReports.GroupHeader grpHeader5;
        private DataDynamics.ActiveReports.TextBox fldLn5;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.GroupHeader grpHeader6;
        private DataDynamics.ActiveReports.TextBox fldLn6;
        private DataDynamics.ActiveReports.GroupFooter groupFooter2;
        private DataDynamics.ActiveReports.GroupHeader grpHeader7;
        private DataDynamics.ActiveReports.TextBox fldLn7;
        private DataDynamics.ActiveReports.GroupFooter groupFooter3;

        /// <summary>
        /// Each control is bracketed by ISupportInitialize BeginInit and EndInit while its
        /// properties are set. The page is 8.5 by 11, and the text spans 7.48 of the 8.5 print
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(M2_TermsAndConditions));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.grpHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.grpFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Label63 = new DataDynamics.ActiveReports.Label();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.Line7 = new DataDynamics.ActiveReports.Line();
            this.Line8 = new DataDynamics.ActiveReports.Line();
            this.fldAcceptance = new DataDynamics.ActiveReports.TextBox();
            this.fldAuthorisedCapacity = new DataDynamics.ActiveReports.TextBox();
            this.fldSignature = new DataDynamics.ActiveReports.TextBox();
            this.lblDateDay = new DataDynamics.ActiveReports.Label();
            this.lblDateMonth = new DataDynamics.ActiveReports.Label();
            this.lblDateYear = new DataDynamics.ActiveReports.Label();
            this.fldGuardian = new DataDynamics.ActiveReports.TextBox();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.Line9 = new DataDynamics.ActiveReports.Line();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.Line11 = new DataDynamics.ActiveReports.Line();
            this.Line12 = new DataDynamics.ActiveReports.Line();
            this.Line13 = new DataDynamics.ActiveReports.Line();
            this.Line14 = new DataDynamics.ActiveReports.Line();
            this.Line15 = new DataDynamics.ActiveReports.Line();
            this.Line16 = new DataDynamics.ActiveReports.Line();
            this.Line17 = new DataDynamics.ActiveReports.Line();
            this.Line18 = new DataDynamics.ActiveReports.Line();
            this.Line20 = new DataDynamics.ActiveReports.Line();
            this.Line21 = new DataDynamics.ActiveReports.Line();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.Line23 = new DataDynamics.ActiveReports.Line();
            this.grpHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldLn2 = new DataDynamics.ActiveReports.TextBox();
            this.grpFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader3 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldLn3 = new DataDynamics.ActiveReports.TextBox();
            this.grpFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            this.groupHeader4 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldLn4 = new DataDynamics.ActiveReports.TextBox();
            this.grpFooter4 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpHeader5 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldLn5 = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpHeader6 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldLn6 = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.grpHeader7 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldLn7 = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter3 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // grpHeader1
            // 
            this.grpHeader1.ColumnGroupKeepTogether = true;
            this.grpHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
            this.Line19});
            this.grpHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.grpHeader1.Height = 0.2395834F;
            this.grpHeader1.Name = "grpHeader1";
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.2131944F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: 'BaseNine'; font-weight: bold; vertical-align: middle";
            this.lblHeader.Text = "<Unknown>";
            this.lblHeader.Top = 0.008333333F;
            this.lblHeader.Width = 7.480556F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0F;
            this.Line19.Width = 7.5F;
            this.Line19.X1 = 0F;
            this.Line19.X2 = 7.5F;
            this.Line19.Y1 = 0F;
            this.Line19.Y2 = 0F;
            // 
            // grpFooter1
            // 
            this.grpFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Label63,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.Line7,
            this.Line8,
            this.fldAcceptance,
            this.fldAuthorisedCapacity,
            this.fldSignature,
            this.lblDateDay,
            this.lblDateMonth,
            this.lblDateYear,
            this.fldGuardian,
            this.Line,
            this.Line1,
            this.Line9,
            this.Line10,
            this.Line11,
            this.Line12,
            this.Line13,
            this.Line14,
            this.Line15,
            this.Line16,
            this.Line17,
            this.Line18,
            this.Line20,
            this.Line21,
            this.Line22,
            this.Line23});
            this.grpFooter1.Height = 1.25F;
            this.grpFooter1.KeepTogether = true;
            this.grpFooter1.Name = "grpFooter1";
            // 
            // Label63
            // 
            this.Label63.Height = 0.15625F;
            this.Label63.HyperLink = null;
            this.Label63.Left = 6.714F;
            this.Label63.Name = "Label63";
            this.Label63.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.Label63.Text = "E&OE";
            this.Label63.Top = 0.997F;
            this.Label63.Width = 1.010417F;
            // 
            // Line2
            // 
            this.Line2.Height = 0.2500002F;
            this.Line2.Left = 3.797333F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.7730417F;
            this.Line2.Width = 0F;
            this.Line2.X1 = 3.797333F;
            this.Line2.X2 = 3.797333F;
            this.Line2.Y1 = 0.7730417F;
            this.Line2.Y2 = 1.023042F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.2500002F;
            this.Line3.Left = 4.016083F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.7730417F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 4.016083F;
            this.Line3.X2 = 4.016083F;
            this.Line3.Y1 = 0.7730417F;
            this.Line3.Y2 = 1.023042F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.2500002F;
            this.Line4.Left = 4.224417F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.7730417F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 4.224417F;
            this.Line4.X2 = 4.224417F;
            this.Line4.Y1 = 0.7730417F;
            this.Line4.Y2 = 1.023042F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.2500002F;
            this.Line5.Left = 4.422333F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.7730417F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 4.422333F;
            this.Line5.X2 = 4.422333F;
            this.Line5.Y1 = 0.7730417F;
            this.Line5.Y2 = 1.023042F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.2500002F;
            this.Line6.Left = 4.641083F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.7730417F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 4.641083F;
            this.Line6.X2 = 4.641083F;
            this.Line6.Y1 = 0.7730417F;
            this.Line6.Y2 = 1.023042F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.2500002F;
            this.Line7.Left = 4.87025F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.7730417F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 4.87025F;
            this.Line7.X2 = 4.87025F;
            this.Line7.Y1 = 0.7730417F;
            this.Line7.Y2 = 1.023042F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.2500002F;
            this.Line8.Left = 5.068167F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.7730417F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 5.068167F;
            this.Line8.X2 = 5.068167F;
            this.Line8.Y1 = 0.7730417F;
            this.Line8.Y2 = 1.023042F;
            // 
            // fldAcceptance
            // 
            this.fldAcceptance.CanShrink = true;
            this.fldAcceptance.Height = 0.2131944F;
            this.fldAcceptance.Left = 0.2140001F;
            this.fldAcceptance.Name = "fldAcceptance";
            this.fldAcceptance.Text = "None";
            this.fldAcceptance.Top = 0.0004723072F;
            this.fldAcceptance.Width = 7.480556F;
            // 
            // fldAuthorisedCapacity
            // 
            this.fldAuthorisedCapacity.CanShrink = true;
            this.fldAuthorisedCapacity.Height = 0.15625F;
            this.fldAuthorisedCapacity.Left = 3.606361F;
            this.fldAuthorisedCapacity.Name = "fldAuthorisedCapacity";
            this.fldAuthorisedCapacity.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldAuthorisedCapacity.Text = null;
            this.fldAuthorisedCapacity.Top = 0.5404028F;
            this.fldAuthorisedCapacity.Width = 2.920139F;
            // 
            // fldSignature
            // 
            this.fldSignature.CanShrink = true;
            this.fldSignature.Height = 0.15625F;
            this.fldSignature.Left = 0.2105279F;
            this.fldSignature.Name = "fldSignature";
            this.fldSignature.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldSignature.Text = null;
            this.fldSignature.Top = 0.5404028F;
            this.fldSignature.Width = 2.920139F;
            // 
            // lblDateDay
            // 
            this.lblDateDay.Height = 0.1354167F;
            this.lblDateDay.HyperLink = null;
            this.lblDateDay.Left = 3.62025F;
            this.lblDateDay.Name = "lblDateDay";
            this.lblDateDay.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateDay.Text = "dd";
            this.lblDateDay.Top = 1.033458F;
            this.lblDateDay.Width = 0.3645833F;
            // 
            // lblDateMonth
            // 
            this.lblDateMonth.Height = 0.1354167F;
            this.lblDateMonth.HyperLink = null;
            this.lblDateMonth.Left = 4.0265F;
            this.lblDateMonth.Name = "lblDateMonth";
            this.lblDateMonth.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateMonth.Text = "mm";
            this.lblDateMonth.Top = 1.033458F;
            this.lblDateMonth.Width = 0.40625F;
            // 
            // lblDateYear
            // 
            this.lblDateYear.Height = 0.2083334F;
            this.lblDateYear.HyperLink = null;
            this.lblDateYear.Left = 4.464F;
            this.lblDateYear.Name = "lblDateYear";
            this.lblDateYear.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateYear.Text = "yyyy";
            this.lblDateYear.Top = 1.017833F;
            this.lblDateYear.Width = 0.8125F;
            // 
            // fldGuardian
            // 
            this.fldGuardian.CanShrink = true;
            this.fldGuardian.Height = 0.15625F;
            this.fldGuardian.Left = 0.2105279F;
            this.fldGuardian.Name = "fldGuardian";
            this.fldGuardian.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldGuardian.Text = null;
            this.fldGuardian.Top = 1.029986F;
            this.fldGuardian.Width = 2.920139F;
            // 
            // Line
            // 
            this.Line.Height = 0.3118054F;
            this.Line.Left = 3.614695F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.2209584F;
            this.Line.Width = 0F;
            this.Line.X1 = 3.614695F;
            this.Line.X2 = 3.614695F;
            this.Line.Y1 = 0.2209584F;
            this.Line.Y2 = 0.5327638F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 3.614695F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2209582F;
            this.Line1.Width = 2.911805F;
            this.Line1.X1 = 3.614695F;
            this.Line1.X2 = 6.5265F;
            this.Line1.Y1 = 0.2209582F;
            this.Line1.Y2 = 0.2209582F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 3.614695F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.5327638F;
            this.Line9.Width = 2.911805F;
            this.Line9.X1 = 3.614695F;
            this.Line9.X2 = 6.5265F;
            this.Line9.Y1 = 0.5327638F;
            this.Line9.Y2 = 0.5327638F;
            // 
            // Line10
            // 
            this.Line10.Height = 0.3118054F;
            this.Line10.Left = 6.5265F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.2209584F;
            this.Line10.Width = 0F;
            this.Line10.X1 = 6.5265F;
            this.Line10.X2 = 6.5265F;
            this.Line10.Y1 = 0.2209584F;
            this.Line10.Y2 = 0.5327638F;
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 0.2105279F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.5327638F;
            this.Line11.Width = 2.911805F;
            this.Line11.X1 = 0.2105279F;
            this.Line11.X2 = 3.122333F;
            this.Line11.Y1 = 0.5327638F;
            this.Line11.Y2 = 0.5327638F;
            // 
            // Line12
            // 
            this.Line12.Height = 0.3118056F;
            this.Line12.Left = 0.2105279F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.2209582F;
            this.Line12.Width = 0F;
            this.Line12.X1 = 0.2105279F;
            this.Line12.X2 = 0.2105279F;
            this.Line12.Y1 = 0.2209582F;
            this.Line12.Y2 = 0.5327638F;
            // 
            // Line13
            // 
            this.Line13.Height = 0F;
            this.Line13.Left = 0.2105279F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 1.022348F;
            this.Line13.Width = 2.911805F;
            this.Line13.X1 = 0.2105279F;
            this.Line13.X2 = 3.122333F;
            this.Line13.Y1 = 1.022348F;
            this.Line13.Y2 = 1.022348F;
            // 
            // Line14
            // 
            this.Line14.Height = 0.3118063F;
            this.Line14.Left = 0.2105279F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 0.7105417F;
            this.Line14.Width = 0F;
            this.Line14.X1 = 0.2105279F;
            this.Line14.X2 = 0.2105279F;
            this.Line14.Y1 = 0.7105417F;
            this.Line14.Y2 = 1.022348F;
            // 
            // Line15
            // 
            this.Line15.Height = 0F;
            this.Line15.Left = 0.2105279F;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 0.2209582F;
            this.Line15.Width = 2.911805F;
            this.Line15.X1 = 0.2105279F;
            this.Line15.X2 = 3.122333F;
            this.Line15.Y1 = 0.2209582F;
            this.Line15.Y2 = 0.2209582F;
            // 
            // Line16
            // 
            this.Line16.Height = 0.3118056F;
            this.Line16.Left = 3.122333F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0.2209582F;
            this.Line16.Width = 0F;
            this.Line16.X1 = 3.122333F;
            this.Line16.X2 = 3.122333F;
            this.Line16.Y1 = 0.2209582F;
            this.Line16.Y2 = 0.5327638F;
            // 
            // Line17
            // 
            this.Line17.Height = 0F;
            this.Line17.Left = 0.2105279F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0.7105417F;
            this.Line17.Width = 2.911805F;
            this.Line17.X1 = 0.2105279F;
            this.Line17.X2 = 3.122333F;
            this.Line17.Y1 = 0.7105417F;
            this.Line17.Y2 = 0.7105417F;
            // 
            // Line18
            // 
            this.Line18.Height = 0.3118063F;
            this.Line18.Left = 3.122333F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0.7105417F;
            this.Line18.Width = 0F;
            this.Line18.X1 = 3.122333F;
            this.Line18.X2 = 3.122333F;
            this.Line18.Y1 = 0.7105417F;
            this.Line18.Y2 = 1.022348F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 3.609833F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 1.023042F;
            this.Line20.Width = 1.65625F;
            this.Line20.X1 = 3.609833F;
            this.Line20.X2 = 5.266083F;
            this.Line20.Y1 = 1.023042F;
            this.Line20.Y2 = 1.023042F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.2500002F;
            this.Line21.Left = 3.609833F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0.7730417F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 3.609833F;
            this.Line21.X2 = 3.609833F;
            this.Line21.Y1 = 0.7730417F;
            this.Line21.Y2 = 1.023042F;
            // 
            // Line22
            // 
            this.Line22.Height = 0F;
            this.Line22.Left = 3.609833F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0.7730417F;
            this.Line22.Width = 1.65625F;
            this.Line22.X1 = 3.609833F;
            this.Line22.X2 = 5.266083F;
            this.Line22.Y1 = 0.7730417F;
            this.Line22.Y2 = 0.7730417F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.2500002F;
            this.Line23.Left = 5.266083F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0.7730417F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 5.266083F;
            this.Line23.X2 = 5.266083F;
            this.Line23.Y1 = 0.7730417F;
            this.Line23.Y2 = 1.023042F;
            // 
            // grpHeader2
            // 
            this.grpHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLn2});
            this.grpHeader2.Height = 0.25F;
            this.grpHeader2.Name = "grpHeader2";
            // 
            // fldLn2
            // 
            this.fldLn2.Height = 0.2F;
            this.fldLn2.Left = 0F;
            this.fldLn2.Name = "fldLn2";
            this.fldLn2.Style = "font-weight: bold";
            this.fldLn2.Text = "Ln2";
            this.fldLn2.Top = 0F;
            this.fldLn2.Width = 7.481F;
            // 
            // grpFooter2
            // 
            this.grpFooter2.Height = 0F;
            this.grpFooter2.Name = "grpFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLn3});
            this.groupHeader3.Height = 0.25F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // fldLn3
            // 
            this.fldLn3.Height = 0.2F;
            this.fldLn3.Left = 0F;
            this.fldLn3.Name = "fldLn3";
            this.fldLn3.Text = "Ln3";
            this.fldLn3.Top = 0F;
            this.fldLn3.Width = 7.481F;
            // 
            // grpFooter3
            // 
            this.grpFooter3.Height = 0F;
            this.grpFooter3.Name = "grpFooter3";
            // 
            // groupHeader4
            // 
            this.groupHeader4.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLn4});
            this.groupHeader4.Height = 0.25F;
            this.groupHeader4.Name = "groupHeader4";
            // 
            // fldLn4
            // 
            this.fldLn4.Height = 0.2F;
            this.fldLn4.Left = 0F;
            this.fldLn4.Name = "fldLn4";
            this.fldLn4.Style = "font-weight: bold";
            this.fldLn4.Text = "Ln4";
            this.fldLn4.Top = 0F;
            this.fldLn4.Width = 7.481F;
            // 
            // grpFooter4
            // 
            this.grpFooter4.Height = 0F;
            this.grpFooter4.Name = "grpFooter4";
            // 
            // grpHeader5
            // 
            this.grpHeader5.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLn5});
            this.grpHeader5.Height = 0.25F;
            this.grpHeader5.Name = "grpHeader5";
            // 
            // fldLn5
            // 
            this.fldLn5.Height = 0.2F;
            this.fldLn5.Left = 0F;
            this.fldLn5.Name = "fldLn5";
            this.fldLn5.Text = "Ln5";
            this.fldLn5.Top = 0F;
            this.fldLn5.Width = 7.481F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // grpHeader6
            // 
            this.grpHeader6.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLn6});
            this.grpHeader6.Height = 0.25F;
            this.grpHeader6.Name = "grpHeader6";
            // 
            // fldLn6
            // 
            this.fldLn6.Height = 0.2F;
            this.fldLn6.Left = 0F;
            this.fldLn6.Name = "fldLn6";
            this.fldLn6.Style = "font-weight: bold";
            this.fldLn6.Text = "Ln6";
            this.fldLn6.Top = 0F;
            this.fldLn6.Width = 7.481F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // grpHeader7
            // 
            this.grpHeader7.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldLn7});
            this.grpHeader7.Height = 0.25F;
            this.grpHeader7.Name = "grpHeader7";
            // 
            // fldLn7
            // 
            this.fldLn7.Height = 0.2F;
            this.fldLn7.Left = 0F;
            this.fldLn7.Name = "fldLn7";
            this.fldLn7.Text = "Ln7";
            this.fldLn7.Top = 0F;
            this.fldLn7.Width = 7.481F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // M2_TermsAndConditions
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.grpHeader1);
            this.Sections.Add(this.grpHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.grpHeader5);
            this.Sections.Add(this.grpHeader6);
            this.Sections.Add(this.grpHeader7);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.grpFooter4);
            this.Sections.Add(this.grpFooter3);
            this.Sections.Add(this.grpFooter2);
            this.Sections.Add(this.grpFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLn7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
