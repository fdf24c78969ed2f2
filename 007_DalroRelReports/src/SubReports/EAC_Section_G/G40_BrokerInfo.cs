/*
 * Shows the quote intermediary's name and the home, work, cell and e-mail values found among that
 * intermediary's contact entries, under a header chosen by the package class code. The constructor
 * stores the quote, builds the layout, then fills it. PopulateData reads the quote, its package
 * class and its intermediary without checks, so all three must be non-null before construction.
 * Each label is hidden when the fields it labels stay unset.
 */
using System;
using DataDynamics.ActiveReports;
using DalroRel.Reports.Model;

namespace DalroRel.Reports.SubReports.EAC_Section_G
{
    /// <summary>
    /// G40 - Intermediary's details (DalroRel quotes): name, telephone, cell and e-mail from the
    /// intermediary's contact details, as G8 shows them.
    /// </summary>
    public class G40_BrokerInfo : AbstractReport
    {
        private DataDynamics.ActiveReports.GroupHeader GroupHeader1;
        private DataDynamics.ActiveReports.Line Line10;
        private DataDynamics.ActiveReports.Detail Detail;
        private DataDynamics.ActiveReports.GroupFooter GroupFooter1;
        private Label lblHeader;
        private TextBox fldIntermediaryName;
        private Label lblTel;
        private TextBox fldHomeTelno;
        private TextBox fldWorkTelno;
        private Label lblCell;
        private TextBox fldCellno;
        private Label lblEmail;
        private TextBox fldEmail;

        public G40_BrokerInfo(Quote quote)
        {
            CurrentQuote = quote;
            InitializeComponent();
            // Runs after InitializeComponent, whose controls it fills.
            PopulateData();
        }

        #region ActiveReports Designer generated code

