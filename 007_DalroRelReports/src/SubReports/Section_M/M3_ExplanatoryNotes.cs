/*
 * Builds the explanatory-notes subreport for a single quote using the ActiveReports designer
 * layout. The constructor stores the quote, creates the controls, and then fills them from
 * ReportsRes resource strings. The offer paragraph is assembled in one StringBuilder. Which
 * paragraphs it includes depends on the quote's package code, and it also takes a currency name
 * and the quote expiry date. The footer holds designer-drawn boxes for signature, capacity,
 * guardian and date.
 */
#region Usings

using System;
using System.ComponentModel;
using System.Text;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;

#endregion

namespace DalroRel.Reports.SubReports.Section_M
{
    public class M3_ExplanatoryNotes : AbstractReport
    {
        public M3_ExplanatoryNotes(Quote quote)
        {
            // CurrentQuote must be assigned before PopulateData reads its package code, currency
            // code and expiry date. InitializeComponent must also run first, so the controls
            // PopulateData writes into already exist.
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }

        public override void PopulateData()
        {
            // create strings
            var offerStringBuilder = new StringBuilder();

            lblNotes.Text = ReportsRes.M_Header;

            offerStringBuilder.Append(ReportsRes.M3_Ln2 + Environment.NewLine + Environment.NewLine);
            // "PGE" gets Ln3 and every other code gets Ln4. For example, "PPR" gets Ln4 here, then
            // Ln7 below, and never Ln6.
            if (CurrentQuote.PackageCode.Code == "PGE")
            {
                offerStringBuilder.Append(ReportsRes.M3_Ln3 + Environment.NewLine + Environment.NewLine);
            } else
            {
                offerStringBuilder.Append(ReportsRes.M3_Ln4 + Environment.NewLine + Environment.NewLine);
            }

            offerStringBuilder.Append(ReportsRes.M3_Ln5 + Environment.NewLine + Environment.NewLine);
            // The Ln6 and Ln7 checks are independent. A code other than PGE, PPE or PPR gets
            // neither extra paragraph.
            if (CurrentQuote.PackageCode.Code == "PGE" || CurrentQuote.PackageCode.Code == "PPE")
            {
                offerStringBuilder.Append(ReportsRes.M3_Ln6 + Environment.NewLine + Environment.NewLine);
            }
            if (CurrentQuote.PackageCode.Code == "PPR")
            {
                offerStringBuilder.Append(ReportsRes.M3_Ln7 + Environment.NewLine + Environment.NewLine);
            }
            offerStringBuilder.Append(ReportsRes.M3_Ln8 + Environment.NewLine + Environment.NewLine);
            // M3_Ln9 is a format string, and the currency name from GetCurrency fills its
            // placeholder.
            offerStringBuilder.Append(string.Format(ReportsRes.M3_Ln9, GetCurrency()) + Environment.NewLine + Environment.NewLine);
            // The final paragraph has no trailing blank lines, unlike the ones before it.
            offerStringBuilder.Append(string.Format(ReportsRes.M3_Ln10, Util.Data.GetFullDate(CurrentQuote.ProductRuleValues.QuoteExpiryDate)));
            fldOffer.Text = offerStringBuilder.ToString();

            fldAuthorisedCapacity.Text = ReportsRes.M_AuthorisedCapacity;
            fldGuardian.Text = ReportsRes.M_Guardian;
            lblDateDay.Text = ReportsRes.M_Day;
            lblDateMonth.Text = ReportsRes.M_Month;
            lblDateYear.Text = ReportsRes.M_Year;
            fldAcceptance.Text = ReportsRes.M_Acceptance;
            fldSignature.Text = ReportsRes.M_Signature;
        }

