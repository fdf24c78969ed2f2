/*
 * Shows a fixed notes block under a bold heading and a horizontal rule. The constructor stores the
 * quote, builds the controls, then calls PopulateData, which replaces the designer's placeholder
 * heading and the empty field with resource strings. That call must come after
 * InitializeComponent, because the label and text box do not exist before it.
 */
using System;
using System.Drawing;
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
	/// <summary>
	/// Summary description for G50_ClaimsNotification.
	/// </summary>
	public class G50_ClaimsNotification : AbstractReport
	{
        private GroupHeader GroupHeader1;
        private Label lblClaimsHeader;
        private Line Line10;
        private Detail Detail;
        private TextBox fldClaims;
        private GroupFooter GroupFooter1;
        public G50_ClaimsNotification(Model.Quote quote)
		{
			CurrentQuote = quote;
			InitializeComponent();
            PopulateData();
        }

        /// <summary>
        /// Does nothing; all of this report's content is set in PopulateData.
        /// </summary>
        private void H1_ClaimsNotification_ReportStart(object sender, EventArgs eArgs)
		{
            
		}

        #region ActiveReports Designer generated code

        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G50_ClaimsNotification));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.lblClaimsHeader = new DataDynamics.ActiveReports.Label();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.fldClaims = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblClaimsHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClaims)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldClaims});
            this.Detail.Height = 0.3020833F;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblClaimsHeader,
            this.Line10});
            this.GroupHeader1.GroupKeepTogether = DataDynamics.ActiveReports.GroupKeepTogether.FirstDetail;
            this.GroupHeader1.Height = 0.3263889F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Height = 0.125F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // lblClaimsHeader
            // 
            this.lblClaimsHeader.Border.BottomColor = System.Drawing.Color.Black;
            this.lblClaimsHeader.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClaimsHeader.Border.LeftColor = System.Drawing.Color.Black;
            this.lblClaimsHeader.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClaimsHeader.Border.RightColor = System.Drawing.Color.Black;
            this.lblClaimsHeader.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClaimsHeader.Border.TopColor = System.Drawing.Color.Black;
            this.lblClaimsHeader.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.lblClaimsHeader.Height = 0.1875F;
            this.lblClaimsHeader.HyperLink = null;
            this.lblClaimsHeader.Left = 0F;
            this.lblClaimsHeader.Name = "lblClaimsHeader";
            this.lblClaimsHeader.Style = "font-weight: bold; font-family: \'BaseNine\'; vertical-align: middle; ";
            this.lblClaimsHeader.Text = "Remuneration";
            this.lblClaimsHeader.Top = 0.125F;
            this.lblClaimsHeader.Width = 7.0625F;
            // 
            // Line10
            // 
            this.Line10.Border.BottomColor = System.Drawing.Color.Black;
            this.Line10.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.LeftColor = System.Drawing.Color.Black;
            this.Line10.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.RightColor = System.Drawing.Color.Black;
            this.Line10.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Border.TopColor = System.Drawing.Color.Black;
            this.Line10.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.Line10.Height = 0F;
            this.Line10.Left = 0F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 0.015625F;
            this.Line10.Width = 7.5F;
            this.Line10.X1 = 0F;
            this.Line10.X2 = 7.5F;
            this.Line10.Y1 = 0.015625F;
            this.Line10.Y2 = 0.015625F;
            // 
            // fldClaims
            // 
            this.fldClaims.Border.BottomColor = System.Drawing.Color.Black;
            this.fldClaims.Border.BottomStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClaims.Border.LeftColor = System.Drawing.Color.Black;
            this.fldClaims.Border.LeftStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClaims.Border.RightColor = System.Drawing.Color.Black;
            this.fldClaims.Border.RightStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClaims.Border.TopColor = System.Drawing.Color.Black;
            this.fldClaims.Border.TopStyle = DataDynamics.ActiveReports.BorderLineStyle.None;
            this.fldClaims.CanShrink = true;
            this.fldClaims.Height = 0.2090278F;
            this.fldClaims.Left = 0.5F;
            this.fldClaims.Name = "fldClaims";
            this.fldClaims.Style = "";
            this.fldClaims.Text = null;
            this.fldClaims.Top = 0.09375F;
            this.fldClaims.Width = 7.0625F;
            // 
            // G50_ClaimsNotification
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11.69F;
            this.PageSettings.PaperWidth = 8.27F;
            this.PrintWidth = 8.5F;
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weigh" +
                        "t: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bol" +
                        "d; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.lblClaimsHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldClaims)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ReportStart += new System.EventHandler(this.H1_ClaimsNotification_ReportStart);

		}
        #endregion

        public override void PopulateData()
        {
            lblClaimsHeader.Text = ReportsRes.G50_Header;
            fldClaims.Text = ReportsRes.G50_Notes;
        }

    }
}