        /// <summary>
        /// The telephone row puts home at 1.5 and work at 4.5, each 3 wide, after a 1-wide label at
        /// 0.5; the cell and e-mail rows each run 6.0625 from 1.5.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(G40_BrokerInfo));
            this.Detail = new DataDynamics.ActiveReports.Detail();
            this.GroupHeader1 = new DataDynamics.ActiveReports.GroupHeader();
            this.GroupFooter1 = new DataDynamics.ActiveReports.GroupFooter();
            this.Line10 = new DataDynamics.ActiveReports.Line();
            this.lblHeader = new DataDynamics.ActiveReports.Label();
            this.fldIntermediaryName = new DataDynamics.ActiveReports.TextBox();
            this.lblTel = new DataDynamics.ActiveReports.Label();
            this.fldHomeTelno = new DataDynamics.ActiveReports.TextBox();
            this.fldWorkTelno = new DataDynamics.ActiveReports.TextBox();
            this.lblCell = new DataDynamics.ActiveReports.Label();
            this.fldCellno = new DataDynamics.ActiveReports.TextBox();
            this.lblEmail = new DataDynamics.ActiveReports.Label();
            this.fldEmail = new DataDynamics.ActiveReports.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIntermediaryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHomeTelno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldWorkTelno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCellno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanShrink = true;
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.fldIntermediaryName,
            this.lblTel,
            this.fldHomeTelno,
            this.fldWorkTelno,
            this.lblCell,
            this.fldCellno,
            this.lblEmail,
            this.fldEmail});
            this.Detail.Height = 0.925F;
            this.Detail.Name = "Detail";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanShrink = true;
            this.GroupHeader1.Controls.AddRange(new DataDynamics.ActiveReports.ARControl[] {
            this.lblHeader,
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
            // Line10
            // 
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
            // lblHeader
            // 
            this.lblHeader.Height = 0.1875F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-weight: bold; font-size: 10pt";
            this.lblHeader.Text = null;
            this.lblHeader.Top = 0.125F;
            this.lblHeader.Width = 7.0625F;
            // 
            // fldIntermediaryName
            // 
            this.fldIntermediaryName.CanGrow = true;
            this.fldIntermediaryName.Height = 0.1875F;
            this.fldIntermediaryName.Left = 0.5F;
            this.fldIntermediaryName.Name = "fldIntermediaryName";
            this.fldIntermediaryName.Text = null;
            this.fldIntermediaryName.Top = 0.0625F;
            this.fldIntermediaryName.Width = 7.0625F;
            // 
            // lblTel
            // 
            this.lblTel.Height = 0.1875F;
            this.lblTel.HyperLink = null;
            this.lblTel.Left = 0.5F;
            this.lblTel.Name = "lblTel";
            this.lblTel.Text = null;
            this.lblTel.Top = 0.2625F;
            this.lblTel.Width = 1F;
            // 
            // fldHomeTelno
            // 
            this.fldHomeTelno.CanGrow = true;
            this.fldHomeTelno.Height = 0.1875F;
            this.fldHomeTelno.Left = 1.5F;
            this.fldHomeTelno.Name = "fldHomeTelno";
            this.fldHomeTelno.Text = null;
            this.fldHomeTelno.Top = 0.2625F;
            this.fldHomeTelno.Width = 3F;
            // 
            // fldWorkTelno
            // 
            this.fldWorkTelno.CanGrow = true;
            this.fldWorkTelno.Height = 0.1875F;
            this.fldWorkTelno.Left = 4.5F;
            this.fldWorkTelno.Name = "fldWorkTelno";
            this.fldWorkTelno.Text = null;
            this.fldWorkTelno.Top = 0.2625F;
            this.fldWorkTelno.Width = 3F;
            // 
            // lblCell
            // 
            this.lblCell.Height = 0.1875F;
            this.lblCell.HyperLink = null;
            this.lblCell.Left = 0.5F;
            this.lblCell.Name = "lblCell";
            this.lblCell.Text = null;
            this.lblCell.Top = 0.4625F;
            this.lblCell.Width = 1F;
            // 
            // fldCellno
            // 
            this.fldCellno.CanGrow = true;
            this.fldCellno.Height = 0.1875F;
            this.fldCellno.Left = 1.5F;
            this.fldCellno.Name = "fldCellno";
            this.fldCellno.Text = null;
            this.fldCellno.Top = 0.4625F;
            this.fldCellno.Width = 6.0625F;
            // 
            // lblEmail
            // 
            this.lblEmail.Height = 0.1875F;
            this.lblEmail.HyperLink = null;
            this.lblEmail.Left = 0.5F;
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Text = null;
            this.lblEmail.Top = 0.6625F;
            this.lblEmail.Width = 1F;
            // 
            // fldEmail
            // 
            this.fldEmail.CanGrow = true;
            this.fldEmail.Height = 0.1875F;
            this.fldEmail.Left = 1.5F;
            this.fldEmail.Name = "fldEmail";
            this.fldEmail.Text = null;
            this.fldEmail.Top = 0.6625F;
            this.fldEmail.Width = 6.0625F;
            // 
            // G40_BrokerInfo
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
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldIntermediaryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldHomeTelno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldWorkTelno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldCellno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fldEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        public override void PopulateData()
        {
            if (CurrentQuote.PackageClass.Code != "P")
                lblHeader.Text = ReportsRes.G40_MainHeader;
            else
                lblHeader.Text = ReportsRes.G40_MainHeaderPreservation;

            lblTel.Text = ReportsRes.G8_Tel;
            lblCell.Text = ReportsRes.G8_Cell;
            lblEmail.Text = ReportsRes.G8_Email;
            // A null first name or surname concatenates as empty, so a missing first name leaves a
            // leading space before the surname.
            fldIntermediaryName.Text = CurrentQuote.QuoteIntermediary.FirstName + " " + CurrentQuote.QuoteIntermediary.Surname;

            // Codes other than these four are ignored; a repeated code keeps the last value.
            foreach (ContactInfo con in CurrentQuote.QuoteIntermediary.ContactInfo)
            {
                switch (con.Code.Code)
                {
                    case "HT":
                        fldHomeTelno.Text = con.Val;
                        break;
                    case "WT":
                        fldWorkTelno.Text = con.Val;
                        break;
                    case "C":
                        fldCellno.Text = con.Val;
                        break;
                    case "E":
                        fldEmail.Text = con.Val;
                        break;
                }
            }
            // A label prints only beside a number it labels.
            lblTel.Visible = fldHomeTelno.Text != null || fldWorkTelno.Text != null;
            // The layout leaves every field null, so a label hides only when no entry with its
            // code arrived; an entry whose value is an empty string still shows the label.
            lblCell.Visible = fldCellno.Text != null;
            lblEmail.Visible = fldEmail.Text != null;
        }
    }
}