        /// <summary>
        /// Only the three listed codes are matched. Any other code falls to the default South
        /// Africa name.
        /// </summary>
        private string GetCurrency()
        {
            switch (CurrentQuote.CurrencyUnitCode.Code)
            {
                case "N$":
                    return ReportsRes.M_CurrencyNamibia;
                case "P":
                    return ReportsRes.M_CurrencyBotswana;
                case "M":
                    return ReportsRes.M_CurrencyLesotho;
                default:
                    return ReportsRes.M_CurrencySouthAfrica;
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// PopulateData overwrites the designer placeholder text (such as "&lt;Unknown&gt;" or
        /// null) on these fields at runtime.
        /// </summary>
        private Detail detail;
        private GroupHeader ghHeader1;
        private GroupFooter gfFooter1;
        private GroupHeader ghHeader2;
        private GroupFooter gfFooter2;
        private Label lblNotes;
        private Line Line19;
        private TextBox fldOffer;
        private Label Label63;
        private Line Line2;
        private Line Line3;
        private Line Line4;
        private Line Line5;
        private Line Line6;
        private Line Line7;
        private Line Line8;
        private TextBox fldAcceptance;
        private TextBox fldAuthorisedCapacity;
        private TextBox fldSignature;
        private Label lblDateDay;
        private Label lblDateMonth;
        private Label lblDateYear;
        private TextBox fldGuardian;
        private Line Line;
        private Line Line1;
        private Line Line9;
        private Line Line10;
        private Line Line11;
        private Line Line12;
        private Line Line13;
        private Line Line14;
        private Line Line15;
        private Line Line16;
        private Line Line17;
        private Line Line18;
        private Line Line20;
        private Line Line21;
        private Line Line22;
        private Line Line23;

        /// <summary>
        /// Sections are added in this order: the heading group header, the offer header, a
        /// zero-height detail, an empty footer, and the signature footer. Only the two outer
        /// sections are set to KeepTogether.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(M3_ExplanatoryNotes));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblNotes = new DataDynamics.ActiveReports.Label();
            this.Line19 = new DataDynamics.ActiveReports.Line();
            this.gfFooter1 = new DataDynamics.ActiveReports.GroupFooter();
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
            this.ghHeader2 = new DataDynamics.ActiveReports.GroupHeader();
            this.fldOffer = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // ghHeader1
            // 
            this.ghHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblNotes,
            this.Line19});
            this.ghHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader1.Height = 0.25F;
            this.ghHeader1.KeepTogether = true;
            this.ghHeader1.Name = "ghHeader1";
            // 
            // lblNotes
            // 
            this.lblNotes.Height = 0.2131944F;
            this.lblNotes.HyperLink = null;
            this.lblNotes.Left = 0F;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblNotes.Text = "<Unknown>";
            this.lblNotes.Top = 0.008333333F;
            this.lblNotes.Width = 7.480556F;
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
            // gfFooter1
            // 
            this.gfFooter1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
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
            this.gfFooter1.Height = 1.225694F;
            this.gfFooter1.KeepTogether = true;
            this.gfFooter1.Name = "gfFooter1";
            // 
            // Label63
            // 
            this.Label63.Height = 0.15625F;
            this.Label63.HyperLink = null;
            this.Label63.Left = 6.713F;
            this.Label63.Name = "Label63";
            this.Label63.Style = "font-size: 8.5pt; text-align: right; vertical-align: bottom";
            this.Label63.Text = "E&OE";
            this.Label63.Top = 0.997F;
            this.Label63.Width = 0.8610002F;
            // 
            // Line2
            // 
            this.Line2.Height = 0.2500002F;
            this.Line2.Left = 3.796334F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.7730417F;
            this.Line2.Width = 0F;
            this.Line2.X1 = 3.796334F;
            this.Line2.X2 = 3.796334F;
            this.Line2.Y1 = 0.7730417F;
            this.Line2.Y2 = 1.023042F;
            // 
            // Line3
            // 
            this.Line3.Height = 0.2500002F;
            this.Line3.Left = 4.015083F;
            this.Line3.LineWeight = 3F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 0.7730417F;
            this.Line3.Width = 0F;
            this.Line3.X1 = 4.015083F;
            this.Line3.X2 = 4.015083F;
            this.Line3.Y1 = 0.7730417F;
            this.Line3.Y2 = 1.023042F;
            // 
            // Line4
            // 
            this.Line4.Height = 0.2500002F;
            this.Line4.Left = 4.223417F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 0.7730417F;
            this.Line4.Width = 0F;
            this.Line4.X1 = 4.223417F;
            this.Line4.X2 = 4.223417F;
            this.Line4.Y1 = 0.7730417F;
            this.Line4.Y2 = 1.023042F;
            // 
            // Line5
            // 
            this.Line5.Height = 0.2500002F;
            this.Line5.Left = 4.421333F;
            this.Line5.LineWeight = 3F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0.7730417F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 4.421333F;
            this.Line5.X2 = 4.421333F;
            this.Line5.Y1 = 0.7730417F;
            this.Line5.Y2 = 1.023042F;
            // 
            // Line6
            // 
            this.Line6.Height = 0.2500002F;
            this.Line6.Left = 4.640083F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.7730417F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 4.640083F;
            this.Line6.X2 = 4.640083F;
            this.Line6.Y1 = 0.7730417F;
            this.Line6.Y2 = 1.023042F;
            // 
            // Line7
            // 
            this.Line7.Height = 0.2500002F;
            this.Line7.Left = 4.86925F;
            this.Line7.LineWeight = 1F;
            this.Line7.Name = "Line7";
            this.Line7.Top = 0.7730417F;
            this.Line7.Width = 0F;
            this.Line7.X1 = 4.86925F;
            this.Line7.X2 = 4.86925F;
            this.Line7.Y1 = 0.7730417F;
            this.Line7.Y2 = 1.023042F;
            // 
            // Line8
            // 
            this.Line8.Height = 0.2500002F;
            this.Line8.Left = 5.067167F;
            this.Line8.LineWeight = 1F;
            this.Line8.Name = "Line8";
            this.Line8.Top = 0.7730417F;
            this.Line8.Width = 0F;
            this.Line8.X1 = 5.067167F;
            this.Line8.X2 = 5.067167F;
            this.Line8.Y1 = 0.7730417F;
            this.Line8.Y2 = 1.023042F;
            // 
            // fldAcceptance
            // 
            this.fldAcceptance.CanShrink = true;
            this.fldAcceptance.Height = 0.2131944F;
            this.fldAcceptance.Left = 0.21F;
            this.fldAcceptance.Name = "fldAcceptance";
            this.fldAcceptance.Text = "None";
            this.fldAcceptance.Top = 0.0004723072F;
            this.fldAcceptance.Width = 7.480556F;
            // 
            // fldAuthorisedCapacity
            // 
            this.fldAuthorisedCapacity.CanShrink = true;
            this.fldAuthorisedCapacity.Height = 0.15625F;
            this.fldAuthorisedCapacity.Left = 3.605F;
            this.fldAuthorisedCapacity.Name = "fldAuthorisedCapacity";
            this.fldAuthorisedCapacity.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldAuthorisedCapacity.Text = null;
            this.fldAuthorisedCapacity.Top = 0.551F;
            this.fldAuthorisedCapacity.Width = 2.770722F;
            // 
            // fldSignature
            // 
            this.fldSignature.CanShrink = true;
            this.fldSignature.Height = 0.15625F;
            this.fldSignature.Left = 0.209528F;
            this.fldSignature.Name = "fldSignature";
            this.fldSignature.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldSignature.Text = null;
            this.fldSignature.Top = 0.5404028F;
            this.fldSignature.Width = 2.770722F;
            // 
            // lblDateDay
            // 
            this.lblDateDay.Height = 0.1354167F;
            this.lblDateDay.HyperLink = null;
            this.lblDateDay.Left = 3.61925F;
            this.lblDateDay.Name = "lblDateDay";
            this.lblDateDay.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateDay.Text = "dd";
            this.lblDateDay.Top = 1.033458F;
            this.lblDateDay.Width = 0.2151669F;
            // 
            // lblDateMonth
            // 
            this.lblDateMonth.Height = 0.1354167F;
            this.lblDateMonth.HyperLink = null;
            this.lblDateMonth.Left = 4.0255F;
            this.lblDateMonth.Name = "lblDateMonth";
            this.lblDateMonth.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateMonth.Text = "mm";
            this.lblDateMonth.Top = 1.033458F;
            this.lblDateMonth.Width = 0.2568336F;
            // 
            // lblDateYear
            // 
            this.lblDateYear.Height = 0.2083334F;
            this.lblDateYear.HyperLink = null;
            this.lblDateYear.Left = 4.463F;
            this.lblDateYear.Name = "lblDateYear";
            this.lblDateYear.Style = "font-size: 8.5pt; text-align: center";
            this.lblDateYear.Text = "yyyy";
            this.lblDateYear.Top = 1.017833F;
            this.lblDateYear.Width = 0.6630836F;
            // 
            // fldGuardian
            // 
            this.fldGuardian.CanShrink = true;
            this.fldGuardian.Height = 0.15625F;
            this.fldGuardian.Left = 0.209528F;
            this.fldGuardian.Name = "fldGuardian";
            this.fldGuardian.Style = "font-size: 8.5pt; text-align: center; vertical-align: middle";
            this.fldGuardian.Text = null;
            this.fldGuardian.Top = 1.029986F;
            this.fldGuardian.Width = 2.770722F;
            // 
            // Line
            // 
            this.Line.Height = 0.3118054F;
            this.Line.Left = 3.613695F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0.2209584F;
            this.Line.Width = 0F;
            this.Line.X1 = 3.613695F;
            this.Line.X2 = 3.613695F;
            this.Line.Y1 = 0.2209584F;
            this.Line.Y2 = 0.5327638F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 3.613695F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2209582F;
            this.Line1.Width = 2.911805F;
            this.Line1.X1 = 3.613695F;
            this.Line1.X2 = 6.5255F;
            this.Line1.Y1 = 0.2209582F;
            this.Line1.Y2 = 0.2209582F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 3.613695F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 0.5327638F;
            this.Line9.Width = 2.911805F;
            this.Line9.X1 = 3.613695F;
            this.Line9.X2 = 6.5255F;
            this.Line9.Y1 = 0.5327638F;
            this.Line9.Y2 = 0.5327638F;
            // 
            // Line10
            // 
            this.Line10.Height = 0.3118054F;
            this.Line10.Left = 6.5255F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.2209584F;
            this.Line10.Width = 0F;
            this.Line10.X1 = 6.5255F;
            this.Line10.X2 = 6.5255F;
            this.Line10.Y1 = 0.2209584F;
            this.Line10.Y2 = 0.5327638F;
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 0.209528F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 0.5327638F;
            this.Line11.Width = 2.911805F;
            this.Line11.X1 = 0.209528F;
            this.Line11.X2 = 3.121333F;
            this.Line11.Y1 = 0.5327638F;
            this.Line11.Y2 = 0.5327638F;
            // 
            // Line12
            // 
            this.Line12.Height = 0.3118056F;
            this.Line12.Left = 0.209528F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 0.2209582F;
            this.Line12.Width = 0F;
            this.Line12.X1 = 0.209528F;
            this.Line12.X2 = 0.209528F;
            this.Line12.Y1 = 0.2209582F;
            this.Line12.Y2 = 0.5327638F;
            // 
            // Line13
            // 
            this.Line13.Height = 0F;
            this.Line13.Left = 0.209528F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 1.022348F;
            this.Line13.Width = 2.911805F;
            this.Line13.X1 = 0.209528F;
            this.Line13.X2 = 3.121333F;
            this.Line13.Y1 = 1.022348F;
            this.Line13.Y2 = 1.022348F;
            // 
            // Line14
            // 
            this.Line14.Height = 0.3118063F;
            this.Line14.Left = 0.209528F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 0.7105417F;
            this.Line14.Width = 0F;
            this.Line14.X1 = 0.209528F;
            this.Line14.X2 = 0.209528F;
            this.Line14.Y1 = 0.7105417F;
            this.Line14.Y2 = 1.022348F;
            // 
            // Line15
            // 
            this.Line15.Height = 0F;
            this.Line15.Left = 0.209528F;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 0.2209582F;
            this.Line15.Width = 2.911805F;
            this.Line15.X1 = 0.209528F;
            this.Line15.X2 = 3.121333F;
            this.Line15.Y1 = 0.2209582F;
            this.Line15.Y2 = 0.2209582F;
            // 
            // Line16
            // 
            this.Line16.Height = 0.3118056F;
            this.Line16.Left = 3.121333F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0.2209582F;
            this.Line16.Width = 0F;
            this.Line16.X1 = 3.121333F;
            this.Line16.X2 = 3.121333F;
            this.Line16.Y1 = 0.2209582F;
            this.Line16.Y2 = 0.5327638F;
            // 
            // Line17
            // 
            this.Line17.Height = 0F;
            this.Line17.Left = 0.209528F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0.7105417F;
            this.Line17.Width = 2.911805F;
            this.Line17.X1 = 0.209528F;
            this.Line17.X2 = 3.121333F;
            this.Line17.Y1 = 0.7105417F;
            this.Line17.Y2 = 0.7105417F;
            // 
            // Line18
            // 
            this.Line18.Height = 0.3118063F;
            this.Line18.Left = 3.121333F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0.7105417F;
            this.Line18.Width = 0F;
            this.Line18.X1 = 3.121333F;
            this.Line18.X2 = 3.121333F;
            this.Line18.Y1 = 0.7105417F;
            this.Line18.Y2 = 1.022348F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 3.608834F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 1.023042F;
            this.Line20.Width = 1.656249F;
            this.Line20.X1 = 3.608834F;
            this.Line20.X2 = 5.265083F;
            this.Line20.Y1 = 1.023042F;
            this.Line20.Y2 = 1.023042F;
            // 
            // Line21
            // 
            this.Line21.Height = 0.2500002F;
            this.Line21.Left = 3.608834F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0.7730417F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 3.608834F;
            this.Line21.X2 = 3.608834F;
            this.Line21.Y1 = 0.7730417F;
            this.Line21.Y2 = 1.023042F;
            // 
            // Line22
            // 
            this.Line22.Height = 0F;
            this.Line22.Left = 3.608834F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0.7730417F;
            this.Line22.Width = 1.656249F;
            this.Line22.X1 = 3.608834F;
            this.Line22.X2 = 5.265083F;
            this.Line22.Y1 = 0.7730417F;
            this.Line22.Y2 = 0.7730417F;
            // 
            // Line23
            // 
            this.Line23.Height = 0.2500002F;
            this.Line23.Left = 5.265083F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0.7730417F;
            this.Line23.Width = 0F;
            this.Line23.X1 = 5.265083F;
            this.Line23.X2 = 5.265083F;
            this.Line23.Y1 = 0.7730417F;
            this.Line23.Y2 = 1.023042F;
            // 
            // ghHeader2
            // 
            this.ghHeader2.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldOffer});
            this.ghHeader2.Height = 0.25F;
            this.ghHeader2.Name = "ghHeader2";
            // 
            // fldOffer
            // 
            this.fldOffer.CanShrink = true;
            this.fldOffer.Height = 0.2F;
            this.fldOffer.Left = 0.5F;
            this.fldOffer.Name = "fldOffer";
            this.fldOffer.Text = null;
            this.fldOffer.Top = 0F;
            this.fldOffer.Width = 7F;
            // 
            // gfFooter2
            // 
            this.gfFooter2.Height = 0F;
            this.gfFooter2.Name = "gfFooter2";
            // 
            // M3_ExplanatoryNotes
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader1);
            this.Sections.Add(this.ghHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfFooter2);
            this.Sections.Add(this.gfFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
                        "", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAcceptance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAuthorisedCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuardian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldOffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }


        #endregion
    }
}
