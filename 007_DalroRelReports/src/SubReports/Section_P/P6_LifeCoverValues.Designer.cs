using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
using System;
using System.ComponentModel;

namespace DalroRel.Reports.SubReports.Section_P
{
	/// <summary>
	/// Summary description for P6_LifeCoverValues.
	/// </summary>
	partial class P6_LifeCoverValues : AbstractReport
	{
        #region ActiveReports Designer generated code

		public void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(P6_LifeCoverValues));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldYear = new DataDynamics.ActiveReports.TextBox();
            this.fldLowValue = new DataDynamics.ActiveReports.TextBox();
            this.fldHighValue = new DataDynamics.ActiveReports.TextBox();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.Line1 = new DataDynamics.ActiveReports.Line();
            this.fldHighRate = new DataDynamics.ActiveReports.TextBox();
            this.fldLowRate = new DataDynamics.ActiveReports.TextBox();
            this.lblYearHeader = new DataDynamics.ActiveReports.Label();
            this.lblMainHeader = new DataDynamics.ActiveReports.Label();
            this.fldAnnexure = new DataDynamics.ActiveReports.TextBox();
            this.gfFooter = new DataDynamics.ActiveReports.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldYear,
            this.fldLowValue,
            this.fldHighValue});
            this.Detail.Height = 0.2388889F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            // 
            // fldYear
            // 
            this.fldYear.CanGrow = false;
            this.fldYear.DataField = "Year";
            this.fldYear.Height = 0.2083333F;
            this.fldYear.Left = 1.104167F;
            this.fldYear.Name = "fldYear";
            this.fldYear.Style = "text-align: right; vertical-align: middle";
            this.fldYear.Text = "<Unknown>";
            this.fldYear.Top = 0F;
            this.fldYear.Width = 1.229167F;
            // 
            // fldLowValue
            // 
            this.fldLowValue.CanGrow = false;
            this.fldLowValue.DataField = "LowIllustrative";
            this.fldLowValue.Height = 0.2083333F;
            this.fldLowValue.Left = 2.958333F;
            this.fldLowValue.Name = "fldLowValue";
            this.fldLowValue.OutputFormat = resources.GetString("fldLowValue.OutputFormat");
            this.fldLowValue.Style = "text-align: right; vertical-align: middle";
            this.fldLowValue.Text = "<Unknown>";
            this.fldLowValue.Top = 0F;
            this.fldLowValue.Width = 1.739583F;
            // 
            // fldHighValue
            // 
            this.fldHighValue.CanGrow = false;
            this.fldHighValue.DataField = "HighIllustrative";
            this.fldHighValue.Height = 0.2083333F;
            this.fldHighValue.Left = 5.208333F;
            this.fldHighValue.Name = "fldHighValue";
            this.fldHighValue.OutputFormat = resources.GetString("fldHighValue.OutputFormat");
            this.fldHighValue.Style = "text-align: right; vertical-align: middle";
            this.fldHighValue.Text = "<Unknown>";
            this.fldHighValue.Top = 0F;
            this.fldHighValue.Width = 1.739583F;
            // 
            // ghHeader
            // 
            this.ghHeader.CanShrink = true;
            this.ghHeader.ColumnGroupKeepTogether = true;
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line1,
            this.fldHighRate,
            this.fldLowRate,
            this.lblYearHeader,
            this.lblMainHeader,
            this.fldAnnexure});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 1.0625F;
            this.ghHeader.Name = "ghHeader";
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.03854166F;
            this.Line1.Width = 7.5F;
            this.Line1.X1 = 0F;
            this.Line1.X2 = 7.5F;
            this.Line1.Y1 = 0.03854166F;
            this.Line1.Y2 = 0.03854166F;
            // 
            // fldHighRate
            // 
            this.fldHighRate.CanGrow = false;
            this.fldHighRate.Height = 0.375F;
            this.fldHighRate.Left = 5.416667F;
            this.fldHighRate.Name = "fldHighRate";
            this.fldHighRate.OutputFormat = resources.GetString("fldHighRate.OutputFormat");
            this.fldHighRate.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " bottom";
            this.fldHighRate.Text = "<?>";
            this.fldHighRate.Top = 0.7135417F;
            this.fldHighRate.Width = 1.520833F;
            // 
            // fldLowRate
            // 
            this.fldLowRate.CanGrow = false;
            this.fldLowRate.Height = 0.375F;
            this.fldLowRate.Left = 3.197917F;
            this.fldLowRate.Name = "fldLowRate";
            this.fldLowRate.OutputFormat = resources.GetString("fldLowRate.OutputFormat");
            this.fldLowRate.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " bottom";
            this.fldLowRate.Text = "Assuming a low inflation scenario";
            this.fldLowRate.Top = 0.7135417F;
            this.fldLowRate.Width = 1.479167F;
            // 
            // lblYearHeader
            // 
            this.lblYearHeader.Height = 0.3125F;
            this.lblYearHeader.HyperLink = null;
            this.lblYearHeader.Left = 1.083333F;
            this.lblYearHeader.Name = "lblYearHeader";
            this.lblYearHeader.Style = "font-weight: bold; text-align: right; text-decoration: underline; vertical-align:" +
                " bottom";
            this.lblYearHeader.Text = "<?>";
            this.lblYearHeader.Top = 0.7291667F;
            this.lblYearHeader.Width = 1.229167F;
            // 
            // lblMainHeader
            // 
            this.lblMainHeader.Height = 0.3444445F;
            this.lblMainHeader.HyperLink = null;
            this.lblMainHeader.Left = 0.1479167F;
            this.lblMainHeader.Name = "lblMainHeader";
            this.lblMainHeader.Style = "font-family: \'BaseNine\'; font-size: 16pt; font-weight: bold; text-align: center; " +
                "vertical-align: middle";
            this.lblMainHeader.Text = "<Unknown>";
            this.lblMainHeader.Top = 0.33125F;
            this.lblMainHeader.Width = 7.529167F;
            // 
            // fldAnnexure
            // 
            this.fldAnnexure.CanGrow = false;
            this.fldAnnexure.DataField = "Number";
            this.fldAnnexure.Height = 0.2458333F;
            this.fldAnnexure.Left = 6.010764F;
            this.fldAnnexure.Name = "fldAnnexure";
            this.fldAnnexure.OutputFormat = resources.GetString("fldAnnexure.OutputFormat");
            this.fldAnnexure.Style = "font-weight: bold; text-align: right; vertical-align: middle";
            this.fldAnnexure.Text = null;
            this.fldAnnexure.Top = 0.06979167F;
            this.fldAnnexure.Width = 1.525694F;
            // 
            // gfFooter
            // 
            this.gfFooter.Height = 0.125F;
            this.gfFooter.KeepTogether = true;
            this.gfFooter.Name = "gfFooter";
            // 
            // P6_LifeCoverValues
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.gfFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight" +
                        ": bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.P6_LifeCoverValues_FetchData);
            this.DataInitialize += new System.EventHandler(this.P6_LifeCoverValues_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.fldYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHighRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldLowRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblYearHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldAnnexure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private GroupHeader ghHeader;
        private Line Line1;
        private TextBox fldHighRate;
        private TextBox fldLowRate;
        private Label lblYearHeader;
        private Label lblMainHeader;
        private TextBox fldAnnexure;
        private Detail Detail;
        private TextBox fldYear;
        private TextBox fldLowValue;
        private TextBox fldHighValue;
		private GroupFooter gfFooter;
	}
}
