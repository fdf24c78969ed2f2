/*
 * Fills a report section from a quote with illustrative investment figures, showing a lower and a
 * higher inflation scenario side by side in a grid. The constructor stores the quote, then
 * InitializeComponent creates and positions the controls with design-time text, and PopulateData
 * replaces that text with resource strings and formatted values from the quote. The quote's sum
 * insured decides whether the required return and reduction in yield rows are shown.
 */
using System;
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A15_1_IllustrativeBasicInvestmentRSA : AbstractReport
    {

        #region Report Sections
        private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Line Line22;
        private DataDynamics.ActiveReports.Label lblHead1;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.Shape box1;
        private DataDynamics.ActiveReports.Line Line40;
        private DataDynamics.ActiveReports.Line Line2;
        private DataDynamics.ActiveReports.Line Line3;
        private DataDynamics.ActiveReports.Line Line4;
        private DataDynamics.ActiveReports.Line Line5;
        private DataDynamics.ActiveReports.Line Line6;
        private DataDynamics.ActiveReports.Label lblLow;
        private DataDynamics.ActiveReports.Label lblHi;
        private DataDynamics.ActiveReports.Label lblMax;
        private DataDynamics.ActiveReports.Label lblNo;
        private DataDynamics.ActiveReports.Label lblRange;
        private DataDynamics.ActiveReports.Label lblNet;
        private DataDynamics.ActiveReports.Label lblRiR;
        private DataDynamics.ActiveReports.TextBox fldNoLow;
        private DataDynamics.ActiveReports.TextBox fldRangeLow;
        private DataDynamics.ActiveReports.TextBox fldNetLow;
        private DataDynamics.ActiveReports.TextBox fldRiRLow;
        private DataDynamics.ActiveReports.TextBox fldMaxHi;
        private DataDynamics.ActiveReports.TextBox fldNoHi;
        private DataDynamics.ActiveReports.TextBox fldRangeHi;
        private DataDynamics.ActiveReports.TextBox fldNetHi;
        private DataDynamics.ActiveReports.TextBox fldRiRHi;
        private DataDynamics.ActiveReports.TextBox fldMaxLow;
        private DataDynamics.ActiveReports.Label lblRefer;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Label lblYield;
        private DataDynamics.ActiveReports.TextBox fldYieldLow;
        private DataDynamics.ActiveReports.TextBox fldYieldHi;
        private DataDynamics.ActiveReports.Line Line1;
        private DataDynamics.ActiveReports.GroupFooter gfFooter;
        #endregion

        /// <summary>
        /// CurrentQuote must be set before PopulateData reads it, and InitializeComponent must run
        /// first because PopulateData writes into the controls it creates; in any other order those
        /// fields are still null.
        /// </summary>
        public A15_1_IllustrativeBasicInvestmentRSA(Quote quote)
        {
            this.CurrentQuote = quote;

            InitializeComponent();
            this.PopulateData();
        }

        /// <summary>
        /// Sizes and positions are in inches on an A4 portrait page (8.27 by 11.69). Horizontal
        /// lines at fixed tops separate the rows, and Line5 and Line6 at 4.37 and 5.90 split the
        /// label, lower and higher columns.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A15_1_IllustrativeBasicInvestmentRSA));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            this.Line22 = new DataDynamics.ActiveReports.Line();
            this.lblHead1 = new DataDynamics.ActiveReports.Label();
            this.box1 = new DataDynamics.ActiveReports.Shape();
            this.Line40 = new DataDynamics.ActiveReports.Line();
            this.Line2 = new DataDynamics.ActiveReports.Line();
            this.Line3 = new DataDynamics.ActiveReports.Line();
            this.Line4 = new DataDynamics.ActiveReports.Line();
            this.Line5 = new DataDynamics.ActiveReports.Line();
            this.Line6 = new DataDynamics.ActiveReports.Line();
            this.lblLow = new DataDynamics.ActiveReports.Label();
            this.lblHi = new DataDynamics.ActiveReports.Label();
            this.lblMax = new DataDynamics.ActiveReports.Label();
            this.lblNo = new DataDynamics.ActiveReports.Label();
            this.lblRange = new DataDynamics.ActiveReports.Label();
            this.lblNet = new DataDynamics.ActiveReports.Label();
            this.lblRiR = new DataDynamics.ActiveReports.Label();
            this.fldNoLow = new DataDynamics.ActiveReports.TextBox();
            this.fldRangeLow = new DataDynamics.ActiveReports.TextBox();
            this.fldNetLow = new DataDynamics.ActiveReports.TextBox();
            this.fldRiRLow = new DataDynamics.ActiveReports.TextBox();
            this.fldMaxHi = new DataDynamics.ActiveReports.TextBox();
            this.fldNoHi = new DataDynamics.ActiveReports.TextBox();
            this.fldRangeHi = new DataDynamics.ActiveReports.TextBox();
            this.fldNetHi = new DataDynamics.ActiveReports.TextBox();
            this.fldRiRHi = new DataDynamics.ActiveReports.TextBox();
            this.fldMaxLow = new DataDynamics.ActiveReports.TextBox();
            this.lblRefer = new DataDynamics.ActiveReports.Label();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.lblYield = new DataDynamics.ActiveReports.Label();
            this.fldYieldLow = new DataDynamics.ActiveReports.TextBox();
            this.fldYieldHi = new DataDynamics.ActiveReports.TextBox();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            ((System.ComponentModel.ISupportInitialize)(this.lblHead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMaxHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMaxLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYield)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.box1,
            this.Line40,
            this.Line2,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line6,
            this.lblLow,
            this.lblHi,
            this.lblMax,
            this.lblNo,
            this.lblRange,
            this.lblNet,
            this.lblRiR,
            this.fldNoLow,
            this.fldRangeLow,
            this.fldNetLow,
            this.fldRiRLow,
            this.fldMaxHi,
            this.fldNoHi,
            this.fldRangeHi,
            this.fldNetHi,
            this.fldRiRHi,
            this.fldMaxLow,
            this.lblRefer,
            this.Line,
            this.lblYield,
            this.fldYieldLow,
            this.fldYieldHi,
            this.Line1});
            this.Detail.Height = 2.260417F;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line22,
            this.lblHead1});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.25F;
            this.ghHeader.Name = "ghHeader";
            // 
            // gfFooter
            // 
            this.gfFooter.CanShrink = true;
            this.gfFooter.Height = 0.125F;
            this.gfFooter.Name = "gfFooter";
            // 
            // Line22
            // 
            this.Line22.Border.BottomColor = System.Drawing.Color.Black;
            this.Line22.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line22.Border.LeftColor = System.Drawing.Color.Black;
            this.Line22.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line22.Border.RightColor = System.Drawing.Color.Black;
            this.Line22.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line22.Border.TopColor = System.Drawing.Color.Black;
            this.Line22.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line22.Height = 0F;
            this.Line22.Left = 0F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 0F;
            this.Line22.Width = 7.480556F;
            this.Line22.X1 = 0F;
            this.Line22.X2 = 7.480556F;
            this.Line22.Y1 = 0F;
            this.Line22.Y2 = 0F;
            // 
            // lblHead1
            // 
            this.lblHead1.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHead1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHead1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Border.RightColor = System.Drawing.Color.Black;
            this.lblHead1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Border.TopColor = System.Drawing.Color.Black;
            this.lblHead1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHead1.Height = 0.2138889F;
            this.lblHead1.HyperLink = null;
            this.lblHead1.Left = 0F;
            this.lblHead1.Name = "lblHead1";
            this.lblHead1.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblHead1.Text = "<Unknown>";
            this.lblHead1.Top = 0.02430556F;
            this.lblHead1.Width = 7.480556F;
            // 
            // box1
            // 
            this.box1.Border.BottomColor = System.Drawing.Color.Black;
            this.box1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.box1.Border.LeftColor = System.Drawing.Color.Black;
            this.box1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.box1.Border.RightColor = System.Drawing.Color.Black;
            this.box1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.box1.Border.TopColor = System.Drawing.Color.Black;
            this.box1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.box1.Height = 1.945486F;
            this.box1.Left = 0.5001111F;
            this.box1.Name = "box1";
            this.box1.RoundingRadius = 9.999999F;
            this.box1.Top = 0.01180556F;
            this.box1.Width = 6.913889F;
            // 
            // Line40
            // 
            this.Line40.Border.BottomColor = System.Drawing.Color.Black;
            this.Line40.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line40.Border.LeftColor = System.Drawing.Color.Black;
            this.Line40.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line40.Border.RightColor = System.Drawing.Color.Black;
            this.Line40.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line40.Border.TopColor = System.Drawing.Color.Black;
            this.Line40.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line40.Height = 0F;
            this.Line40.Left = 0.5001111F;
            this.Line40.LineWeight = 1F;
            this.Line40.Name = "Line40";
            this.Line40.Top = 0.4875F;
            this.Line40.Width = 6.922222F;
            this.Line40.X1 = 0.5001111F;
            this.Line40.X2 = 7.422333F;
            this.Line40.Y1 = 0.4875F;
            this.Line40.Y2 = 0.4875F;
            // 
            // Line2
            // 
            this.Line2.Border.BottomColor = System.Drawing.Color.Black;
            this.Line2.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Border.LeftColor = System.Drawing.Color.Black;
            this.Line2.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Border.RightColor = System.Drawing.Color.Black;
            this.Line2.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Border.TopColor = System.Drawing.Color.Black;
            this.Line2.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line2.Height = 0F;
            this.Line2.Left = 0.5001111F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0.75F;
            this.Line2.Width = 6.922222F;
            this.Line2.X1 = 0.5001111F;
            this.Line2.X2 = 7.422333F;
            this.Line2.Y1 = 0.75F;
            this.Line2.Y2 = 0.75F;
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
            this.Line3.Height = 0F;
            this.Line3.Left = 0.5001111F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 1.061806F;
            this.Line3.Width = 6.922222F;
            this.Line3.X1 = 0.5001111F;
            this.Line3.X2 = 7.422333F;
            this.Line3.Y1 = 1.061806F;
            this.Line3.Y2 = 1.061806F;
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
            this.Line4.Height = 0F;
            this.Line4.Left = 0.5001111F;
            this.Line4.LineWeight = 1F;
            this.Line4.Name = "Line4";
            this.Line4.Top = 1.365278F;
            this.Line4.Width = 6.922222F;
            this.Line4.X1 = 0.5001111F;
            this.Line4.X2 = 7.422333F;
            this.Line4.Y1 = 1.365278F;
            this.Line4.Y2 = 1.365278F;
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
            this.Line5.Height = 1.956F;
            this.Line5.Left = 4.370944F;
            this.Line5.LineWeight = 1F;
            this.Line5.Name = "Line5";
            this.Line5.Top = 0F;
            this.Line5.Width = 0F;
            this.Line5.X1 = 4.370944F;
            this.Line5.X2 = 4.370944F;
            this.Line5.Y1 = 0F;
            this.Line5.Y2 = 1.956F;
            // 
            // Line6
            // 
            this.Line6.Border.BottomColor = System.Drawing.Color.Black;
            this.Line6.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line6.Border.LeftColor = System.Drawing.Color.Black;
            this.Line6.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line6.Border.RightColor = System.Drawing.Color.Black;
            this.Line6.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line6.Border.TopColor = System.Drawing.Color.Black;
            this.Line6.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line6.Height = 1.945F;
            this.Line6.Left = 5.896639F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 0.02430556F;
            this.Line6.Width = 0F;
            this.Line6.X1 = 5.896639F;
            this.Line6.X2 = 5.896639F;
            this.Line6.Y1 = 0.02430556F;
            this.Line6.Y2 = 1.969306F;
            // 
            // lblLow
            // 
            this.lblLow.Border.BottomColor = System.Drawing.Color.Black;
            this.lblLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLow.Border.LeftColor = System.Drawing.Color.Black;
            this.lblLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLow.Border.RightColor = System.Drawing.Color.Black;
            this.lblLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLow.Border.TopColor = System.Drawing.Color.Black;
            this.lblLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblLow.Height = 0.1847222F;
            this.lblLow.HyperLink = null;
            this.lblLow.Left = 4.408444F;
            this.lblLow.Name = "lblLow";
            this.lblLow.Style = "text-align: center; font-weight: bold; font-size: 8.5pt; ";
            this.lblLow.Text = "Lower inflation scenario";
            this.lblLow.Top = 0.03680556F;
            this.lblLow.Width = 1.427083F;
            // 
            // lblHi
            // 
            this.lblHi.Border.BottomColor = System.Drawing.Color.Black;
            this.lblHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHi.Border.LeftColor = System.Drawing.Color.Black;
            this.lblHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHi.Border.RightColor = System.Drawing.Color.Black;
            this.lblHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHi.Border.TopColor = System.Drawing.Color.Black;
            this.lblHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblHi.Height = 0.1847222F;
            this.lblHi.HyperLink = null;
            this.lblHi.Left = 5.933444F;
            this.lblHi.Name = "lblHi";
            this.lblHi.Style = "text-align: center; font-weight: bold; font-size: 8.5pt; ";
            this.lblHi.Text = "Higher inflation scenario";
            this.lblHi.Top = 0.03680556F;
            this.lblHi.Width = 1.439583F;
            // 
            // lblMax
            // 
            this.lblMax.Border.BottomColor = System.Drawing.Color.Black;
            this.lblMax.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMax.Border.LeftColor = System.Drawing.Color.Black;
            this.lblMax.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMax.Border.RightColor = System.Drawing.Color.Black;
            this.lblMax.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMax.Border.TopColor = System.Drawing.Color.Black;
            this.lblMax.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblMax.Height = 0.1972222F;
            this.lblMax.HyperLink = null;
            this.lblMax.Left = 0.53275F;
            this.lblMax.Name = "lblMax";
            this.lblMax.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblMax.Text = "If maximum withdrawals are taken";
            this.lblMax.Top = 0.2743056F;
            this.lblMax.Width = 3.297222F;
            // 
            // lblNo
            // 
            this.lblNo.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNo.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNo.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo.Border.RightColor = System.Drawing.Color.Black;
            this.lblNo.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo.Border.TopColor = System.Drawing.Color.Black;
            this.lblNo.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNo.Height = 0.1888889F;
            this.lblNo.HyperLink = null;
            this.lblNo.Left = 0.53275F;
            this.lblNo.Name = "lblNo";
            this.lblNo.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblNo.Text = "If no withdrawals are taken";
            this.lblNo.Top = 0.5451389F;
            this.lblNo.Width = 3.305556F;
            // 
            // lblRange
            // 
            this.lblRange.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRange.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRange.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRange.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRange.Border.RightColor = System.Drawing.Color.Black;
            this.lblRange.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRange.Border.TopColor = System.Drawing.Color.Black;
            this.lblRange.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRange.Height = 0.1881944F;
            this.lblRange.HyperLink = null;
            this.lblRange.Left = 0.53275F;
            this.lblRange.Name = "lblRange";
            this.lblRange.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblRange.Text = "Range of Inflation";
            this.lblRange.Top = 0.8243055F;
            this.lblRange.Width = 3.305556F;
            // 
            // lblNet
            // 
            this.lblNet.Border.BottomColor = System.Drawing.Color.Black;
            this.lblNet.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNet.Border.LeftColor = System.Drawing.Color.Black;
            this.lblNet.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNet.Border.RightColor = System.Drawing.Color.Black;
            this.lblNet.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNet.Border.TopColor = System.Drawing.Color.Black;
            this.lblNet.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblNet.Height = 0.1881944F;
            this.lblNet.HyperLink = null;
            this.lblNet.Left = 0.53275F;
            this.lblNet.Name = "lblNet";
            this.lblNet.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblNet.Text = "Net Projection rate assumed";
            this.lblNet.Top = 1.127778F;
            this.lblNet.Width = 3.297222F;
            // 
            // lblRiR
            // 
            this.lblRiR.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRiR.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRiR.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRiR.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRiR.Border.RightColor = System.Drawing.Color.Black;
            this.lblRiR.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRiR.Border.TopColor = System.Drawing.Color.Black;
            this.lblRiR.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRiR.Height = 0.2340278F;
            this.lblRiR.HyperLink = null;
            this.lblRiR.Left = 0.53275F;
            this.lblRiR.Name = "lblRiR";
            this.lblRiR.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblRiR.Text = "Verlangde beleggingskoers (na belasting) om netto projeksiekoers te behaal";
            this.lblRiR.Top = 1.402083F;
            this.lblRiR.Width = 3.789583F;
            // 
            // fldNoLow
            // 
            this.fldNoLow.Border.BottomColor = System.Drawing.Color.Black;
            this.fldNoLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoLow.Border.LeftColor = System.Drawing.Color.Black;
            this.fldNoLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoLow.Border.RightColor = System.Drawing.Color.Black;
            this.fldNoLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoLow.Border.TopColor = System.Drawing.Color.Black;
            this.fldNoLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoLow.Height = 0.1979167F;
            this.fldNoLow.Left = 4.409833F;
            this.fldNoLow.Name = "fldNoLow";
            this.fldNoLow.Style = "text-align: center; ";
            this.fldNoLow.Text = "2 000";
            this.fldNoLow.Top = 0.5291668F;
            this.fldNoLow.Width = 1.447917F;
            // 
            // fldRangeLow
            // 
            this.fldRangeLow.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRangeLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeLow.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRangeLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeLow.Border.RightColor = System.Drawing.Color.Black;
            this.fldRangeLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeLow.Border.TopColor = System.Drawing.Color.Black;
            this.fldRangeLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeLow.Height = 0.1979167F;
            this.fldRangeLow.Left = 4.409833F;
            this.fldRangeLow.Name = "fldRangeLow";
            this.fldRangeLow.Style = "text-align: center; ";
            this.fldRangeLow.Text = "4.0% to 6.0%";
            this.fldRangeLow.Top = 0.8208333F;
            this.fldRangeLow.Width = 1.447917F;
            // 
            // fldNetLow
            // 
            this.fldNetLow.Border.BottomColor = System.Drawing.Color.Black;
            this.fldNetLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetLow.Border.LeftColor = System.Drawing.Color.Black;
            this.fldNetLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetLow.Border.RightColor = System.Drawing.Color.Black;
            this.fldNetLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetLow.Border.TopColor = System.Drawing.Color.Black;
            this.fldNetLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetLow.Height = 0.1979167F;
            this.fldNetLow.Left = 4.409833F;
            this.fldNetLow.Name = "fldNetLow";
            this.fldNetLow.Style = "text-align: center; ";
            this.fldNetLow.Text = "4%";
            this.fldNetLow.Top = 1.122917F;
            this.fldNetLow.Width = 1.447917F;
            // 
            // fldRiRLow
            // 
            this.fldRiRLow.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRiRLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRLow.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRiRLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRLow.Border.RightColor = System.Drawing.Color.Black;
            this.fldRiRLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRLow.Border.TopColor = System.Drawing.Color.Black;
            this.fldRiRLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRLow.Height = 0.1979167F;
            this.fldRiRLow.Left = 4.409833F;
            this.fldRiRLow.Name = "fldRiRLow";
            this.fldRiRLow.Style = "text-align: center; ";
            this.fldRiRLow.Text = "8.1%";
            this.fldRiRLow.Top = 1.435417F;
            this.fldRiRLow.Width = 1.447917F;
            // 
            // fldMaxHi
            // 
            this.fldMaxHi.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMaxHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxHi.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMaxHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxHi.Border.RightColor = System.Drawing.Color.Black;
            this.fldMaxHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxHi.Border.TopColor = System.Drawing.Color.Black;
            this.fldMaxHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxHi.Height = 0.1979167F;
            this.fldMaxHi.Left = 5.930667F;
            this.fldMaxHi.Name = "fldMaxHi";
            this.fldMaxHi.Style = "text-align: center; ";
            this.fldMaxHi.Text = "250 000";
            this.fldMaxHi.Top = 0.26875F;
            this.fldMaxHi.Width = 1.447917F;
            // 
            // fldNoHi
            // 
            this.fldNoHi.Border.BottomColor = System.Drawing.Color.Black;
            this.fldNoHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoHi.Border.LeftColor = System.Drawing.Color.Black;
            this.fldNoHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoHi.Border.RightColor = System.Drawing.Color.Black;
            this.fldNoHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoHi.Border.TopColor = System.Drawing.Color.Black;
            this.fldNoHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNoHi.Height = 0.1979167F;
            this.fldNoHi.Left = 5.930667F;
            this.fldNoHi.Name = "fldNoHi";
            this.fldNoHi.Style = "text-align: center; ";
            this.fldNoHi.Text = "350 000";
            this.fldNoHi.Top = 0.5291668F;
            this.fldNoHi.Width = 1.447917F;
            // 
            // fldRangeHi
            // 
            this.fldRangeHi.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRangeHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeHi.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRangeHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeHi.Border.RightColor = System.Drawing.Color.Black;
            this.fldRangeHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeHi.Border.TopColor = System.Drawing.Color.Black;
            this.fldRangeHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRangeHi.Height = 0.1979167F;
            this.fldRangeHi.Left = 5.930667F;
            this.fldRangeHi.Name = "fldRangeHi";
            this.fldRangeHi.Style = "text-align: center; ";
            this.fldRangeHi.Text = "8.0% to 10.0%";
            this.fldRangeHi.Top = 0.8104166F;
            this.fldRangeHi.Width = 1.447917F;
            // 
            // fldNetHi
            // 
            this.fldNetHi.Border.BottomColor = System.Drawing.Color.Black;
            this.fldNetHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetHi.Border.LeftColor = System.Drawing.Color.Black;
            this.fldNetHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetHi.Border.RightColor = System.Drawing.Color.Black;
            this.fldNetHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetHi.Border.TopColor = System.Drawing.Color.Black;
            this.fldNetHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldNetHi.Height = 0.1979167F;
            this.fldNetHi.Left = 5.930667F;
            this.fldNetHi.Name = "fldNetHi";
            this.fldNetHi.Style = "text-align: center; ";
            this.fldNetHi.Text = "10%";
            this.fldNetHi.Top = 1.122917F;
            this.fldNetHi.Width = 1.447917F;
            // 
            // fldRiRHi
            // 
            this.fldRiRHi.Border.BottomColor = System.Drawing.Color.Black;
            this.fldRiRHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRHi.Border.LeftColor = System.Drawing.Color.Black;
            this.fldRiRHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRHi.Border.RightColor = System.Drawing.Color.Black;
            this.fldRiRHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRHi.Border.TopColor = System.Drawing.Color.Black;
            this.fldRiRHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldRiRHi.Height = 0.1979167F;
            this.fldRiRHi.Left = 5.930667F;
            this.fldRiRHi.Name = "fldRiRHi";
            this.fldRiRHi.Style = "text-align: center; ";
            this.fldRiRHi.Text = "14.2%";
            this.fldRiRHi.Top = 1.435417F;
            this.fldRiRHi.Width = 1.447917F;
            // 
            // fldMaxLow
            // 
            this.fldMaxLow.Border.BottomColor = System.Drawing.Color.Black;
            this.fldMaxLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxLow.Border.LeftColor = System.Drawing.Color.Black;
            this.fldMaxLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxLow.Border.RightColor = System.Drawing.Color.Black;
            this.fldMaxLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxLow.Border.TopColor = System.Drawing.Color.Black;
            this.fldMaxLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldMaxLow.CanShrink = true;
            this.fldMaxLow.Height = 0.1979167F;
            this.fldMaxLow.Left = 4.409833F;
            this.fldMaxLow.Name = "fldMaxLow";
            this.fldMaxLow.Style = "text-align: center; ";
            this.fldMaxLow.Text = null;
            this.fldMaxLow.Top = 0.26875F;
            this.fldMaxLow.Width = 1.447917F;
            // 
            // lblRefer
            // 
            this.lblRefer.Border.BottomColor = System.Drawing.Color.Black;
            this.lblRefer.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Border.LeftColor = System.Drawing.Color.Black;
            this.lblRefer.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Border.RightColor = System.Drawing.Color.Black;
            this.lblRefer.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Border.TopColor = System.Drawing.Color.Black;
            this.lblRefer.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblRefer.Height = 0.15625F;
            this.lblRefer.HyperLink = null;
            this.lblRefer.Left = 0.5348333F;
            this.lblRefer.Name = "lblRefer";
            this.lblRefer.Style = "vertical-align: middle; ";
            this.lblRefer.Text = "Please refer to the annexure(s) for other projected values";
            this.lblRefer.Top = 1.977083F;
            this.lblRefer.Width = 6.614583F;
            // 
            // Line
            // 
            this.Line.Border.BottomColor = System.Drawing.Color.Black;
            this.Line.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Border.LeftColor = System.Drawing.Color.Black;
            this.Line.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Border.RightColor = System.Drawing.Color.Black;
            this.Line.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Border.TopColor = System.Drawing.Color.Black;
            this.Line.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line.Height = 0F;
            this.Line.Left = 0.5F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 1.6695F;
            this.Line.Width = 6.922222F;
            this.Line.X1 = 0.5F;
            this.Line.X2 = 7.422222F;
            this.Line.Y1 = 1.6695F;
            this.Line.Y2 = 1.6695F;
            // 
            // lblYield
            // 
            this.lblYield.Border.BottomColor = System.Drawing.Color.Black;
            this.lblYield.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYield.Border.LeftColor = System.Drawing.Color.Black;
            this.lblYield.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYield.Border.RightColor = System.Drawing.Color.Black;
            this.lblYield.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYield.Border.TopColor = System.Drawing.Color.Black;
            this.lblYield.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblYield.Height = 0.2340278F;
            this.lblYield.HyperLink = null;
            this.lblYield.Left = 0.53275F;
            this.lblYield.Name = "lblYield";
            this.lblYield.Style = "ddo-char-set: 1; font-size: 8pt; ";
            this.lblYield.Text = "Reduction in Yield";
            this.lblYield.Top = 1.675F;
            this.lblYield.Width = 3.789583F;
            // 
            // fldYieldLow
            // 
            this.fldYieldLow.Border.BottomColor = System.Drawing.Color.Black;
            this.fldYieldLow.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldLow.Border.LeftColor = System.Drawing.Color.Black;
            this.fldYieldLow.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldLow.Border.RightColor = System.Drawing.Color.Black;
            this.fldYieldLow.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldLow.Border.TopColor = System.Drawing.Color.Black;
            this.fldYieldLow.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldLow.Height = 0.1979167F;
            this.fldYieldLow.Left = 4.409833F;
            this.fldYieldLow.Name = "fldYieldLow";
            this.fldYieldLow.Style = "text-align: center; ";
            this.fldYieldLow.Text = "<0>%";
            this.fldYieldLow.Top = 1.708333F;
            this.fldYieldLow.Width = 1.447917F;
            // 
            // fldYieldHi
            // 
            this.fldYieldHi.Border.BottomColor = System.Drawing.Color.Black;
            this.fldYieldHi.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldHi.Border.LeftColor = System.Drawing.Color.Black;
            this.fldYieldHi.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldHi.Border.RightColor = System.Drawing.Color.Black;
            this.fldYieldHi.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldHi.Border.TopColor = System.Drawing.Color.Black;
            this.fldYieldHi.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldYieldHi.Height = 0.1979167F;
            this.fldYieldHi.Left = 5.930667F;
            this.fldYieldHi.Name = "fldYieldHi";
            this.fldYieldHi.Style = "text-align: center; ";
            this.fldYieldHi.Text = "<0>%";
            this.fldYieldHi.Top = 1.708333F;
            this.fldYieldHi.Width = 1.447917F;
            // 
            // Line1
            // 
            this.Line1.Border.BottomColor = System.Drawing.Color.Black;
            this.Line1.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.LeftColor = System.Drawing.Color.Black;
            this.Line1.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.RightColor = System.Drawing.Color.Black;
            this.Line1.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Border.TopColor = System.Drawing.Color.Black;
            this.Line1.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line1.Height = 0F;
            this.Line1.Left = 0.5001111F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.2256944F;
            this.Line1.Width = 6.922222F;
            this.Line1.X1 = 0.5001111F;
            this.Line1.X2 = 7.422333F;
            this.Line1.Y1 = 0.2256944F;
            this.Line1.Y2 = 0.2256944F;
            // 
            // A15_1_IllustrativeBasicInvestmentRSA
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(@"font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRiR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMaxHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNoHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRangeHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldNetHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldRiRHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldMaxLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRefer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYield)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldYieldHi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        public override void PopulateData()
        {

            // Only a code of exactly "F" selects the FLIP heading; every other code uses the
            // standard heading.
            if (this.CurrentQuote.ProposalTypeCode.Code == "F")
            {
                this.lblHead1.Text = ReportsRes.A15_1_HeaderFLIP;
            }
            else
            {
                this.lblHead1.Text = ReportsRes.A15_1_Header;
            }


            this.lblLow.Text = ReportsRes.A15_1_LowInflation;
            this.lblHi.Text = ReportsRes.A15_1_HighInflation;
            this.lblMax.Text = ReportsRes.A15_1_Max;
            this.lblNo.Text = ReportsRes.A15_1_NoWithdrawals;
            this.lblRange.Text = ReportsRes.A15_1_Range;
            this.lblNet.Text = ReportsRes.A15_1_NetProjectionRate;
            this.lblRefer.Text = ReportsRes.A15_1_Refer;

            // With a positive sum insured, the last two rows are hidden and the dividers and
            // rounded box are cut to 1.345 inches, so the frame stops near Line4 at 1.365 instead
            // of about 1.95. A zero or negative sum insured takes the else branch.
            if (this.CurrentQuote.Benefits.BasicBenefit.SumInsured > 0)
            {
                lblRiR.Visible = false;
                fldRiRLow.Visible = false;
                fldRiRHi.Visible = false;

                lblYield.Visible = false;
                fldYieldLow.Visible = false;
                fldYieldHi.Visible = false;

                Line5.Height = (float)1.345;
                Line6.Height = (float)1.345;
                box1.Height = (float)1.345;

            }
            else
            {
                lblRiR.Text = ReportsRes.A15_1_RequiredReturn;
                lblYield.Text = ReportsRes.A15_1_Yield;
                GrossProjectionRates GPRates = this.CurrentQuote.ProductRuleValues.GrossProjectionRates;
                // "##0.0" keeps one decimal, so a rate of 8.14 becomes 8.1 before the resource
                // pattern wraps it.
                fldRiRLow.Text = string.Format(ReportsRes.A15_1_Percentage, GPRates.GrossLowProjectionRate.ToString("##0.0"));
                fldRiRHi.Text = string.Format(ReportsRes.A15_1_Percentage, GPRates.GrossHihProjectionRate.ToString("##0.0"));
                fldYieldLow.Text = string.Format(ReportsRes.A15_1_Percentage, this.CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.LowValue.ToString("##0.0"));
                fldYieldHi.Text = string.Format(ReportsRes.A15_1_Percentage, this.CurrentQuote.ProductRuleValues.ReductionInYieldPercentages.HighValue.ToString("##0.0"));

            }


            // Maximum withdrawal values come from the FLIP image and no-withdrawal values from the
            // policy image; only the first maturity entry is read, so an empty list makes the
            // indexing throw.
            MaturityValueImage MVIFLIP = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.FLIPPolicyImage;
            MaturityValueImage MVIPOLICY = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage;
            // "# ### ##0" rounds to a whole number and inserts literal spaces between digit
            // groups.
            fldMaxLow.Text = MVIFLIP.MaturityValues[0].LowValue.ToString("# ### ##0");
            fldNoLow.Text = MVIPOLICY.MaturityValues[0].LowValue.ToString("# ### ##0");
            fldMaxHi.Text = MVIFLIP.MaturityValues[0].HighValue.ToString("# ### ##0");
            fldNoHi.Text = MVIPOLICY.MaturityValues[0].HighValue.ToString("# ### ##0");

            BIAInfaltionRange BIRange = this.CurrentQuote.ProductRuleValues.BIAInfaltionRange;
            // Each scenario's range pattern receives its lower and upper inflation rate, both at
            // one decimal.
            fldRangeLow.Text = string.Format(ReportsRes.A15_1_PercentageRange, BIRange.LowerLowRate.ToString("##0.0"), BIRange.HigherLowRate.ToString("##0.0"));
            fldRangeHi.Text = string.Format(ReportsRes.A15_1_PercentageRange, BIRange.LowerHighRate.ToString("##0.0"), BIRange.HigherHighRate.ToString("##0.0"));

            NetProjectionRates NPRates = this.CurrentQuote.ProductRuleValues.NetProjectionRates;
            fldNetLow.Text = string.Format(ReportsRes.A15_1_Percentage, NPRates.NetLowerProjectionRate.ToString("##0.0"));
            fldNetHi.Text = string.Format(ReportsRes.A15_1_Percentage, NPRates.NetHigherProjectionRate.ToString("##0.0"));



        }
    }
}
