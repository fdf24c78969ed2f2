/*
 * Builds a report section that shows a quote's guaranteed maturity value and, when the quote has a
 * death guarantee, a death-benefit note, all inside one group header. The constructor stores the
 * quote, builds the designer layout, then calls PopulateData, which reads that quote and moves,
 * fills and hides the layout's controls. PopulateData picks one of two layouts: a breakdown with
 * normal guarantee, special bonus and total when the package code is WMM or WMS and MaturityBonus
 * is positive, and otherwise a single value line. GetMaturityDynamicGMV supplies the amount and
 * returns zero when data is missing or certain quote codes apply. A zero amount hides the value
 * rows, and the whole header is hidden unless death-benefit text was set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Web;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using DalroRel.Reports.Model;
using System.Text;


namespace DalroRel.Reports.SubReports.EAC_Section_A
{
	/// <summary>
	/// Summary description for Guarantees.
	/// </summary>
	public class A20_5_Guarantees : AbstractReport
	{
        /// <summary>
        /// Every control below is placed in ghGuarantee; Detail has zero height and no controls, so
        /// all visible content comes from the header.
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
        private TextBox fldGuaranteesRateHeader;
        private TextBox fldGuaranteedMaturityValue;
        private GroupFooter GroupFooter1;
        /// <summary>
        /// CurrentQuote must be set before PopulateData reads it, and InitializeComponent must run
        /// first because PopulateData repositions the controls it creates.
        /// </summary>
        public A20_5_Guarantees(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            PopulateData();
        }
        private void A20_5_Guarantees_ReportStart(object sender, System.EventArgs eArgs)
        {
        }

        /// <summary>
        /// Runs as the header is formatted: when the rate text is shown, fldAimFacilities is pushed
        /// just below it, e.g. 1.281 + 0.2048611 = 1.4858611.
        /// </summary>
        private void ghGuarantee_Format(System.Object sender, System.EventArgs eArgs)
        {
            if (fldGuaranteesRateText.Visible)
            {
                fldAimFacilities.Top = fldGuaranteesRateText.Top + fldGuaranteesRateText.Height;
            }
        }
        private void Detail_Format(System.Object sender, System.EventArgs eArgs)
        {
        }

        #region ActiveReports Designer generated code





        /// <summary>
        /// Positions and sizes here are the default layout; PopulateData overwrites the
        /// "&lt;Unknown&gt;" texts it fills and moves rows to close gaps.
        /// </summary>
        public void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A20_5_Guarantees));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghGuarantee = new DataDynamics.ActiveReports.GroupHeader();
            this.lblFlipBasicLifeC = new DataDynamics.ActiveReports.Label();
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
            this.fldGuaranteesRateText = new DataDynamics.ActiveReports.TextBox();
            this.lblMinimumAmount = new DataDynamics.ActiveReports.Label();
            this.fldGuaranteesRateHeader = new DataDynamics.ActiveReports.TextBox();
            this.fldGuaranteedMaturityValue = new DataDynamics.ActiveReports.TextBox();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipBasicLifeC)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinimumAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteedMaturityValue)).BeginInit();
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
            this.fldGuaranteesRateHeader,
            this.fldGuaranteedMaturityValue});
            this.ghGuarantee.Height = 2.031249F;
            this.ghGuarantee.KeepTogether = true;
            this.ghGuarantee.Name = "ghGuarantee";
            this.ghGuarantee.Format += new System.EventHandler(this.ghGuarantee_Format);
            // 
            // lblFlipBasicLifeC
            // 
            this.lblFlipBasicLifeC.Height = 0.2131944F;
            this.lblFlipBasicLifeC.HyperLink = null;
            this.lblFlipBasicLifeC.Left = 0.5F;
            this.lblFlipBasicLifeC.Name = "lblFlipBasicLifeC";
            this.lblFlipBasicLifeC.Style = ReportsRes.String1;
            this.lblFlipBasicLifeC.Text = "Life Cover";
            this.lblFlipBasicLifeC.Top = 1.67575F;
            this.lblFlipBasicLifeC.Visible = false;
            this.lblFlipBasicLifeC.Width = 7.020833F;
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
            this.fldMaturityTotal.Text = null;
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
            // fldGuaranteedMaturityValue
            // 
            this.fldGuaranteedMaturityValue.CanShrink = true;
            this.fldGuaranteedMaturityValue.Height = 0.2048611F;
            this.fldGuaranteedMaturityValue.Left = 0.5F;
            this.fldGuaranteedMaturityValue.Name = "fldGuaranteedMaturityValue";
            this.fldGuaranteedMaturityValue.Style = "font-weight: normal";
            this.fldGuaranteedMaturityValue.Text = "The guaranteed maturity value is subject to certain conditions";
            this.fldGuaranteedMaturityValue.Top = 0.808F;
            this.fldGuaranteedMaturityValue.Width = 7.020833F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanShrink = true;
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight" +
                        ": bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; fo" +
                        "nt-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inher" +
                        "it", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight" +
                        ": bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.A20_5_Guarantees_ReportStart);
            ((System.ComponentModel.ISupportInitialize)(this.lblFlipBasicLifeC)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMinimumAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteesRateHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldGuaranteedMaturityValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

        #endregion

        /// <summary>
        /// Works in three steps: choose breakdown or single layout, add the death-guarantee texts,
        /// then fill amounts or collapse the header based on GetMaturityDynamicGMV.
        /// </summary>
        public override void PopulateData()
        {

            // Default heading; it is replaced at the end of the positive-amount branch.
            lblGuaranteeValues.Text = ReportsRes.A20_5_Header;
            // This outer if has no braces: its body is the inner if/else, and the following else
            // pairs with this package-code test.
            if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
                if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0M)
                {
                    lblNormMatGuarantee.Text = ReportsRes.A20_5_NormMatGuarantee;
                    lblMaturityBonus.Text = ReportsRes.A20_5_MaturityBonus;
                    lblGMV.Visible = false;
                    fldGuaranteeValue.Visible = false;
                    // The breakdown rows move up into the slots freed by the hidden GMV and
                    // minimum-amount rows, e.g. fldNormMaturity goes from 1.052139 to 0.3125.
                    fldMaturityTotal.Top = fldGuaranteedMaturityValue.Top;
                    lblMaturityBonus.Top = lblMinimumAmount.Top;
                    fldSpecialBonus.Top = fldGuaranteeValue.Top;
                    lblNormMatGuarantee.Top = lblGMV.Top;
                    fldNormMaturity.Top = lblGMV.Top;
                    fldGuaranteedMaturityValue.Visible = false;
                    lblMinimumAmount.Visible = false;
                    // Fixed positions place the two rule lines between the moved rows.
                    Line36.Top = 0.808f;
                    Line37.Top = 1.0045278f;
                }
                else
                {
                    // Single-value layout: the breakdown rows and Line36 are hidden and the
                    // explanatory texts are filled in.
                    lblGMV.Text = ReportsRes.A20_5_EAC_GMV;
                    lblNormMatGuarantee.Visible = false;
                    lblMaturityBonus.Visible = false;
                    fldNormMaturity.Visible = false;
                    fldSpecialBonus.Visible = false;
                    fldMaturityTotal.Visible = false;
                    Line36.Visible = false;
                    lblMinimumAmount.Text = ReportsRes.A20_5_MinumumAmount;
                    fldGuaranteedMaturityValue.Text = ReportsRes.A20_EAC_GuaranteedMaturityValue;
                }
            else
            {
                lblGMV.Text = ReportsRes.A20_5_EAC_GMV;
                lblNormMatGuarantee.Visible = false;
                lblMaturityBonus.Visible = false;
                fldNormMaturity.Visible = false;
                fldSpecialBonus.Visible = false;
                fldMaturityTotal.Visible = false;
                Line36.Visible = false;
                lblMinimumAmount.Text = ReportsRes.A20_5_MinumumAmount;
                fldGuaranteedMaturityValue.Text = ReportsRes.A20_EAC_GuaranteedMaturityValue;

            }


            // The death-benefit text chosen depends on the package code, and its non-empty value
            // later decides whether the header survives a zero amount.
            if (CurrentQuote.ProductRuleValues.IsDeathGuarantee)
            {
                fldGuaranteesRateHeader.Visible = true;
                fldGuaranteesRateText.Visible = true;
                fldGuaranteesRateHeader.Text = ReportsRes.A20_5_GauranteedDeathBenefitHeader;
                if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
                {
                    fldGuaranteesRateText.Text = ReportsRes.A20_5_GauranteedDeathBenefit2;
                }
                else
                {
                    fldGuaranteesRateText.Text = ReportsRes.A20_5_GauranteedDeathBenefit;
                }
                if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
                {
                    if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0M)
                    {
                        // In the breakdown layout the header drops two row heights to clear the
                        // moved rows, e.g. 1.052 + 2 × 0.2048611 = 1.4617222.
                        fldGuaranteesRateHeader.Top = fldGuaranteesRateHeader.Top + (fldGuaranteesRateHeader.Height * 2);
                    }
                }
            }
            decimal dynamicGMV = GetMaturityDynamicGMV();
            if (dynamicGMV > 0M)
            {
                ghGuarantee.Visible = true;
                if (CurrentQuote.PackageCode.Code == "WMM" || CurrentQuote.PackageCode.Code == "WMS")
                {
                    if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0M)
                    {

                        // The format groups digits in threes separated by spaces and shows no
                        // decimals.
                        fldNormMaturity.Text = dynamicGMV.ToString("# ### ### ##0");
                        if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus < 0)
                        {
                            fldSpecialBonus.Text = "-";
                        }
                        else
                        {
                            fldSpecialBonus.Text = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus.ToString("# ### ### ##0");
                        }
                        // The total adds the bonus to the guaranteed amount, e.g. 100000 + 25000 =
                        // 125000.
                        decimal TotalGMV = dynamicGMV + CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus;
                        fldMaturityTotal.Text = TotalGMV.ToString("# ### ### ##0");
                        // Places the rate text at lblFlipBasicLifeC's position (1.67575), below
                        // the total row.
                        fldGuaranteesRateText.Top = lblFlipBasicLifeC.Top;
                    }
                    else
                    {
                        fldGuaranteeValue.Text = dynamicGMV.ToString("# ### ### ##0");
                        if (CurrentQuote.AIMTypeCode.Code != "1")
                        {
                            if (CurrentQuote.ProposalTypeCode.Code == "F")
                            {
                                fldAimFacilities.Text = ReportsRes.A20_5_AimFacilities_1;
                            }


                            // fldAimFacilities is hidden here even when its text was just set.
                            fldAimFacilities.Visible = false;
                            lblGMV.Text = ReportsRes.A20_5_EAC_GMV;
                        }
                        fldGuaranteesRateText.Visible = true;

                        Line37.Visible = false;
                        Line36.Visible = false;
                    }
                }
                else
                {
                    fldGuaranteeValue.Text = dynamicGMV.ToString("# ### ### ##0");
                    if (CurrentQuote.AIMTypeCode.Code != "1")
                    {
                        if (CurrentQuote.ProposalTypeCode.Code == "F")
                        {
                            fldAimFacilities.Text = ReportsRes.A20_5_AimFacilities_1;
                        }


                        fldAimFacilities.Visible = false;
                        lblGMV.Text = ReportsRes.A20_5_EAC_GMV;
                    }
                    fldGuaranteesRateText.Visible = true;

                    Line37.Visible = false;
                    Line36.Visible = false;

                }
                // The total-guarantee label is shown only for proposal type F with a positive
                // bonus, aligned with the total row.
                lblFlipTotalGuarantee.Text = ReportsRes.A20_5_FlipTotalGuarantee;
                lblGuaranteeValues.Text = ReportsRes.A20_5_GuaranteeValues;
                if (CurrentQuote.ProposalTypeCode.Code == "F")
                {
                    if (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityBonus > 0M)
                    {
                        lblFlipTotalGuarantee.Visible = true;
                        lblFlipTotalGuarantee.Top = fldMaturityTotal.Top;
                    }
                }
            }
            else
            {
                // With no amount, the header is kept only if the death-benefit text was set above;
                // the text is null from the designer otherwise.
                if (fldGuaranteesRateText.Text != null && fldGuaranteesRateText.Text != "")
                {
                    // Death texts move up to the GMV position: header at 0.3125, text at 0.3125 +
                    // 0.2048611 = 0.5173611.
                    fldGuaranteesRateHeader.Top = lblGMV.Top;

                    fldGuaranteesRateText.Top = lblGMV.Top + fldGuaranteesRateHeader.Height;
                    ghGuarantee.Visible = true;
                    fldGuaranteeValue.Visible = false;
                    lblGMV.Visible = false;

                    Line36.Visible = false;
                    Line37.Visible = false;
                    lblNormMatGuarantee.Visible = false;
                    lblMaturityBonus.Visible = false;
                    fldNormMaturity.Visible = false;
                    fldSpecialBonus.Visible = false;
                    fldMaturityTotal.Visible = false;

                    fldGuaranteedMaturityValue.Visible = false;
                    lblMinimumAmount.Visible = false;


                }
                else
                {
                    // Hiding the header leaves this section with no visible content.
                    ghGuarantee.Visible = false;
                }


            }
        }

        /// <summary>
        /// Starts from zero and takes MaturityGuaranteed only when the whole ProductRuleValues
        /// chain is non-null, so a missing link yields zero.
        /// </summary>
        public decimal GetMaturityDynamicGMV()
        {
            decimal maturityDynamicGMV = new decimal();



            if ((CurrentQuote.ProductRuleValues != null) && (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue != null)
                && (CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage != null))
            {
                maturityDynamicGMV = CurrentQuote.ProductRuleValues.IllustrativeMaturityValue.PolicyImage.MaturityGuaranteed;
            }

            // DateTime.Parse uses the current thread culture, so the day and month of this cut-off
            // follow that culture.
            DateTime dtDate = DateTime.Parse("01/02/2003");
            // Zeroed when the proposal type is F, the frequency code is not 9 and the premium
            // entry date is on or before the cut-off.
            if ((CurrentQuote.ProposalTypeCode.Code == "F") && (CurrentQuote.FrequencyCode.Code != "9")
                && (CurrentQuote.PremiumEntryDate <= dtDate))
            {
                maturityDynamicGMV = 0;
            }

            // This package group always yields zero, whatever was set above.
            if (CurrentQuote.PackageGroupCode == "GURA")
            {
                maturityDynamicGMV=0;
            }

            return maturityDynamicGMV;
        }

    }
}
