namespace DalroRel.Reports.SubReports.Section_A
{
    public partial class A1_Benefit_Loadings
    {
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldDescribeLoading;
        private DataDynamics.ActiveReports.TextBox fldTermLoading;
        private DataDynamics.ActiveReports.TextBox fldPremiumLoading;

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A1_Benefit_Loadings));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.fldDescribeLoading = new DataDynamics.ActiveReports.TextBox();
            this.fldTermLoading = new DataDynamics.ActiveReports.TextBox();
            this.fldPremiumLoading = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldDescribeLoading,
            this.fldTermLoading,
            this.fldPremiumLoading});
            this.Detail.Height = 0.21875F;
            this.Detail.Name = "Detail";
            // 
            // fldDescribeLoading
            // 
            this.fldDescribeLoading.Border.BottomColor = System.Drawing.Color.Black;
            this.fldDescribeLoading.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeLoading.Border.LeftColor = System.Drawing.Color.Black;
            this.fldDescribeLoading.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeLoading.Border.RightColor = System.Drawing.Color.Black;
            this.fldDescribeLoading.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeLoading.Border.TopColor = System.Drawing.Color.Black;
            this.fldDescribeLoading.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldDescribeLoading.DataField = "Description";
            this.fldDescribeLoading.Height = 0.2083333F;
            this.fldDescribeLoading.Left = 0.5F;
            this.fldDescribeLoading.Name = "fldDescribeLoading";
            this.fldDescribeLoading.Style = "vertical-align: middle; ";
            this.fldDescribeLoading.Top = 0F;
            this.fldDescribeLoading.Width = 2.895833F;
            // 
            // fldTermLoading
            // 
            this.fldTermLoading.Border.BottomColor = System.Drawing.Color.Black;
            this.fldTermLoading.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTermLoading.Border.LeftColor = System.Drawing.Color.Black;
            this.fldTermLoading.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTermLoading.Border.RightColor = System.Drawing.Color.Black;
            this.fldTermLoading.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTermLoading.Border.TopColor = System.Drawing.Color.Black;
            this.fldTermLoading.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldTermLoading.CanGrow = false;
            this.fldTermLoading.DataField = "Term";
            this.fldTermLoading.Height = 0.1965278F;
            this.fldTermLoading.Left = 4.596F;
            this.fldTermLoading.Name = "fldTermLoading";
            this.fldTermLoading.Style = "text-align: right; vertical-align: middle; ";
            this.fldTermLoading.Text = null;
            this.fldTermLoading.Top = 0F;
            this.fldTermLoading.Width = 0.5625F;
            // 
            // fldPremiumLoading
            // 
            this.fldPremiumLoading.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPremiumLoading.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumLoading.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPremiumLoading.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumLoading.Border.RightColor = System.Drawing.Color.Black;
            this.fldPremiumLoading.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumLoading.Border.TopColor = System.Drawing.Color.Black;
            this.fldPremiumLoading.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPremiumLoading.CanGrow = false;
            this.fldPremiumLoading.DataField = "Premium";
            this.fldPremiumLoading.Height = 0.197F;
            this.fldPremiumLoading.Left = 6.083001F;
            this.fldPremiumLoading.Name = "fldPremiumLoading";
            this.fldPremiumLoading.Style = "text-align: right; vertical-align: middle; ";
            this.fldPremiumLoading.Text = null;
            this.fldPremiumLoading.Top = 0F;
            this.fldPremiumLoading.Width = 0.885F;
            // 
            // A1_Benefit_Loadings
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.53125F;
            this.Sections.Add(this.Detail);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'Times New Roman'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: 'inherit'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.fldDescribeLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldTermLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPremiumLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.DataInitialize += new System.EventHandler(this.A1_Benefit_Loadings_DataInitialize);
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.A1_Benefit_Loadings_FetchData);
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
        }
    }
}
