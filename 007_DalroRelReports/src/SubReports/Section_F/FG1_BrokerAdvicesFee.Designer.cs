namespace DalroRel.Reports.SubReports.Section_F
{
	partial class FG1_BrokerAdvicesFee
	{
		private DataDynamics.ActiveReports.GroupHeader ghHeader;
        private DataDynamics.ActiveReports.Line Line;
        private DataDynamics.ActiveReports.Label lblBrokerAdviceFee;
        private DataDynamics.ActiveReports.GroupHeader ghRemuniration;
        private DataDynamics.ActiveReports.TextBox fldIntermediaryCommission;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.TextBox fldPolicyNumber;
        private DataDynamics.ActiveReports.TextBox fldBrokerAdvice;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter2;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
		
		public void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FG1_BrokerAdvicesFee));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.ghHeader = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.ghRemuniration = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter2 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line = new DataDynamics.ActiveReports.Line();
            this.lblBrokerAdviceFee = new DataDynamics.ActiveReports.Label();
            this.fldIntermediaryCommission = new DataDynamics.ActiveReports.TextBox();
            this.fldPolicyNumber = new DataDynamics.ActiveReports.TextBox();
            this.fldBrokerAdvice = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIntermediaryCommission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldPolicyNumber,
            this.fldBrokerAdvice});
            this.Detail.Height = 0.6875F;
            this.Detail.Name = "Detail";
            // 
            // ghHeader
            // 
            this.ghHeader.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.Line,
            this.lblBrokerAdviceFee});
            this.ghHeader.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.ghHeader.Height = 0.2708333F;
            this.ghHeader.Name = "ghHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // ghRemuniration
            // 
            this.ghRemuniration.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldIntermediaryCommission});
            this.ghRemuniration.Height = 0.2618056F;
            this.ghRemuniration.Name = "ghRemuniration";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Height = 0F;
            this.GroupFooter2.Name = "GroupFooter2";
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
            this.Line.Left = 0F;
            this.Line.LineWeight = 1F;
            this.Line.Name = "Line";
            this.Line.Top = 0F;
            this.Line.Width = 7.5F;
            this.Line.X1 = 0F;
            this.Line.X2 = 7.5F;
            this.Line.Y1 = 0F;
            this.Line.Y2 = 0F;
            // 
            // lblBrokerAdviceFee
            // 
            this.lblBrokerAdviceFee.Border.BottomColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Border.LeftColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Border.RightColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Border.TopColor = System.Drawing.Color.Black;
            this.lblBrokerAdviceFee.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblBrokerAdviceFee.Height = 0.2083333F;
            this.lblBrokerAdviceFee.HyperLink = null;
            this.lblBrokerAdviceFee.Left = 0F;
            this.lblBrokerAdviceFee.Name = "lblBrokerAdviceFee";
            this.lblBrokerAdviceFee.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblBrokerAdviceFee.Text = "";
            this.lblBrokerAdviceFee.Top = 0.0625F;
            this.lblBrokerAdviceFee.Width = 7.5F;
            // 
            // fldIntermediaryCommission
            // 
            this.fldIntermediaryCommission.Border.BottomColor = System.Drawing.Color.Black;
            this.fldIntermediaryCommission.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldIntermediaryCommission.Border.LeftColor = System.Drawing.Color.Black;
            this.fldIntermediaryCommission.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldIntermediaryCommission.Border.RightColor = System.Drawing.Color.Black;
            this.fldIntermediaryCommission.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldIntermediaryCommission.Border.TopColor = System.Drawing.Color.Black;
            this.fldIntermediaryCommission.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldIntermediaryCommission.Height = 0.2F;
            this.fldIntermediaryCommission.Left = 0.5F;
            this.fldIntermediaryCommission.Name = "fldIntermediaryCommission";
            this.fldIntermediaryCommission.Style = "";
            this.fldIntermediaryCommission.Text = "TextBox";
            this.fldIntermediaryCommission.Top = 0F;
            this.fldIntermediaryCommission.Width = 7F;
            // 
            // fldPolicyNumber
            // 
            this.fldPolicyNumber.Border.BottomColor = System.Drawing.Color.Black;
            this.fldPolicyNumber.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyNumber.Border.LeftColor = System.Drawing.Color.Black;
            this.fldPolicyNumber.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyNumber.Border.RightColor = System.Drawing.Color.Black;
            this.fldPolicyNumber.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyNumber.Border.TopColor = System.Drawing.Color.Black;
            this.fldPolicyNumber.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldPolicyNumber.DataField = "PolicyNumber";
            this.fldPolicyNumber.Height = 0.2F;
            this.fldPolicyNumber.Left = 0.5F;
            this.fldPolicyNumber.Name = "fldPolicyNumber";
            this.fldPolicyNumber.Style = "text-decoration: underline; font-weight: bold; font-size: 9.75pt; ";
            this.fldPolicyNumber.Text = "Policy number";
            this.fldPolicyNumber.Top = 0F;
            this.fldPolicyNumber.Width = 2.5F;
            // 
            // fldBrokerAdvice
            // 
            this.fldBrokerAdvice.Border.BottomColor = System.Drawing.Color.Black;
            this.fldBrokerAdvice.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBrokerAdvice.Border.LeftColor = System.Drawing.Color.Black;
            this.fldBrokerAdvice.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBrokerAdvice.Border.RightColor = System.Drawing.Color.Black;
            this.fldBrokerAdvice.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBrokerAdvice.Border.TopColor = System.Drawing.Color.Black;
            this.fldBrokerAdvice.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldBrokerAdvice.DataField = "Commission";
            this.fldBrokerAdvice.Height = 0.2083333F;
            this.fldBrokerAdvice.Left = 0.5F;
            this.fldBrokerAdvice.Name = "fldBrokerAdvice";
            this.fldBrokerAdvice.Style = "vertical-align: middle; ";
            this.fldBrokerAdvice.Top = 0.3125F;
            this.fldBrokerAdvice.Width = 7.013889F;
            // 
            // FG1_BrokerAdvicesFee
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.ghHeader);
            this.Sections.Add(this.ghRemuniration);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter2);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight:" +
                        " bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; " +
                        "font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblBrokerAdviceFee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIntermediaryCommission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldPolicyNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldBrokerAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.FetchData += new DataDynamics.ActiveReports.ActiveReport.FetchEventHandler(this.FG1_BrokerAdvicesFee_FetchData);
            this.DataInitialize += new System.EventHandler(this.FG1_BrokerAdvicesFee_DataInitialize);
        }
	}
}
