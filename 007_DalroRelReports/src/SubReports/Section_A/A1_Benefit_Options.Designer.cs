namespace DalroRel.Reports.SubReports.Section_A
{
    public partial class A1_Benefit_Options
    {
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldDescribeOption;
        private DataDynamics.ActiveReports.TextBox fldSumAssured;

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A1_Benefit_Options));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldDescribeOption = new DataDynamics.ActiveReports.TextBox();
            this.fldSumAssured = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssured)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldDescribeOption,
            this.fldSumAssured});
            this.Detail.Height = 0.2076389F;
            this.Detail.Name = "Detail";
            // 
            // fldDescribeOption
            // 
            this.fldDescribeOption.Border.BottomColor = System.Drawing.Color.Black;
            this.fldDescribeOption.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeOption.Border.LeftColor = System.Drawing.Color.Black;
            this.fldDescribeOption.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeOption.Border.RightColor = System.Drawing.Color.Black;
            this.fldDescribeOption.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeOption.Border.TopColor = System.Drawing.Color.Black;
            this.fldDescribeOption.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeOption.CanShrink = true;
            this.fldDescribeOption.DataField = "Description";
            this.fldDescribeOption.Height = 0.1965278F;
            this.fldDescribeOption.Left = 0.5F;
            this.fldDescribeOption.Name = "fldDescribeOption";
            this.fldDescribeOption.Style = "font-weight: bold; vertical-align: middle; ";
            this.fldDescribeOption.Text = "<Unknown>";
            this.fldDescribeOption.Top = 0F;
            this.fldDescribeOption.Width = 4.577083F;
            // 
            // fldSumAssured
            // 
            this.fldSumAssured.Border.BottomColor = System.Drawing.Color.Black;
            this.fldSumAssured.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldSumAssured.Border.LeftColor = System.Drawing.Color.Black;
            this.fldSumAssured.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldSumAssured.Border.RightColor = System.Drawing.Color.Black;
            this.fldSumAssured.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldSumAssured.Border.TopColor = System.Drawing.Color.Black;
            this.fldSumAssured.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldSumAssured.CanGrow = false;
            this.fldSumAssured.DataField = "Sum";
            this.fldSumAssured.Height = 0.1979167F;
            this.fldSumAssured.Left = 4.930555F;
            this.fldSumAssured.Name = "fldSumAssured";
            this.fldSumAssured.Style = "text-align: right; vertical-align: middle; ";
            this.fldSumAssured.Text = null;
            this.fldSumAssured.Top = 0F;
            this.fldSumAssured.Width = 1.0625F;
            // 
            // A1_Benefit_Options
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.510417F;
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldSumAssured)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.A1_Benefit_Options_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A1_Benefit_Options_FetchData);
        }
    }
}
