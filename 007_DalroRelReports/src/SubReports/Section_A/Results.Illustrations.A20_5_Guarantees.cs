/*
 * Builds a report section that shows a quote's guaranteed values. The constructor stores the
 * quote, creates one group header of labels, fields and lines, then calls PopulateData.
 * PopulateData fills text from ReportsRes and shows, hides or moves controls based on the package
 * code, the maturity bonus, the death-guarantee flag and the value from GetMaturityDynamicGMV.
 * When that value is zero, the header is either hidden or turned into a death-benefit note.
 * ghGuarantee_Format runs later, at render time, and depends on the visibility PopulateData left.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DalroRel.Reports.Model;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_A
{
    public class A20_5_Guarantees : AbstractReport
    {
        /// <summary>
        /// Holds every control in the section; Detail has zero height, so this header and the small
        /// footer are all that print.
        /// </summary>
        private GroupHeader ghGuarantee;
        private TextBox fldAimFacilities;
        private Line Line31;
        private Label lblGuaranteeValues;
        private Label lblGMV;
        private TextBox fldGuaranteeValue;
        private Label lblNormMatGuarantee;
        private Label lblMaturityBonus;
        private TextBox fldNormMaturity;
        private TextBox fldSpecialBonus;
        private TextBox fldMaturityTotal;
        private Line Line36;
        private Label lblFlipTotalGuarantee;
        private Line Line37;
        private Label lblFlipBasicLifeC;
        private TextBox fldGuaranteesRateText;
        private Detail Detail;
        private Label lblMinimumAmount;
        private Label lblGuaranteedMaturityValue;
        private TextBox fldGuaranteesRateHeader;
        private GroupFooter GroupFooter1;

        public A20_5_Guarantees( Quote quote )
         : base()
        {
            // CurrentQuote must be set first because PopulateData reads it throughout, and
            // InitializeComponent must run before PopulateData because PopulateData writes to the
            // controls it creates.
            this.CurrentQuote = quote;

            InitializeComponent();
            PopulateData();
        }
        private void A20_5_Guarantees_ReportStart( object sender, EventArgs eArgs )
        {

        }
        /// <summary>
        /// When the death-benefit text is shown, the AIM facilities note is moved to start just
        /// below it. With the designed positions that is 1.281 + 0.2048611 ≈ 1.486 instead of
        /// 1.724.
        /// </summary>
        private void ghGuarantee_Format( object sender, EventArgs eArgs )
        {

            if (	this.fldGuaranteesRateText.Visible )
            {
                this.fldAimFacilities.Top = this.fldGuaranteesRateText.Top + this.fldGuaranteesRateText.Height;
            }
        }
        private void Detail_Format(object sender, System.EventArgs eArgs)
        {

        }
        #region ActiveReport Designer generated code

        public void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A20_5_Guarantees));
			this.Detail = new DataDynamics.ActiveReports.Detail();
			this.ghGuarantee = new DataDynamics.ActiveReports.GroupHeader();
			this.fldAimFacilities = new DataDynamics.ActiveReports.TextBox();
			this.Line31 = new DataDynamics.ActiveReports.Line();
			this.lblGuaranteeValues = new DataDynamics.ActiveReports.Label();
			this.lblGMV = new DataDynamics.ActiveReports.Label();
			this.fldGuaranteeValue = new DataDynamics.ActiveReports.TextBox();
			this.lblNormMatGuarantee = new DataDynamics.ActiveReports.Label();
			this.lblMaturityBonus = new DataDynamics.ActiveReports.Label();
			this.fldNormMaturity = new DataDynamics.ActiveReports.TextBox();
			this.fldSpecialBonus = new DataDynamics.ActiveReports.TextBox();
			this.fldMaturityTotal = new DataDynamics.ActiveReports.TextBox();
			this.Line36 = new DataDynamics.ActiveReports.Line();
			this.lblFlipTotalGuarantee = new DataDynamics.ActiveReports.Label();
			this.Line37 = new DataDynamics.ActiveReports.Line();
			this.lblFlipBasicLifeC = new DataDynamics.ActiveReports.Label();
			this.fldGuaranteesRateText = new DataDynamics.ActiveReports.TextBox();
			this.lblMinimumAmount = new DataDynamics.ActiveReports.Label();
			this.lblGuaranteedMaturityValue = new DataDynamics.ActiveReports.Label();
			this.fldGuaranteesRateHeader = new DataDynamics.ActiveReports.TextBox();
			this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.fldAimFacilities)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeValues)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGMV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNormMatGuarantee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMaturityBonus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNormMaturity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSpecialBonus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMaturityTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFlipTotalGuarantee)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFlipBasicLifeC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMinimumAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGuaranteedMaturityValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.ColumnSpacing = 0F;
			this.Detail.Height = 0F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // ghGuarantee
            //
            this.ghGuarantee.CanShrink = true;
            this.ghGuarantee.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblFlipBasicLifeC,
            this.fldAimFacilities,
            this.Line31,
            this.lblGuaranteeValues,
            this.lblGMV,
            this.fldGuaranteeValue,
            this.lblNormMatGuarantee,
            this.lblMaturityBonus,
            this.fldNormMaturity,
            this.fldSpecialBonus,
            this.fldMaturityTotal,
            this.Line36,
            this.lblFlipTotalGuarantee,
            this.Line37,
            this.fldGuaranteesRateText,
            this.lblMinimumAmount,
            this.lblGuaranteedMaturityValue,
            this.fldGuaranteesRateHeader});
            this.ghGuarantee.Height = 2.031249F;
            this.ghGuarantee.KeepTogether = true;
            this.ghGuarantee.Name = "ghGuarantee";
			this.ghGuarantee.Format += new System.EventHandler(this.ghGuarantee_Format);
			// 
			// fldAimFacilities
			// 
			this.fldAimFacilities.CanShrink = true;
			this.fldAimFacilities.Height = 0.2048611F;
			this.fldAimFacilities.Left = 0.5F;
			this.fldAimFacilities.Name = "fldAimFacilities";
			this.fldAimFacilities.Text = null;
			this.fldAimFacilities.Top = 1.724F;
			this.fldAimFacilities.Visible = false;
			this.fldAimFacilities.Width = 7.021F;
			// 
			// Line31
			// 
			this.Line31.Height = 0F;
			this.Line31.Left = 0F;
			this.Line31.LineWeight = 1F;
			this.Line31.Name = "Line31";
			this.Line31.Top = 0F;
			this.Line31.Width = 7.479167F;
			this.Line31.X1 = 0F;
			this.Line31.X2 = 7.479167F;
			this.Line31.Y1 = 0F;
			this.Line31.Y2 = 0F;
			// 
			// lblGuaranteeValues
			// 
			this.lblGuaranteeValues.Height = 0.1805556F;
			this.lblGuaranteeValues.HyperLink = null;
			this.lblGuaranteeValues.Left = 0F;
			this.lblGuaranteeValues.Name = "lblGuaranteeValues";
			this.lblGuaranteeValues.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
			this.lblGuaranteeValues.Text = "<Unknown>";
			this.lblGuaranteeValues.Top = 0.0625F;
			this.lblGuaranteeValues.Width = 7.480556F;
			// 
			// lblGMV
			// 
			this.lblGMV.Height = 0.2055556F;
			this.lblGMV.HyperLink = null;
			this.lblGMV.Left = 0.5F;
			this.lblGMV.Name = "lblGMV";
			this.lblGMV.Style = "font-weight: bold; vertical-align: middle";
			this.lblGMV.Text = "Guaranteed maturity value:";
			this.lblGMV.Top = 0.3125F;
			this.lblGMV.Width = 5.905556F;
			// 
			// fldGuaranteeValue
			// 
			this.fldGuaranteeValue.CanGrow = false;
			this.fldGuaranteeValue.Height = 0.2055556F;
			this.fldGuaranteeValue.Left = 6.503F;
			this.fldGuaranteeValue.Name = "fldGuaranteeValue";
			this.fldGuaranteeValue.Style = "text-align: right; vertical-align: middle";
			this.fldGuaranteeValue.Text = "<Unknown>";
			this.fldGuaranteeValue.Top = 0.56F;
			this.fldGuaranteeValue.Width = 1.058333F;
			// 
			// lblNormMatGuarantee
			// 
			this.lblNormMatGuarantee.Height = 0.2048611F;
			this.lblNormMatGuarantee.HyperLink = null;
			this.lblNormMatGuarantee.Left = 0.5F;
			this.lblNormMatGuarantee.Name = "lblNormMatGuarantee";
			this.lblNormMatGuarantee.Style = "vertical-align: middle";
			this.lblNormMatGuarantee.Text = "Normal maturity guarantee";
			this.lblNormMatGuarantee.Top = 1.052139F;
			this.lblNormMatGuarantee.Width = 4.158333F;
			// 
			// lblMaturityBonus
			// 
			this.lblMaturityBonus.Height = 0.2048611F;
			this.lblMaturityBonus.HyperLink = null;
			this.lblMaturityBonus.Left = 0.5F;
			this.lblMaturityBonus.Name = "lblMaturityBonus";
			this.lblMaturityBonus.Style = "vertical-align: middle";
			this.lblMaturityBonus.Text = "Special maturity bonus";
			this.lblMaturityBonus.Top = 1.282F;
			this.lblMaturityBonus.Width = 4.158333F;
			// 
			// fldNormMaturity
			// 
			this.fldNormMaturity.CanGrow = false;
			this.fldNormMaturity.Height = 0.2048611F;
			this.fldNormMaturity.Left = 6.503472F;
			this.fldNormMaturity.Name = "fldNormMaturity";
			this.fldNormMaturity.Style = "text-align: right; vertical-align: middle";
			this.fldNormMaturity.Text = "<Unknown>";
			this.fldNormMaturity.Top = 1.052139F;
			this.fldNormMaturity.Width = 1.075F;
			// 
			// fldSpecialBonus
			// 
			this.fldSpecialBonus.CanGrow = false;
			this.fldSpecialBonus.Height = 0.1965278F;
			this.fldSpecialBonus.Left = 6.503472F;
			this.fldSpecialBonus.Name = "fldSpecialBonus";
			this.fldSpecialBonus.Style = "text-align: right; vertical-align: middle";
			this.fldSpecialBonus.Text = "<Unknown>";
			this.fldSpecialBonus.Top = 1.282F;
			this.fldSpecialBonus.Width = 1.075F;
			// 
			// fldMaturityTotal
			// 
			this.fldMaturityTotal.CanGrow = false;
			this.fldMaturityTotal.Height = 0.1965278F;
			this.fldMaturityTotal.Left = 6.503472F;
			this.fldMaturityTotal.Name = "fldMaturityTotal";
			this.fldMaturityTotal.Style = "text-align: right; vertical-align: middle";
			this.fldMaturityTotal.Text = "<Unknown>";
			this.fldMaturityTotal.Top = 1.503528F;
			this.fldMaturityTotal.Width = 1.075F;
			// 
			// Line36
			// 
			this.Line36.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line36.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line36.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line36.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line36.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line36.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line36.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line36.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line36.Height = 0F;
			this.Line36.Left = 6.823611F;
			this.Line36.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Line36.LineWeight = 0F;
			this.Line36.Name = "Line36";
			this.Line36.Top = 1.216028F;
			this.Line36.Width = 0.7381954F;
			this.Line36.X1 = 6.823611F;
			this.Line36.X2 = 7.561806F;
			this.Line36.Y1 = 1.216028F;
			this.Line36.Y2 = 1.216028F;
			// 
			// lblFlipTotalGuarantee
			// 
			this.lblFlipTotalGuarantee.Height = 0.2131944F;
			this.lblFlipTotalGuarantee.HyperLink = null;
			this.lblFlipTotalGuarantee.Left = 0.5F;
			this.lblFlipTotalGuarantee.Name = "lblFlipTotalGuarantee";
			this.lblFlipTotalGuarantee.Style = "vertical-align: middle";
			this.lblFlipTotalGuarantee.Text = "Total maturity guarantee";
			this.lblFlipTotalGuarantee.Top = 1.495194F;
			this.lblFlipTotalGuarantee.Visible = false;
			this.lblFlipTotalGuarantee.Width = 4.15F;
			// 
			// Line37
			// 
			this.Line37.Border.BottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line37.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line37.Border.LeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line37.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line37.Border.RightColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line37.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line37.Border.TopColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.Line37.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.Solid;
			this.Line37.Height = 0F;
			this.Line37.Left = 6.823611F;
			this.Line37.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.Line37.LineWeight = 0F;
			this.Line37.Name = "Line37";
			this.Line37.Top = 1.445889F;
			this.Line37.Width = 0.7381954F;
			this.Line37.X1 = 6.823611F;
			this.Line37.X2 = 7.561806F;
			this.Line37.Y1 = 1.445889F;
			this.Line37.Y2 = 1.445889F;
			// 
			// lblFlipBasicLifeC
			// 
			this.lblFlipBasicLifeC.Height = 0.2131944F;
			this.lblFlipBasicLifeC.HyperLink = null;
			this.lblFlipBasicLifeC.Left = 0.5F;
			this.lblFlipBasicLifeC.Name = "lblFlipBasicLifeC";
			this.lblFlipBasicLifeC.Style = ReportsRes.A5_4_PayMethodBankToBank;
			this.lblFlipBasicLifeC.Text = "Life Cover";
			this.lblFlipBasicLifeC.Top = 1.67575F;
			this.lblFlipBasicLifeC.Visible = false;
			this.lblFlipBasicLifeC.Width = 7.020833F;
			// 
			// fldGuaranteesRateText
			// 
			this.fldGuaranteesRateText.CanShrink = true;
			this.fldGuaranteesRateText.Height = 0.2048611F;
			this.fldGuaranteesRateText.Left = 0.5F;
			this.fldGuaranteesRateText.Name = "fldGuaranteesRateText";
			this.fldGuaranteesRateText.Text = null;
			this.fldGuaranteesRateText.Top = 1.281F;
			this.fldGuaranteesRateText.Width = 7.020833F;
			// 
			// lblMinimumAmount
			// 
			this.lblMinimumAmount.Height = 0.2055556F;
			this.lblMinimumAmount.HyperLink = null;
			this.lblMinimumAmount.Left = 0.5F;
			this.lblMinimumAmount.Name = "lblMinimumAmount";
			this.lblMinimumAmount.Style = "vertical-align: middle";
			this.lblMinimumAmount.Text = "The minimum amount that will be paid at the end of the policy term is";
			this.lblMinimumAmount.Top = 0.56F;
			this.lblMinimumAmount.Width = 5.905556F;
			// 
			// lblGuaranteedMaturityValue
			// 
			this.lblGuaranteedMaturityValue.Height = 0.2055556F;
			this.lblGuaranteedMaturityValue.HyperLink = null;
			this.lblGuaranteedMaturityValue.Left = 0.5F;
			this.lblGuaranteedMaturityValue.Name = "lblGuaranteedMaturityValue";
			this.lblGuaranteedMaturityValue.Style = "vertical-align: middle";
			this.lblGuaranteedMaturityValue.Text = "The guaranteed maturity value is subject to certain conditions";
			this.lblGuaranteedMaturityValue.Top = 0.8080001F;
			this.lblGuaranteedMaturityValue.Width = 7.078001F;
			// 
			// fldGuaranteesRateHeader
			// 
			this.fldGuaranteesRateHeader.CanShrink = true;
			this.fldGuaranteesRateHeader.Height = 0.2048611F;
			this.fldGuaranteesRateHeader.Left = 0.5F;
			this.fldGuaranteesRateHeader.Name = "fldGuaranteesRateHeader";
			this.fldGuaranteesRateHeader.Style = "font-weight: bold";
			this.fldGuaranteesRateHeader.Text = null;
			this.fldGuaranteesRateHeader.Top = 1.052F;
			this.fldGuaranteesRateHeader.Width = 7.020833F;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Height = 0.1354167F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// A20_5_Guarantees
			// 
			this.MasterReport = false;
			this.PageSettings.PaperHeight = 11.69F;
			this.PageSettings.PaperWidth = 8.27F;
			this.PrintWidth = 8.5F;
			this.Sections.Add(this.ghGuarantee);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; fo" +
                        "nt-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.A20_5_Guarantees_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.fldAimFacilities)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGuaranteeValues)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGMV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteeValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNormMatGuarantee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMaturityBonus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldNormMaturity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldSpecialBonus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldMaturityTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFlipTotalGuarantee)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblFlipBasicLifeC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblMinimumAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblGuaranteedMaturityValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
        #region Data Loading

        public override void PopulateData()
        {
			lblGuaranteeValues.Text = ReportsRes.A20_5_Header;

			// WMM/WMS quotes with a positive maturity bonus get a three-row breakdown: normal
			// guarantee, bonus and total. Every other quote gets the single guaranteed-value row
			// and its two explanatory lines.
			if ( CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS" )
			{
				if ( CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0 )
				{
					lblNormMatGuarantee.Text = ReportsRes.A20_5_NormMatGuarantee;
					lblMaturityBonus.Text = ReportsRes.A20_5_MaturityBonus;
					lblGMV.Visible = false;
					fldGuaranteeValue.Visible = false;
					// Each moved control takes the Top of a control hidden in this branch, so the
					// breakdown fills rows 0.3125, 0.56 and 0.808 instead of leaving gaps.
					fldMaturityTotal.Top = lblGuaranteedMaturityValue.Top;
					lblMaturityBonus.Top = lblMinimumAmount.Top;
					fldSpecialBonus.Top = fldGuaranteeValue.Top;
					lblNormMatGuarantee.Top = lblGMV.Top;
					fldNormMaturity.Top = lblGMV.Top;
					lblGuaranteedMaturityValue.Visible = false;
					lblMinimumAmount.Visible = false;
					// Line36 sits at the total row's top, between bonus and total. Line37 is at
					// 0.808 + 0.1965278 (the total field's height), so it underlines the total.
					Line36.Top = 0.808F;
					Line37.Top = 1.0045278F;
				}
				else
				{
					lblGMV.Text = ReportsRes.A20_5_GuaranteedMatValue;
					lblNormMatGuarantee.Visible = false;
					lblMaturityBonus.Visible = false;
					fldNormMaturity.Visible = false;
					fldSpecialBonus.Visible = false;
					fldMaturityTotal.Visible = false;
					Line36.Visible = false;
					lblGuaranteedMaturityValue.Text = ReportsRes.A20_5_GuaranteedMaturityValue;
					lblMinimumAmount.Text = ReportsRes.A20_5_MinumumAmount;
				}
			}
			else
			{
				lblGMV.Text = ReportsRes.A20_5_GuaranteedMatValue;
				lblNormMatGuarantee.Visible = false;
				lblMaturityBonus.Visible = false;
				fldNormMaturity.Visible = false;
				fldSpecialBonus.Visible = false;
				fldMaturityTotal.Visible = false;
				Line36.Visible = false;
				lblGuaranteedMaturityValue.Text = ReportsRes.A20_5_GuaranteedMaturityValue;
				lblMinimumAmount.Text = ReportsRes.A20_5_MinumumAmount;
			}

			// Death-guarantee text is set here. The zero-value branch below also checks this text
			// to decide whether the header survives.
			if ( CurrentQuote.ProductRuleValues.IsDeathGuarantee )
			{
				fldGuaranteesRateHeader.Visible = true;
				fldGuaranteesRateText.Visible = true;
				fldGuaranteesRateHeader.Text = ReportsRes.A20_5_GauranteedDeathBenefitHeader;

				if ( CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS" )
				{
					fldGuaranteesRateText.Text = ReportsRes.A20_5_GauranteedDeathBenefit2;
				}
				else
				{
					fldGuaranteesRateText.Text = ReportsRes.A20_5_GauranteedDeathBenefit;
				}

				if ( CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS" )
				{
					if ( CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0 )
					{
						// In the bonus layout the header moves down two of its own heights, 1.052
						// + 2 × 0.2048611 ≈ 1.462, so it clears the relocated rows.
						fldGuaranteesRateHeader.Top = fldGuaranteesRateHeader.Top + ( fldGuaranteesRateHeader.Height * 2 );
					}
				}
			}

			// A positive value shows the guarantee figures; zero or less switches to the fallback
			// branch.
			decimal guaranteedMaturityValue = GetMaturityDynamicGMV();
			if ( guaranteedMaturityValue > 0 )
			{
				this.ghGuarantee.Visible = true;
				if ( ( CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS" )
				  && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0 )
				{
					// The format prints the value with no decimals and digit groups separated by
					// spaces.
					fldNormMaturity.Text = guaranteedMaturityValue.ToString( "# ### ### ##0" );
					if ( CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus < 0 )
					{
						fldSpecialBonus.Text = "-";
					}
					else
					{
						fldSpecialBonus.Text = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus.ToString( "# ### ### ##0" );
					}
					// Example: a guarantee of 100000 and a bonus of 25000 give a total of 125000.
					decimal total = guaranteedMaturityValue + CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus;
					fldMaturityTotal.Text = total.ToString( "# ### ### ##0" );
					// Puts the death-benefit text at 1.67575, below the header that was moved to
					// about 1.462.
					fldGuaranteesRateText.Top = lblFlipBasicLifeC.Top;
				}
				else
				{
					this.fldGuaranteeValue.Text = guaranteedMaturityValue.ToString( "# ### ### ##0" );
					// For AIM type codes other than "1", a facilities note is added. Its wording
					// depends on whether the proposal type is "F", and the GMV label text is
					// replaced.
					if ( CurrentQuote.AIMTypeCode.Code != "1" )
					{
						if ( CurrentQuote.ProposalTypeCode.Code == "F" )
						{
							fldAimFacilities.Text = ReportsRes.A20_5_AimFacilities_1;
						}
						else
						{
							fldAimFacilities.Text = ReportsRes.A20_5_AimFacilities_2;
						}
						fldAimFacilities.Visible = true;
						lblGMV.Text = ReportsRes.A20_5_GMV;
					}
					// The single-value layout has no breakdown to separate, so both lines are
					// hidden.
					fldGuaranteesRateText.Visible = true;
					Line37.Visible = false;
					Line36.Visible = false;
				}

				lblFlipTotalGuarantee.Text = ReportsRes.A20_5_FlipTotalGuarantee;
				lblGuaranteeValues.Text = ReportsRes.A20_5_GuaranteeValues;
				// The total label appears only for type "F" with a positive bonus, and it is
				// aligned with the total field.
				if ( CurrentQuote.ProposalTypeCode.Code == "F" && CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0 )
				{
					lblFlipTotalGuarantee.Visible = true;
					lblFlipTotalGuarantee.Top = fldMaturityTotal.Top;
				}
			}
			else
			{
				// With no guaranteed value, the header can only remain as a death-guarantee note.
				// The header is moved into the GMV row with the text directly beneath it, and all
				// value rows are hidden.
				if ( (string.IsNullOrEmpty( this.fldGuaranteesRateText.Text ) == false)
				  || (CurrentQuote.ProposalTypeCode.Code != "F" && CurrentQuote.CompanyCode.Code == "2" && CurrentQuote.PackageClass.Code == "C") )
				{
					this.fldGuaranteesRateHeader.Top = this.lblGMV.Top;
					this.fldGuaranteesRateHeader.Style = "text-align: left; vertical-align: middle";
					this.fldGuaranteesRateText.Top = this.lblGMV.Top + fldGuaranteesRateHeader.Height;
					this.ghGuarantee.Visible = true;
					this.fldGuaranteeValue.Visible = false;
					this.lblGMV.Visible = false;
					this.Line36.Visible = false;
					this.Line37.Visible = false;
					this.lblGuaranteedMaturityValue.Visible = false;
					this.lblMinimumAmount.Visible = false;
					// The note stays only for non-"F" proposals of company "2" with nil basic
					// cover in one of the listed package groups; its heading is then replaced.
					// Every other path hides the whole group.
					if ( CurrentQuote.ProposalTypeCode.Code != "F" && BasicCoverIsNil() && CurrentQuote.CompanyCode.Code == "2" )
					{
						if ( CurrentQuote.PackageGroupCode == "G7R" || CurrentQuote.PackageGroupCode == "G7E" || CurrentQuote.PackageGroupCode == "G7H" || CurrentQuote.PackageGroupCode == "G7D" )
						{
							this.fldGuaranteesRateHeader.Text = ReportsRes.A20_7_Death_Guarantee;
						}
						else
						{
							this.ghGuarantee.Visible = false;
						}
					}
					else
					{
						this.ghGuarantee.Visible = false;
					}
				}
				else
				{
					this.ghGuarantee.Visible = false;
				}
			}
        }
		/// <summary>
		/// Returns true only if the benefits list is non-empty, a basic benefit exists and its sum
		/// insured is exactly zero. Missing data returns false.
		/// </summary>
		private bool BasicCoverIsNil()
		{
			bool BaseCovIsNil = false;

			if ( this.CurrentQuote.Benefits != null && this.CurrentQuote.Benefits.Count > 0 && this.CurrentQuote.Benefits.BasicBenefit != null )
			{
				if ( this.CurrentQuote.Benefits.BasicBenefit.SumInsured == 0 )
					BaseCovIsNil = true;
			}

			return BaseCovIsNil;
		}
		/// <summary>
		/// Starts at zero and takes MaturityGuaranteed only when the whole ProductRuleValues →
		/// IllustrativeMaturityValue → PolicyImage chain is present.
		/// </summary>
		public decimal GetMaturityDynamicGMV()
		{
			decimal guaranteedMaturityValue = 0;

			if ( this.CurrentQuote.ProductRuleValues != null && this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null
				 && this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage != null )
			{
				guaranteedMaturityValue = this.CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityGuaranteed;
			}

			DateTime indexationDate = DateTime.Parse( "01/02/2003" );
			// Type "F" proposals with a frequency other than "9" and a premium entry on or before
			// the cutoff report no guarantee. The GURA package group reports none either.
			if ( this.CurrentQuote.ProposalTypeCode.Code == "F" && this.CurrentQuote.FrequencyCode.Code != "9"
				 && this.CurrentQuote.PremiumEntryDate <= indexationDate )
			{
				guaranteedMaturityValue = 0;
			}
			if ( this.CurrentQuote.PackageGroupCode == "GURA" )
			{
				guaranteedMaturityValue = 0;
			}
			return guaranteedMaturityValue;
		}
        #endregion Data Loading
    }
}
