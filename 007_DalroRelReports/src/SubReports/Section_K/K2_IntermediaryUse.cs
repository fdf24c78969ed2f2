/*
 * Shows a fixed financial-adviser-only block. The designer code places a title, a rule line and
 * fixed form-type and version texts in the group header, with a zero-height detail band and a
 * hidden colon. The constructor stores the quote, builds the layout and calls PopulateData, which
 * adds nothing, so the shown code never uses the quote's values.
 */
using System.ComponentModel;
using System.Resources;

using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.Section_K
{
    public class K2_IntermediaryUse : AbstractReport
    {
        private DataDynamics.ActiveReports.Detail detail;
        private DataDynamics.ActiveReports.GroupHeader groupHeader1;
        private DataDynamics.ActiveReports.GroupFooter groupFooter1;
        private DataDynamics.ActiveReports.Label lblHeader;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.TextBox fldFormType;
        private DataDynamics.ActiveReports.TextBox fldVersion;
        private DataDynamics.ActiveReports.TextBox fldColon;

        public K2_IntermediaryUse(DalroRel.Reports.Model.Quote quote)
        {
            this.CurrentQuote = quote;

            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            this.PopulateData();
        }

        public override void PopulateData()
        {
        }

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(K2_IntermediaryUse));
            this.detail = new DataDynamics.ActiveReports.Detail();
            this.groupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.fldFormType = new DataDynamics.ActiveReports.TextBox();
            this.fldVersion = new DataDynamics.ActiveReports.TextBox();
            this.fldColon = new DataDynamics.ActiveReports.TextBox();
            this.groupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFormType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldColon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
			this.detail.ColumnSpacing = 0F;
            this.detail.Height = 0F;
            this.detail.Name = "detail";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
            this.Line10,
			this.fldFormType,
			this.fldVersion,
			this.fldColon});
            this.groupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.4687499F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // lblHeader
            // 
			this.lblHeader.Height = 0.1875F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-family: \'BaseNine\'; font-weight: bold; vertical-align: middle";
            this.lblHeader.Text = "Financial adviser use only";
			this.lblHeader.Top = 0.015625F;
			this.lblHeader.Width = 7.0625F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
			this.Line10.Top = 0F;
			this.Line10.Width = 7.5F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.5F;
			this.Line10.Y1 = 0F;
            this.Line10.Y2 = 0F;
            // 
            // fldFormType
            // 
            this.fldFormType.CanShrink = true;
            this.fldFormType.Height = 0.2090278F;
            this.fldFormType.Left = 0.495F;
            this.fldFormType.Name = "fldFormType";
            this.fldFormType.Style = "vertical-align: middle";
            this.fldFormType.Text = "Application form(s)";
			this.fldFormType.Top = 0.223F;
			this.fldFormType.Width = 7.625F;
            // 
            // fldVersion
            // 
            this.fldVersion.CanShrink = true;
            this.fldVersion.Height = 0.2090278F;
            this.fldVersion.Left = 4.744992F;
            this.fldVersion.Name = "fldVersion";
            this.fldVersion.Style = "vertical-align: middle";
            this.fldVersion.Text = "Example Preservation Plan";
			this.fldVersion.Top = 0.223F;
			this.fldVersion.Width = 3.375F;
            // 
            // fldColon
            // 
            this.fldColon.Height = 0.2F;
            this.fldColon.Left = 4.644993F;
            this.fldColon.Name = "fldColon";
            this.fldColon.Text = ":";
			this.fldColon.Top = 0.223F;
			this.fldColon.Visible = false;
			this.fldColon.Width = 0.0625F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // K2_IntermediaryUse
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: " +
                        "normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldFormType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldColon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
